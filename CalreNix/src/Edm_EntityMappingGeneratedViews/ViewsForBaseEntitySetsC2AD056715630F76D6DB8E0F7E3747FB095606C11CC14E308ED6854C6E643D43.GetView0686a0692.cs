/*
 * Supplies Entity SQL views, one per entity set, each returned as a pair of the set's qualified
 * name and the query text that builds its entities from one store table. Every view has the same
 * two-level shape. An inner SELECT reads table T from SolrelorModelStoreContainer and gives each
 * column an alias, and the outer SELECT VALUE passes those aliases in a fixed sequence to the
 * entity type's constructor. The methods share no state and can run in any order, and each builds
 * its string again on every call. Some gather the text in a StringBuilder while others return one
 * concatenated literal, but both yield a plain string.
 */
namespace Edm_EntityMappingGeneratedViews
{
	
	public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
	{
		
		/// <summary>
		/// Builds the view for the Fichajes entity set. Its 28 store columns map one to one onto
		/// the 28 constructor arguments of SolrelorModel.Fichaje. The inner query also adds the
		/// constant _from0 column, which the constructor does not take. Every call allocates a new
		/// builder and a new string.
		/// </summary>
		private System.Collections.Generic.KeyValuePair<string, string> GetView686()
		{
			// The capacity is only a starting size. If the appended text is longer, the builder
			// grows, so editing the query does not require changing this number.
			System.Text.StringBuilder builder = new System.Text.StringBuilder(2550);
			// The constructor arguments after [SolrelorModel.Fichaje] must follow the property
			// order of the Fichaje entity type. A reordered or missing column binds values to the
			// wrong properties or makes the view invalid.
			builder.Append("\r\n    SELECT VALUE -- Constructing Fichajes\r\n        [SolrelorModel.Fichaje](T1.");
			// This text continues the "T1." left open by the previous Append, so the first
			// argument reads T1.Fichaje_id. The two Appends must stay in this order with nothing
			// added at the seam. Aliases here come in two forms: plain names such as Fichaje_id or
			// Fichaje_Cerrado, and bracketed dotted names such as [Fichaje.Fk_operario]. Each
			// constructor reference must repeat its alias exactly, brackets included, or the
			// column cannot be resolved. The store column is read as T.id in lowercase, unlike the
			// T.Id of the other views, and must keep the store's spelling.
			builder.Append("Fichaje_id, T1.[Fichaje.Fk_operario], T1.[Fichaje.Fecha_entrada], T1.[Fichaje.Fecha_salida], " +
					"T1.[Fichaje.Salida_obligada], T1.[Fichaje.Fk_centro], T1.Fichaje_Observaciones, T1.Fichaje_Incidencia, " +
					"T1.[Fichaje.Tipo_incidencia], T1.[Fichaje.Origen_huella], T1.[Fichaje.Fk_concepto], " +
					"T1.[Fichaje.Fecha_entrada_ofi], T1.[Fichaje.Fecha_salida_ofi], T1.[Fichaje.Incidencia_historica], " +
					"T1.[Fichaje.Usuario_creacion], T1.[Fichaje.Fecha_creacion], T1.[Fichaje.Usuario_modificacion], " +
					"T1.[Fichaje.Fecha_modificacion], T1.Fichaje_Supervisado, T1.Fichaje_Origen, T1.[Fichaje.Fk_persona], " +
					"T1.[Fichaje.Metodo_fichaje], T1.[Fichaje.Origen_s], T1.[Fichaje.Metodo_fichaje_s], " +
					"T1.[Fichaje.Maquina_e], T1.[Fichaje.Maquina_s], T1.[Fichaje.Fk_perfil_calculo], T1.Fichaje_Cerrado)\r\n" +
					"    FROM (\r\n" +
					"        SELECT \r\n" +
					"            T.id AS Fichaje_id, \r\n" +
					"            T.Fk_operario AS [Fichaje.Fk_operario], \r\n" +
					"            T.Fecha_entrada AS [Fichaje.Fecha_entrada], \r\n" +
					"            T.Fecha_salida AS [Fichaje.Fecha_salida], \r\n" +
					"            T.Salida_obligada AS [Fichaje.Salida_obligada], \r\n" +
					"            T.Fk_centro AS [Fichaje.Fk_centro], \r\n" +
					"            T.Observaciones AS Fichaje_Observaciones, \r\n" +
					"            T.Incidencia AS Fichaje_Incidencia, \r\n" +
					"            T.Tipo_incidencia AS [Fichaje.Tipo_incidencia], \r\n" +
					"            T.Origen_huella AS [Fichaje.Origen_huella], \r\n" +
					"            T.Fk_concepto AS [Fichaje.Fk_concepto], \r\n" +
					"            T.Fecha_entrada_ofi AS [Fichaje.Fecha_entrada_ofi], \r\n" +
					"            T.Fecha_salida_ofi AS [Fichaje.Fecha_salida_ofi], \r\n" +
					"            T.Incidencia_historica AS [Fichaje.Incidencia_historica], \r\n" +
					"            T.Usuario_creacion AS [Fichaje.Usuario_creacion], \r\n" +
					"            T.Fecha_creacion AS [Fichaje.Fecha_creacion], \r\n" +
					"            T.Usuario_modificacion AS [Fichaje.Usuario_modificacion], \r\n" +
					"            T.Fecha_modificacion AS [Fichaje.Fecha_modificacion], \r\n" +
					"            T.Supervisado AS Fichaje_Supervisado, \r\n" +
					"            T.Origen AS Fichaje_Origen, \r\n" +
					"            T.Fk_persona AS [Fichaje.Fk_persona], \r\n" +
					"            T.Metodo_fichaje AS [Fichaje.Metodo_fichaje], \r\n" +
					"            T.Origen_s AS [Fichaje.Origen_s], \r\n" +
					"            T.Metodo_fichaje_s AS [Fichaje.Metodo_fichaje_s], \r\n" +
					"            T.Maquina_e AS [Fichaje.Maquina_e], \r\n" +
					"            T.Maquina_s AS [Fichaje.Maquina_s], \r\n" +
					"            T.Fk_perfil_calculo AS [Fichaje.Fk_perfil_calculo], \r\n" +
					"            T.Cerrado AS Fichaje_Cerrado, \r\n" +
					"            True AS _from0\r\n" +
					"        FROM SolrelorModelStoreContainer.Fichajes AS T\r\n" +
					"    ) AS T1");
			// The key names the set Entities.Fichajes, while the constructor builds
			// SolrelorModel.Fichaje and the inner query reads
			// SolrelorModelStoreContainer.Fichajes. These are three separate names, so a rename
			// must touch only the one that actually changed.
			return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Fichajes", builder.ToString());
		}
		
		/// <summary>
		/// Returns the view for Contratos_compra_impuestos as one literal, with no builder. Unlike
		/// the Fichaje view, every alias here has the bracketed form
		/// [Contratos_compra_impuestos.Name]. The constructor's 13 arguments, from Id to
		/// Repercutir_total_documento, pair by name and position with the 13 aliased columns of the
		/// inner query.
		/// </summary>
		private System.Collections.Generic.KeyValuePair<string, string> GetView687()
		{
			// A new property needs a line in both lists. The inner SELECT only has to alias it,
			// because the outer list refers to it by alias. In the constructor, though, it must
			// sit at the position the property holds in the type. For example, appending it after
			// Repercutir_total_documento when the property follows Importe_total would shift the
			// 13th argument.
			return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Contratos_compra_impuestos", "\r\n" +
					"    SELECT VALUE -- Constructing Contratos_compra_impuestos\r\n" +
					"        [SolrelorModel.Contratos_compra_impuestos](T1.[Contratos_compra_impuestos.Id], " +
					"T1.[Contratos_compra_impuestos.Serie], T1.[Contratos_compra_impuestos.Numero], " +
					"T1.[Contratos_compra_impuestos.Codigo_impuesto], T1.[Contratos_compra_impuestos.Importe_base], " +
					"T1.[Contratos_compra_impuestos.Valor_iva], T1.[Contratos_compra_impuestos.Importe_iva], " +
					"T1.[Contratos_compra_impuestos.Valor_recargo], T1.[Contratos_compra_impuestos.Importe_recargo], " +
					"T1.[Contratos_compra_impuestos.Valor_irpf], T1.[Contratos_compra_impuestos.Importe_irpf], " +
					"T1.[Contratos_compra_impuestos.Importe_total], T1.[Contratos_compra_impuestos.Repercutir_total_documento])\r\n" +
					"    FROM (\r\n" +
					"        SELECT \r\n" +
					"            T.Id AS [Contratos_compra_impuestos.Id], \r\n" +
					"            T.Serie AS [Contratos_compra_impuestos.Serie], \r\n" +
					"            T.Numero AS [Contratos_compra_impuestos.Numero], \r\n" +
					"            T.Codigo_impuesto AS [Contratos_compra_impuestos.Codigo_impuesto], \r\n" +
					"            T.Importe_base AS [Contratos_compra_impuestos.Importe_base], \r\n" +
					"            T.Valor_iva AS [Contratos_compra_impuestos.Valor_iva], \r\n" +
					"            T.Importe_iva AS [Contratos_compra_impuestos.Importe_iva], \r\n" +
					"            T.Valor_recargo AS [Contratos_compra_impuestos.Valor_recargo], \r\n" +
					"            T.Importe_recargo AS [Contratos_compra_impuestos.Importe_recargo], \r\n" +
					"            T.Valor_irpf AS [Contratos_compra_impuestos.Valor_irpf], \r\n" +
					"            T.Importe_irpf AS [Contratos_compra_impuestos.Importe_irpf], \r\n" +
					"            T.Importe_total AS [Contratos_compra_impuestos.Importe_total], \r\n" +
					"            T.Repercutir_total_documento AS [Contratos_compra_impuestos.Repercutir_total_documento], \r\n" +
					"            True AS _from0\r\n" +
					"        FROM SolrelorModelStoreContainer.Contratos_compra_impuestos AS T\r\n" +
					"    ) AS T1");
		}
		
