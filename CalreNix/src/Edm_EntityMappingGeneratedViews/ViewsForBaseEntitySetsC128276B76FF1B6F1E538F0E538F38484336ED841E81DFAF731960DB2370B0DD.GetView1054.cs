/*
 * Supplies the Entity Framework mapping layer with one precompiled query view, as part of a class
 * derived from EntityViewContainer. GetView1054 is self-contained. Each call creates a new
 * StringBuilder, appends one fixed Entity SQL text, and returns that text paired with its store
 * set name. It reads and writes no fields, so calls don't depend on order and share no state. The
 * query reads the conceptual set with an inner SELECT that renames each column to an alias. An
 * outer SELECT VALUE then passes those aliases to the store type's constructor, so each result is
 * a typed store entity rather than a plain row.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Text;

    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Returns the query view for one store entity set as a pair. The key names the set as
        /// container-qualified "SolrelorModelStoreContainer.AlbaranesVentaLineasRepartos" and the
        /// value is the Entity SQL text that builds its rows. The data layer looks the view up by
        /// that key, so the key must match the store container and entity set names exactly. A
        /// renamed set or container leaves this view unmatched.
        /// </summary>
        private KeyValuePair<string, string> GetView1054()
        {
            // The 19719 passed here is only a starting capacity for the builder. If the appended
            // text is longer or shorter, the builder grows or leaves unused room, and the string
            // it returns is the same either way. The literal is verbatim, so its line breaks and
            // indentation become part of the query text, and Entity SQL ignores them. The break
            // after "-- Constructing AlbaranesVentaLineasRepartos" does matter, because an Entity
            // SQL line comment runs to the end of its line. If that line were joined with the
            // next, the comment would swallow the constructor call and break the query. A double
            // quote added to the text would also have to be written twice in this form.
            StringBuilder builder = new StringBuilder(19719);
            // Each row of the store set AlbaranesVentaLineasRepartos is built from a row of the
            // conceptual set Entities.AlbaranesVentaLineasRepartos. The arguments to the type
            // constructor are positional. They must follow the property order of
            // SolrelorModel.Store.AlbaranesVentaLineasRepartos one for one, or values land in the
            // wrong columns or the view fails to validate. Adding, removing or reordering a column
            // means changing both the constructor list and the inner SELECT, keeping each alias
            // identical in the two places. Aliases in square brackets contain a dot and need the
            // brackets to be a single identifier. The bracketed source column with "ñ" needs them
            // for the non-ASCII name. The constant _from0 column is selected but never passed to
            // the constructor. It marks that the row came from this single source, and removing it
            // changes only the inner projection.
            builder.Append(@"
    SELECT VALUE -- Constructing AlbaranesVentaLineasRepartos
        [SolrelorModel.Store.AlbaranesVentaLineasRepartos](T1.[AlbaranesVentaLineasRepartos.Fk_centro], T1.[AlbaranesVentaLineasRepartos.Desc_centro], T1.AlbaranesVentaLineasRepartos_Id, T1.AlbaranesVentaLineasRepartos_Serie, T1.AlbaranesVentaLineasRepartos_Numero, T1.AlbaranesVentaLineasRepartos_Bascula, T1.AlbaranesVentaLineasRepartos_Fecha, T1.AlbaranesVentaLineasRepartos_Hora, T1.[AlbaranesVentaLineasRepartos.Codigo_cliente], T1.AlbaranesVentaLineasRepartos_NombreCompleto, T1.AlbaranesVentaLineasRepartos_Linea, T1.[AlbaranesVentaLineasRepartos.Fk_articulo], T1.[AlbaranesVentaLineasRepartos.Articulo_descripcion], T1.[AlbaranesVentaLineasRepartos.Precio_tarifa], T1.[AlbaranesVentaLineasRepartos.Precio_con_dtos_linea], T1.[AlbaranesVentaLineasRepartos.No_inventariable], T1.[AlbaranesVentaLineasRepartos.Fk_articulo_kit], T1.[AlbaranesVentaLineasRepartos.Linea_kit], T1.[AlbaranesVentaLineasRepartos.Precio_coste_articulo], T1.[AlbaranesVentaLineasRepartos.Precio_bruto], T1.[AlbaranesVentaLineasRepartos.Precio_neto], T1.AlbaranesVentaLineasRepartos_Bultos, T1.AlbaranesVentaLineasRepartos_Cantidad, T1.[AlbaranesVentaLineasRepartos.Importe_bruto], T1.[AlbaranesVentaLineasRepartos.Imp_dto_pp], T1.[AlbaranesVentaLineasRepartos.Imp_dto_esp], T1.[AlbaranesVentaLineasRepartos.Tipo_calculo_dto1], T1.[AlbaranesVentaLineasRepartos.Valor_dto1], T1.[AlbaranesVentaLineasRepartos.Importe_dto1], T1.[AlbaranesVentaLineasRepartos.Tipo_calculo_dto2], T1.[AlbaranesVentaLineasRepartos.Aplicacion_dto2], T1.[AlbaranesVentaLineasRepartos.Valor_dto2], T1.[AlbaranesVentaLineasRepartos.Importe_dto2], T1.[AlbaranesVentaLineasRepartos.Tipo_calculo_comisiones], T1.[AlbaranesVentaLineasRepartos.Valor_comision1], T1.[AlbaranesVentaLineasRepartos.Importe_comision1], T1.[AlbaranesVentaLineasRepartos.Valor_comision2], T1.[AlbaranesVentaLineasRepartos.Importe_comision2], T1.[AlbaranesVentaLineasRepartos.Importe_base], T1.[AlbaranesVentaLineasRepartos.Importe_base_incrementado], T1.[AlbaranesVentaLineasRepartos.Valor_iva], T1.[AlbaranesVentaLineasRepartos.Importe_iva], T1.[AlbaranesVentaLineasRepartos.Valor_recargo], T1.[AlbaranesVentaLineasRepartos.Importe_recargo], T1.[AlbaranesVentaLineasRepartos.Valor_irpf], T1.[AlbaranesVentaLineasRepartos.Importe_irpf], T1.[AlbaranesVentaLineasRepartos.Importe_otros_impuestos], T1.[AlbaranesVentaLineasRepartos.Importe_total_linea], T1.[AlbaranesVentaLineasRepartos.Centro_analitico1], T1.[AlbaranesVentaLineasRepartos.Centro_analitico2], T1.[AlbaranesVentaLineasRepartos.Codigo_iva], T1.[AlbaranesVentaLineasRepartos.Aplicacion_irpf], T1.[AlbaranesVentaLineasRepartos.Tipo_doc_asociado], T1.[AlbaranesVentaLineasRepartos.Serie_doc_asociado], T1.[AlbaranesVentaLineasRepartos.Numero_doc_asociado], T1.[AlbaranesVentaLineasRepartos.Id_doc_asociado], T1.[AlbaranesVentaLineasRepartos.Cantidad_anulada], T1.[AlbaranesVentaLineasRepartos.Anular_restante], T1.AlbaranesVentaLineasRepartos_Observaciones, T1.[AlbaranesVentaLineasRepartos.Observaciones_internas], T1.AlbaranesVentaLineasRepartos_Orden, T1.[AlbaranesVentaLineasRepartos.Fk_cuenta_contable], T1.[AlbaranesVentaLineasRepartos.Peso_bruto], T1.[AlbaranesVentaLineasRepartos.Peso_neto], T1.[AlbaranesVentaLineasRepartos.Descripcion_dto1], T1.[AlbaranesVentaLineasRepartos.Descripcion_dto2], T1.AlbaranesVentaLineasRepartos_Promocion, T1.AlbaranesVentaLineasRepartos_PVP, T1.[AlbaranesVentaLineasRepartos.Importe_impuestos_incluidos], T1.[AlbaranesVentaLineasRepartos.Importe_neto], T1.[AlbaranesVentaLineasRepartos.Fk_expediente], T1.[AlbaranesVentaLineasRepartos.Serie_expediente], T1.[AlbaranesVentaLineasRepartos.Tipo_articulo_libros], T1.[AlbaranesVentaLineasRepartos.Numero_expediente], T1.[AlbaranesVentaLineasRepartos.Tarifa_iva_incluido], T1.[AlbaranesVentaLineasRepartos.Aux_codigo], T1.[AlbaranesVentaLineasRepartos.Fk_articulo_tipo], T1.[AlbaranesVentaLineasRepartos.Fk_articulo_agrupacion], T1.AlbaranesVentaLineasRepartos_Capacidad, T1.[AlbaranesVentaLineasRepartos.Desc_art_agrupacion], T1.[AlbaranesVentaLineasRepartos.Su_referencia_doc_asociado], T1.[AlbaranesVentaLineasRepartos.Fecha_doc_asociado], T1.[AlbaranesVentaLineasRepartos.Fito_categoria], T1.[AlbaranesVentaLineasRepartos.Fito_registro], T1.[AlbaranesVentaLineasRepartos.Fk_codigo_arancelario], T1.[AlbaranesVentaLineasRepartos.Desc_codigo_arancelario], T1.[AlbaranesVentaLineasRepartos.Fk_color], T1.[AlbaranesVentaLineasRepartos.Desc_color], T1.[AlbaranesVentaLineasRepartos.Grado_alcoholico], T1.[AlbaranesVentaLineasRepartos.Desc_articulo_traduccion], T1.[AlbaranesVentaLineasRepartos.Ref_articulo_persona], T1.[AlbaranesVentaLineasRepartos.Desc_ref_articulo_persona], T1.[AlbaranesVentaLineasRepartos.Desc_unidad_breve], T1.AlbaranesVentaLineasRepartos_EsFitosanitario, T1.[AlbaranesVentaLineasRepartos.Desc_do], T1.[AlbaranesVentaLineasRepartos.fk_do], T1.[AlbaranesVentaLineasRepartos.Articulo_peso_neto], T1.[AlbaranesVentaLineasRepartos.Tags_articulo], T1.[AlbaranesVentaLineasRepartos.Cliente_interno], T1.[AlbaranesVentaLineasRepartos.Tipo_formato], T1.[AlbaranesVentaLineasRepartos.Remesado_bbva], T1.[AlbaranesVentaLineasRepartos.Cantidad_por_bulto], T1.[AlbaranesVentaLineasRepartos.No_imprimir_caducidad_docs], T1.[AlbaranesVentaLineasRepartos.No_mostrar_añada_en_docs], T1.[AlbaranesVentaLineasRepartos.Libro_tipo_mov], T1.[AlbaranesVentaLineasRepartos.Libro_num_mov], T1.[AlbaranesVentaLineasRepartos.Libro_linea_mov], T1.[AlbaranesVentaLineasRepartos.Libro_Id], T1.AlbaranesVentaLineasRepartos_Cantidad2, T1.AlbaranesVentaLineasRepartos_Precio2, T1.AlbaranesVentaLineasRepartos_Tpv, T1.AlbaranesVentaLineasRepartos_Representante1, T1.AlbaranesVentaLineasRepartos_Representante2, T1.[AlbaranesVentaLineasRepartos.Forma_pago], T1.[AlbaranesVentaLineasRepartos.Desc_articulo_original], T1.[AlbaranesVentaLineasRepartos.No_incluir_pesos_listados], T1.[AlbaranesVentaLineasRepartos.Remesa_gasoil], T1.[AlbaranesVentaLineasRepartos.Su_ref_cabecera], T1.[AlbaranesVentaLineasRepartos.Estado_asociado], T1.AlbaranesVentaLineasRepartos_Autoconsumo, T1.[AlbaranesVentaLineasRepartos.Fk_art_agrup_autoconsumo], T1.[AlbaranesVentaLineasRepartos.Desc_art_agrup_autoconsumo], T1.[AlbaranesVentaLineasRepartos.Cantidad_litros], T1.[AlbaranesVentaLineasRepartos.Cantidad_Kg], T1.[AlbaranesVentaLineasRepartos.Fecha_control], T1.[AlbaranesVentaLineasRepartos.Codigo_chep], T1.[AlbaranesVentaLineasRepartos.Clasificacion_ECO], T1.[AlbaranesVentaLineasRepartos.Desc_clasificacion_Eco], T1.[AlbaranesVentaLineasRepartos.No_imprimir_cant_precios_componentes], T1.[AlbaranesVentaLineasRepartos.No_imprimir_componentes], T1.AlbaranesVentaLineasRepartos_Matricula, T1.[AlbaranesVentaLineasRepartos.Codigo_transportista], T1.[AlbaranesVentaLineasRepartos.Nombre_transportista], T1.AlbaranesVentaLineasRepartos_PaisEnv, T1.AlbaranesVentaLineasRepartos_Pais, T1.AlbaranesVentaLineasRepartos_GTIN13, T1.AlbaranesVentaLineasRepartos_GTIN14, T1.[AlbaranesVentaLineasRepartos.Dias_pedido_albaran], T1.[AlbaranesVentaLineasRepartos.No_incluir_packing_list], T1.[AlbaranesVentaLineasRepartos.Dif_precio_tarifa], T1.AlbaranesVentaLineasRepartos_ContenidoNeto, T1.[AlbaranesVentaLineasRepartos.Id_reparto], T1.[AlbaranesVentaLineasRepartos.Fk_codigo_reparto], T1.AlbaranesVentaLineasRepartos_ImporteReparto, T1.[AlbaranesVentaLineasRepartos.Desc_reparto], T1.[AlbaranesVentaLineasRepartos.Fk_tipo_reparto], T1.[AlbaranesVentaLineasRepartos.Desc_tipo_reparto], T1.[AlbaranesVentaLineasRepartos.Codigo_alralia])
    FROM (
        SELECT 
            T.Fk_centro AS [AlbaranesVentaLineasRepartos.Fk_centro], 
            T.Desc_centro AS [AlbaranesVentaLineasRepartos.Desc_centro], 
            T.Id AS AlbaranesVentaLineasRepartos_Id, 
            T.Serie AS AlbaranesVentaLineasRepartos_Serie, 
            T.Numero AS AlbaranesVentaLineasRepartos_Numero, 
            T.Bascula AS AlbaranesVentaLineasRepartos_Bascula, 
            T.Fecha AS AlbaranesVentaLineasRepartos_Fecha, 
            T.Hora AS AlbaranesVentaLineasRepartos_Hora, 
            T.Codigo_cliente AS [AlbaranesVentaLineasRepartos.Codigo_cliente], 
            T.NombreCompleto AS AlbaranesVentaLineasRepartos_NombreCompleto, 
            T.Linea AS AlbaranesVentaLineasRepartos_Linea, 
            T.Fk_articulo AS [AlbaranesVentaLineasRepartos.Fk_articulo], 
            T.Articulo_descripcion AS [AlbaranesVentaLineasRepartos.Articulo_descripcion], 
            T.Precio_tarifa AS [AlbaranesVentaLineasRepartos.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [AlbaranesVentaLineasRepartos.Precio_con_dtos_linea], 
            T.No_inventariable AS [AlbaranesVentaLineasRepartos.No_inventariable], 
            T.Fk_articulo_kit AS [AlbaranesVentaLineasRepartos.Fk_articulo_kit], 
            T.Linea_kit AS [AlbaranesVentaLineasRepartos.Linea_kit], 
            T.Precio_coste_articulo AS [AlbaranesVentaLineasRepartos.Precio_coste_articulo], 
            T.Precio_bruto AS [AlbaranesVentaLineasRepartos.Precio_bruto], 
            T.Precio_neto AS [AlbaranesVentaLineasRepartos.Precio_neto], 
            T.Bultos AS AlbaranesVentaLineasRepartos_Bultos, 
            T.Cantidad AS AlbaranesVentaLineasRepartos_Cantidad, 
            T.Importe_bruto AS [AlbaranesVentaLineasRepartos.Importe_bruto], 
            T.Imp_dto_pp AS [AlbaranesVentaLineasRepartos.Imp_dto_pp], 
            T.Imp_dto_esp AS [AlbaranesVentaLineasRepartos.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [AlbaranesVentaLineasRepartos.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [AlbaranesVentaLineasRepartos.Valor_dto1], 
            T.Importe_dto1 AS [AlbaranesVentaLineasRepartos.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [AlbaranesVentaLineasRepartos.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [AlbaranesVentaLineasRepartos.Aplicacion_dto2], 
            T.Valor_dto2 AS [AlbaranesVentaLineasRepartos.Valor_dto2], 
            T.Importe_dto2 AS [AlbaranesVentaLineasRepartos.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [AlbaranesVentaLineasRepartos.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [AlbaranesVentaLineasRepartos.Valor_comision1], 
            T.Importe_comision1 AS [AlbaranesVentaLineasRepartos.Importe_comision1], 
            T.Valor_comision2 AS [AlbaranesVentaLineasRepartos.Valor_comision2], 
            T.Importe_comision2 AS [AlbaranesVentaLineasRepartos.Importe_comision2], 
            T.Importe_base AS [AlbaranesVentaLineasRepartos.Importe_base], 
            T.Importe_base_incrementado AS [AlbaranesVentaLineasRepartos.Importe_base_incrementado], 
            T.Valor_iva AS [AlbaranesVentaLineasRepartos.Valor_iva], 
            T.Importe_iva AS [AlbaranesVentaLineasRepartos.Importe_iva], 
            T.Valor_recargo AS [AlbaranesVentaLineasRepartos.Valor_recargo], 
            T.Importe_recargo AS [AlbaranesVentaLineasRepartos.Importe_recargo], 
            T.Valor_irpf AS [AlbaranesVentaLineasRepartos.Valor_irpf], 
            T.Importe_irpf AS [AlbaranesVentaLineasRepartos.Importe_irpf], 
            T.Importe_otros_impuestos AS [AlbaranesVentaLineasRepartos.Importe_otros_impuestos], 
            T.Importe_total_linea AS [AlbaranesVentaLineasRepartos.Importe_total_linea], 
            T.Centro_analitico1 AS [AlbaranesVentaLineasRepartos.Centro_analitico1], 
            T.Centro_analitico2 AS [AlbaranesVentaLineasRepartos.Centro_analitico2], 
            T.Codigo_iva AS [AlbaranesVentaLineasRepartos.Codigo_iva], 
            T.Aplicacion_irpf AS [AlbaranesVentaLineasRepartos.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [AlbaranesVentaLineasRepartos.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [AlbaranesVentaLineasRepartos.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [AlbaranesVentaLineasRepartos.Numero_doc_asociado], 
            T.Id_doc_asociado AS [AlbaranesVentaLineasRepartos.Id_doc_asociado], 
            T.Cantidad_anulada AS [AlbaranesVentaLineasRepartos.Cantidad_anulada], 
            T.Anular_restante AS [AlbaranesVentaLineasRepartos.Anular_restante], 
            T.Observaciones AS AlbaranesVentaLineasRepartos_Observaciones, 
            T.Observaciones_internas AS [AlbaranesVentaLineasRepartos.Observaciones_internas], 
            T.Orden AS AlbaranesVentaLineasRepartos_Orden, 
            T.Fk_cuenta_contable AS [AlbaranesVentaLineasRepartos.Fk_cuenta_contable], 
            T.Peso_bruto AS [AlbaranesVentaLineasRepartos.Peso_bruto], 
            T.Peso_neto AS [AlbaranesVentaLineasRepartos.Peso_neto], 
            T.Descripcion_dto1 AS [AlbaranesVentaLineasRepartos.Descripcion_dto1], 
            T.Descripcion_dto2 AS [AlbaranesVentaLineasRepartos.Descripcion_dto2], 
            T.Promocion AS AlbaranesVentaLineasRepartos_Promocion, 
            T.PVP AS AlbaranesVentaLineasRepartos_PVP, 
            T.Importe_impuestos_incluidos AS [AlbaranesVentaLineasRepartos.Importe_impuestos_incluidos], 
            T.Importe_neto AS [AlbaranesVentaLineasRepartos.Importe_neto], 
            T.Fk_expediente AS [AlbaranesVentaLineasRepartos.Fk_expediente], 
            T.Serie_expediente AS [AlbaranesVentaLineasRepartos.Serie_expediente], 
            T.Tipo_articulo_libros AS [AlbaranesVentaLineasRepartos.Tipo_articulo_libros], 
            T.Numero_expediente AS [AlbaranesVentaLineasRepartos.Numero_expediente], 
            T.Tarifa_iva_incluido AS [AlbaranesVentaLineasRepartos.Tarifa_iva_incluido], 
            T.Aux_codigo AS [AlbaranesVentaLineasRepartos.Aux_codigo], 
            T.Fk_articulo_tipo AS [AlbaranesVentaLineasRepartos.Fk_articulo_tipo], 
            T.Fk_articulo_agrupacion AS [AlbaranesVentaLineasRepartos.Fk_articulo_agrupacion], 
            T.Capacidad AS AlbaranesVentaLineasRepartos_Capacidad, 
            T.Desc_art_agrupacion AS [AlbaranesVentaLineasRepartos.Desc_art_agrupacion], 
            T.Su_referencia_doc_asociado AS [AlbaranesVentaLineasRepartos.Su_referencia_doc_asociado], 
            T.Fecha_doc_asociado AS [AlbaranesVentaLineasRepartos.Fecha_doc_asociado], 
            T.Fito_categoria AS [AlbaranesVentaLineasRepartos.Fito_categoria], 
            T.Fito_registro AS [AlbaranesVentaLineasRepartos.Fito_registro], 
            T.Fk_codigo_arancelario AS [AlbaranesVentaLineasRepartos.Fk_codigo_arancelario], 
            T.Desc_codigo_arancelario AS [AlbaranesVentaLineasRepartos.Desc_codigo_arancelario], 
            T.Fk_color AS [AlbaranesVentaLineasRepartos.Fk_color], 
            T.Desc_color AS [AlbaranesVentaLineasRepartos.Desc_color], 
            T.Grado_alcoholico AS [AlbaranesVentaLineasRepartos.Grado_alcoholico], 
            T.Desc_articulo_traduccion AS [AlbaranesVentaLineasRepartos.Desc_articulo_traduccion], 
            T.Ref_articulo_persona AS [AlbaranesVentaLineasRepartos.Ref_articulo_persona], 
            T.Desc_ref_articulo_persona AS [AlbaranesVentaLineasRepartos.Desc_ref_articulo_persona], 
            T.Desc_unidad_breve AS [AlbaranesVentaLineasRepartos.Desc_unidad_breve], 
            T.EsFitosanitario AS AlbaranesVentaLineasRepartos_EsFitosanitario, 
            T.Desc_do AS [AlbaranesVentaLineasRepartos.Desc_do], 
            T.fk_do AS [AlbaranesVentaLineasRepartos.fk_do], 
            T.Articulo_peso_neto AS [AlbaranesVentaLineasRepartos.Articulo_peso_neto], 
            T.Tags_articulo AS [AlbaranesVentaLineasRepartos.Tags_articulo], 
            T.Cliente_interno AS [AlbaranesVentaLineasRepartos.Cliente_interno], 
            T.Tipo_formato AS [AlbaranesVentaLineasRepartos.Tipo_formato], 
            T.Remesado_bbva AS [AlbaranesVentaLineasRepartos.Remesado_bbva], 
            T.Cantidad_por_bulto AS [AlbaranesVentaLineasRepartos.Cantidad_por_bulto], 
            T.No_imprimir_caducidad_docs AS [AlbaranesVentaLineasRepartos.No_imprimir_caducidad_docs], 
            T.[No_mostrar_añada_en_docs] AS [AlbaranesVentaLineasRepartos.No_mostrar_añada_en_docs], 
            T.Libro_tipo_mov AS [AlbaranesVentaLineasRepartos.Libro_tipo_mov], 
            T.Libro_num_mov AS [AlbaranesVentaLineasRepartos.Libro_num_mov], 
            T.Libro_linea_mov AS [AlbaranesVentaLineasRepartos.Libro_linea_mov], 
            T.Libro_Id AS [AlbaranesVentaLineasRepartos.Libro_Id], 
            T.Cantidad2 AS AlbaranesVentaLineasRepartos_Cantidad2, 
            T.Precio2 AS AlbaranesVentaLineasRepartos_Precio2, 
            T.Tpv AS AlbaranesVentaLineasRepartos_Tpv, 
            T.Representante1 AS AlbaranesVentaLineasRepartos_Representante1, 
            T.Representante2 AS AlbaranesVentaLineasRepartos_Representante2, 
            T.Forma_pago AS [AlbaranesVentaLineasRepartos.Forma_pago], 
            T.Desc_articulo_original AS [AlbaranesVentaLineasRepartos.Desc_articulo_original], 
            T.No_incluir_pesos_listados AS [AlbaranesVentaLineasRepartos.No_incluir_pesos_listados], 
            T.Remesa_gasoil AS [AlbaranesVentaLineasRepartos.Remesa_gasoil], 
            T.Su_ref_cabecera AS [AlbaranesVentaLineasRepartos.Su_ref_cabecera], 
            T.Estado_asociado AS [AlbaranesVentaLineasRepartos.Estado_asociado], 
            T.Autoconsumo AS AlbaranesVentaLineasRepartos_Autoconsumo, 
            T.Fk_art_agrup_autoconsumo AS [AlbaranesVentaLineasRepartos.Fk_art_agrup_autoconsumo], 
            T.Desc_art_agrup_autoconsumo AS [AlbaranesVentaLineasRepartos.Desc_art_agrup_autoconsumo], 
            T.Cantidad_litros AS [AlbaranesVentaLineasRepartos.Cantidad_litros], 
            T.Cantidad_Kg AS [AlbaranesVentaLineasRepartos.Cantidad_Kg], 
            T.Fecha_control AS [AlbaranesVentaLineasRepartos.Fecha_control], 
            T.Codigo_chep AS [AlbaranesVentaLineasRepartos.Codigo_chep], 
            T.Clasificacion_ECO AS [AlbaranesVentaLineasRepartos.Clasificacion_ECO], 
            T.Desc_clasificacion_Eco AS [AlbaranesVentaLineasRepartos.Desc_clasificacion_Eco], 
            T.No_imprimir_cant_precios_componentes AS [AlbaranesVentaLineasRepartos.No_imprimir_cant_precios_componentes], 
            T.No_imprimir_componentes AS [AlbaranesVentaLineasRepartos.No_imprimir_componentes], 
            T.Matricula AS AlbaranesVentaLineasRepartos_Matricula, 
            T.Codigo_transportista AS [AlbaranesVentaLineasRepartos.Codigo_transportista], 
            T.Nombre_transportista AS [AlbaranesVentaLineasRepartos.Nombre_transportista], 
            T.PaisEnv AS AlbaranesVentaLineasRepartos_PaisEnv, 
            T.Pais AS AlbaranesVentaLineasRepartos_Pais, 
            T.GTIN13 AS AlbaranesVentaLineasRepartos_GTIN13, 
            T.GTIN14 AS AlbaranesVentaLineasRepartos_GTIN14, 
            T.Dias_pedido_albaran AS [AlbaranesVentaLineasRepartos.Dias_pedido_albaran], 
            T.No_incluir_packing_list AS [AlbaranesVentaLineasRepartos.No_incluir_packing_list], 
            T.Dif_precio_tarifa AS [AlbaranesVentaLineasRepartos.Dif_precio_tarifa], 
            T.ContenidoNeto AS AlbaranesVentaLineasRepartos_ContenidoNeto, 
            T.Id_reparto AS [AlbaranesVentaLineasRepartos.Id_reparto], 
            T.Fk_codigo_reparto AS [AlbaranesVentaLineasRepartos.Fk_codigo_reparto], 
            T.ImporteReparto AS AlbaranesVentaLineasRepartos_ImporteReparto, 
            T.Desc_reparto AS [AlbaranesVentaLineasRepartos.Desc_reparto], 
            T.Fk_tipo_reparto AS [AlbaranesVentaLineasRepartos.Fk_tipo_reparto], 
            T.Desc_tipo_reparto AS [AlbaranesVentaLineasRepartos.Desc_tipo_reparto], 
            T.Codigo_alralia AS [AlbaranesVentaLineasRepartos.Codigo_alralia], 
            True AS _from0
        FROM Entities.AlbaranesVentaLineasRepartos AS T
    ) AS T1");

            // ToString turns the appended text into the value half of the pair. The key is a plain
            // literal with no link to the query text, so the query can be edited without touching
            // it. Because a new builder and string are made on every call, nothing is cached here.
            // Calling the method again returns an equal but separate string.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.AlbaranesVentaLineasRepartos", builder.ToString());
        }
    }
}
