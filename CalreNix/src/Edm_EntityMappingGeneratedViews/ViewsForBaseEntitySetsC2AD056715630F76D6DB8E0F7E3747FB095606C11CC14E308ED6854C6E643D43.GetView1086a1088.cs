/*
 * Supplies Entity Framework mapping views as Entity SQL text. Each method returns a pair whose key
 * names the extent the view defines and whose value is the query that builds that extent's
 * instances. GetView1086 and GetView1087 are the two directions for the same data: one builds rows
 * of the store table from the conceptual set, and the other builds conceptual entities from that
 * table. GetView1088 builds store rows of ContratosCompraLineasImpuestos from its conceptual set
 * in the same way. The methods share no state, because each one creates its own StringBuilder, so
 * they can be called in any order and any number of times.
 */
namespace Edm_EntityMappingGeneratedViews
{
	using System.Collections.Generic;
	using System.Data.Mapping;
	using System.Linq;
	
	public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
	{
        /// <summary>
        /// Returns the view keyed by the store extent, whose text reads from the conceptual set
        /// Entities.ContratosCompraLineas. The query has two layers. The inner SELECT gives every
        /// property of T its own alias inside T1, and the outer SELECT VALUE passes those aliases
        /// to the store type constructor, so the query yields instances rather than rows that wrap
        /// them. There is no WHERE clause, so each entity in the set yields exactly one store row.
        /// Aliases that contain a dot must stay in square brackets. Without them, Entity SQL would
        /// read T1.ContratosCompraLineas.Codigo_persona as a member path that T1 does not have.
        /// </summary>
        private KeyValuePair<string, string> GetView1086()
		{
			// Construct viewdef as a string to avoid a 64k CLR string constant limit
			var viewdef = new System.Text.StringBuilder(8494);
			// This view builds each store row of SolrelorModel.Store.ContratosCompraLineas from the
			// conceptual entity set Entities.ContratosCompraLineas, so it is the direction used
			// when changes are written back to the table. The constructor arguments are positional
			// and must follow the column order of the store type exactly. For example,
			// Grado_oficial and Grado sit between Serie and Numero here, so moving them would
			// shift every later value by one or two places.
			viewdef.Append(@"
    SELECT VALUE -- Constructing ContratosCompraLineas
        [SolrelorModel.Store.ContratosCompraLineas](T1.ContratosCompraLineas_Fecha, T1.[ContratosCompraLineas.Codigo_persona], T1.ContratosCompraLineas_NombreCompleto, T1.ContratosCompraLineas_Id, T1.ContratosCompraLineas_Serie, T1.[ContratosCompraLineas.Grado_oficial], T1.ContratosCompraLineas_Grado, T1.ContratosCompraLineas_Numero, T1.ContratosCompraLineas_Linea, T1.[ContratosCompraLineas.Fk_articulo], T1.[ContratosCompraLineas.Articulo_descripcion], T1.[ContratosCompraLineas.No_inventariable], T1.[ContratosCompraLineas.Fk_articulo_kit], T1.[ContratosCompraLineas.Linea_kit], T1.[ContratosCompraLineas.Precio_coste_articulo], T1.[ContratosCompraLineas.Precio_bruto], T1.[ContratosCompraLineas.Precio_neto], T1.ContratosCompraLineas_Bultos, T1.ContratosCompraLineas_Cantidad, T1.[ContratosCompraLineas.Importe_bruto], T1.[ContratosCompraLineas.Imp_dto_pp], T1.[ContratosCompraLineas.Imp_dto_esp], T1.[ContratosCompraLineas.Tipo_calculo_dto1], T1.[ContratosCompraLineas.Valor_dto1], T1.[ContratosCompraLineas.Importe_dto1], T1.[ContratosCompraLineas.Tipo_calculo_dto2], T1.[ContratosCompraLineas.Aplicacion_dto2], T1.[ContratosCompraLineas.Valor_dto2], T1.[ContratosCompraLineas.Importe_dto2], T1.[ContratosCompraLineas.Tipo_calculo_comisiones], T1.[ContratosCompraLineas.Valor_comision1], T1.[ContratosCompraLineas.Importe_comision1], T1.[ContratosCompraLineas.Valor_comision2], T1.[ContratosCompraLineas.Importe_comision2], T1.[ContratosCompraLineas.Importe_base], T1.[ContratosCompraLineas.Valor_iva], T1.[ContratosCompraLineas.Importe_iva], T1.[ContratosCompraLineas.Valor_recargo], T1.[ContratosCompraLineas.Importe_recargo], T1.[ContratosCompraLineas.Valor_irpf], T1.[ContratosCompraLineas.Importe_irpf], T1.[ContratosCompraLineas.Importe_otros_impuestos], T1.[ContratosCompraLineas.Importe_total_linea], T1.[ContratosCompraLineas.Centro_analitico1], T1.[ContratosCompraLineas.Centro_analitico2], T1.[ContratosCompraLineas.Codigo_iva], T1.[ContratosCompraLineas.Aplicacion_irpf], T1.[ContratosCompraLineas.Tipo_doc_asociado], T1.[ContratosCompraLineas.Serie_doc_asociado], T1.[ContratosCompraLineas.Numero_doc_asociado], T1.[ContratosCompraLineas.Id_doc_asociado], T1.[ContratosCompraLineas.Cantidad_anulada], T1.[ContratosCompraLineas.Anular_restante], T1.ContratosCompraLineas_Observaciones, T1.[ContratosCompraLineas.Observaciones_internas], T1.ContratosCompraLineas_Orden, T1.ContratosCompraLineas_Promocion, T1.ContratosCompraLineas_PVP, T1.[ContratosCompraLineas.Importe_impuestos_incluidos], T1.[ContratosCompraLineas.Importe_neto], T1.[ContratosCompraLineas.Tarifa_iva_incluido], T1.[ContratosCompraLineas.Precio_tarifa], T1.[ContratosCompraLineas.Precio_con_dtos_linea], T1.[ContratosCompraLineas.Aux_codigo], T1.[ContratosCompraLineas.Fk_articulo_agrupacion], T1.[ContratosCompraLineas.Desc_articulo_agrupacion], T1.ContratosCompraLineas_TinaAlmacenaje, T1.ContratosCompraLineas_NumCualificacion, T1.ContratosCompraLineas_SistemaExtraccion, T1.ContratosCompraLineas_Procedencia, T1.ContratosCompraLineas_OtrosBaixos, T1.[ContratosCompraLineas.Estado_asociado])
    FROM (
        SELECT 
            T.Fecha AS ContratosCompraLineas_Fecha, 
            T.Codigo_persona AS [ContratosCompraLineas.Codigo_persona], 
            T.NombreCompleto AS ContratosCompraLineas_NombreCompleto, 
            T.Id AS ContratosCompraLineas_Id, 
            T.Serie AS ContratosCompraLineas_Serie, 
            T.Grado_oficial AS [ContratosCompraLineas.Grado_oficial], 
            T.Grado AS ContratosCompraLineas_Grado, 
            T.Numero AS ContratosCompraLineas_Numero, 
            T.Linea AS ContratosCompraLineas_Linea, 
            T.Fk_articulo AS [ContratosCompraLineas.Fk_articulo], 
            T.Articulo_descripcion AS [ContratosCompraLineas.Articulo_descripcion], 
            T.No_inventariable AS [ContratosCompraLineas.No_inventariable], 
            T.Fk_articulo_kit AS [ContratosCompraLineas.Fk_articulo_kit], 
            T.Linea_kit AS [ContratosCompraLineas.Linea_kit], 
            T.Precio_coste_articulo AS [ContratosCompraLineas.Precio_coste_articulo], 
            T.Precio_bruto AS [ContratosCompraLineas.Precio_bruto], 
            T.Precio_neto AS [ContratosCompraLineas.Precio_neto], 
            T.Bultos AS ContratosCompraLineas_Bultos, 
            T.Cantidad AS ContratosCompraLineas_Cantidad, 
            T.Importe_bruto AS [ContratosCompraLineas.Importe_bruto], 
            T.Imp_dto_pp AS [ContratosCompraLineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [ContratosCompraLineas.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [ContratosCompraLineas.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [ContratosCompraLineas.Valor_dto1], 
            T.Importe_dto1 AS [ContratosCompraLineas.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [ContratosCompraLineas.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [ContratosCompraLineas.Aplicacion_dto2], 
            T.Valor_dto2 AS [ContratosCompraLineas.Valor_dto2], 
            T.Importe_dto2 AS [ContratosCompraLineas.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [ContratosCompraLineas.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [ContratosCompraLineas.Valor_comision1], 
            T.Importe_comision1 AS [ContratosCompraLineas.Importe_comision1], 
            T.Valor_comision2 AS [ContratosCompraLineas.Valor_comision2], 
            T.Importe_comision2 AS [ContratosCompraLineas.Importe_comision2], 
            T.Importe_base AS [ContratosCompraLineas.Importe_base], 
            T.Valor_iva AS [ContratosCompraLineas.Valor_iva], 
            T.Importe_iva AS [ContratosCompraLineas.Importe_iva], 
            T.Valor_recargo AS [ContratosCompraLineas.Valor_recargo], 
            T.Importe_recargo AS [ContratosCompraLineas.Importe_recargo], 
            T.Valor_irpf AS [ContratosCompraLineas.Valor_irpf], 
            T.Importe_irpf AS [ContratosCompraLineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [ContratosCompraLineas.Importe_otros_impuestos], 
            T.Importe_total_linea AS [ContratosCompraLineas.Importe_total_linea], 
            T.Centro_analitico1 AS [ContratosCompraLineas.Centro_analitico1], 
            T.Centro_analitico2 AS [ContratosCompraLineas.Centro_analitico2], 
            T.Codigo_iva AS [ContratosCompraLineas.Codigo_iva], 
            T.Aplicacion_irpf AS [ContratosCompraLineas.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [ContratosCompraLineas.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [ContratosCompraLineas.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [ContratosCompraLineas.Numero_doc_asociado], 
            T.Id_doc_asociado AS [ContratosCompraLineas.Id_doc_asociado], 
            T.Cantidad_anulada AS [ContratosCompraLineas.Cantidad_anulada], 
            T.Anular_restante AS [ContratosCompraLineas.Anular_restante], 
            T.Observaciones AS ContratosCompraLineas_Observaciones, 
            T.Observaciones_internas AS [ContratosCompraLineas.Observaciones_internas], 
            T.Orden AS ContratosCompraLineas_Orden, 
            T.Promocion AS ContratosCompraLineas_Promocion, 
            T.PVP AS ContratosCompraLineas_PVP, 
            T.Importe_impuestos_incluidos AS [ContratosCompraLineas.Importe_impuestos_incluidos], 
            T.Importe_neto AS [ContratosCompraLineas.Importe_neto], 
            T.Tarifa_iva_incluido AS [ContratosCompraLineas.Tarifa_iva_incluido], 
            T.Precio_tarifa AS [ContratosCompraLineas.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [ContratosCompraLineas.Precio_con_dtos_linea], 
            T.Aux_codigo AS [ContratosCompraLineas.Aux_codigo], 
            T.Fk_articulo_agrupacion AS [ContratosCompraLineas.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [ContratosCompraLineas.Desc_articulo_agrupacion], 
            T.TinaAlmacenaje AS ContratosCompraLineas_TinaAlmacenaje, 
            T.NumCualificacion AS ContratosCompraLineas_NumCualificacion, 
            T.SistemaExtraccion AS ContratosCompraLineas_SistemaExtraccion, 
            T.Procedencia AS ContratosCompraLineas_Procedencia, 
            T.OtrosBaixos AS ContratosCompraLineas_OtrosBaixos, 
            T.Estado_asociado AS [ContratosCompraLineas.Estado_asociado], 
            True AS _from0
        FROM Entities.ContratosCompraLineas AS T
    ) AS T1");
			
			// The key is the store-side extent name in container.set form, and it tells the caller
			// which extent this query defines. The value is the finished Entity SQL text. The pair
			// only makes sense when the key and the type built by the constructor refer to the
			// same table, so a rename of the container or the table touches both strings. The
			// number given to the StringBuilder is only an initial capacity. If the text grows
			// longer, the builder enlarges itself rather than truncating, so that figure never has
			// to match the text exactly.
			return new KeyValuePair<string, string>("SolrelorModelStoreContainer.ContratosCompraLineas", viewdef.ToString());
		}
        /// <summary>
        /// Returns the opposite direction of GetView1086. This query reads
        /// SolrelorModelStoreContainer.ContratosCompraLineas and builds
        /// SolrelorModel.ContratosCompraLinea entities, and its key is the conceptual set
        /// Entities.ContratosCompraLineas. Its aliases use the type name ContratosCompraLinea,
        /// where GetView1086 uses the set name. Aliases are local to one query, so the two methods
        /// need not agree on them. Within this query, though, each alias must appear once in the
        /// inner SELECT and be spelled the same where the constructor uses it. The constructor
        /// picks T1 columns by name, so the order of the inner SELECT has no effect on the result.
        /// </summary>
        private KeyValuePair<string, string> GetView1087()
		{
			// Construct viewdef as a string to avoid a 64k CLR string constant limit
			var viewdef = new System.Text.StringBuilder(8362);
			// Entity SQL constructors take their arguments by position, not by name, so this list
			// must follow the property order declared for SolrelorModel.ContratosCompraLinea. That
			// order differs from the store type built in GetView1086. Here Grado_oficial and Grado
			// come near the end, after Desc_articulo_agrupacion, while the store type takes them
			// right after Serie. Copying one argument list onto the other would put values into
			// the wrong properties, or fail wherever the types do not match.
			viewdef.Append(@"
    SELECT VALUE -- Constructing ContratosCompraLineas
        [SolrelorModel.ContratosCompraLinea](T1.ContratosCompraLinea_Fecha, T1.[ContratosCompraLinea.Codigo_persona], T1.ContratosCompraLinea_NombreCompleto, T1.ContratosCompraLinea_Id, T1.ContratosCompraLinea_Serie, T1.ContratosCompraLinea_Numero, T1.ContratosCompraLinea_Linea, T1.[ContratosCompraLinea.Fk_articulo], T1.[ContratosCompraLinea.Articulo_descripcion], T1.[ContratosCompraLinea.No_inventariable], T1.[ContratosCompraLinea.Fk_articulo_kit], T1.[ContratosCompraLinea.Linea_kit], T1.[ContratosCompraLinea.Precio_coste_articulo], T1.[ContratosCompraLinea.Precio_bruto], T1.[ContratosCompraLinea.Precio_neto], T1.ContratosCompraLinea_Bultos, T1.ContratosCompraLinea_Cantidad, T1.[ContratosCompraLinea.Importe_bruto], T1.[ContratosCompraLinea.Imp_dto_pp], T1.[ContratosCompraLinea.Imp_dto_esp], T1.[ContratosCompraLinea.Tipo_calculo_dto1], T1.[ContratosCompraLinea.Valor_dto1], T1.[ContratosCompraLinea.Importe_dto1], T1.[ContratosCompraLinea.Tipo_calculo_dto2], T1.[ContratosCompraLinea.Aplicacion_dto2], T1.[ContratosCompraLinea.Valor_dto2], T1.[ContratosCompraLinea.Importe_dto2], T1.[ContratosCompraLinea.Tipo_calculo_comisiones], T1.[ContratosCompraLinea.Valor_comision1], T1.[ContratosCompraLinea.Importe_comision1], T1.[ContratosCompraLinea.Valor_comision2], T1.[ContratosCompraLinea.Importe_comision2], T1.[ContratosCompraLinea.Importe_base], T1.[ContratosCompraLinea.Valor_iva], T1.[ContratosCompraLinea.Importe_iva], T1.[ContratosCompraLinea.Valor_recargo], T1.[ContratosCompraLinea.Importe_recargo], T1.[ContratosCompraLinea.Valor_irpf], T1.[ContratosCompraLinea.Importe_irpf], T1.[ContratosCompraLinea.Importe_otros_impuestos], T1.[ContratosCompraLinea.Importe_total_linea], T1.[ContratosCompraLinea.Centro_analitico1], T1.[ContratosCompraLinea.Centro_analitico2], T1.[ContratosCompraLinea.Codigo_iva], T1.[ContratosCompraLinea.Aplicacion_irpf], T1.[ContratosCompraLinea.Tipo_doc_asociado], T1.[ContratosCompraLinea.Serie_doc_asociado], T1.[ContratosCompraLinea.Numero_doc_asociado], T1.[ContratosCompraLinea.Id_doc_asociado], T1.[ContratosCompraLinea.Cantidad_anulada], T1.[ContratosCompraLinea.Anular_restante], T1.ContratosCompraLinea_Observaciones, T1.ContratosCompraLinea_Orden, T1.ContratosCompraLinea_Promocion, T1.ContratosCompraLinea_PVP, T1.[ContratosCompraLinea.Importe_impuestos_incluidos], T1.[ContratosCompraLinea.Importe_neto], T1.[ContratosCompraLinea.Tarifa_iva_incluido], T1.[ContratosCompraLinea.Precio_tarifa], T1.[ContratosCompraLinea.Precio_con_dtos_linea], T1.[ContratosCompraLinea.Aux_codigo], T1.[ContratosCompraLinea.Fk_articulo_agrupacion], T1.[ContratosCompraLinea.Desc_articulo_agrupacion], T1.[ContratosCompraLinea.Grado_oficial], T1.ContratosCompraLinea_Grado, T1.[ContratosCompraLinea.Estado_asociado], T1.[ContratosCompraLinea.Observaciones_internas], T1.ContratosCompraLinea_TinaAlmacenaje, T1.ContratosCompraLinea_NumCualificacion, T1.ContratosCompraLinea_SistemaExtraccion, T1.ContratosCompraLinea_Procedencia, T1.ContratosCompraLinea_OtrosBaixos)
    FROM (
        SELECT 
            T.Fecha AS ContratosCompraLinea_Fecha, 
            T.Codigo_persona AS [ContratosCompraLinea.Codigo_persona], 
            T.NombreCompleto AS ContratosCompraLinea_NombreCompleto, 
            T.Id AS ContratosCompraLinea_Id, 
            T.Serie AS ContratosCompraLinea_Serie, 
            T.Numero AS ContratosCompraLinea_Numero, 
            T.Linea AS ContratosCompraLinea_Linea, 
            T.Fk_articulo AS [ContratosCompraLinea.Fk_articulo], 
            T.Articulo_descripcion AS [ContratosCompraLinea.Articulo_descripcion], 
            T.No_inventariable AS [ContratosCompraLinea.No_inventariable], 
            T.Fk_articulo_kit AS [ContratosCompraLinea.Fk_articulo_kit], 
            T.Linea_kit AS [ContratosCompraLinea.Linea_kit], 
            T.Precio_coste_articulo AS [ContratosCompraLinea.Precio_coste_articulo], 
            T.Precio_bruto AS [ContratosCompraLinea.Precio_bruto], 
            T.Precio_neto AS [ContratosCompraLinea.Precio_neto], 
            T.Bultos AS ContratosCompraLinea_Bultos, 
            T.Cantidad AS ContratosCompraLinea_Cantidad, 
            T.Importe_bruto AS [ContratosCompraLinea.Importe_bruto], 
            T.Imp_dto_pp AS [ContratosCompraLinea.Imp_dto_pp], 
            T.Imp_dto_esp AS [ContratosCompraLinea.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [ContratosCompraLinea.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [ContratosCompraLinea.Valor_dto1], 
            T.Importe_dto1 AS [ContratosCompraLinea.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [ContratosCompraLinea.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [ContratosCompraLinea.Aplicacion_dto2], 
            T.Valor_dto2 AS [ContratosCompraLinea.Valor_dto2], 
            T.Importe_dto2 AS [ContratosCompraLinea.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [ContratosCompraLinea.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [ContratosCompraLinea.Valor_comision1], 
            T.Importe_comision1 AS [ContratosCompraLinea.Importe_comision1], 
            T.Valor_comision2 AS [ContratosCompraLinea.Valor_comision2], 
            T.Importe_comision2 AS [ContratosCompraLinea.Importe_comision2], 
            T.Importe_base AS [ContratosCompraLinea.Importe_base], 
            T.Valor_iva AS [ContratosCompraLinea.Valor_iva], 
            T.Importe_iva AS [ContratosCompraLinea.Importe_iva], 
            T.Valor_recargo AS [ContratosCompraLinea.Valor_recargo], 
            T.Importe_recargo AS [ContratosCompraLinea.Importe_recargo], 
            T.Valor_irpf AS [ContratosCompraLinea.Valor_irpf], 
            T.Importe_irpf AS [ContratosCompraLinea.Importe_irpf], 
            T.Importe_otros_impuestos AS [ContratosCompraLinea.Importe_otros_impuestos], 
            T.Importe_total_linea AS [ContratosCompraLinea.Importe_total_linea], 
            T.Centro_analitico1 AS [ContratosCompraLinea.Centro_analitico1], 
            T.Centro_analitico2 AS [ContratosCompraLinea.Centro_analitico2], 
            T.Codigo_iva AS [ContratosCompraLinea.Codigo_iva], 
            T.Aplicacion_irpf AS [ContratosCompraLinea.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [ContratosCompraLinea.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [ContratosCompraLinea.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [ContratosCompraLinea.Numero_doc_asociado], 
            T.Id_doc_asociado AS [ContratosCompraLinea.Id_doc_asociado], 
            T.Cantidad_anulada AS [ContratosCompraLinea.Cantidad_anulada], 
            T.Anular_restante AS [ContratosCompraLinea.Anular_restante], 
            T.Observaciones AS ContratosCompraLinea_Observaciones, 
            T.Orden AS ContratosCompraLinea_Orden, 
            T.Promocion AS ContratosCompraLinea_Promocion, 
            T.PVP AS ContratosCompraLinea_PVP, 
            T.Importe_impuestos_incluidos AS [ContratosCompraLinea.Importe_impuestos_incluidos], 
            T.Importe_neto AS [ContratosCompraLinea.Importe_neto], 
            T.Tarifa_iva_incluido AS [ContratosCompraLinea.Tarifa_iva_incluido], 
            T.Precio_tarifa AS [ContratosCompraLinea.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [ContratosCompraLinea.Precio_con_dtos_linea], 
            T.Aux_codigo AS [ContratosCompraLinea.Aux_codigo], 
            T.Fk_articulo_agrupacion AS [ContratosCompraLinea.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [ContratosCompraLinea.Desc_articulo_agrupacion], 
            T.Grado_oficial AS [ContratosCompraLinea.Grado_oficial], 
            T.Grado AS ContratosCompraLinea_Grado, 
            T.Estado_asociado AS [ContratosCompraLinea.Estado_asociado], 
            T.Observaciones_internas AS [ContratosCompraLinea.Observaciones_internas], 
            T.TinaAlmacenaje AS ContratosCompraLinea_TinaAlmacenaje, 
            T.NumCualificacion AS ContratosCompraLinea_NumCualificacion, 
            T.SistemaExtraccion AS ContratosCompraLinea_SistemaExtraccion, 
            T.Procedencia AS ContratosCompraLinea_Procedencia, 
            T.OtrosBaixos AS ContratosCompraLinea_OtrosBaixos, 
            True AS _from0
        FROM SolrelorModelStoreContainer.ContratosCompraLineas AS T
    ) AS T1");
			
			// The key names the conceptual set, while the FROM clause names the store table, which
			// is the reverse of GetView1086. If a column is added to or removed from the table,
			// both methods must change for reads and writes to carry the same values. In this
			// method, the inner SELECT and the entity constructor change at the entity's position.
			// In GetView1086, the inner SELECT and the store constructor change at the table's
			// position. The capacity of 8362 is only a starting size hint for the builder.
			return new KeyValuePair<string, string>("Entities.ContratosCompraLineas", viewdef.ToString());
		}
        /// <summary>
        /// Builds the view keyed by the store extent ContratosCompraLineasImpuestos from the
        /// conceptual set Entities.ContratosCompraLineasImpuestos. It has the same two-layer shape
        /// as GetView1086: an inner SELECT that aliases each property, and an outer SELECT VALUE
        /// that calls the store type constructor. It also has no WHERE clause, so each entity maps
        /// to one row. The method shares nothing with the other two apart from the base class and
        /// the naming scheme. Its capacity of 2898 is smaller only because its text is shorter, and
        /// the builder grows if the text ever exceeds it.
        /// </summary>
        private KeyValuePair<string, string> GetView1088()
		{
			// Construct viewdef as a string to avoid a 64k CLR string constant limit
			var viewdef = new System.Text.StringBuilder(2898);
			// The store constructor for ContratosCompraLineasImpuestos takes Id first and Serie
			// and Numero last. Suppose a new table column sits between Tipo_impuesto and Serie: it
			// must be inserted at that same place in the argument list. Appending it at the end
			// would shift Serie and Numero into the wrong parameters. Dotted aliases such as
			// [ContratosCompraLineasImpuestos.fk_Id_linea] keep their brackets for the same
			// parsing reason as in GetView1086. Aliases without a dot, such as
			// ContratosCompraLineasImpuestos_Id, need no brackets.
			viewdef.Append(@"
    SELECT VALUE -- Constructing ContratosCompraLineasImpuestos
        [SolrelorModel.Store.ContratosCompraLineasImpuestos](T1.ContratosCompraLineasImpuestos_Id, T1.[ContratosCompraLineasImpuestos.fk_Id_linea], T1.[ContratosCompraLineasImpuestos.Codigo_impuesto], T1.ContratosCompraLineasImpuestos_Cantidad, T1.[ContratosCompraLineasImpuestos.Tipo_valor], T1.[ContratosCompraLineasImpuestos.Valor_impuesto], T1.[ContratosCompraLineasImpuestos.Importe_base], T1.[ContratosCompraLineasImpuestos.Codigo_iva], T1.[ContratosCompraLineasImpuestos.Valor_iva], T1.[ContratosCompraLineasImpuestos.Importe_iva], T1.[ContratosCompraLineasImpuestos.Valor_recargo], T1.[ContratosCompraLineasImpuestos.Importe_recargo], T1.[ContratosCompraLineasImpuestos.Valor_irpf], T1.[ContratosCompraLineasImpuestos.Importe_irpf], T1.[ContratosCompraLineasImpuestos.Aplicacion_irpf], T1.[ContratosCompraLineasImpuestos.Importe_total], T1.[ContratosCompraLineasImpuestos.Desc_impuesto], T1.[ContratosCompraLineasImpuestos.Desc_tipo_impuesto], T1.[ContratosCompraLineasImpuestos.Tipo_impuesto], T1.ContratosCompraLineasImpuestos_Serie, T1.ContratosCompraLineasImpuestos_Numero)
    FROM (
        SELECT 
            T.Id AS ContratosCompraLineasImpuestos_Id, 
            T.fk_Id_linea AS [ContratosCompraLineasImpuestos.fk_Id_linea], 
            T.Codigo_impuesto AS [ContratosCompraLineasImpuestos.Codigo_impuesto], 
            T.Cantidad AS ContratosCompraLineasImpuestos_Cantidad, 
            T.Tipo_valor AS [ContratosCompraLineasImpuestos.Tipo_valor], 
            T.Valor_impuesto AS [ContratosCompraLineasImpuestos.Valor_impuesto], 
            T.Importe_base AS [ContratosCompraLineasImpuestos.Importe_base], 
            T.Codigo_iva AS [ContratosCompraLineasImpuestos.Codigo_iva], 
            T.Valor_iva AS [ContratosCompraLineasImpuestos.Valor_iva], 
            T.Importe_iva AS [ContratosCompraLineasImpuestos.Importe_iva], 
            T.Valor_recargo AS [ContratosCompraLineasImpuestos.Valor_recargo], 
            T.Importe_recargo AS [ContratosCompraLineasImpuestos.Importe_recargo], 
            T.Valor_irpf AS [ContratosCompraLineasImpuestos.Valor_irpf], 
            T.Importe_irpf AS [ContratosCompraLineasImpuestos.Importe_irpf], 
            T.Aplicacion_irpf AS [ContratosCompraLineasImpuestos.Aplicacion_irpf], 
            T.Importe_total AS [ContratosCompraLineasImpuestos.Importe_total], 
            T.Desc_impuesto AS [ContratosCompraLineasImpuestos.Desc_impuesto], 
            T.Desc_tipo_impuesto AS [ContratosCompraLineasImpuestos.Desc_tipo_impuesto], 
            T.Tipo_impuesto AS [ContratosCompraLineasImpuestos.Tipo_impuesto], 
            T.Serie AS ContratosCompraLineasImpuestos_Serie, 
            T.Numero AS ContratosCompraLineasImpuestos_Numero, 
            True AS _from0
        FROM Entities.ContratosCompraLineasImpuestos AS T
    ) AS T1");
			
			// The key uses the SolrelorModelStoreContainer prefix while the FROM clause reads from
			// Entities. This marks the result as a store-side view built from conceptual data, the
			// same direction as GetView1086. The pair and its string are built again on every
			// call, and nothing is cached here. A caller that needs the same view more than once
			// therefore decides for itself whether to keep the returned text.
			return new KeyValuePair<string, string>("SolrelorModelStoreContainer.ContratosCompraLineasImpuestos", viewdef.ToString());
		}
	}
}
