/*
 * Supplies Entity Framework mapping views as pairs of a set name and an Entity SQL string, one
 * pair per method. Each pair is built from fixed text with no parameters or shared state, so calls
 * may come in any order and may repeat. A query view is keyed by a set in Entities and reads a
 * SolrelorModelStoreContainer table, building one entity per row. An update view is keyed by a
 * store set and reads the conceptual set to build store rows. GetView1070 with GetView1071, and
 * GetView1072 with GetView1073, form such pairs, and each pair lists the same fields in the same
 * order in both directions.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Both halves of the query must agree on every alias: the inner SELECT renames each store
        /// column, and the outer constructor reads the renamed value back from T1. Properties with
        /// no underscore use the Type_Property form, as in T.Fecha AS ContratosCompraLinea_Fecha.
        /// Those with an underscore use the bracketed dotted form, as in T.Codigo_persona AS
        /// [ContratosCompraLinea.Codigo_persona]. A rename that adds or drops an underscore
        /// therefore changes the alias, and both lists must change together. Each store column has
        /// the same name as the entity property it fills, from Fecha through OtrosBaixos, over
        /// seventy in all.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1069()
        {
            // This is the query view. The key names the conceptual entity set, and the Entity SQL
            // reads the store table to build each SolrelorModel.ContratosCompraLinea. The
            // constructor call is positional, so its arguments must follow the declared property
            // order of that entity type. If a property is reordered, renamed or added in the model
            // without regenerating this text, values land in the wrong properties or the view
            // fails to load. The query has no WHERE clause, so every table row becomes exactly one
            // entity, and an empty table gives an empty set.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.ContratosCompraLineas", @"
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
        }
        /// <summary>
        /// The store row is filled by position: the twenty-one arguments go to the store type's
        /// properties in its declared order. So T1.ContratosCompraLineasImpuestos_Cantidad, fourth
        /// in the list, fills the fourth property, Cantidad. These aliases use the plural set name
        /// while GetView1071 uses the singular type name. Aliases are local to each query, so the
        /// two methods never need to share them. Id leads the list, and Serie and Numero close it.
        /// Reordering the arguments without reordering the store type would put values into the
        /// wrong columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1070()
        {
            // This is the update view, the opposite direction from GetView1071. The key names the
            // store set, and the query reads from the conceptual set
            // Entities.ContratosCompraLineasImpuestos. Entity changes reach the table only through
            // the columns passed to the SolrelorModel.Store constructor here. Any table column left
            // out of this list is never set from the entity.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.ContratosCompraLineasImpuestos", @"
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
        }
        /// <summary>
        /// The field list mirrors GetView1070 one for one, so each column read here is the same
        /// column that view writes back. For example, Importe_total is sixteenth on both sides,
        /// after Aplicacion_irpf and before Desc_impuesto. A field added to this entity is written
        /// to the table only if GetView1070 gets the same field as well. As in the other query
        /// views there is no filter, so each row of the store set yields one entity, and an empty
        /// table yields an empty set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1071()
        {
            // This is the query view for the per-line tax entities. The entity type is the
            // singular ContratosCompraLineasImpuesto in SolrelorModel, while the store type and
            // both sets use the plural name. Keep that split when renaming, because only the type
            // names differ between the two sides.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.ContratosCompraLineasImpuestos", @"
    SELECT VALUE -- Constructing ContratosCompraLineasImpuestos
        [SolrelorModel.ContratosCompraLineasImpuesto](T1.ContratosCompraLineasImpuesto_Id, T1.[ContratosCompraLineasImpuesto.fk_Id_linea], T1.[ContratosCompraLineasImpuesto.Codigo_impuesto], T1.ContratosCompraLineasImpuesto_Cantidad, T1.[ContratosCompraLineasImpuesto.Tipo_valor], T1.[ContratosCompraLineasImpuesto.Valor_impuesto], T1.[ContratosCompraLineasImpuesto.Importe_base], T1.[ContratosCompraLineasImpuesto.Codigo_iva], T1.[ContratosCompraLineasImpuesto.Valor_iva], T1.[ContratosCompraLineasImpuesto.Importe_iva], T1.[ContratosCompraLineasImpuesto.Valor_recargo], T1.[ContratosCompraLineasImpuesto.Importe_recargo], T1.[ContratosCompraLineasImpuesto.Valor_irpf], T1.[ContratosCompraLineasImpuesto.Importe_irpf], T1.[ContratosCompraLineasImpuesto.Aplicacion_irpf], T1.[ContratosCompraLineasImpuesto.Importe_total], T1.[ContratosCompraLineasImpuesto.Desc_impuesto], T1.[ContratosCompraLineasImpuesto.Desc_tipo_impuesto], T1.[ContratosCompraLineasImpuesto.Tipo_impuesto], T1.ContratosCompraLineasImpuesto_Serie, T1.ContratosCompraLineasImpuesto_Numero)
    FROM (
        SELECT 
            T.Id AS ContratosCompraLineasImpuesto_Id, 
            T.fk_Id_linea AS [ContratosCompraLineasImpuesto.fk_Id_linea], 
            T.Codigo_impuesto AS [ContratosCompraLineasImpuesto.Codigo_impuesto], 
            T.Cantidad AS ContratosCompraLineasImpuesto_Cantidad, 
            T.Tipo_valor AS [ContratosCompraLineasImpuesto.Tipo_valor], 
            T.Valor_impuesto AS [ContratosCompraLineasImpuesto.Valor_impuesto], 
            T.Importe_base AS [ContratosCompraLineasImpuesto.Importe_base], 
            T.Codigo_iva AS [ContratosCompraLineasImpuesto.Codigo_iva], 
            T.Valor_iva AS [ContratosCompraLineasImpuesto.Valor_iva], 
            T.Importe_iva AS [ContratosCompraLineasImpuesto.Importe_iva], 
            T.Valor_recargo AS [ContratosCompraLineasImpuesto.Valor_recargo], 
            T.Importe_recargo AS [ContratosCompraLineasImpuesto.Importe_recargo], 
            T.Valor_irpf AS [ContratosCompraLineasImpuesto.Valor_irpf], 
            T.Importe_irpf AS [ContratosCompraLineasImpuesto.Importe_irpf], 
            T.Aplicacion_irpf AS [ContratosCompraLineasImpuesto.Aplicacion_irpf], 
            T.Importe_total AS [ContratosCompraLineasImpuesto.Importe_total], 
            T.Desc_impuesto AS [ContratosCompraLineasImpuesto.Desc_impuesto], 
            T.Desc_tipo_impuesto AS [ContratosCompraLineasImpuesto.Desc_tipo_impuesto], 
            T.Tipo_impuesto AS [ContratosCompraLineasImpuesto.Tipo_impuesto], 
            T.Serie AS ContratosCompraLineasImpuesto_Serie, 
            T.Numero AS ContratosCompraLineasImpuesto_Numero, 
            True AS _from0
        FROM SolrelorModelStoreContainer.ContratosCompraLineasImpuestos AS T
    ) AS T1");
        }
        /// <summary>
        /// Update view for the IvasImpuestos set: it reads every entity in
        /// Entities.ContratosCompraLineasIvasImpuestos and builds one
        /// SolrelorModel.Store.ContratosCompraLineasIvasImpuestos row from fifteen values. There is
        /// no filter and no computed column, so each entity property passes unchanged to the store
        /// column of the same name. Unlike the tax-line views, the list has no Id and no
        /// fk_Id_linea; it begins with Serie and Numero, then Codigo_iva. Names without an
        /// underscore, such as Serie, take the ContratosCompraLineasIvasImpuestos_Serie alias form,
        /// and the rest take the bracketed dotted form.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1072()
        {
            // Importe_bruto comes fifteenth and last here, though in the contract-line view it
            // sits right after Cantidad. Each constructor follows its own type's declared order,
            // so positions are not copied from one view to another. The store type is built
            // positionally, so putting Importe_bruto beside Importe_base, in fifth place, would
            // give its value to Imp_dto_pp and shift every later argument by one. The first two
            // arguments, Serie and Numero, match the first two in GetView1073.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.ContratosCompraLineasIvasImpuestos", @"
    SELECT VALUE -- Constructing ContratosCompraLineasIvasImpuestos
        [SolrelorModel.Store.ContratosCompraLineasIvasImpuestos](T1.ContratosCompraLineasIvasImpuestos_Serie, T1.ContratosCompraLineasIvasImpuestos_Numero, T1.[ContratosCompraLineasIvasImpuestos.Codigo_iva], T1.[ContratosCompraLineasIvasImpuestos.Importe_base], T1.[ContratosCompraLineasIvasImpuestos.Imp_dto_pp], T1.[ContratosCompraLineasIvasImpuestos.Imp_dto_esp], T1.[ContratosCompraLineasIvasImpuestos.Valor_iva], T1.[ContratosCompraLineasIvasImpuestos.Importe_iva], T1.[ContratosCompraLineasIvasImpuestos.Valor_recargo], T1.[ContratosCompraLineasIvasImpuestos.Importe_recargo], T1.[ContratosCompraLineasIvasImpuestos.Valor_irpf], T1.[ContratosCompraLineasIvasImpuestos.Importe_irpf], T1.[ContratosCompraLineasIvasImpuestos.Importe_otros_impuestos], T1.[ContratosCompraLineasIvasImpuestos.Importe_total_linea], T1.[ContratosCompraLineasIvasImpuestos.Importe_bruto])
    FROM (
        SELECT 
            T.Serie AS ContratosCompraLineasIvasImpuestos_Serie, 
            T.Numero AS ContratosCompraLineasIvasImpuestos_Numero, 
            T.Codigo_iva AS [ContratosCompraLineasIvasImpuestos.Codigo_iva], 
            T.Importe_base AS [ContratosCompraLineasIvasImpuestos.Importe_base], 
            T.Imp_dto_pp AS [ContratosCompraLineasIvasImpuestos.Imp_dto_pp], 
            T.Imp_dto_esp AS [ContratosCompraLineasIvasImpuestos.Imp_dto_esp], 
            T.Valor_iva AS [ContratosCompraLineasIvasImpuestos.Valor_iva], 
            T.Importe_iva AS [ContratosCompraLineasIvasImpuestos.Importe_iva], 
            T.Valor_recargo AS [ContratosCompraLineasIvasImpuestos.Valor_recargo], 
            T.Importe_recargo AS [ContratosCompraLineasIvasImpuestos.Importe_recargo], 
            T.Valor_irpf AS [ContratosCompraLineasIvasImpuestos.Valor_irpf], 
            T.Importe_irpf AS [ContratosCompraLineasIvasImpuestos.Importe_irpf], 
            T.Importe_otros_impuestos AS [ContratosCompraLineasIvasImpuestos.Importe_otros_impuestos], 
            T.Importe_total_linea AS [ContratosCompraLineasIvasImpuestos.Importe_total_linea], 
            T.Importe_bruto AS [ContratosCompraLineasIvasImpuestos.Importe_bruto], 
            True AS _from0
        FROM Entities.ContratosCompraLineasIvasImpuestos AS T
    ) AS T1");
        }
        /// <summary>
        /// Query view that turns each store row of ContratosCompraLineasIvasImpuestos into a
        /// SolrelorModel.ContratosCompraLineasIvasImpuesto entity, using the singular type name
        /// against the plural set names. Its fifteen fields match GetView1072 in name and order,
        /// from Serie and Numero to Importe_bruto, so the columns this view reads are the ones that
        /// view writes. The aliases use the singular type as prefix, as in
        /// ContratosCompraLineasIvasImpuesto_Serie. They must match between the inner SELECT and
        /// the constructor call, but they need not match the plural aliases in GetView1072.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1073()
        {
            // The key and the FROM set are the reverse of those in GetView1072. This view is keyed
            // by Entities.ContratosCompraLineasIvasImpuestos, the set that view reads, and it
            // reads SolrelorModelStoreContainer.ContratosCompraLineasIvasImpuestos, the set that
            // view is keyed by. Renaming either set therefore touches one key and one FROM clause
            // in each of the two methods. With no WHERE clause, every store row becomes exactly
            // one entity, and an empty store table gives an empty entity set.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.ContratosCompraLineasIvasImpuestos", @"
    SELECT VALUE -- Constructing ContratosCompraLineasIvasImpuestos
        [SolrelorModel.ContratosCompraLineasIvasImpuesto](T1.ContratosCompraLineasIvasImpuesto_Serie, T1.ContratosCompraLineasIvasImpuesto_Numero, T1.[ContratosCompraLineasIvasImpuesto.Codigo_iva], T1.[ContratosCompraLineasIvasImpuesto.Importe_base], T1.[ContratosCompraLineasIvasImpuesto.Imp_dto_pp], T1.[ContratosCompraLineasIvasImpuesto.Imp_dto_esp], T1.[ContratosCompraLineasIvasImpuesto.Valor_iva], T1.[ContratosCompraLineasIvasImpuesto.Importe_iva], T1.[ContratosCompraLineasIvasImpuesto.Valor_recargo], T1.[ContratosCompraLineasIvasImpuesto.Importe_recargo], T1.[ContratosCompraLineasIvasImpuesto.Valor_irpf], T1.[ContratosCompraLineasIvasImpuesto.Importe_irpf], T1.[ContratosCompraLineasIvasImpuesto.Importe_otros_impuestos], T1.[ContratosCompraLineasIvasImpuesto.Importe_total_linea], T1.[ContratosCompraLineasIvasImpuesto.Importe_bruto])
    FROM (
        SELECT 
            T.Serie AS ContratosCompraLineasIvasImpuesto_Serie, 
            T.Numero AS ContratosCompraLineasIvasImpuesto_Numero, 
            T.Codigo_iva AS [ContratosCompraLineasIvasImpuesto.Codigo_iva], 
            T.Importe_base AS [ContratosCompraLineasIvasImpuesto.Importe_base], 
            T.Imp_dto_pp AS [ContratosCompraLineasIvasImpuesto.Imp_dto_pp], 
            T.Imp_dto_esp AS [ContratosCompraLineasIvasImpuesto.Imp_dto_esp], 
            T.Valor_iva AS [ContratosCompraLineasIvasImpuesto.Valor_iva], 
            T.Importe_iva AS [ContratosCompraLineasIvasImpuesto.Importe_iva], 
            T.Valor_recargo AS [ContratosCompraLineasIvasImpuesto.Valor_recargo], 
            T.Importe_recargo AS [ContratosCompraLineasIvasImpuesto.Importe_recargo], 
            T.Valor_irpf AS [ContratosCompraLineasIvasImpuesto.Valor_irpf], 
            T.Importe_irpf AS [ContratosCompraLineasIvasImpuesto.Importe_irpf], 
            T.Importe_otros_impuestos AS [ContratosCompraLineasIvasImpuesto.Importe_otros_impuestos], 
            T.Importe_total_linea AS [ContratosCompraLineasIvasImpuesto.Importe_total_linea], 
            T.Importe_bruto AS [ContratosCompraLineasIvasImpuesto.Importe_bruto], 
            True AS _from0
        FROM SolrelorModelStoreContainer.ContratosCompraLineasIvasImpuestos AS T
    ) AS T1");
        }
        /// <summary>
        /// The type name V_ContratosCompra already contains an underscore, and here even names
        /// without one, such as Serie and Cantidad, use the dotted alias. In the other views those
        /// same names take the Type_Property form. The fields are Serie, Numero, Fecha_hora,
        /// Codigo_persona, NombreCompleto, Cantidad and Total_factura. Each passes from the entity
        /// property to the store property of the same name with no computation, so the store row
        /// holds exactly what the entity carries. The constructor is positional, so Fecha_hora must
        /// stay third and Total_factura last.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1074()
        {
            // This is the update view for the purchase contract overview. It reads
            // Entities.V_ContratosCompra and builds SolrelorModel.Store.V_ContratosCompra rows from
            // seven columns. All the aliases use the bracketed dotted form, so the names are
            // quoted because Entity SQL would otherwise read the dot as member access.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ContratosCompra", @"
    SELECT VALUE -- Constructing V_ContratosCompra
        [SolrelorModel.Store.V_ContratosCompra](T1.[V_ContratosCompra.Serie], T1.[V_ContratosCompra.Numero], T1.[V_ContratosCompra.Fecha_hora], T1.[V_ContratosCompra.Codigo_persona], T1.[V_ContratosCompra.NombreCompleto], T1.[V_ContratosCompra.Cantidad], T1.[V_ContratosCompra.Total_factura])
    FROM (
        SELECT 
            T.Serie AS [V_ContratosCompra.Serie], 
            T.Numero AS [V_ContratosCompra.Numero], 
            T.Fecha_hora AS [V_ContratosCompra.Fecha_hora], 
            T.Codigo_persona AS [V_ContratosCompra.Codigo_persona], 
            T.NombreCompleto AS [V_ContratosCompra.NombreCompleto], 
            T.Cantidad AS [V_ContratosCompra.Cantidad], 
            T.Total_factura AS [V_ContratosCompra.Total_factura], 
            True AS _from0
        FROM Entities.V_ContratosCompra AS T
    ) AS T1");
        }
    }
}
