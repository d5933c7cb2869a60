/*
 * Supplies the query view that fills one conceptual entity set, AlbaranesVentaLineasRepartos, from
 * the store table of the same name. The only method builds one Entity SQL string: an inner SELECT
 * renames every store column, and an outer SELECT VALUE passes those renamed columns, in order, to
 * the entity type's constructor. The text is returned together with the name of the entity set it
 * belongs to. The method keeps no state between calls, so it may be called any number of times and
 * returns equal text each time.
 */
namespace Edm_EntityMappingGeneratedViews
{
	using System.Data.Mapping;
	using System.Collections.Generic;
	
	/// <summary>
	/// The view container for EntitySetBase objects defined in the storage metadata, object metadata, and the mapping between those two metadata collections.
	/// To support m:n topologies, at least one of the participating EntitySets must be included in this view (i.e., you cannot produce a view for just
	/// a relationship set that relates 2 entity sets in this collection, the entity sets must be included also.)
	/// </summary>
	public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
	{
		/// <summary>
		/// Returns a pair whose key is the container-qualified entity set name and whose value is
		/// the full Entity SQL view text. The query has no WHERE clause and no join, so each row of
		/// the store set yields exactly one AlbaranesVentaLineasReparto entity, and an empty table
		/// yields an empty set. Every call builds a new string; nothing is cached here.
		/// </summary>
		private System.Collections.Generic.KeyValuePair<string, string> GetView1073()
		{
			// The number passed is only a starting capacity for the builder. If the query text is
			// longer, the builder grows on its own, and if it is shorter the extra space is simply
			// unused. Either way the returned string is the same, so editing the query does not
			// require changing this number.
			System.Text.StringBuilder builder = new System.Text.StringBuilder(20175);
			// The outer constructor call takes its arguments by position, so the T1 column list
			// must follow the entity type's property order exactly, one argument per property.
			// Each inner alias must match the name used in the outer list, whether written as
			// Name_Prop or as the bracketed [Name.Prop]. For example, T.Codigo_cliente becomes
			// [AlbaranesVentaLineasReparto.Codigo_cliente] inside and is read back under that same
			// name in the fifth argument. Adding or removing a column therefore means editing both
			// lists together. The source column No_mostrar_añada_en_docs is the only one written
			// as a bracketed identifier. All pieces are string literals joined with +, so they
			// form one constant.
			builder.Append("\r\n" +
"    SELECT VALUE -- Constructing AlbaranesVentaLineasRepartos\r\n" +
"        [SolrelorModel.AlbaranesVentaLineasReparto](T1.AlbaranesVentaLineasReparto_Id, T1.AlbaranesVentaLineasReparto_Serie, T1.AlbaranesVentaLineasReparto_Numero, T1.AlbaranesVentaLineasReparto_Fecha, T1.[AlbaranesVentaLineasReparto.Codigo_cliente], T1.AlbaranesVentaLineasReparto_NombreCompleto, T1.AlbaranesVentaLineasReparto_Linea, T1.[AlbaranesVentaLineasReparto.Fk_articulo], T1.[AlbaranesVentaLineasReparto.Articulo_descripcion], T1.[AlbaranesVentaLineasReparto.Precio_tarifa], T1.[AlbaranesVentaLineasReparto.Precio_con_dtos_linea], T1.[AlbaranesVentaLineasReparto.No_inventariable], T1.[AlbaranesVentaLineasReparto.Fk_articulo_kit], T1.[AlbaranesVentaLineasReparto.Linea_kit], T1.[AlbaranesVentaLineasReparto.Precio_coste_articulo], T1.[AlbaranesVentaLineasReparto.Precio_bruto], T1.[AlbaranesVentaLineasReparto.Precio_neto], T1.AlbaranesVentaLineasReparto_Bultos, T1.AlbaranesVentaLineasReparto_Cantidad, T1.[AlbaranesVentaLineasReparto.Importe_bruto], T1.[AlbaranesVentaLineasReparto.Imp_dto_pp], T1.[AlbaranesVentaLineasReparto.Imp_dto_esp], T1.[AlbaranesVentaLineasReparto.Tipo_calculo_dto1], T1.[AlbaranesVentaLineasReparto.Valor_dto1], T1.[AlbaranesVentaLineasReparto.Importe_dto1], T1.[AlbaranesVentaLineasReparto.Tipo_calculo_dto2], T1.[AlbaranesVentaLineasReparto.Aplicacion_dto2], T1.[AlbaranesVentaLineasReparto.Valor_dto2], T1.[AlbaranesVentaLineasReparto.Importe_dto2], T1.[AlbaranesVentaLineasReparto.Tipo_calculo_comisiones], T1.[AlbaranesVentaLineasReparto.Valor_comision1], T1.[AlbaranesVentaLineasReparto.Importe_comision1], T1.[AlbaranesVentaLineasReparto.Valor_comision2], T1.[AlbaranesVentaLineasReparto.Importe_comision2], T1.[AlbaranesVentaLineasReparto.Importe_base], T1.[AlbaranesVentaLineasReparto.Valor_iva], T1.[AlbaranesVentaLineasReparto.Importe_iva], T1.[AlbaranesVentaLineasReparto.Valor_recargo], T1.[AlbaranesVentaLineasReparto.Importe_recargo], T1.[AlbaranesVentaLineasReparto.Valor_irpf], T1.[AlbaranesVentaLineasReparto.Importe_irpf], T1.[AlbaranesVentaLineasReparto.Importe_otros_impuestos], T1.[AlbaranesVentaLineasReparto.Importe_total_linea], T1.[AlbaranesVentaLineasReparto.Centro_analitico1], T1.[AlbaranesVentaLineasReparto.Centro_analitico2], T1.[AlbaranesVentaLineasReparto.Codigo_iva], T1.[AlbaranesVentaLineasReparto.Aplicacion_irpf], T1.[AlbaranesVentaLineasReparto.Tipo_doc_asociado], T1.[AlbaranesVentaLineasReparto.Serie_doc_asociado], T1.[AlbaranesVentaLineasReparto.Numero_doc_asociado], T1.[AlbaranesVentaLineasReparto.Id_doc_asociado], T1.[AlbaranesVentaLineasReparto.Cantidad_anulada], T1.[AlbaranesVentaLineasReparto.Anular_restante], T1.AlbaranesVentaLineasReparto_Observaciones, T1.AlbaranesVentaLineasReparto_Orden, T1.[AlbaranesVentaLineasReparto.Fk_cuenta_contable], T1.[AlbaranesVentaLineasReparto.Peso_bruto], T1.[AlbaranesVentaLineasReparto.Peso_neto], T1.[AlbaranesVentaLineasReparto.Descripcion_dto1], T1.[AlbaranesVentaLineasReparto.Descripcion_dto2], T1.AlbaranesVentaLineasReparto_Promocion, T1.AlbaranesVentaLineasReparto_PVP, T1.[AlbaranesVentaLineasReparto.Importe_impuestos_incluidos], T1.[AlbaranesVentaLineasReparto.Importe_neto], T1.[AlbaranesVentaLineasReparto.Fk_expediente], T1.[AlbaranesVentaLineasReparto.Serie_expediente], T1.[AlbaranesVentaLineasReparto.Tipo_articulo_libros], T1.[AlbaranesVentaLineasReparto.Numero_expediente], T1.[AlbaranesVentaLineasReparto.Tarifa_iva_incluido], T1.[AlbaranesVentaLineasReparto.Aux_codigo], T1.[AlbaranesVentaLineasReparto.Fk_articulo_tipo], T1.[AlbaranesVentaLineasReparto.Fk_articulo_agrupacion], T1.AlbaranesVentaLineasReparto_Capacidad, T1.[AlbaranesVentaLineasReparto.Desc_art_agrupacion], T1.[AlbaranesVentaLineasReparto.Su_referencia_doc_asociado], T1.[AlbaranesVentaLineasReparto.Fecha_doc_asociado], T1.[AlbaranesVentaLineasReparto.Fito_categoria], T1.[AlbaranesVentaLineasReparto.Fito_registro], T1.[AlbaranesVentaLineasReparto.Fk_codigo_arancelario], T1.[AlbaranesVentaLineasReparto.Desc_codigo_arancelario], T1.[AlbaranesVentaLineasReparto.Fk_color], T1.[AlbaranesVentaLineasReparto.Desc_color], T1.[AlbaranesVentaLineasReparto.Grado_alcoholico], T1.[AlbaranesVentaLineasReparto.Desc_articulo_traduccion], T1.[AlbaranesVentaLineasReparto.Ref_articulo_persona], T1.[AlbaranesVentaLineasReparto.Desc_ref_articulo_persona], T1.[AlbaranesVentaLineasReparto.Desc_unidad_breve], T1.AlbaranesVentaLineasReparto_EsFitosanitario, T1.[AlbaranesVentaLineasReparto.Desc_do], T1.[AlbaranesVentaLineasReparto.fk_do], T1.[AlbaranesVentaLineasReparto.Id_reparto], T1.[AlbaranesVentaLineasReparto.Fk_codigo_reparto], T1.AlbaranesVentaLineasReparto_ImporteReparto, T1.[AlbaranesVentaLineasReparto.Desc_reparto], T1.[AlbaranesVentaLineasReparto.Fk_tipo_reparto], T1.[AlbaranesVentaLineasReparto.Desc_tipo_reparto], T1.[AlbaranesVentaLineasReparto.Articulo_peso_neto], T1.[AlbaranesVentaLineasReparto.Tags_articulo], T1.[AlbaranesVentaLineasReparto.Cliente_interno], T1.[AlbaranesVentaLineasReparto.Tipo_formato], T1.[AlbaranesVentaLineasReparto.Cantidad_Kg], T1.[AlbaranesVentaLineasReparto.Fk_centro], T1.[AlbaranesVentaLineasReparto.Desc_centro], T1.[AlbaranesVentaLineasReparto.Cantidad_por_bulto], T1.[AlbaranesVentaLineasReparto.Codigo_alralia], T1.[AlbaranesVentaLineasReparto.No_imprimir_caducidad_docs], T1.[AlbaranesVentaLineasReparto.Libro_tipo_mov], T1.[AlbaranesVentaLineasReparto.Libro_num_mov], T1.[AlbaranesVentaLineasReparto.Libro_linea_mov], T1.[AlbaranesVentaLineasReparto.Libro_Id], T1.AlbaranesVentaLineasReparto_Cantidad2, T1.AlbaranesVentaLineasReparto_Precio2, T1.AlbaranesVentaLineasReparto_Tpv, T1.AlbaranesVentaLineasReparto_Representante1, T1.AlbaranesVentaLineasReparto_Representante2, T1.[AlbaranesVentaLineasReparto.Forma_pago], T1.[AlbaranesVentaLineasReparto.Desc_articulo_original], T1.[AlbaranesVentaLineasReparto.No_incluir_pesos_listados], T1.[AlbaranesVentaLineasReparto.Remesa_gasoil], T1.[AlbaranesVentaLineasReparto.Su_ref_cabecera], T1.[AlbaranesVentaLineasReparto.Estado_asociado], T1.AlbaranesVentaLineasReparto_Hora, T1.AlbaranesVentaLineasReparto_Autoconsumo, T1.[AlbaranesVentaLineasReparto.Fk_art_agrup_autoconsumo], T1.[AlbaranesVentaLineasReparto.Desc_art_agrup_autoconsumo], T1.[AlbaranesVentaLineasReparto.Cantidad_litros], T1.[AlbaranesVentaLineasReparto.Remesado_bbva], T1.[AlbaranesVentaLineasReparto.Fecha_control], T1.[AlbaranesVentaLineasReparto.Codigo_chep], T1.AlbaranesVentaLineasReparto_Bascula, T1.[AlbaranesVentaLineasReparto.Clasificacion_ECO], T1.[AlbaranesVentaLineasReparto.Desc_clasificacion_Eco], T1.[AlbaranesVentaLineasReparto.Observaciones_internas], T1.[AlbaranesVentaLineasReparto.No_imprimir_cant_precios_componentes], T1.[AlbaranesVentaLineasReparto.No_imprimir_componentes], T1.AlbaranesVentaLineasReparto_Matricula, T1.[AlbaranesVentaLineasReparto.Codigo_transportista], T1.[AlbaranesVentaLineasReparto.Nombre_transportista], T1.AlbaranesVentaLineasReparto_PaisEnv, T1.AlbaranesVentaLineasReparto_Pais, T1.AlbaranesVentaLineasReparto_GTIN13, T1.AlbaranesVentaLineasReparto_GTIN14, T1.[AlbaranesVentaLineasReparto.No_mostrar_añada_en_docs], T1.[AlbaranesVentaLineasReparto.Importe_base_incrementado], T1.[AlbaranesVentaLineasReparto.Dias_pedido_albaran], T1.[AlbaranesVentaLineasReparto.No_incluir_packing_list], T1.[AlbaranesVentaLineasReparto.Dif_precio_tarifa], T1.AlbaranesVentaLineasReparto_ContenidoNeto, T1.[AlbaranesVentaLineasReparto.Texto_alb_fac], T1.[AlbaranesVentaLineasReparto.Fk_proveedor_habitual], T1.AlbaranesVentaLineasReparto_NomProveedorHabitual, T1.[AlbaranesVentaLineasReparto.Ref_articulo_proveedor], T1.[AlbaranesVentaLineasReparto.Desc_ref_articulo_proveedor])\r\n" +
"    FROM (\r\n" +
"        SELECT \r\n" +
"            T.Id AS AlbaranesVentaLineasReparto_Id, \r\n" +
"            T.Serie AS AlbaranesVentaLineasReparto_Serie, \r\n" +
"            T.Numero AS AlbaranesVentaLineasReparto_Numero, \r\n" +
"            T.Fecha AS AlbaranesVentaLineasReparto_Fecha, \r\n" +
"            T.Codigo_cliente AS [AlbaranesVentaLineasReparto.Codigo_cliente], \r\n" +
"            T.NombreCompleto AS AlbaranesVentaLineasReparto_NombreCompleto, \r\n" +
"            T.Linea AS AlbaranesVentaLineasReparto_Linea, \r\n" +
"            T.Fk_articulo AS [AlbaranesVentaLineasReparto.Fk_articulo], \r\n" +
"            T.Articulo_descripcion AS [AlbaranesVentaLineasReparto.Articulo_descripcion], \r\n" +
"            T.Precio_tarifa AS [AlbaranesVentaLineasReparto.Precio_tarifa], \r\n" +
"            T.Precio_con_dtos_linea AS [AlbaranesVentaLineasReparto.Precio_con_dtos_linea], \r\n" +
"            T.No_inventariable AS [AlbaranesVentaLineasReparto.No_inventariable], \r\n" +
"            T.Fk_articulo_kit AS [AlbaranesVentaLineasReparto.Fk_articulo_kit], \r\n" +
"            T.Linea_kit AS [AlbaranesVentaLineasReparto.Linea_kit], \r\n" +
"            T.Precio_coste_articulo AS [AlbaranesVentaLineasReparto.Precio_coste_articulo], \r\n" +
"            T.Precio_bruto AS [AlbaranesVentaLineasReparto.Precio_bruto], \r\n" +
"            T.Precio_neto AS [AlbaranesVentaLineasReparto.Precio_neto], \r\n" +
"            T.Bultos AS AlbaranesVentaLineasReparto_Bultos, \r\n" +
"            T.Cantidad AS AlbaranesVentaLineasReparto_Cantidad, \r\n" +
"            T.Importe_bruto AS [AlbaranesVentaLineasReparto.Importe_bruto], \r\n" +
"            T.Imp_dto_pp AS [AlbaranesVentaLineasReparto.Imp_dto_pp], \r\n" +
"            T.Imp_dto_esp AS [AlbaranesVentaLineasReparto.Imp_dto_esp], \r\n" +
"            T.Tipo_calculo_dto1 AS [AlbaranesVentaLineasReparto.Tipo_calculo_dto1], \r\n" +
"            T.Valor_dto1 AS [AlbaranesVentaLineasReparto.Valor_dto1], \r\n" +
"            T.Importe_dto1 AS [AlbaranesVentaLineasReparto.Importe_dto1], \r\n" +
"            T.Tipo_calculo_dto2 AS [AlbaranesVentaLineasReparto.Tipo_calculo_dto2], \r\n" +
"            T.Aplicacion_dto2 AS [AlbaranesVentaLineasReparto.Aplicacion_dto2], \r\n" +
"            T.Valor_dto2 AS [AlbaranesVentaLineasReparto.Valor_dto2], \r\n" +
"            T.Importe_dto2 AS [AlbaranesVentaLineasReparto.Importe_dto2], \r\n" +
"            T.Tipo_calculo_comisiones AS [AlbaranesVentaLineasReparto.Tipo_calculo_comisiones], \r\n" +
"            T.Valor_comision1 AS [AlbaranesVentaLineasReparto.Valor_comision1], \r\n" +
"            T.Importe_comision1 AS [AlbaranesVentaLineasReparto.Importe_comision1], \r\n" +
"            T.Valor_comision2 AS [AlbaranesVentaLineasReparto.Valor_comision2], \r\n" +
"            T.Importe_comision2 AS [AlbaranesVentaLineasReparto.Importe_comision2], \r\n" +
"            T.Importe_base AS [AlbaranesVentaLineasReparto.Importe_base], \r\n" +
"            T.Valor_iva AS [AlbaranesVentaLineasReparto.Valor_iva], \r\n" +
"            T.Importe_iva AS [AlbaranesVentaLineasReparto.Importe_iva], \r\n" +
"            T.Valor_recargo AS [AlbaranesVentaLineasReparto.Valor_recargo], \r\n" +
"            T.Importe_recargo AS [AlbaranesVentaLineasReparto.Importe_recargo], \r\n" +
"            T.Valor_irpf AS [AlbaranesVentaLineasReparto.Valor_irpf], \r\n" +
"            T.Importe_irpf AS [AlbaranesVentaLineasReparto.Importe_irpf], \r\n" +
"            T.Importe_otros_impuestos AS [AlbaranesVentaLineasReparto.Importe_otros_impuestos], \r\n" +
"            T.Importe_total_linea AS [AlbaranesVentaLineasReparto.Importe_total_linea], \r\n" +
"            T.Centro_analitico1 AS [AlbaranesVentaLineasReparto.Centro_analitico1], \r\n" +
"            T.Centro_analitico2 AS [AlbaranesVentaLineasReparto.Centro_analitico2], \r\n" +
"            T.Codigo_iva AS [AlbaranesVentaLineasReparto.Codigo_iva], \r\n" +
"            T.Aplicacion_irpf AS [AlbaranesVentaLineasReparto.Aplicacion_irpf], \r\n" +
"            T.Tipo_doc_asociado AS [AlbaranesVentaLineasReparto.Tipo_doc_asociado], \r\n" +
"            T.Serie_doc_asociado AS [AlbaranesVentaLineasReparto.Serie_doc_asociado], \r\n" +
"            T.Numero_doc_asociado AS [AlbaranesVentaLineasReparto.Numero_doc_asociado], \r\n" +
"            T.Id_doc_asociado AS [AlbaranesVentaLineasReparto.Id_doc_asociado], \r\n" +
"            T.Cantidad_anulada AS [AlbaranesVentaLineasReparto.Cantidad_anulada], \r\n" +
"            T.Anular_restante AS [AlbaranesVentaLineasReparto.Anular_restante], \r\n" +
"            T.Observaciones AS AlbaranesVentaLineasReparto_Observaciones, \r\n" +
"            T.Orden AS AlbaranesVentaLineasReparto_Orden, \r\n" +
"            T.Fk_cuenta_contable AS [AlbaranesVentaLineasReparto.Fk_cuenta_contable], \r\n" +
"            T.Peso_bruto AS [AlbaranesVentaLineasReparto.Peso_bruto], \r\n" +
"            T.Peso_neto AS [AlbaranesVentaLineasReparto.Peso_neto], \r\n" +
"            T.Descripcion_dto1 AS [AlbaranesVentaLineasReparto.Descripcion_dto1], \r\n" +
"            T.Descripcion_dto2 AS [AlbaranesVentaLineasReparto.Descripcion_dto2], \r\n" +
"            T.Promocion AS AlbaranesVentaLineasReparto_Promocion, \r\n" +
"            T.PVP AS AlbaranesVentaLineasReparto_PVP, \r\n" +
"            T.Importe_impuestos_incluidos AS [AlbaranesVentaLineasReparto.Importe_impuestos_incluidos], \r\n" +
"            T.Importe_neto AS [AlbaranesVentaLineasReparto.Importe_neto], \r\n" +
"            T.Fk_expediente AS [AlbaranesVentaLineasReparto.Fk_expediente], \r\n" +
"            T.Serie_expediente AS [AlbaranesVentaLineasReparto.Serie_expediente], \r\n" +
"            T.Tipo_articulo_libros AS [AlbaranesVentaLineasReparto.Tipo_articulo_libros], \r\n" +
"            T.Numero_expediente AS [AlbaranesVentaLineasReparto.Numero_expediente], \r\n" +
"            T.Tarifa_iva_incluido AS [AlbaranesVentaLineasReparto.Tarifa_iva_incluido], \r\n" +
"            T.Aux_codigo AS [AlbaranesVentaLineasReparto.Aux_codigo], \r\n" +
"            T.Fk_articulo_tipo AS [AlbaranesVentaLineasReparto.Fk_articulo_tipo], \r\n" +
"            T.Fk_articulo_agrupacion AS [AlbaranesVentaLineasReparto.Fk_articulo_agrupacion], \r\n" +
"            T.Capacidad AS AlbaranesVentaLineasReparto_Capacidad, \r\n" +
"            T.Desc_art_agrupacion AS [AlbaranesVentaLineasReparto.Desc_art_agrupacion], \r\n" +
"            T.Su_referencia_doc_asociado AS [AlbaranesVentaLineasReparto.Su_referencia_doc_asociado], \r\n" +
"            T.Fecha_doc_asociado AS [AlbaranesVentaLineasReparto.Fecha_doc_asociado], \r\n" +
"            T.Fito_categoria AS [AlbaranesVentaLineasReparto.Fito_categoria], \r\n" +
"            T.Fito_registro AS [AlbaranesVentaLineasReparto.Fito_registro], \r\n" +
"            T.Fk_codigo_arancelario AS [AlbaranesVentaLineasReparto.Fk_codigo_arancelario], \r\n" +
"            T.Desc_codigo_arancelario AS [AlbaranesVentaLineasReparto.Desc_codigo_arancelario], \r\n" +
"            T.Fk_color AS [AlbaranesVentaLineasReparto.Fk_color], \r\n" +
"            T.Desc_color AS [AlbaranesVentaLineasReparto.Desc_color], \r\n" +
"            T.Grado_alcoholico AS [AlbaranesVentaLineasReparto.Grado_alcoholico], \r\n" +
"            T.Desc_articulo_traduccion AS [AlbaranesVentaLineasReparto.Desc_articulo_traduccion], \r\n" +
"            T.Ref_articulo_persona AS [AlbaranesVentaLineasReparto.Ref_articulo_persona], \r\n" +
"            T.Desc_ref_articulo_persona AS [AlbaranesVentaLineasReparto.Desc_ref_articulo_persona], \r\n" +
"            T.Desc_unidad_breve AS [AlbaranesVentaLineasReparto.Desc_unidad_breve], \r\n" +
"            T.EsFitosanitario AS AlbaranesVentaLineasReparto_EsFitosanitario, \r\n" +
"            T.Desc_do AS [AlbaranesVentaLineasReparto.Desc_do], \r\n" +
"            T.fk_do AS [AlbaranesVentaLineasReparto.fk_do], \r\n" +
"            T.Id_reparto AS [AlbaranesVentaLineasReparto.Id_reparto], \r\n" +
"            T.Fk_codigo_reparto AS [AlbaranesVentaLineasReparto.Fk_codigo_reparto], \r\n" +
"            T.ImporteReparto AS AlbaranesVentaLineasReparto_ImporteReparto, \r\n" +
"            T.Desc_reparto AS [AlbaranesVentaLineasReparto.Desc_reparto], \r\n" +
"            T.Fk_tipo_reparto AS [AlbaranesVentaLineasReparto.Fk_tipo_reparto], \r\n" +
"            T.Desc_tipo_reparto AS [AlbaranesVentaLineasReparto.Desc_tipo_reparto], \r\n" +
"            T.Articulo_peso_neto AS [AlbaranesVentaLineasReparto.Articulo_peso_neto], \r\n" +
"            T.Tags_articulo AS [AlbaranesVentaLineasReparto.Tags_articulo], \r\n" +
"            T.Cliente_interno AS [AlbaranesVentaLineasReparto.Cliente_interno], \r\n" +
"            T.Tipo_formato AS [AlbaranesVentaLineasReparto.Tipo_formato], \r\n" +
"            T.Cantidad_Kg AS [AlbaranesVentaLineasReparto.Cantidad_Kg], \r\n" +
"            T.Fk_centro AS [AlbaranesVentaLineasReparto.Fk_centro], \r\n" +
"            T.Desc_centro AS [AlbaranesVentaLineasReparto.Desc_centro], \r\n" +
"            T.Cantidad_por_bulto AS [AlbaranesVentaLineasReparto.Cantidad_por_bulto], \r\n" +
"            T.Codigo_alralia AS [AlbaranesVentaLineasReparto.Codigo_alralia], \r\n" +
"            T.No_imprimir_caducidad_docs AS [AlbaranesVentaLineasReparto.No_imprimir_caducidad_docs], \r\n" +
"            T.Libro_tipo_mov AS [AlbaranesVentaLineasReparto.Libro_tipo_mov], \r\n" +
"            T.Libro_num_mov AS [AlbaranesVentaLineasReparto.Libro_num_mov], \r\n" +
"            T.Libro_linea_mov AS [AlbaranesVentaLineasReparto.Libro_linea_mov], \r\n" +
"            T.Libro_Id AS [AlbaranesVentaLineasReparto.Libro_Id], \r\n" +
"            T.Cantidad2 AS AlbaranesVentaLineasReparto_Cantidad2, \r\n" +
"            T.Precio2 AS AlbaranesVentaLineasReparto_Precio2, \r\n" +
"            T.Tpv AS AlbaranesVentaLineasReparto_Tpv, \r\n" +
"            T.Representante1 AS AlbaranesVentaLineasReparto_Representante1, \r\n" +
"            T.Representante2 AS AlbaranesVentaLineasReparto_Representante2, \r\n" +
"            T.Forma_pago AS [AlbaranesVentaLineasReparto.Forma_pago], \r\n" +
"            T.Desc_articulo_original AS [AlbaranesVentaLineasReparto.Desc_articulo_original], \r\n" +
"            T.No_incluir_pesos_listados AS [AlbaranesVentaLineasReparto.No_incluir_pesos_listados], \r\n" +
"            T.Remesa_gasoil AS [AlbaranesVentaLineasReparto.Remesa_gasoil], \r\n" +
"            T.Su_ref_cabecera AS [AlbaranesVentaLineasReparto.Su_ref_cabecera], \r\n" +
"            T.Estado_asociado AS [AlbaranesVentaLineasReparto.Estado_asociado], \r\n" +
"            T.Hora AS AlbaranesVentaLineasReparto_Hora, \r\n" +
"            T.Autoconsumo AS AlbaranesVentaLineasReparto_Autoconsumo, \r\n" +
"            T.Fk_art_agrup_autoconsumo AS [AlbaranesVentaLineasReparto.Fk_art_agrup_autoconsumo], \r\n" +
"            T.Desc_art_agrup_autoconsumo AS [AlbaranesVentaLineasReparto.Desc_art_agrup_autoconsumo], \r\n" +
"            T.Cantidad_litros AS [AlbaranesVentaLineasReparto.Cantidad_litros], \r\n" +
"            T.Remesado_bbva AS [AlbaranesVentaLineasReparto.Remesado_bbva], \r\n" +
"            T.Fecha_control AS [AlbaranesVentaLineasReparto.Fecha_control], \r\n" +
"            T.Codigo_chep AS [AlbaranesVentaLineasReparto.Codigo_chep], \r\n" +
"            T.Bascula AS AlbaranesVentaLineasReparto_Bascula, \r\n" +
"            T.Clasificacion_ECO AS [AlbaranesVentaLineasReparto.Clasificacion_ECO], \r\n" +
"            T.Desc_clasificacion_Eco AS [AlbaranesVentaLineasReparto.Desc_clasificacion_Eco], \r\n" +
"            T.Observaciones_internas AS [AlbaranesVentaLineasReparto.Observaciones_internas], \r\n" +
"            T.No_imprimir_cant_precios_componentes AS [AlbaranesVentaLineasReparto.No_imprimir_cant_precios_componentes], \r\n" +
"            T.No_imprimir_componentes AS [AlbaranesVentaLineasReparto.No_imprimir_componentes], \r\n" +
"            T.Matricula AS AlbaranesVentaLineasReparto_Matricula, \r\n" +
"            T.Codigo_transportista AS [AlbaranesVentaLineasReparto.Codigo_transportista], \r\n" +
"            T.Nombre_transportista AS [AlbaranesVentaLineasReparto.Nombre_transportista], \r\n" +
"            T.PaisEnv AS AlbaranesVentaLineasReparto_PaisEnv, \r\n" +
"            T.Pais AS AlbaranesVentaLineasReparto_Pais, \r\n" +
"            T.GTIN13 AS AlbaranesVentaLineasReparto_GTIN13, \r\n" +
"            T.GTIN14 AS AlbaranesVentaLineasReparto_GTIN14, \r\n" +
"            T.[No_mostrar_añada_en_docs] AS [AlbaranesVentaLineasReparto.No_mostrar_añada_en_docs], \r\n" +
"            T.Importe_base_incrementado AS [AlbaranesVentaLineasReparto.Importe_base_incrementado], \r\n" +
"            T.Dias_pedido_albaran AS [AlbaranesVentaLineasReparto.Dias_pedido_albaran], \r\n" +
"            T.No_incluir_packing_list AS [AlbaranesVentaLineasReparto.No_incluir_packing_list], \r\n" +
"            T.Dif_precio_tarifa AS [AlbaranesVentaLineasReparto.Dif_precio_tarifa], \r\n" +
"            T.ContenidoNeto AS AlbaranesVentaLineasReparto_ContenidoNeto, \r\n" +
"            T.Texto_alb_fac AS [AlbaranesVentaLineasReparto.Texto_alb_fac], \r\n" +
"            T.Fk_proveedor_habitual AS [AlbaranesVentaLineasReparto.Fk_proveedor_habitual], \r\n" +
"            T.NomProveedorHabitual AS AlbaranesVentaLineasReparto_NomProveedorHabitual, \r\n" +
"            T.Ref_articulo_proveedor AS [AlbaranesVentaLineasReparto.Ref_articulo_proveedor], \r\n" +
"            T.Desc_ref_articulo_proveedor AS [AlbaranesVentaLineasReparto.Desc_ref_articulo_proveedor], \r\n" +
"            True AS _from0\r\n" +
"        FROM SolrelorModelStoreContainer.AlbaranesVentaLineasRepartos AS T\r\n" +
"    ) AS T1");
			// Pairs the finished query with the set name it describes. The key must match the
			// entity set's name in the conceptual model exactly, including the Entities prefix.
			// The builder is turned into a string only once, after the single Append has finished.
			return new KeyValuePair<string, string>("Entities.AlbaranesVentaLineasRepartos", builder.ToString());
		}
	}
}