		/// <summary>
		/// Returns the view for Contratos_compra_ivas, with 16 constructor arguments from Id to
		/// Importe_base_irpf. Each argument reads the bracketed alias that the inner query gives
		/// the store column of the same name.
		/// </summary>
		private System.Collections.Generic.KeyValuePair<string, string> GetView688()
		{
			// The set name in the key, the type in the constructor and the table in the FROM all
			// spell Contratos_compra_ivas. They belong to three different containers, Entities,
			// SolrelorModel and SolrelorModelStoreContainer, so changing one spelling does not
			// change the others.
			return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Contratos_compra_ivas", "\r\n" +
					"    SELECT VALUE -- Constructing Contratos_compra_ivas\r\n" +
					"        [SolrelorModel.Contratos_compra_ivas](T1.[Contratos_compra_ivas.Id], " +
					"T1.[Contratos_compra_ivas.Serie], T1.[Contratos_compra_ivas.Numero], T1.[Contratos_compra_ivas.Codigo_iva], " +
					"T1.[Contratos_compra_ivas.Importe_neto], T1.[Contratos_compra_ivas.Imp_dto_pp], " +
					"T1.[Contratos_compra_ivas.Imp_dto_esp], T1.[Contratos_compra_ivas.Importe_base], " +
					"T1.[Contratos_compra_ivas.Valor_iva], T1.[Contratos_compra_ivas.Importe_iva], " +
					"T1.[Contratos_compra_ivas.Valor_recargo], T1.[Contratos_compra_ivas.Importe_recargo], " +
					"T1.[Contratos_compra_ivas.Valor_irpf], T1.[Contratos_compra_ivas.Importe_irpf], " +
					"T1.[Contratos_compra_ivas.Importe_total], T1.[Contratos_compra_ivas.Importe_base_irpf])\r\n" +
					"    FROM (\r\n" +
					"        SELECT \r\n" +
					"            T.Id AS [Contratos_compra_ivas.Id], \r\n" +
					"            T.Serie AS [Contratos_compra_ivas.Serie], \r\n" +
					"            T.Numero AS [Contratos_compra_ivas.Numero], \r\n" +
					"            T.Codigo_iva AS [Contratos_compra_ivas.Codigo_iva], \r\n" +
					"            T.Importe_neto AS [Contratos_compra_ivas.Importe_neto], \r\n" +
					"            T.Imp_dto_pp AS [Contratos_compra_ivas.Imp_dto_pp], \r\n" +
					"            T.Imp_dto_esp AS [Contratos_compra_ivas.Imp_dto_esp], \r\n" +
					"            T.Importe_base AS [Contratos_compra_ivas.Importe_base], \r\n" +
					"            T.Valor_iva AS [Contratos_compra_ivas.Valor_iva], \r\n" +
					"            T.Importe_iva AS [Contratos_compra_ivas.Importe_iva], \r\n" +
					"            T.Valor_recargo AS [Contratos_compra_ivas.Valor_recargo], \r\n" +
					"            T.Importe_recargo AS [Contratos_compra_ivas.Importe_recargo], \r\n" +
					"            T.Valor_irpf AS [Contratos_compra_ivas.Valor_irpf], \r\n" +
					"            T.Importe_irpf AS [Contratos_compra_ivas.Importe_irpf], \r\n" +
					"            T.Importe_total AS [Contratos_compra_ivas.Importe_total], \r\n" +
					"            T.Importe_base_irpf AS [Contratos_compra_ivas.Importe_base_irpf], \r\n" +
					"            True AS _from0\r\n" +
					"        FROM SolrelorModelStoreContainer.Contratos_compra_ivas AS T\r\n" +
					"    ) AS T1");
		}
		
		/// <summary>
		/// Builds the largest of these views, for Contratos_compra_lineas, with 68 constructor
		/// arguments each read from an aliased column of the one store table. It is the only one of
		/// these views that converts a value's type on the way in.
		/// </summary>
		private System.Collections.Generic.KeyValuePair<string, string> GetView689()
		{
			// As with the other builders, this is a starting capacity, not a limit on the length
			// of the query.
			System.Text.StringBuilder builder = new System.Text.StringBuilder(8367);
			// This first Append holds the whole constructor call and the start of the inner
			// SELECT. It ends in the middle of a clause, right after "T.Precio_bruto AS ", and the
			// next Append must supply the alias.
			builder.Append("\r\n" +
					"    SELECT VALUE -- Constructing Contratos_compra_lineas\r\n" +
					"        [SolrelorModel.Contratos_compra_lineas](T1.[Contratos_compra_lineas.Id], " +
					"T1.[Contratos_compra_lineas.Serie], T1.[Contratos_compra_lineas.Numero], T1.[Contratos_compra_lineas.Linea], " +
					"T1.[Contratos_compra_lineas.Fk_articulo], T1.[Contratos_compra_lineas.Articulo_descripcion], " +
					"T1.[Contratos_compra_lineas.No_inventariable], T1.[Contratos_compra_lineas.Fk_articulo_kit], " +
					"T1.[Contratos_compra_lineas.Linea_kit], T1.[Contratos_compra_lineas.Precio_coste_articulo], " +
					"T1.[Contratos_compra_lineas.Precio_bruto], T1.[Contratos_compra_lineas.Precio_neto], " +
					"T1.[Contratos_compra_lineas.Bultos], T1.[Contratos_compra_lineas.Cantidad], " +
					"T1.[Contratos_compra_lineas.Importe_bruto], T1.[Contratos_compra_lineas.Imp_dto_pp], " +
					"T1.[Contratos_compra_lineas.Imp_dto_esp], T1.[Contratos_compra_lineas.Tipo_calculo_dto1], " +
					"T1.[Contratos_compra_lineas.Valor_dto1], T1.[Contratos_compra_lineas.Importe_dto1], " +
					"T1.[Contratos_compra_lineas.Tipo_calculo_dto2], T1.[Contratos_compra_lineas.Aplicacion_dto2], " +
					"T1.[Contratos_compra_lineas.Valor_dto2], T1.[Contratos_compra_lineas.Importe_dto2], " +
					"T1.[Contratos_compra_lineas.Tipo_calculo_comisiones], T1.[Contratos_compra_lineas.Valor_comision1], " +
					"T1.[Contratos_compra_lineas.Importe_comision1], T1.[Contratos_compra_lineas.Valor_comision2], " +
					"T1.[Contratos_compra_lineas.Importe_comision2], T1.[Contratos_compra_lineas.Importe_base], " +
					"T1.[Contratos_compra_lineas.Valor_iva], T1.[Contratos_compra_lineas.Importe_iva], " +
					"T1.[Contratos_compra_lineas.Valor_recargo], T1.[Contratos_compra_lineas.Importe_recargo], " +
					"T1.[Contratos_compra_lineas.Valor_irpf], T1.[Contratos_compra_lineas.Importe_irpf], " +
					"T1.[Contratos_compra_lineas.Importe_otros_impuestos], T1.[Contratos_compra_lineas.Importe_total_linea], " +
					"T1.[Contratos_compra_lineas.Centro_analitico1], T1.[Contratos_compra_lineas.Centro_analitico2], " +
					"T1.[Contratos_compra_lineas.Codigo_iva], T1.[Contratos_compra_lineas.Aplicacion_irpf], " +
					"T1.[Contratos_compra_lineas.Tipo_doc_asociado], T1.[Contratos_compra_lineas.Serie_doc_asociado], " +
					"T1.[Contratos_compra_lineas.Numero_doc_asociado], T1.[Contratos_compra_lineas.Id_doc_asociado], " +
					"T1.[Contratos_compra_lineas.Cantidad_anulada], T1.[Contratos_compra_lineas.Anular_restante], " +
					"T1.[Contratos_compra_lineas.Observaciones], T1.[Contratos_compra_lineas.Orden], " +
					"T1.[Contratos_compra_lineas.Promocion], T1.[Contratos_compra_lineas.PVP], " +
					"T1.[Contratos_compra_lineas.Importe_impuestos_incluidos], T1.[Contratos_compra_lineas.Importe_neto], " +
					"T1.[Contratos_compra_lineas.Tarifa_iva_incluido], T1.[Contratos_compra_lineas.Precio_tarifa], " +
					"T1.[Contratos_compra_lineas.Precio_con_dtos_linea], T1.[Contratos_compra_lineas.Grado], " +
					"T1.[Contratos_compra_lineas.Añada], T1.[Contratos_compra_lineas.Grado_oficial], " +
					"T1.[Contratos_compra_lineas.Observaciones_internas], T1.[Contratos_compra_lineas.TinaAlmacenaje], " +
					"T1.[Contratos_compra_lineas.NumCualificacion], T1.[Contratos_compra_lineas.SistemaExtraccion], " +
					"T1.[Contratos_compra_lineas.Procedencia], T1.[Contratos_compra_lineas.OtrosBaixos], " +
					"T1.[Contratos_compra_lineas.OtrosOlivaMorta], T1.[Contratos_compra_lineas.OtrosCorrecte])\r\n" +
					"    FROM (\r\n" +
					"        SELECT \r\n" +
					"            T.Id AS [Contratos_compra_lineas.Id], \r\n" +
					"            T.Serie AS [Contratos_compra_lineas.Serie], \r\n" +
					"            T.Numero AS [Contratos_compra_lineas.Numero], \r\n" +
					"            T.Linea AS [Contratos_compra_lineas.Linea], \r\n" +
					"            T.Fk_articulo AS [Contratos_compra_lineas.Fk_articulo], \r\n" +
					"            T.Articulo_descripcion AS [Contratos_compra_lineas.Articulo_descripcion], \r\n" +
					"            T.No_inventariable AS [Contratos_compra_lineas.No_inventariable], \r\n" +
					"            T.Fk_articulo_kit AS [Contratos_compra_lineas.Fk_articulo_kit], \r\n" +
					"            T.Linea_kit AS [Contratos_compra_lineas.Linea_kit], \r\n" +
					"            T.Precio_coste_articulo AS [Contratos_compra_lineas.Precio_coste_articulo], \r\n" +
					"            T.Precio_bruto AS ");
			// This text opens with the alias that completes the clause left open above, giving
			// T.Precio_bruto AS [Contratos_compra_lineas.Precio_bruto], so swapping the Appends or
			// trimming the seam breaks the query. Bultos, the 13th argument, is the only column
			// passed through CAST, so its value reaches the constructor as Edm.Int32 rather than
			// in the store column's own type. Añada is written in brackets in both the store
			// reference and the alias.
			builder.Append("[Contratos_compra_lineas.Precio_bruto], \r\n" +
					"            T.Precio_neto AS [Contratos_compra_lineas.Precio_neto], \r\n" +
					"            CAST(T.Bultos AS [Edm.Int32]) AS [Contratos_compra_lineas.Bultos], \r\n" +
					"            T.Cantidad AS [Contratos_compra_lineas.Cantidad], \r\n" +
					"            T.Importe_bruto AS [Contratos_compra_lineas.Importe_bruto], \r\n" +
					"            T.Imp_dto_pp AS [Contratos_compra_lineas.Imp_dto_pp], \r\n" +
					"            T.Imp_dto_esp AS [Contratos_compra_lineas.Imp_dto_esp], \r\n" +
					"            T.Tipo_calculo_dto1 AS [Contratos_compra_lineas.Tipo_calculo_dto1], \r\n" +
					"            T.Valor_dto1 AS [Contratos_compra_lineas.Valor_dto1], \r\n" +
					"            T.Importe_dto1 AS [Contratos_compra_lineas.Importe_dto1], \r\n" +
					"            T.Tipo_calculo_dto2 AS [Contratos_compra_lineas.Tipo_calculo_dto2], \r\n" +
					"            T.Aplicacion_dto2 AS [Contratos_compra_lineas.Aplicacion_dto2], \r\n" +
					"            T.Valor_dto2 AS [Contratos_compra_lineas.Valor_dto2], \r\n" +
					"            T.Importe_dto2 AS [Contratos_compra_lineas.Importe_dto2], \r\n" +
					"            T.Tipo_calculo_comisiones AS [Contratos_compra_lineas.Tipo_calculo_comisiones], \r\n" +
					"            T.Valor_comision1 AS [Contratos_compra_lineas.Valor_comision1], \r\n" +
					"            T.Importe_comision1 AS [Contratos_compra_lineas.Importe_comision1], \r\n" +
					"            T.Valor_comision2 AS [Contratos_compra_lineas.Valor_comision2], \r\n" +
					"            T.Importe_comision2 AS [Contratos_compra_lineas.Importe_comision2], \r\n" +
					"            T.Importe_base AS [Contratos_compra_lineas.Importe_base], \r\n" +
					"            T.Valor_iva AS [Contratos_compra_lineas.Valor_iva], \r\n" +
					"            T.Importe_iva AS [Contratos_compra_lineas.Importe_iva], \r\n" +
					"            T.Valor_recargo AS [Contratos_compra_lineas.Valor_recargo], \r\n" +
					"            T.Importe_recargo AS [Contratos_compra_lineas.Importe_recargo], \r\n" +
					"            T.Valor_irpf AS [Contratos_compra_lineas.Valor_irpf], \r\n" +
					"            T.Importe_irpf AS [Contratos_compra_lineas.Importe_irpf], \r\n" +
					"            T.Importe_otros_impuestos AS [Contratos_compra_lineas.Importe_otros_impuestos], \r\n" +
					"            T.Importe_total_linea AS [Contratos_compra_lineas.Importe_total_linea], \r\n" +
					"            T.Centro_analitico1 AS [Contratos_compra_lineas.Centro_analitico1], \r\n" +
					"            T.Centro_analitico2 AS [Contratos_compra_lineas.Centro_analitico2], \r\n" +
					"            T.Codigo_iva AS [Contratos_compra_lineas.Codigo_iva], \r\n" +
					"            T.Aplicacion_irpf AS [Contratos_compra_lineas.Aplicacion_irpf], \r\n" +
					"            T.Tipo_doc_asociado AS [Contratos_compra_lineas.Tipo_doc_asociado], \r\n" +
					"            T.Serie_doc_asociado AS [Contratos_compra_lineas.Serie_doc_asociado], \r\n" +
					"            T.Numero_doc_asociado AS [Contratos_compra_lineas.Numero_doc_asociado], \r\n" +
					"            T.Id_doc_asociado AS [Contratos_compra_lineas.Id_doc_asociado], \r\n" +
					"            T.Cantidad_anulada AS [Contratos_compra_lineas.Cantidad_anulada], \r\n" +
					"            T.Anular_restante AS [Contratos_compra_lineas.Anular_restante], \r\n" +
					"            T.Observaciones AS [Contratos_compra_lineas.Observaciones], \r\n" +
					"            T.Orden AS [Contratos_compra_lineas.Orden], \r\n" +
					"            T.Promocion AS [Contratos_compra_lineas.Promocion], \r\n" +
					"            T.PVP AS [Contratos_compra_lineas.PVP], \r\n" +
					"            T.Importe_impuestos_incluidos AS [Contratos_compra_lineas.Importe_impuestos_incluidos], \r\n" +
					"            T.Importe_neto AS [Contratos_compra_lineas.Importe_neto], \r\n" +
					"            T.Tarifa_iva_incluido AS [Contratos_compra_lineas.Tarifa_iva_incluido], \r\n" +
					"            T.Precio_tarifa AS [Contratos_compra_lineas.Precio_tarifa], \r\n" +
					"            T.Precio_con_dtos_linea AS [Contratos_compra_lineas.Precio_con_dtos_linea], \r\n" +
					"            T.Grado AS [Contratos_compra_lineas.Grado], \r\n" +
					"            T.[Añada] AS [Contratos_compra_lineas.Añada], \r\n" +
					"            T.Grado_oficial AS [Contratos_compra_lineas.Grado_oficial], \r\n" +
					"            T.Observaciones_internas AS [Contratos_compra_lineas.Observaciones_internas], \r\n" +
					"            T.TinaAlmacenaje AS [Contratos_compra_lineas.TinaAlmacenaje], \r\n" +
					"            T.NumCualificacion AS [Contratos_compra_lineas.NumCualificacion], \r\n" +
					"            T.SistemaExtraccion AS [Contratos_compra_lineas.SistemaExtraccion], \r\n" +
					"            T.Procedencia AS [Contratos_compra_lineas.Procedencia], \r\n" +
					"            T.OtrosBaixos AS [Contratos_compra_lineas.OtrosBaixos], \r\n" +
					"            T.OtrosOlivaMorta AS [Contratos_compra_lineas.OtrosOlivaMorta], \r\n" +
					"            T.OtrosCorrecte AS [Contratos_compra_lineas.OtrosCorrecte], \r\n" +
					"            True AS _from0\r\n" +
					"        FROM SolrelorModelStoreContainer.Contratos_compra_lineas AS T\r\n" +
					"    ) AS T1");
			// ToString is called only after both Appends, so the returned pair holds the complete
			// query under the set name Entities.Contratos_compra_lineas.
			return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Contratos_compra_lineas", builder.ToString());
		}
		
		/// <summary>
		/// Builds the view for Contratos_compra_lineas_impuestos, with 16 arguments from Id to
		/// Importe_total. The column fk_Id_linea starts in lowercase in the store reference, the
		/// alias and the constructor reference, and all three must agree.
		/// </summary>
		private System.Collections.Generic.KeyValuePair<string, string> GetView690()
		{
			// This is a starting capacity only; the builder grows if the query text exceeds it.
			System.Text.StringBuilder builder = new System.Text.StringBuilder(2402);
			// Here the whole query fits in one Append, so unlike the Fichaje and
			// Contratos_compra_lineas views there is no seam between Appends to keep aligned.
			builder.Append("\r\n" +
					"    SELECT VALUE -- Constructing Contratos_compra_lineas_impuestos\r\n" +
					"        [SolrelorModel.Contratos_compra_lineas_impuestos](T1.[Contratos_compra_lineas_impuestos.Id], " +
					"T1.[Contratos_compra_lineas_impuestos.fk_Id_linea], T1.[Contratos_compra_lineas_impuestos.Codigo_impuesto], " +
					"T1.[Contratos_compra_lineas_impuestos.Cantidad], T1.[Contratos_compra_lineas_impuestos.Tipo_valor], " +
					"T1.[Contratos_compra_lineas_impuestos.Valor_impuesto], T1.[Contratos_compra_lineas_impuestos.Importe_base], " +
					"T1.[Contratos_compra_lineas_impuestos.Codigo_iva], T1.[Contratos_compra_lineas_impuestos.Valor_iva], " +
					"T1.[Contratos_compra_lineas_impuestos.Importe_iva], T1.[Contratos_compra_lineas_impuestos.Valor_recargo], " +
					"T1.[Contratos_compra_lineas_impuestos.Importe_recargo], T1.[Contratos_compra_lineas_impuestos.Valor_irpf], " +
					"T1.[Contratos_compra_lineas_impuestos.Importe_irpf], T1.[Contratos_compra_lineas_impuestos.Aplicacion_irpf], " +
					"T1.[Contratos_compra_lineas_impuestos.Importe_total])\r\n" +
					"    FROM (\r\n" +
					"        SELECT \r\n" +
					"            T.Id AS [Contratos_compra_lineas_impuestos.Id], \r\n" +
					"            T.fk_Id_linea AS [Contratos_compra_lineas_impuestos.fk_Id_linea], \r\n" +
					"            T.Codigo_impuesto AS [Contratos_compra_lineas_impuestos.Codigo_impuesto], \r\n" +
					"            T.Cantidad AS [Contratos_compra_lineas_impuestos.Cantidad], \r\n" +
					"            T.Tipo_valor AS [Contratos_compra_lineas_impuestos.Tipo_valor], \r\n" +
					"            T.Valor_impuesto AS [Contratos_compra_lineas_impuestos.Valor_impuesto], \r\n" +
					"            T.Importe_base AS [Contratos_compra_lineas_impuestos.Importe_base], \r\n" +
					"            T.Codigo_iva AS [Contratos_compra_lineas_impuestos.Codigo_iva], \r\n" +
					"            T.Valor_iva AS [Contratos_compra_lineas_impuestos.Valor_iva], \r\n" +
					"            T.Importe_iva AS [Contratos_compra_lineas_impuestos.Importe_iva], \r\n" +
					"            T.Valor_recargo AS [Contratos_compra_lineas_impuestos.Valor_recargo], \r\n" +
					"            T.Importe_recargo AS [Contratos_compra_lineas_impuestos.Importe_recargo], \r\n" +
					"            T.Valor_irpf AS [Contratos_compra_lineas_impuestos.Valor_irpf], \r\n" +
					"            T.Importe_irpf AS [Contratos_compra_lineas_impuestos.Importe_irpf], \r\n" +
					"            T.Aplicacion_irpf AS [Contratos_compra_lineas_impuestos.Aplicacion_irpf], \r\n" +
					"            T.Importe_total AS [Contratos_compra_lineas_impuestos.Importe_total], \r\n" +
					"            True AS _from0\r\n" +
					"        FROM SolrelorModelStoreContainer.Contratos_compra_lineas_impuestos AS T\r\n" +
					"    ) AS T1");
			// Pairs the set name with the text gathered by the single Append above.
			return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Contratos_compra_lineas_impuestos", builder.ToString());
		}
		
		/// <summary>
		/// Returns the view for Series_contratos_compra, the smallest of these, with 5 arguments
		/// from Serie to Report_habitual.
		/// </summary>
		private System.Collections.Generic.KeyValuePair<string, string> GetView691()
		{
			// There is no Id column here: the constructor's first argument is Serie, read from the
			// store column of that name, and the other four follow in the order the type declares.
			return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_contratos_compra", "\r\n" +
					"    SELECT VALUE -- Constructing Series_contratos_compra\r\n" +
					"        [SolrelorModel.Series_contratos_compra](T1.[Series_contratos_compra.Serie], " +
					"T1.[Series_contratos_compra.Descripcion], T1.[Series_contratos_compra.Ultimo_numero], " +
					"T1.[Series_contratos_compra.Cerrada], T1.[Series_contratos_compra.Report_habitual])\r\n" +
					"    FROM (\r\n" +
					"        SELECT \r\n" +
					"            T.Serie AS [Series_contratos_compra.Serie], \r\n" +
					"            T.Descripcion AS [Series_contratos_compra.Descripcion], \r\n" +
					"            T.Ultimo_numero AS [Series_contratos_compra.Ultimo_numero], \r\n" +
					"            T.Cerrada AS [Series_contratos_compra.Cerrada], \r\n" +
					"            T.Report_habitual AS [Series_contratos_compra.Report_habitual], \r\n" +
					"            True AS _from0\r\n" +
					"        FROM SolrelorModelStoreContainer.Series_contratos_compra AS T\r\n" +
					"    ) AS T1");
		}
		
		/// <summary>
		/// Returns the view for Expediente_accion, whose 11 constructor arguments run from Id to
		/// Fk_id_opcion in the same order as the aliased columns below.
		/// </summary>
		private System.Collections.Generic.KeyValuePair<string, string> GetView692()
		{
			// Like every view here, the inner query adds True AS _from0 after the mapped columns.
			// The constructor list stops at Fk_id_opcion and leaves it out, so the argument count
			// stays at 11.
			return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Expediente_accion", "\r\n" +
					"    SELECT VALUE -- Constructing Expediente_accion\r\n" +
					"        [SolrelorModel.Expediente_accion](T1.[Expediente_accion.Id], T1.[Expediente_accion.Fk_accion], " +
					"T1.[Expediente_accion.Valor], T1.[Expediente_accion.Evidencia_na_nc], " +
					"T1.[Expediente_accion.Comentario_status], T1.[Expediente_accion.Notas_auditor], " +
					"T1.[Expediente_accion.Usuario_modificacion], T1.[Expediente_accion.Fecha_modificacion], " +
					"T1.[Expediente_accion.Fk_expediente_seccion_especifica], T1.[Expediente_accion.Genera_nc], " +
					"T1.[Expediente_accion.Fk_id_opcion])\r\n" +
					"    FROM (\r\n" +
					"        SELECT \r\n" +
					"            T.Id AS [Expediente_accion.Id], \r\n" +
					"            T.Fk_accion AS [Expediente_accion.Fk_accion], \r\n" +
					"            T.Valor AS [Expediente_accion.Valor], \r\n" +
					"            T.Evidencia_na_nc AS [Expediente_accion.Evidencia_na_nc], \r\n" +
					"            T.Comentario_status AS [Expediente_accion.Comentario_status], \r\n" +
					"            T.Notas_auditor AS [Expediente_accion.Notas_auditor], \r\n" +
					"            T.Usuario_modificacion AS [Expediente_accion.Usuario_modificacion], \r\n" +
					"            T.Fecha_modificacion AS [Expediente_accion.Fecha_modificacion], \r\n" +
					"            T.Fk_expediente_seccion_especifica AS [Expediente_accion.Fk_expediente_seccion_especifica], \r\n" +
					"            T.Genera_nc AS [Expediente_accion.Genera_nc], \r\n" +
					"            T.Fk_id_opcion AS [Expediente_accion.Fk_id_opcion], \r\n" +
					"            True AS _from0\r\n" +
					"        FROM SolrelorModelStoreContainer.Expediente_accion AS T\r\n" +
					"    ) AS T1");
		}
	}
}
