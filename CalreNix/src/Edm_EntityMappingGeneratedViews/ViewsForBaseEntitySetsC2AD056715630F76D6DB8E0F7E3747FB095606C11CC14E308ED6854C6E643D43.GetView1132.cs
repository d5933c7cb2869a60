/*
 * Supplies the mapping view for one store entity set as Entity SQL text, as part of a partial
 * class derived from EntityViewContainer. GetView1132 builds a query in two layers. An inner
 * SELECT reads every column of Entities.FacturasVentaLineas and gives each one an alias. An outer
 * SELECT VALUE passes those aliases, in order, to the AgrocoopModel.Store.FacturasVentaLineas
 * constructor. The query is returned paired with the name of the store set it describes. The
 * method touches no fields or other state, so each call builds a new, identical string and calls
 * need no particular order.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.CodeDom;
using System.Data.Metadata.Edm;
using System.Data.Mapping;

namespace Edm_EntityMappingGeneratedViews
{
#pragma warning disable 1591

	public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
	{
		/// <summary>
		/// Returns a pair whose key is the store container and set name and whose value is the
		/// query text. The query has no WHERE clause, so when it is evaluated, each row of the
		/// source set produces exactly one store row. An empty source set produces an empty result
		/// rather than an error. Nothing about the output varies by input, because the method takes
		/// no parameters.
		/// </summary>
		private System.Collections.Generic.KeyValuePair<string,string> GetView1132()
		{
			// The constructor argument only sets the starting buffer size. If the query text is
			// ever longer than this, StringBuilder grows on its own. Editing the query therefore
			// does not require changing this number for correctness; it only affects how many
			// times the buffer is reallocated.
			System.Text.StringBuilder builder = new System.Text.StringBuilder(16079);
			// In this verbatim literal, any double quote must be written twice. Aliases that
			// contain a dot, such as [FacturasVentaLineas.Codigo_cliente], must stay in square
			// brackets, and so must the source column T.[No_mostrar_añada_en_docs]. The
			// constructor in the outer SELECT VALUE matches its arguments by position, so the
			// aliases must follow the order of the store type's members. For example, T.Fecha
			// becomes FacturasVentaLineas_Fecha and is the first argument. Adding a column X means
			// inserting T.X AS [FacturasVentaLineas.X] in the inner list and
			// T1.[FacturasVentaLineas.X] at the same position in the outer list.
			builder.Append(@"
    SELECT VALUE -- Constructing FacturasVentaLineas
        [AgrocoopModel.Store.FacturasVentaLineas](T1.FacturasVentaLineas_Fecha, T1.[FacturasVentaLineas.Codigo_cliente], T1.FacturasVentaLineas_NombreCompleto, T1.FacturasVentaLineas_Id, T1.FacturasVentaLineas_Serie, T1.[FacturasVentaLineas.Desc_serie], T1.[FacturasVentaLineas.Fk_centro], T1.[FacturasVentaLineas.Desc_centro], T1.FacturasVentaLineas_Numero, T1.FacturasVentaLineas_Linea, T1.FacturasVentaLineas_Articulo, T1.[FacturasVentaLineas.Articulo_descripcion], T1.[FacturasVentaLineas.No_inventariable], T1.[FacturasVentaLineas.Articulo_kit], T1.[FacturasVentaLineas.Linea_kit], T1.[FacturasVentaLineas.Precio_tarifa], T1.[FacturasVentaLineas.Precio_con_dtos_linea], T1.[FacturasVentaLineas.Precio_coste_articulo], T1.[FacturasVentaLineas.Precio_bruto], T1.[FacturasVentaLineas.Precio_neto], T1.FacturasVentaLineas_Bultos, T1.FacturasVentaLineas_Cantidad, T1.[FacturasVentaLineas.Importe_bruto], T1.[FacturasVentaLineas.Imp_dto_pp], T1.[FacturasVentaLineas.Imp_dto_esp], T1.[FacturasVentaLineas.Tipo_calculo_dto1], T1.[FacturasVentaLineas.Valor_dto1], T1.[FacturasVentaLineas.Importe_dto1], T1.[FacturasVentaLineas.Tipo_calculo_dto2], T1.[FacturasVentaLineas.Aplicacion_dto2], T1.[FacturasVentaLineas.Valor_dto2], T1.[FacturasVentaLineas.Importe_dto2], T1.[FacturasVentaLineas.Tipo_calculo_comisiones], T1.[FacturasVentaLineas.Valor_comision1], T1.[FacturasVentaLineas.Importe_comision1], T1.[FacturasVentaLineas.Valor_comision2], T1.[FacturasVentaLineas.Importe_comision2], T1.[FacturasVentaLineas.Importe_base], T1.[FacturasVentaLineas.Importe_base_incrementado], T1.[FacturasVentaLineas.Valor_iva], T1.[FacturasVentaLineas.Importe_iva], T1.[FacturasVentaLineas.Valor_recargo], T1.[FacturasVentaLineas.Importe_recargo], T1.[FacturasVentaLineas.Valor_irpf], T1.[FacturasVentaLineas.Importe_irpf], T1.[FacturasVentaLineas.Importe_otros_impuestos], T1.[FacturasVentaLineas.Importe_total_linea], T1.[FacturasVentaLineas.Centro_analitico1], T1.[FacturasVentaLineas.Centro_analitico2], T1.[FacturasVentaLineas.Codigo_iva], T1.[FacturasVentaLineas.Aplicacion_irpf], T1.[FacturasVentaLineas.Tipo_doc_asociado], T1.[FacturasVentaLineas.Serie_doc_asociado], T1.[FacturasVentaLineas.Numero_doc_asociado], T1.[FacturasVentaLineas.Id_doc_asociado], T1.[FacturasVentaLineas.Cantidad_anulada], T1.[FacturasVentaLineas.Anular_restante], T1.FacturasVentaLineas_Observaciones, T1.[FacturasVentaLineas.Observaciones_internas], T1.[FacturasVentaLineas.Fk_cuenta_contable], T1.[FacturasVentaLineas.Desc_cuenta_contable], T1.FacturasVentaLineas_Orden, T1.[FacturasVentaLineas.Peso_bruto], T1.[FacturasVentaLineas.Peso_neto], T1.[FacturasVentaLineas.Descripcion_dto1], T1.[FacturasVentaLineas.Descripcion_dto2], T1.FacturasVentaLineas_Promocion, T1.FacturasVentaLineas_PVP, T1.[FacturasVentaLineas.Importe_impuestos_incluidos], T1.[FacturasVentaLineas.Importe_neto], T1.[FacturasVentaLineas.Fk_expediente], T1.[FacturasVentaLineas.Serie_expediente], T1.[FacturasVentaLineas.Numero_expediente], T1.[FacturasVentaLineas.Tarifa_iva_incluido], T1.[FacturasVentaLineas.Num_pales], T1.[FacturasVentaLineas.Num_pisos_pale], T1.[FacturasVentaLineas.Fk_codigo_arancelario], T1.[FacturasVentaLineas.Desc_codigo_arancelario], T1.[FacturasVentaLineas.Fk_color], T1.[FacturasVentaLineas.Desc_color], T1.[FacturasVentaLineas.Grado_alcoholico], T1.[FacturasVentaLineas.Aux_codigo], T1.[FacturasVentaLineas.Fk_articulo_tipo], T1.[FacturasVentaLineas.Cantidad_por_bulto], T1.[FacturasVentaLineas.Fk_articulo_agrupacion], T1.[FacturasVentaLineas.Desc_articulo_agrupacion], T1.[FacturasVentaLineas.Su_referencia_doc_asociado], T1.FacturasVentaLineas_Capacidad, T1.[FacturasVentaLineas.Fecha_doc_asociado], T1.[FacturasVentaLineas.Codigo_secundario], T1.[FacturasVentaLineas.Fito_categoria], T1.[FacturasVentaLineas.Fito_registro], T1.[FacturasVentaLineas.Desc_articulo_traduccion], T1.[FacturasVentaLineas.Ref_articulo_persona], T1.[FacturasVentaLineas.Desc_ref_articulo_persona], T1.[FacturasVentaLineas.Desc_unidad_breve], T1.FacturasVentaLineas_EsFitosanitario, T1.[FacturasVentaLineas.Reparto_completo], T1.[FacturasVentaLineas.Desc_do], T1.[FacturasVentaLineas.Fk_do], T1.[FacturasVentaLineas.Expediente_serie], T1.[FacturasVentaLineas.Expediente_numero], T1.[FacturasVentaLineas.No_imprimir_caducidad_docs], T1.[FacturasVentaLineas.No_mostrar_añada_en_docs], T1.FacturasVentaLineas_Cantidad2, T1.FacturasVentaLineas_Precio2, T1.FacturasVentaLineas_Representante1, T1.FacturasVentaLineas_Representante2, T1.[FacturasVentaLineas.Desc_articulo_original], T1.[FacturasVentaLineas.Forma_pago], T1.[FacturasVentaLineas.No_incluir_pesos_listados], T1.FacturasVentaLineas_Notas, T1.[FacturasVentaLineas.Notas_internas], T1.[FacturasVentaLineas.Autoconsumo0_excedido1], T1.[FacturasVentaLineas.Fk_art_agrup_autoconsumo], T1.[FacturasVentaLineas.Desc_art_agrup_autoconsumo], T1.[FacturasVentaLineas.Cantidad_litros], T1.[FacturasVentaLineas.Cantidad_Kg], T1.[FacturasVentaLineas.Id_cabecera], T1.[FacturasVentaLineas.Id_validacion1], T1.[FacturasVentaLineas.Id_validacion2], T1.[FacturasVentaLineas.Fk_campana], T1.[FacturasVentaLineas.Clasificacion_ECO], T1.[FacturasVentaLineas.Desc_clasificacion_Eco], T1.[FacturasVentaLineas.Su_referencia], T1.[FacturasVentaLineas.Articulo_peso_neto], T1.[FacturasVentaLineas.No_imprimir_cant_precios_componentes], T1.[FacturasVentaLineas.No_imprimir_componentes], T1.FacturasVentaLineas_Pais, T1.[FacturasVentaLineas.Fis_municipio], T1.[FacturasVentaLineas.Fis_provincia], T1.FacturasVentaLineas_PaisEnv, T1.[FacturasVentaLineas.Persona_telefono1], T1.[FacturasVentaLineas.Persona_email1], T1.[FacturasVentaLineas.Tipo_identificacion_cliente], T1.[FacturasVentaLineas.Identificacion_cliente], T1.[FacturasVentaLineas.Dif_precio_tarifa], T1.[FacturasVentaLineas.Texto_alb_fac])
    FROM (
        SELECT 
            T.Fecha AS FacturasVentaLineas_Fecha, 
            T.Codigo_cliente AS [FacturasVentaLineas.Codigo_cliente], 
            T.NombreCompleto AS FacturasVentaLineas_NombreCompleto, 
            T.Id AS FacturasVentaLineas_Id, 
            T.Serie AS FacturasVentaLineas_Serie, 
            T.Desc_serie AS [FacturasVentaLineas.Desc_serie], 
            T.Fk_centro AS [FacturasVentaLineas.Fk_centro], 
            T.Desc_centro AS [FacturasVentaLineas.Desc_centro], 
            T.Numero AS FacturasVentaLineas_Numero, 
            T.Linea AS FacturasVentaLineas_Linea, 
            T.Articulo AS FacturasVentaLineas_Articulo, 
            T.Articulo_descripcion AS [FacturasVentaLineas.Articulo_descripcion], 
            T.No_inventariable AS [FacturasVentaLineas.No_inventariable], 
            T.Articulo_kit AS [FacturasVentaLineas.Articulo_kit], 
            T.Linea_kit AS [FacturasVentaLineas.Linea_kit], 
            T.Precio_tarifa AS [FacturasVentaLineas.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [FacturasVentaLineas.Precio_con_dtos_linea], 
            T.Precio_coste_articulo AS [FacturasVentaLineas.Precio_coste_articulo], 
            T.Precio_bruto AS [FacturasVentaLineas.Precio_bruto], 
            T.Precio_neto AS [FacturasVentaLineas.Precio_neto], 
            T.Bultos AS FacturasVentaLineas_Bultos, 
            T.Cantidad AS FacturasVentaLineas_Cantidad, 
            T.Importe_bruto AS [FacturasVentaLineas.Importe_bruto], 
            T.Imp_dto_pp AS [FacturasVentaLineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [FacturasVentaLineas.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [FacturasVentaLineas.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [FacturasVentaLineas.Valor_dto1], 
            T.Importe_dto1 AS [FacturasVentaLineas.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [FacturasVentaLineas.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [FacturasVentaLineas.Aplicacion_dto2], 
            T.Valor_dto2 AS [FacturasVentaLineas.Valor_dto2], 
            T.Importe_dto2 AS [FacturasVentaLineas.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [FacturasVentaLineas.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [FacturasVentaLineas.Valor_comision1], 
            T.Importe_comision1 AS [FacturasVentaLineas.Importe_comision1], 
            T.Valor_comision2 AS [FacturasVentaLineas.Valor_comision2], 
            T.Importe_comision2 AS [FacturasVentaLineas.Importe_comision2], 
            T.Importe_base AS [FacturasVentaLineas.Importe_base], 
            T.Importe_base_incrementado AS [FacturasVentaLineas.Importe_base_incrementado], 
            T.Valor_iva AS [FacturasVentaLineas.Valor_iva], 
            T.Importe_iva AS [FacturasVentaLineas.Importe_iva], 
            T.Valor_recargo AS [FacturasVentaLineas.Valor_recargo], 
            T.Importe_recargo AS [FacturasVentaLineas.Importe_recargo], 
            T.Valor_irpf AS [FacturasVentaLineas.Valor_irpf], 
            T.Importe_irpf AS [FacturasVentaLineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [FacturasVentaLineas.Importe_otros_impuestos], 
            T.Importe_total_linea AS [FacturasVentaLineas.Importe_total_linea], 
            T.Centro_analitico1 AS [FacturasVentaLineas.Centro_analitico1], 
            T.Centro_analitico2 AS [FacturasVentaLineas.Centro_analitico2], 
            T.Codigo_iva AS [FacturasVentaLineas.Codigo_iva], 
            T.Aplicacion_irpf AS [FacturasVentaLineas.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [FacturasVentaLineas.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [FacturasVentaLineas.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [FacturasVentaLineas.Numero_doc_asociado], 
            T.Id_doc_asociado AS [FacturasVentaLineas.Id_doc_asociado], 
            T.Cantidad_anulada AS [FacturasVentaLineas.Cantidad_anulada], 
            T.Anular_restante AS [FacturasVentaLineas.Anular_restante], 
            T.Observaciones AS FacturasVentaLineas_Observaciones, 
            T.Observaciones_internas AS [FacturasVentaLineas.Observaciones_internas], 
            T.Fk_cuenta_contable AS [FacturasVentaLineas.Fk_cuenta_contable], 
            T.Desc_cuenta_contable AS [FacturasVentaLineas.Desc_cuenta_contable], 
            T.Orden AS FacturasVentaLineas_Orden, 
            T.Peso_bruto AS [FacturasVentaLineas.Peso_bruto], 
            T.Peso_neto AS [FacturasVentaLineas.Peso_neto], 
            T.Descripcion_dto1 AS [FacturasVentaLineas.Descripcion_dto1], 
            T.Descripcion_dto2 AS [FacturasVentaLineas.Descripcion_dto2], 
            T.Promocion AS FacturasVentaLineas_Promocion, 
            T.PVP AS FacturasVentaLineas_PVP, 
            T.Importe_impuestos_incluidos AS [FacturasVentaLineas.Importe_impuestos_incluidos], 
            T.Importe_neto AS [FacturasVentaLineas.Importe_neto], 
            T.Fk_expediente AS [FacturasVentaLineas.Fk_expediente], 
            T.Serie_expediente AS [FacturasVentaLineas.Serie_expediente], 
            T.Numero_expediente AS [FacturasVentaLineas.Numero_expediente], 
            T.Tarifa_iva_incluido AS [FacturasVentaLineas.Tarifa_iva_incluido], 
            T.Num_pales AS [FacturasVentaLineas.Num_pales], 
            T.Num_pisos_pale AS [FacturasVentaLineas.Num_pisos_pale], 
            T.Fk_codigo_arancelario AS [FacturasVentaLineas.Fk_codigo_arancelario], 
            T.Desc_codigo_arancelario AS [FacturasVentaLineas.Desc_codigo_arancelario], 
            T.Fk_color AS [FacturasVentaLineas.Fk_color], 
            T.Desc_color AS [FacturasVentaLineas.Desc_color], 
            T.Grado_alcoholico AS [FacturasVentaLineas.Grado_alcoholico], 
            T.Aux_codigo AS [FacturasVentaLineas.Aux_codigo], 
            T.Fk_articulo_tipo AS [FacturasVentaLineas.Fk_articulo_tipo], 
            T.Cantidad_por_bulto AS [FacturasVentaLineas.Cantidad_por_bulto], 
            T.Fk_articulo_agrupacion AS [FacturasVentaLineas.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [FacturasVentaLineas.Desc_articulo_agrupacion], 
            T.Su_referencia_doc_asociado AS [FacturasVentaLineas.Su_referencia_doc_asociado], 
            T.Capacidad AS FacturasVentaLineas_Capacidad, 
            T.Fecha_doc_asociado AS [FacturasVentaLineas.Fecha_doc_asociado], 
            T.Codigo_secundario AS [FacturasVentaLineas.Codigo_secundario], 
            T.Fito_categoria AS [FacturasVentaLineas.Fito_categoria], 
            T.Fito_registro AS [FacturasVentaLineas.Fito_registro], 
            T.Desc_articulo_traduccion AS [FacturasVentaLineas.Desc_articulo_traduccion], 
            T.Ref_articulo_persona AS [FacturasVentaLineas.Ref_articulo_persona], 
            T.Desc_ref_articulo_persona AS [FacturasVentaLineas.Desc_ref_articulo_persona], 
            T.Desc_unidad_breve AS [FacturasVentaLineas.Desc_unidad_breve], 
            T.EsFitosanitario AS FacturasVentaLineas_EsFitosanitario, 
            T.Reparto_completo AS [FacturasVentaLineas.Reparto_completo], 
            T.Desc_do AS [FacturasVentaLineas.Desc_do], 
            T.Fk_do AS [FacturasVentaLineas.Fk_do], 
            T.Expediente_serie AS [FacturasVentaLineas.Expediente_serie], 
            T.Expediente_numero AS [FacturasVentaLineas.Expediente_numero], 
            T.No_imprimir_caducidad_docs AS [FacturasVentaLineas.No_imprimir_caducidad_docs], 
            T.[No_mostrar_añada_en_docs] AS [FacturasVentaLineas.No_mostrar_añada_en_docs], 
            T.Cantidad2 AS FacturasVentaLineas_Cantidad2, 
            T.Precio2 AS FacturasVentaLineas_Precio2, 
            T.Representante1 AS FacturasVentaLineas_Representante1, 
            T.Representante2 AS FacturasVentaLineas_Representante2, 
            T.Desc_articulo_original AS [FacturasVentaLineas.Desc_articulo_original], 
            T.Forma_pago AS [FacturasVentaLineas.Forma_pago], 
            T.No_incluir_pesos_listados AS [FacturasVentaLineas.No_incluir_pesos_listados], 
            T.Notas AS FacturasVentaLineas_Notas, 
            T.Notas_internas AS [FacturasVentaLineas.Notas_internas], 
            T.Autoconsumo0_excedido1 AS [FacturasVentaLineas.Autoconsumo0_excedido1], 
            T.Fk_art_agrup_autoconsumo AS [FacturasVentaLineas.Fk_art_agrup_autoconsumo], 
            T.Desc_art_agrup_autoconsumo AS [FacturasVentaLineas.Desc_art_agrup_autoconsumo], 
            T.Cantidad_litros AS [FacturasVentaLineas.Cantidad_litros], 
            T.Cantidad_Kg AS [FacturasVentaLineas.Cantidad_Kg], 
            T.Id_cabecera AS [FacturasVentaLineas.Id_cabecera], 
            T.Id_validacion1 AS [FacturasVentaLineas.Id_validacion1], 
            T.Id_validacion2 AS [FacturasVentaLineas.Id_validacion2], 
            T.Fk_campana AS [FacturasVentaLineas.Fk_campana], 
            T.Clasificacion_ECO AS [FacturasVentaLineas.Clasificacion_ECO], 
            T.Desc_clasificacion_Eco AS [FacturasVentaLineas.Desc_clasificacion_Eco], 
            T.Su_referencia AS [FacturasVentaLineas.Su_referencia], 
            T.Articulo_peso_neto AS [FacturasVentaLineas.Articulo_peso_neto], 
            T.No_imprimir_cant_precios_componentes AS [FacturasVentaLineas.No_imprimir_cant_precios_componentes], 
            T.No_imprimir_componentes AS [FacturasVentaLineas.No_imprimir_componentes], 
            T.Pais AS FacturasVentaLineas_Pais, 
            T.Fis_municipio AS [FacturasVentaLineas.Fis_municipio], 
            T.Fis_provincia AS [FacturasVentaLineas.Fis_provincia], 
            T.PaisEnv AS FacturasVentaLineas_PaisEnv, 
            T.Persona_telefono1 AS [FacturasVentaLineas.Persona_telefono1], 
            T.Persona_email1 AS [FacturasVentaLineas.Persona_email1], 
            T.Tipo_identificacion_cliente AS [FacturasVentaLineas.Tipo_identificacion_cliente], 
            T.Identificacion_cliente AS [FacturasVentaLineas.Identificacion_cliente], 
            T.Dif_precio_tarifa AS [FacturasVentaLineas.Dif_precio_tarifa], 
            T.Texto_alb_fac AS [FacturasVentaLineas.Texto_alb_fac], 
            True AS _from0
        FROM Entities.FacturasVentaLineas AS T
    ) AS T1");

			// The key text must exactly match the name of the container and entity set this view
			// is meant to fill, including letter case. ToString copies the builder's current
			// contents into a new string, so the returned value does not change if the builder is
			// modified later. Here the builder is a local variable and is discarded once the
			// method returns.
			return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.FacturasVentaLineas", builder.ToString());
		}
	}


#pragma warning restore 1591
}
