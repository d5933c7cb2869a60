/*
 * Builds the text of an Entity SQL query that produces SolrelorModel.Store.AlbaranesVentaLineas
 * rows from the Entities.AlbaranesVentaLineas set, and returns it paired with the name
 * SolrelorModelStoreContainer.AlbaranesVentaLineas. A single private method does all the work. It
 * fills a StringBuilder with one constant query text and returns the pair. It reads and writes no
 * fields, so calls share no state and may come in any order. The query has two levels: an inner
 * SELECT renames each source column to an alias, and an outer SELECT VALUE passes those aliases to
 * the store type constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns a pair whose Key names the extent and whose Value is the query for it. This is
        /// the form in which System.Data.Mapping.EntityViewContainer, the Entity Framework base
        /// class here, holds views. Being private, the method can only be called from members of
        /// this class. In the inner SELECT, some aliases are bracketed dotted names such as
        /// [AlbaranesVentaLineas.Fk_centro]. The brackets are what let a dot sit inside an
        /// identifier instead of reading as member access. Others are plain names such as
        /// AlbaranesVentaLineas_Id. The source column T.[No_mostrar_añada_en_docs] is also written
        /// as an escaped identifier, unlike the other T columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1066()
        {
            // Initial capacity handed to the StringBuilder, counted in characters. It is only a
            // sizing hint. If the appended text were longer, for example 17,300 characters against
            // 17,196, the builder would grow its buffer and the result would be the same. If the
            // text were shorter, the spare room would simply go unused. Editing the query
            // therefore never needs a change here for correctness, only to keep the single Append
            // below from triggering a reallocation.
            const int viewStringSize = 17196;
            // The builder is created with the capacity above so the one Append call can write the
            // whole text into a single buffer. It is local to this call and is dropped after
            // ToString, so no other call ever sees a partly filled builder.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(viewStringSize);
            // Every piece of this argument is a string literal joined with +, so the whole
            // argument is a constant expression that C# joins once, not on each call. The splits
            // between pieces, even in the middle of words, carry no meaning. The \r\n after the --
            // comment ends that Entity SQL comment; dropping it would turn the rest of the query
            // into comment text. Entity SQL type constructors take arguments by position. So the
            // T1 list must stay in the order of the store type's properties, and each T1 name must
            // match its inner alias exactly, brackets and dots included.
            builder.Append("\r\n" +
                "    SELECT VALUE -- Constructing AlbaranesVentaLineas\r\n        [SolrelorModel.Store" +
                ".AlbaranesVentaLineas](T1.[AlbaranesVentaLineas.Fk_centro], T1.[AlbaranesVentaLinea" +
                "s.Desc_centro], T1.AlbaranesVentaLineas_Id, T1.AlbaranesVentaLineas_Serie, T1.Albar" +
                "anesVentaLineas_Numero, T1.AlbaranesVentaLineas_Bascula, T1.AlbaranesVentaLineas_Fec" +
                "ha, T1.AlbaranesVentaLineas_Hora, T1.[AlbaranesVentaLineas.Codigo_cliente], T1.Alba" +
                "ranesVentaLineas_NombreCompleto, T1.AlbaranesVentaLineas_Linea, T1.[AlbaranesVentaLi" +
                "neas.Fk_articulo], T1.[AlbaranesVentaLineas.Articulo_descripcion], T1.[AlbaranesVent" +
                "aLineas.Precio_tarifa], T1.[AlbaranesVentaLineas.Precio_con_dtos_linea], T1.[Alb" +
                "aranesVentaLineas.No_inventariable], T1.[AlbaranesVentaLineas.Fk_articulo_kit], T1.[A" +
                "lbaranesVentaLineas.Linea_kit], T1.[AlbaranesVentaLineas.Precio_coste_articulo], T1.[" +
                "AlbaranesVentaLineas.Precio_bruto], T1.[AlbaranesVentaLineas.Precio_neto], T1.Albara" +
                "nesVentaLineas_Bultos, T1.AlbaranesVentaLineas_Cantidad, T1.[AlbaranesVentaLineas.Import" +
                "e_bruto], T1.[AlbaranesVentaLineas.Imp_dto_pp], T1.[AlbaranesVentaLineas.Imp_dto_esp]" +
                ", T1.[AlbaranesVentaLineas.Tipo_calculo_dto1], T1.[AlbaranesVentaLineas.Valor_dto1], T1.[A" +
                "lbaranesVentaLineas.Importe_dto1], T1.[AlbaranesVentaLineas.Tipo_calculo_dto2], T1.[Alb" +
                "aranesVentaLineas.Aplicacion_dto2], T1.[AlbaranesVentaLineas.Valor_dto2], T1.[AlbaranesV" +
                "entaLineas.Importe_dto2], T1.[AlbaranesVentaLineas.Tipo_calculo_comisiones], T1.[Alb" +
                "aranesVentaLineas.Valor_comision1], T1.[AlbaranesVentaLineas.Importe_comision1], T1.[Alba" +
                "ranesVentaLineas.Valor_comision2], T1.[AlbaranesVentaLineas.Importe_comision2], T1.[Alb" +
                "aranesVentaLineas.Importe_base], T1.[AlbaranesVentaLineas.Importe_base_incrementado], T" +
                "1.[AlbaranesVentaLineas.Valor_iva], T1.[AlbaranesVentaLineas.Importe_iva], T1.[AlbaranesVe" +
                "ntaLineas.Valor_recargo], T1.[AlbaranesVentaLineas.Importe_recargo], T1.[AlbaranesVenta" +
                "Lineas.Valor_irpf], T1.[AlbaranesVentaLineas.Importe_irpf], T1.[AlbaranesVentaLineas.Imp" +
                "orte_otros_impuestos], T1.[AlbaranesVentaLineas.Importe_total_linea], T1.[AlbaranesVen" +
                "taLineas.Centro_analitico1], T1.[AlbaranesVentaLineas.Centro_analitico2], T1.[AlbaranesVent" +
                "aLineas.Codigo_iva], T1.[AlbaranesVentaLineas.Aplicacion_irpf], T1.[AlbaranesVentaLine" +
                "as.Tipo_doc_asociado], T1.[AlbaranesVentaLineas.Serie_doc_asociado], T1.[AlbaranesVentaLi" +
                "neas.Numero_doc_asociado], T1.[AlbaranesVentaLineas.Id_doc_asociado], T1.[AlbaranesVenta" +
                "Lineas.Cantidad_anulada], T1.[AlbaranesVentaLineas.Anular_restante], T1.AlbaranesVentaL" +
                "ineas_Observaciones, T1.[AlbaranesVentaLineas.Observaciones_internas], T1.AlbaranesVe" +
                "ntaLineas_Orden, T1.[AlbaranesVentaLineas.Fk_cuenta_contable], T1.[AlbaranesVentaLineas" +
                ".Peso_bruto], T1.[AlbaranesVentaLineas.Peso_neto], T1.[AlbaranesVentaLineas.Desc" +
                "ripcion_dto1], T1.[AlbaranesVentaLineas.Descripcion_dto2], T1.AlbaranesV" +
                "entaLineas_Promocion, T1.AlbaranesVentaLineas_PVP, T1.[AlbaranesVentaLineas.Importe_impues" +
                "tos_incluidos], T1.[AlbaranesVentaLineas.Importe_neto], T1.[AlbaranesVentaLineas.Fk_exped" +
                "iente], T1.[AlbaranesVentaLineas.Serie_expediente], T1.[AlbaranesVentaLineas.Tipo_arti" +
                "culo_libros], T1.[AlbaranesVentaLineas.Numero_expediente], T1.[AlbaranesVentaLineas.T" +
                "arifa_iva_incluido], T1.[AlbaranesVentaLineas.Aux_codigo], T1.[AlbaranesVentaLineas.Fk_articu" +
                "lo_tipo], T1.[AlbaranesVentaLineas.Fk_articulo_agrupacion], T1.AlbaranesVentaLineas_Capa" +
                "cidad, T1.[AlbaranesVentaLineas.Desc_art_agrupacion], T1.[AlbaranesVentaLineas.Su_refer" +
                "encia_doc_asociado], T1.[AlbaranesVentaLineas.Fecha_doc_asociado], T1.[AlbaranesVentaLine" +
                "as.Fito_categoria], T1.[AlbaranesVentaLineas.Fito_registro], T1.[AlbaranesVentaLineas" +
                ".Fk_codigo_arancelario], T1.[AlbaranesVentaLineas.Desc_codigo_arancelario], T1.[Albaranes" +
                "VentaLineas.Fk_color], T1.[AlbaranesVentaLineas.Desc_color], T1.[AlbaranesVentaLineas" +
                ".Grado_alcoholico], T1.[AlbaranesVentaLineas.Desc_articulo_traduccion], T1.[AlbaranesVentaL" +
                "ineas.Ref_articulo_persona], T1.[AlbaranesVentaLineas.Desc_ref_articulo_persona], T1.[Alb" +
                "aranesVentaLineas.Desc_unidad_breve], T1.AlbaranesVentaLineas_EsFitosanitario, T1.[Alb" +
                "aranesVentaLineas.Desc_do], T1.[AlbaranesVentaLineas.fk_do], T1.[AlbaranesVentaLineas.Art" +
                "iculo_peso_neto], T1.[AlbaranesVentaLineas.Tags_articulo], T1.[AlbaranesVentaLineas.Cl" +
                "iente_interno], T1.[AlbaranesVentaLineas.Tipo_formato], T1.[AlbaranesVentaLineas.Remes" +
                "ado_bbva], T1.[AlbaranesVentaLineas.Cantidad_por_bulto], T1.[AlbaranesVentaLineas.No_im" +
                "primir_caducidad_docs], T1.[AlbaranesVentaLineas.No_mostrar_añada_en_docs], T1.[Albarane" +
                "sVentaLineas.Libro_tipo_mov], T1.[AlbaranesVentaLineas.Libro_num_mov], T1.[AlbaranesVentaL" +
                "ineas.Libro_linea_mov], T1.[AlbaranesVentaLineas.Libro_Id], T1.AlbaranesVentaLineas_Ca" +
                "ntidad2, T1.AlbaranesVentaLineas_Precio2, T1.AlbaranesVentaLineas_Tpv, T1.Albaranes" +
                "VentaLineas_Representante1, T1.AlbaranesVentaLineas_Representante2, T1.[AlbaranesVentaL" +
                "ineas.Forma_pago], T1.[AlbaranesVentaLineas.Desc_articulo_original], T1.[AlbaranesVe" +
                "ntaLineas.No_incluir_pesos_listados], T1.[AlbaranesVentaLineas.Remesa_gasoil], T1.[Alb" +
                "aranesVentaLineas.Su_ref_cabecera], T1.[AlbaranesVentaLineas.Estado_asociado], T1." +
                "AlbaranesVentaLineas_Autoconsumo, T1.[AlbaranesVentaLineas.Fk_art_agrup_autoconsumo], T1." +
                "[AlbaranesVentaLineas.Desc_art_agrup_autoconsumo], T1.[AlbaranesVentaLineas.Cantidad_litr" +
                "os], T1.[AlbaranesVentaLineas.Cantidad_Kg], T1.[AlbaranesVentaLineas.Fecha_control], T" +
                "1.[AlbaranesVentaLineas.Codigo_chep], T1.[AlbaranesVentaLineas.Clasificacion_ECO], T1.[Albar" +
                "anesVentaLineas.Desc_clasificacion_Eco], T1.[AlbaranesVentaLineas.No_imprimir_cant_prec" +
                "ios_componentes], T1.[AlbaranesVentaLineas.No_imprimir_componentes], T1.AlbaranesVent" +
                "aLineas_Matricula, T1.[AlbaranesVentaLineas.Codigo_transportista], T1.[AlbaranesVentaLine" +
                "as.Nombre_transportista], T1.AlbaranesVentaLineas_PaisEnv, T1.AlbaranesVentaLineas_Pa" +
                "is, T1.AlbaranesVentaLineas_GTIN13, T1.AlbaranesVentaLineas_GTIN14, T1.[AlbaranesVentaLin" +
                "eas.Dias_pedido_albaran], T1.[AlbaranesVentaLineas.No_incluir_packing_list], T1.[Alba" +
                "ranesVentaLineas.Dif_precio_tarifa], T1.AlbaranesVentaLineas_ContenidoNeto, T1.[Alb" +
                "aranesVentaLineas.Texto_alb_fac], T1.[AlbaranesVentaLineas.Fk_proveedor_habitual], T1.Al" +
                "baranesVentaLineas_NomProveedorHabitual, T1.[AlbaranesVentaLineas.Ref_articulo_proveedor], T" +
                "1.[AlbaranesVentaLineas.Desc_ref_articulo_proveedor])\r\n    FROM (\r\n    " +
                "    SELECT \r\n            T.Fk_centro AS [AlbaranesVentaLineas.Fk_centro], \r\n       " +
                "     T.Desc_centro AS [AlbaranesVentaLineas.Desc_centro], \r\n            T.Id AS Albaran" +
                "esVentaLineas_Id, \r\n            T.Serie AS AlbaranesVentaLineas_Serie, \r\n            T" +
                ".Numero AS AlbaranesVentaLineas_Numero, \r\n            T.Bascula AS AlbaranesVentaLineas_Ba" +
                "scula, \r\n            T.Fecha AS AlbaranesVentaLineas_Fecha, \r\n            T.Hora AS" +
                " AlbaranesVentaLineas_Hora, \r\n            T.Codigo_cliente AS [AlbaranesVentaLineas" +
                ".Codigo_cliente], \r\n            T.NombreCompleto AS AlbaranesVentaLineas_NombreCom" +
                "pleto, \r\n            T.Linea AS AlbaranesVentaLineas_Linea, \r\n            T.Fk_artic" +
                "ulo AS [AlbaranesVentaLineas.Fk_articulo], \r\n            T.Articulo_descripcion AS [" +
                "AlbaranesVentaLineas.Articulo_descripcion], \r\n            T.Precio_tarifa AS [Albaranes" +
                "VentaLineas.Precio_tarifa], \r\n            T.Precio_con_dtos_linea AS [AlbaranesVentaLine" +
                "as.Precio_con_dtos_linea], \r\n            T.No_inventariable AS [AlbaranesVentaLineas.No_" +
                "inventariable], \r\n            T.Fk_articulo_kit AS [AlbaranesVentaLineas.Fk_articulo_k" +
                "it], \r\n            T.Linea_kit AS [AlbaranesVentaLineas.Linea_kit], \r\n            T" +
                ".Precio_coste_articulo AS [AlbaranesVentaLineas.Precio_coste_articulo], \r\n            T.Pr" +
                "ecio_bruto AS [AlbaranesVentaLineas.Precio_bruto], \r\n            T.Precio_neto AS [Al" +
                "baranesVentaLineas.Precio_neto], \r\n            T.Bultos AS AlbaranesVentaLineas_Bultos" +
                ", \r\n            T.Cantidad AS AlbaranesVentaLineas_Cantidad, \r\n            T.Importe_" +
                "bruto AS [AlbaranesVentaLineas.Importe_bruto], \r\n            T.Imp_dto_pp AS [Albaranes" +
                "VentaLineas.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [AlbaranesVentaLineas.Imp_dto_es" +
                "p], \r\n            T.Tipo_calculo_dto1 AS [AlbaranesVentaLineas.Tipo_calculo_dto1], \r\n     " +
                "       T.Valor_dto1 AS [AlbaranesVentaLineas.Valor_dto1], \r\n            T.Importe_d" +
                "to1 AS [AlbaranesVentaLineas.Importe_dto1], \r\n            T.Tipo_calculo_dto2 AS [Alba" +
                "ranesVentaLineas.Tipo_calculo_dto2], \r\n            T.Aplicacion_dto2 AS [AlbaranesVentaL" +
                "ineas.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [AlbaranesVentaLineas.Valor_dto2" +
                "], \r\n            T.Importe_dto2 AS [AlbaranesVentaLineas.Importe_dto2], \r\n            " +
                "T.Tipo_calculo_comisiones AS [AlbaranesVentaLineas.Tipo_calculo_comisiones], \r\n          " +
                "  T.Valor_comision1 AS [AlbaranesVentaLineas.Valor_comision1], \r\n            T.Importe" +
                "_comision1 AS [AlbaranesVentaLineas.Importe_comision1], \r\n            T.Valor_comision2 A" +
                "S [AlbaranesVentaLineas.Valor_comision2], \r\n            T.Importe_comision2 AS [Alba" +
                "ranesVentaLineas.Importe_comision2], \r\n            T.Importe_base AS [AlbaranesVentaLine" +
                "as.Importe_base], \r\n            T.Importe_base_incrementado AS [AlbaranesVentaLineas.Impor" +
                "te_base_incrementado], \r\n            T.Valor_iva AS [AlbaranesVentaLineas.Valor_iva], \r" +
                "\n            T.Importe_iva AS [AlbaranesVentaLineas.Importe_iva], \r\n            T.Valo" +
                "r_recargo AS [AlbaranesVentaLineas.Valor_recargo], \r\n            T.Importe_recargo AS [" +
                "AlbaranesVentaLineas.Importe_recargo], \r\n            T.Valor_irpf AS [AlbaranesVentaLineas" +
                ".Valor_irpf], \r\n            T.Importe_irpf AS [AlbaranesVentaLineas.Importe_irpf], \r\n    " +
                "        T.Importe_otros_impuestos AS [AlbaranesVentaLineas.Importe_otros_impuestos], \r\n     " +
                "       T.Importe_total_linea AS [AlbaranesVentaLineas.Importe_total_linea], \r\n          " +
                "  T.Centro_analitico1 AS [AlbaranesVentaLineas.Centro_analitico1], \r\n            T.Ce" +
                "ntro_analitico2 AS [AlbaranesVentaLineas.Centro_analitico2], \r\n            T.Codigo_iv" +
                "a AS [AlbaranesVentaLineas.Codigo_iva], \r\n            T.Aplicacion_irpf AS [AlbaranesVe" +
                "ntaLineas.Aplicacion_irpf], \r\n            T.Tipo_doc_asociado AS [AlbaranesVentaLineas.Tipo_d" +
                "oc_asociado], \r\n            T.Serie_doc_asociado AS [AlbaranesVentaLineas.Serie_doc_asoc" +
                "iado], \r\n            T.Numero_doc_asociado AS [AlbaranesVentaLineas.Numero_doc_asociado]," +
                " \r\n            T.Id_doc_asociado AS [AlbaranesVentaLineas.Id_doc_asociado], \r\n            T.Cant" +
                "idad_anulada AS [AlbaranesVentaLineas.Cantidad_anulada], \r\n            T.Anular_restante AS [Albaran" +
                "esVentaLineas.Anular_restante], \r\n            T.Observaciones AS AlbaranesVentaLineas_Obs" +
                "ervaciones, \r\n            T.Observaciones_internas AS [AlbaranesVentaLineas.Observaciones" +
                "_internas], \r\n            T.Orden AS AlbaranesVentaLineas_Orden, \r\n            T.Fk" +
                "_cuenta_contable AS [AlbaranesVentaLineas.Fk_cuenta_contable], \r\n            T.Pe" +
                "so_bruto AS [AlbaranesVentaLineas.Peso_bruto], \r\n            T.Peso_neto AS [AlbaranesVen" +
                "taLineas.Peso_neto], \r\n            T.Descripcion_dto1 AS [AlbaranesVentaLineas.Descripcio" +
                "n_dto1], \r\n            T.Descripcion_dto2 AS [AlbaranesVentaLineas.Descripcion_dto2], " +
                "\r\n            T.Promocion AS AlbaranesVentaLineas_Promocion, \r\n            T.PVP AS" +
                " AlbaranesVentaLineas_PVP, \r\n            T.Importe_impuestos_incluidos AS [AlbaranesVenta" +
                "Lineas.Importe_impuestos_incluidos], \r\n            T.Importe_neto AS [AlbaranesVentaLinea" +
                "s.Importe_neto], \r\n            T.Fk_expediente AS [AlbaranesVentaLineas.Fk_expediente], " +
                "\r\n            T.Serie_expediente AS [AlbaranesVentaLineas.Serie_expediente], \r\n          " +
                "  T.Tipo_articulo_libros AS [AlbaranesVentaLineas.Tipo_articulo_libros], \r\n            " +
                "T.Numero_expediente AS [AlbaranesVentaLineas.Numero_expediente], \r\n            T.Tarifa" +
                "_iva_incluido AS [AlbaranesVentaLineas.Tarifa_iva_incluido], \r\n            T.Aux_codigo" +
                " AS [AlbaranesVentaLineas.Aux_codigo], \r\n            T.Fk_articulo_tipo AS [AlbaranesVent" +
                "aLineas.Fk_articulo_tipo], \r\n            T.Fk_articulo_agrupacion AS [AlbaranesVentaLineas.F" +
                "k_articulo_agrupacion], \r\n            T.Capacidad AS AlbaranesVentaLineas_Capacidad, \r" +
                "\n            T.Desc_art_agrupacion AS [AlbaranesVentaLineas.Desc_art_agrupacion], \r\n          " +
                "  T.Su_referencia_doc_asociado AS [AlbaranesVentaLineas.Su_referencia_doc_asociado]," +
                " \r\n            T.Fecha_doc_asociado AS [AlbaranesVentaLineas.Fecha_doc_asociado], \r\n          " +
                "  T.Fito_categoria AS [AlbaranesVentaLineas.Fito_categoria], \r\n            T.Fito_regist" +
                "ro AS [AlbaranesVentaLineas.Fito_registro], \r\n            T.Fk_codigo_arancelario AS [" +
                "AlbaranesVentaLineas.Fk_codigo_arancelario], \r\n            T.Desc_codigo_arancelario AS [" +
                "AlbaranesVentaLineas.Desc_codigo_arancelario], \r\n            T.Fk_color AS [AlbaranesVentaL" +
                "ineas.Fk_color], \r\n            T.Desc_color AS [AlbaranesVentaLineas.Desc_color], \r\n " +
                "           T.Grado_alcoholico AS [AlbaranesVentaLineas.Grado_alcoholico], \r\n            " +
                "T.Desc_articulo_traduccion AS [AlbaranesVentaLineas.Desc_articulo_traduccion], \r\n            T.R" +
                "ef_articulo_persona AS [AlbaranesVentaLineas.Ref_articulo_persona], \r\n            T.Des" +
                "c_ref_articulo_persona AS [AlbaranesVentaLineas.Desc_ref_articulo_persona], \r\n            T.D" +
                "esc_unidad_breve AS [AlbaranesVentaLineas.Desc_unidad_breve], \r\n            T.EsFitosanitario " +
                "AS AlbaranesVentaLineas_EsFitosanitario, \r\n            T.Desc_do AS [AlbaranesVentaLine" +
                "as.Desc_do], \r\n            T.fk_do AS [AlbaranesVentaLineas.fk_do], \r\n            T.Articulo_pe" +
                "so_neto AS [AlbaranesVentaLineas.Articulo_peso_neto], \r\n            T.Tags_articulo AS [Al" +
                "baranesVentaLineas.Tags_articulo], \r\n            T.Cliente_interno AS [AlbaranesVentaL" +
                "ineas.Cliente_interno], \r\n            T.Tipo_formato AS [AlbaranesVentaLineas.Tipo_formato]" +
                ", \r\n            T.Remesado_bbva AS [AlbaranesVentaLineas.Remesado_bbva], \r\n            T.Ca" +
                "ntidad_por_bulto AS [AlbaranesVentaLineas.Cantidad_por_bulto], \r\n            T.No_imprimir_" +
                "caducidad_docs AS [AlbaranesVentaLineas.No_imprimir_caducidad_docs], \r\n            T.[" +
                "No_mostrar_añada_en_docs] AS [AlbaranesVentaLineas.No_mostrar_añada_en_docs], \r\n " +
                "           T.Libro_tipo_mov AS [AlbaranesVentaLineas.Libro_tipo_mov], \r\n            T.Libr" +
                "o_num_mov AS [AlbaranesVentaLineas.Libro_num_mov], \r\n            T.Libro_linea_mov AS [Al" +
                "baranesVentaLineas.Libro_linea_mov], \r\n            T.Libro_Id AS [AlbaranesVentaLineas.Lib" +
                "ro_Id], \r\n            T.Cantidad2 AS AlbaranesVentaLineas_Cantidad2, \r\n            T.Pr" +
                "ecio2 AS AlbaranesVentaLineas_Precio2, \r\n            T.Tpv AS AlbaranesVentaLineas_Tpv, " +
                "\r\n            T.Representante1 AS AlbaranesVentaLineas_Representante1, \r\n            T.Repre" +
                "sentante2 AS AlbaranesVentaLineas_Representante2, \r\n            T.Forma_pago AS [Albaranes" +
                "VentaLineas.Forma_pago], \r\n            T.Desc_articulo_original AS [AlbaranesVentaLineas.Desc_" +
                "articulo_original], \r\n            T.No_incluir_pesos_listados AS [AlbaranesVentaLineas.No_inclu" +
                "ir_pesos_listados], \r\n            T.Remesa_gasoil AS [AlbaranesVentaLineas.Remesa_gasoil], \r\n " +
                "           T.Su_ref_cabecera AS [AlbaranesVentaLineas.Su_ref_cabecera], \r\n            T.Est" +
                "ado_asociado AS [AlbaranesVentaLineas.Estado_asociado], \r\n            T.Autoconsumo AS Alba" +
                "ranesVentaLineas_Autoconsumo, \r\n            T.Fk_art_agrup_autoconsumo AS [AlbaranesVenta" +
                "Lineas.Fk_art_agrup_autoconsumo], \r\n            T.Desc_art_agrup_autoconsumo AS [AlbaranesVentaLin" +
                "eas.Desc_art_agrup_autoconsumo], \r\n            T.Cantidad_litros AS [AlbaranesVentaLineas" +
                ".Cantidad_litros], \r\n            T.Cantidad_Kg AS [AlbaranesVentaLineas.Cantidad_Kg], \r\n " +
                "           T.Fecha_control AS [AlbaranesVentaLineas.Fecha_control], \r\n            T.Codigo_ch" +
                "ep AS [AlbaranesVentaLineas.Codigo_chep], \r\n            T.Clasificacion_ECO AS [Albaranes" +
                "VentaLineas.Clasificacion_ECO], \r\n            T.Desc_clasificacion_Eco AS [AlbaranesVentaLine" +
                "as.Desc_clasificacion_Eco], \r\n            T.No_imprimir_cant_precios_componentes AS [Albaranes" +
                "VentaLineas.No_imprimir_cant_precios_componentes], \r\n            T.No_imprimir_componentes AS [Alb" +
                "aranesVentaLineas.No_imprimir_componentes], \r\n            T.Matricula AS AlbaranesVentaLi" +
                "neas_Matricula, \r\n            T.Codigo_transportista AS [AlbaranesVentaLineas.Codigo_transpor" +
                "tista], \r\n            T.Nombre_transportista AS [AlbaranesVentaLineas.Nombre_transportista]," +
                " \r\n            T.PaisEnv AS AlbaranesVentaLineas_PaisEnv, \r\n            T.Pais AS Albara" +
                "nesVentaLineas_Pais, \r\n            T.GTIN13 AS AlbaranesVentaLineas_GTIN13, \r\n            T.G" +
                "TIN14 AS AlbaranesVentaLineas_GTIN14, \r\n            T.Dias_pedido_albaran AS [AlbaranesVentaLineas" +
                ".Dias_pedido_albaran], \r\n            T.No_incluir_packing_list AS [AlbaranesVentaLineas.No_i" +
                "ncluir_packing_list], \r\n            T.Dif_precio_tarifa AS [AlbaranesVentaLineas.Dif_precio_tar" +
                "ifa], \r\n            T.ContenidoNeto AS AlbaranesVentaLineas_ContenidoNeto, \r\n     " +
                "       T.Texto_alb_fac AS [AlbaranesVentaLineas.Texto_alb_fac], \r\n            T.Fk_p" +
                "roveedor_habitual AS [AlbaranesVentaLineas.Fk_proveedor_habitual], \r\n            T.Nom" +
                "ProveedorHabitual AS AlbaranesVentaLineas_NomProveedorHabitual, \r\n            T.Ref_arti" +
                "culo_proveedor AS [AlbaranesVentaLineas.Ref_articulo_proveedor], \r\n            T.Desc_" +
                "ref_articulo_proveedor AS [AlbaranesVentaLineas.Desc_ref_articulo_proveedor], \r\n           " +
                " True AS _from0\r\n        FROM Entities.AlbaranesVentaLineas AS T\r\n    ) AS T1");
            // The Key and Value travel together. The Key is the container-qualified name
            // SolrelorModelStoreContainer.AlbaranesVentaLineas, and the Value is the query that
            // constructs that extent's rows. ToString reads out the full text, including the
            // leading \r\n and the indentation, which Entity SQL treats as whitespace. Both parts
            // are built from scratch on every call, and nothing is cached between calls.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.AlbaranesVentaLineas", builder.ToString());
        }
    }
}
