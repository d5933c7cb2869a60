/*
 * Supplies precomputed Entity Framework read views for a group of entity sets in the Entities
 * container. Each method pairs a container-qualified set name with an Entity SQL string that reads
 * the matching table in SolrelorModelStoreContainer. In that string, an inner SELECT renames each
 * store column to an alias, and the outer SELECT VALUE passes those aliases by position to the
 * SolrelorModel type constructor. The methods share no state and need no call order; each builds a
 * new KeyValuePair from string literals. Because the views are plain text, a renamed or added
 * property, column or set has to be edited into the matching string by hand.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the Entities.Dtos_articulo_persona set: the key is the set name
        /// qualified by the conceptual container, and the value is the Entity SQL text. The query
        /// reads every row of SolrelorModelStoreContainer.Dtos_articulo_persona with no filter and
        /// builds one entity per row from 14 columns, with Id first and Descripcion_dto2 last. The
        /// aliases are in brackets because they contain a dot, which Entity SQL would otherwise
        /// parse as member access.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView456()
        {
            // The arguments to the type constructor are positional and must follow the declaration
            // order of the properties on SolrelorModel.Dtos_articulo_persona. Reordering the inner
            // SELECT is harmless, because the outer list picks columns by alias, but reordering
            // the constructor list assigns values to the wrong properties, or fails where their
            // types differ.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Dtos_articulo_persona", @"
    SELECT VALUE -- Constructing Dtos_articulo_persona
        [SolrelorModel.Dtos_articulo_persona](T1.[Dtos_articulo_persona.Id], T1.[Dtos_articulo_persona.Fk_persona], T1.[Dtos_articulo_persona.Fk_articulo], T1.[Dtos_articulo_persona.Fecha_desde], T1.[Dtos_articulo_persona.Fecha_hasta], T1.[Dtos_articulo_persona.Tipo_dto1], T1.[Dtos_articulo_persona.Valor_dto1], T1.[Dtos_articulo_persona.Importe_dto1], T1.[Dtos_articulo_persona.Aplicacion_dto2], T1.[Dtos_articulo_persona.Tipo_dto2], T1.[Dtos_articulo_persona.Valor_dto2], T1.[Dtos_articulo_persona.Importe_dto2], T1.[Dtos_articulo_persona.Descripcion_dto1], T1.[Dtos_articulo_persona.Descripcion_dto2])
    FROM (
        SELECT 
            T.Id AS [Dtos_articulo_persona.Id], 
            T.Fk_persona AS [Dtos_articulo_persona.Fk_persona], 
            T.Fk_articulo AS [Dtos_articulo_persona.Fk_articulo], 
            T.Fecha_desde AS [Dtos_articulo_persona.Fecha_desde], 
            T.Fecha_hasta AS [Dtos_articulo_persona.Fecha_hasta], 
            T.Tipo_dto1 AS [Dtos_articulo_persona.Tipo_dto1], 
            T.Valor_dto1 AS [Dtos_articulo_persona.Valor_dto1], 
            T.Importe_dto1 AS [Dtos_articulo_persona.Importe_dto1], 
            T.Aplicacion_dto2 AS [Dtos_articulo_persona.Aplicacion_dto2], 
            T.Tipo_dto2 AS [Dtos_articulo_persona.Tipo_dto2], 
            T.Valor_dto2 AS [Dtos_articulo_persona.Valor_dto2], 
            T.Importe_dto2 AS [Dtos_articulo_persona.Importe_dto2], 
            T.Descripcion_dto1 AS [Dtos_articulo_persona.Descripcion_dto1], 
            T.Descripcion_dto2 AS [Dtos_articulo_persona.Descripcion_dto2], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Dtos_articulo_persona AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the read view for the Envases set, which is built as the entity type
        /// SolrelorModel.Envas. The set name and the type name differ, so either one must be renamed
        /// in step with the model.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView457()
        {
            // Two alias styles are mixed here. Codigo, Descripcion, Tara, Capacidad, TU1 and TU2
            // use unbracketed names such as Envas_Codigo, while Peso_nominal and Tipo_seccion use
            // bracketed dotted names such as [Envas.Peso_nominal]. Either style resolves as long
            // as the outer list uses the same spelling. Written without brackets,
            // T1.Envas.Peso_nominal would be read as a member Peso_nominal of a member Envas of
            // T1. The eight arguments run from Envas_Codigo at 1 to [Envas.Tipo_seccion] at 8.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Envases", @"
    SELECT VALUE -- Constructing Envases
        [SolrelorModel.Envas](T1.Envas_Codigo, T1.Envas_Descripcion, T1.Envas_Tara, T1.Envas_Capacidad, T1.[Envas.Peso_nominal], T1.Envas_TU1, T1.Envas_TU2, T1.[Envas.Tipo_seccion])
    FROM (
        SELECT 
            T.Codigo AS Envas_Codigo, 
            T.Descripcion AS Envas_Descripcion, 
            T.Tara AS Envas_Tara, 
            T.Capacidad AS Envas_Capacidad, 
            T.Peso_nominal AS [Envas.Peso_nominal], 
            T.TU1 AS Envas_TU1, 
            T.TU2 AS Envas_TU2, 
            T.Tipo_seccion AS [Envas.Tipo_seccion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Envases AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Entities.Fac_compra_impuestos, a plain per-row projection of the
        /// store table of the same name with no filter or join. Its 13 columns have the same names,
        /// in the same order, as those read for Facturas_venta_impuestos in GetView463. The two
        /// strings are independent, so a column added to one model type must be edited into each
        /// view that needs it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView458()
        {
            // The amount pairs sit at fixed positions: Valor_iva and Importe_iva at 6 and 7,
            // Valor_recargo and Importe_recargo at 8 and 9, and Valor_irpf and Importe_irpf at 10
            // and 11. Where neighbouring properties share a type, swapping two arguments causes no
            // type mismatch but stores each value in the other's property. Check the list against
            // the model by name, not only by count. Repercutir_total_documento is argument 13, the
            // last.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Fac_compra_impuestos", @"
    SELECT VALUE -- Constructing Fac_compra_impuestos
        [SolrelorModel.Fac_compra_impuestos](T1.[Fac_compra_impuestos.Id], T1.[Fac_compra_impuestos.Serie], T1.[Fac_compra_impuestos.Numero], T1.[Fac_compra_impuestos.Codigo_impuesto], T1.[Fac_compra_impuestos.Importe_base], T1.[Fac_compra_impuestos.Valor_iva], T1.[Fac_compra_impuestos.Importe_iva], T1.[Fac_compra_impuestos.Valor_recargo], T1.[Fac_compra_impuestos.Importe_recargo], T1.[Fac_compra_impuestos.Valor_irpf], T1.[Fac_compra_impuestos.Importe_irpf], T1.[Fac_compra_impuestos.Importe_total], T1.[Fac_compra_impuestos.Repercutir_total_documento])
    FROM (
        SELECT 
            T.Id AS [Fac_compra_impuestos.Id], 
            T.Serie AS [Fac_compra_impuestos.Serie], 
            T.Numero AS [Fac_compra_impuestos.Numero], 
            T.Codigo_impuesto AS [Fac_compra_impuestos.Codigo_impuesto], 
            T.Importe_base AS [Fac_compra_impuestos.Importe_base], 
            T.Valor_iva AS [Fac_compra_impuestos.Valor_iva], 
            T.Importe_iva AS [Fac_compra_impuestos.Importe_iva], 
            T.Valor_recargo AS [Fac_compra_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Fac_compra_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Fac_compra_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Fac_compra_impuestos.Importe_irpf], 
            T.Importe_total AS [Fac_compra_impuestos.Importe_total], 
            T.Repercutir_total_documento AS [Fac_compra_impuestos.Repercutir_total_documento], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Fac_compra_impuestos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Entities.Fac_compra_ivas, which reads 19 columns per row. Its first
        /// 15 columns, Id through Importe_neto, match the Facturas_venta_ivas view in GetView464.
        /// After those it has Valor_iva_contable, Importe_iva_contable and Fk_cc_contrapartida, and
        /// then Importe_base_irpf.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView459()
        {
            // Because of those three extra columns, Importe_base_irpf is argument 19 here but
            // argument 16 in GetView464. Copying a constructor list from one view to the other
            // shifts every argument after Importe_neto. A list of 19 arguments cannot fill a type
            // with 16 properties, and the reverse also fails.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Fac_compra_ivas", @"
    SELECT VALUE -- Constructing Fac_compra_ivas
        [SolrelorModel.Fac_compra_ivas](T1.[Fac_compra_ivas.Id], T1.[Fac_compra_ivas.Serie], T1.[Fac_compra_ivas.Numero], T1.[Fac_compra_ivas.Codigo_iva], T1.[Fac_compra_ivas.Imp_dto_pp], T1.[Fac_compra_ivas.Imp_dto_esp], T1.[Fac_compra_ivas.Importe_base], T1.[Fac_compra_ivas.Valor_iva], T1.[Fac_compra_ivas.Importe_iva], T1.[Fac_compra_ivas.Valor_recargo], T1.[Fac_compra_ivas.Importe_recargo], T1.[Fac_compra_ivas.Valor_irpf], T1.[Fac_compra_ivas.Importe_irpf], T1.[Fac_compra_ivas.Importe_total], T1.[Fac_compra_ivas.Importe_neto], T1.[Fac_compra_ivas.Valor_iva_contable], T1.[Fac_compra_ivas.Importe_iva_contable], T1.[Fac_compra_ivas.Fk_cc_contrapartida], T1.[Fac_compra_ivas.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS [Fac_compra_ivas.Id], 
            T.Serie AS [Fac_compra_ivas.Serie], 
            T.Numero AS [Fac_compra_ivas.Numero], 
            T.Codigo_iva AS [Fac_compra_ivas.Codigo_iva], 
            T.Imp_dto_pp AS [Fac_compra_ivas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Fac_compra_ivas.Imp_dto_esp], 
            T.Importe_base AS [Fac_compra_ivas.Importe_base], 
            T.Valor_iva AS [Fac_compra_ivas.Valor_iva], 
            T.Importe_iva AS [Fac_compra_ivas.Importe_iva], 
            T.Valor_recargo AS [Fac_compra_ivas.Valor_recargo], 
            T.Importe_recargo AS [Fac_compra_ivas.Importe_recargo], 
            T.Valor_irpf AS [Fac_compra_ivas.Valor_irpf], 
            T.Importe_irpf AS [Fac_compra_ivas.Importe_irpf], 
            T.Importe_total AS [Fac_compra_ivas.Importe_total], 
            T.Importe_neto AS [Fac_compra_ivas.Importe_neto], 
            T.Valor_iva_contable AS [Fac_compra_ivas.Valor_iva_contable], 
            T.Importe_iva_contable AS [Fac_compra_ivas.Importe_iva_contable], 
            T.Fk_cc_contrapartida AS [Fac_compra_ivas.Fk_cc_contrapartida], 
            T.Importe_base_irpf AS [Fac_compra_ivas.Importe_base_irpf], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Fac_compra_ivas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Entities.Fac_compra_lineas_impuestos, building one entity per row
        /// from 16 columns of the store table of the same name. The parent line key fk_Id_linea is
        /// argument 2 and is read like any other column. The query does no join, so it returns each
        /// row whether or not a matching line exists.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView460()
        {
            // Codigo_impuesto and Codigo_iva are separate properties, at positions 3 and 8.
            // Aplicacion_irpf sits at 15, just before Importe_total at 16, so the IRPF group here
            // runs Valor_irpf, Importe_irpf, Aplicacion_irpf and does not end with the amount. The
            // column list matches GetView465 name for name and position for position.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Fac_compra_lineas_impuestos", @"
    SELECT VALUE -- Constructing Fac_compra_lineas_impuestos
        [SolrelorModel.Fac_compra_lineas_impuestos](T1.[Fac_compra_lineas_impuestos.Id], T1.[Fac_compra_lineas_impuestos.fk_Id_linea], T1.[Fac_compra_lineas_impuestos.Codigo_impuesto], T1.[Fac_compra_lineas_impuestos.Cantidad], T1.[Fac_compra_lineas_impuestos.Tipo_valor], T1.[Fac_compra_lineas_impuestos.Valor_impuesto], T1.[Fac_compra_lineas_impuestos.Importe_base], T1.[Fac_compra_lineas_impuestos.Codigo_iva], T1.[Fac_compra_lineas_impuestos.Valor_iva], T1.[Fac_compra_lineas_impuestos.Importe_iva], T1.[Fac_compra_lineas_impuestos.Valor_recargo], T1.[Fac_compra_lineas_impuestos.Importe_recargo], T1.[Fac_compra_lineas_impuestos.Valor_irpf], T1.[Fac_compra_lineas_impuestos.Importe_irpf], T1.[Fac_compra_lineas_impuestos.Aplicacion_irpf], T1.[Fac_compra_lineas_impuestos.Importe_total])
    FROM (
        SELECT 
            T.Id AS [Fac_compra_lineas_impuestos.Id], 
            T.fk_Id_linea AS [Fac_compra_lineas_impuestos.fk_Id_linea], 
            T.Codigo_impuesto AS [Fac_compra_lineas_impuestos.Codigo_impuesto], 
            T.Cantidad AS [Fac_compra_lineas_impuestos.Cantidad], 
            T.Tipo_valor AS [Fac_compra_lineas_impuestos.Tipo_valor], 
            T.Valor_impuesto AS [Fac_compra_lineas_impuestos.Valor_impuesto], 
            T.Importe_base AS [Fac_compra_lineas_impuestos.Importe_base], 
            T.Codigo_iva AS [Fac_compra_lineas_impuestos.Codigo_iva], 
            T.Valor_iva AS [Fac_compra_lineas_impuestos.Valor_iva], 
            T.Importe_iva AS [Fac_compra_lineas_impuestos.Importe_iva], 
            T.Valor_recargo AS [Fac_compra_lineas_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Fac_compra_lineas_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Fac_compra_lineas_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Fac_compra_lineas_impuestos.Importe_irpf], 
            T.Aplicacion_irpf AS [Fac_compra_lineas_impuestos.Aplicacion_irpf], 
            T.Importe_total AS [Fac_compra_lineas_impuestos.Importe_total], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Fac_compra_lineas_impuestos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Entities.Fac_compra_lineas_lotes. It reads the same nine columns,
        /// in the same order, as GetView466 reads for Facturas_venta_lineas_lotes. Like the line
        /// tax view, it carries the parent line key as fk_Id_linea in position 2.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView461()
        {
            // Nine constructor arguments, in the property order of
            // SolrelorModel.Fac_compra_lineas_lotes. Pmp and Pmp_lote are separate columns and must
            // stay in these separate positions.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Fac_compra_lineas_lotes", @"
    SELECT VALUE -- Constructing Fac_compra_lineas_lotes
        [SolrelorModel.Fac_compra_lineas_lotes](T1.[Fac_compra_lineas_lotes.Id], T1.[Fac_compra_lineas_lotes.fk_Id_linea], T1.[Fac_compra_lineas_lotes.Almacen], T1.[Fac_compra_lineas_lotes.Lote], T1.[Fac_compra_lineas_lotes.Lote_etiqueta], T1.[Fac_compra_lineas_lotes.Precio_coste_lote], T1.[Fac_compra_lineas_lotes.Cantidad], T1.[Fac_compra_lineas_lotes.Pmp], T1.[Fac_compra_lineas_lotes.Pmp_lote])
    FROM (
        SELECT 
            T.Id AS [Fac_compra_lineas_lotes.Id], 
            T.fk_Id_linea AS [Fac_compra_lineas_lotes.fk_Id_linea], 
            T.Almacen AS [Fac_compra_lineas_lotes.Almacen], 
            T.Lote AS [Fac_compra_lineas_lotes.Lote], 
            T.Lote_etiqueta AS [Fac_compra_lineas_lotes.Lote_etiqueta], 
            T.Precio_coste_lote AS [Fac_compra_lineas_lotes.Precio_coste_lote], 
            T.Cantidad AS [Fac_compra_lineas_lotes.Cantidad], 
            T.Pmp AS [Fac_compra_lineas_lotes.Pmp], 
            T.Pmp_lote AS [Fac_compra_lineas_lotes.Pmp_lote], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Fac_compra_lineas_lotes AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Entities.Fac_compra_repartos, five columns per row. Four of the
        /// names start in lower case (id, fk_codigo_reparto, importe, fk_linea), but Porcentaje
        /// does not. The string spells each name as it stands, so a rename in the model needs the
        /// same spelling in the store reference, the alias and the outer list.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView462()
        {
            // The parent link here is fk_linea, not the fk_Id_linea used by the line tax and lot
            // views. The argument order is id, fk_codigo_reparto, importe, fk_linea, Porcentaje,
            // so importe is at 3 and Porcentaje at 5. A property inserted between them in the
            // model needs its column inserted at the matching position in this list.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Fac_compra_repartos", @"
    SELECT VALUE -- Constructing Fac_compra_repartos
        [SolrelorModel.Fac_compra_repartos](T1.[Fac_compra_repartos.id], T1.[Fac_compra_repartos.fk_codigo_reparto], T1.[Fac_compra_repartos.importe], T1.[Fac_compra_repartos.fk_linea], T1.[Fac_compra_repartos.Porcentaje])
    FROM (
        SELECT 
            T.id AS [Fac_compra_repartos.id], 
            T.fk_codigo_reparto AS [Fac_compra_repartos.fk_codigo_reparto], 
            T.importe AS [Fac_compra_repartos.importe], 
            T.fk_linea AS [Fac_compra_repartos.fk_linea], 
            T.Porcentaje AS [Fac_compra_repartos.Porcentaje], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Fac_compra_repartos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Entities.Facturas_venta_impuestos. It is the sales counterpart of
        /// GetView458 and has the identical 13 columns in the same order. Only the set, type, alias
        /// prefix and store table differ.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView463()
        {
            // Each alias repeats the prefix Facturas_venta_impuestos, and the outer list must use
            // the exact alias text. If the inner SELECT is edited by copying from GetView458 and
            // one alias keeps the Fac_compra_impuestos prefix, the outer reference to that column
            // no longer resolves.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Facturas_venta_impuestos", @"
    SELECT VALUE -- Constructing Facturas_venta_impuestos
        [SolrelorModel.Facturas_venta_impuestos](T1.[Facturas_venta_impuestos.Id], T1.[Facturas_venta_impuestos.Serie], T1.[Facturas_venta_impuestos.Numero], T1.[Facturas_venta_impuestos.Codigo_impuesto], T1.[Facturas_venta_impuestos.Importe_base], T1.[Facturas_venta_impuestos.Valor_iva], T1.[Facturas_venta_impuestos.Importe_iva], T1.[Facturas_venta_impuestos.Valor_recargo], T1.[Facturas_venta_impuestos.Importe_recargo], T1.[Facturas_venta_impuestos.Valor_irpf], T1.[Facturas_venta_impuestos.Importe_irpf], T1.[Facturas_venta_impuestos.Importe_total], T1.[Facturas_venta_impuestos.Repercutir_total_documento])
    FROM (
        SELECT 
            T.Id AS [Facturas_venta_impuestos.Id], 
            T.Serie AS [Facturas_venta_impuestos.Serie], 
            T.Numero AS [Facturas_venta_impuestos.Numero], 
            T.Codigo_impuesto AS [Facturas_venta_impuestos.Codigo_impuesto], 
            T.Importe_base AS [Facturas_venta_impuestos.Importe_base], 
            T.Valor_iva AS [Facturas_venta_impuestos.Valor_iva], 
            T.Importe_iva AS [Facturas_venta_impuestos.Importe_iva], 
            T.Valor_recargo AS [Facturas_venta_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Facturas_venta_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Facturas_venta_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Facturas_venta_impuestos.Importe_irpf], 
            T.Importe_total AS [Facturas_venta_impuestos.Importe_total], 
            T.Repercutir_total_documento AS [Facturas_venta_impuestos.Repercutir_total_documento], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Facturas_venta_impuestos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Entities.Facturas_venta_ivas, which reads 16 columns per row. It
        /// has no Valor_iva_contable, Importe_iva_contable or Fk_cc_contrapartida, the three
        /// accounting columns that the purchase view in GetView459 reads.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView464()
        {
            // Worked position check: Codigo_iva is argument 4, Imp_dto_pp and Imp_dto_esp are 5
            // and 6, Importe_base is 7, Importe_neto is 15 and Importe_base_irpf is 16. Swapping
            // any two neighbours of the same type changes the stored values, and the view raises
            // no error.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Facturas_venta_ivas", @"
    SELECT VALUE -- Constructing Facturas_venta_ivas
        [SolrelorModel.Facturas_venta_ivas](T1.[Facturas_venta_ivas.Id], T1.[Facturas_venta_ivas.Serie], T1.[Facturas_venta_ivas.Numero], T1.[Facturas_venta_ivas.Codigo_iva], T1.[Facturas_venta_ivas.Imp_dto_pp], T1.[Facturas_venta_ivas.Imp_dto_esp], T1.[Facturas_venta_ivas.Importe_base], T1.[Facturas_venta_ivas.Valor_iva], T1.[Facturas_venta_ivas.Importe_iva], T1.[Facturas_venta_ivas.Valor_recargo], T1.[Facturas_venta_ivas.Importe_recargo], T1.[Facturas_venta_ivas.Valor_irpf], T1.[Facturas_venta_ivas.Importe_irpf], T1.[Facturas_venta_ivas.Importe_total], T1.[Facturas_venta_ivas.Importe_neto], T1.[Facturas_venta_ivas.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS [Facturas_venta_ivas.Id], 
            T.Serie AS [Facturas_venta_ivas.Serie], 
            T.Numero AS [Facturas_venta_ivas.Numero], 
            T.Codigo_iva AS [Facturas_venta_ivas.Codigo_iva], 
            T.Imp_dto_pp AS [Facturas_venta_ivas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Facturas_venta_ivas.Imp_dto_esp], 
            T.Importe_base AS [Facturas_venta_ivas.Importe_base], 
            T.Valor_iva AS [Facturas_venta_ivas.Valor_iva], 
            T.Importe_iva AS [Facturas_venta_ivas.Importe_iva], 
            T.Valor_recargo AS [Facturas_venta_ivas.Valor_recargo], 
            T.Importe_recargo AS [Facturas_venta_ivas.Importe_recargo], 
            T.Valor_irpf AS [Facturas_venta_ivas.Valor_irpf], 
            T.Importe_irpf AS [Facturas_venta_ivas.Importe_irpf], 
            T.Importe_total AS [Facturas_venta_ivas.Importe_total], 
            T.Importe_neto AS [Facturas_venta_ivas.Importe_neto], 
            T.Importe_base_irpf AS [Facturas_venta_ivas.Importe_base_irpf], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Facturas_venta_ivas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Entities.Facturas_venta_lineas_impuestos. Its 16 columns match
        /// GetView460 in name and order, with fk_Id_linea as argument 2.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView465()
        {
            // Cantidad (4) and Tipo_valor (5) come before Valor_impuesto (6) and Importe_base (7).
            // The IVA, recargo and IRPF fields follow from Codigo_iva at 8 to Aplicacion_irpf at
            // 15, and Importe_total closes the list at 16. Nothing in the query filters rows, so
            // the set exposes every row of the store table.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Facturas_venta_lineas_impuestos", @"
    SELECT VALUE -- Constructing Facturas_venta_lineas_impuestos
        [SolrelorModel.Facturas_venta_lineas_impuestos](T1.[Facturas_venta_lineas_impuestos.Id], T1.[Facturas_venta_lineas_impuestos.fk_Id_linea], T1.[Facturas_venta_lineas_impuestos.Codigo_impuesto], T1.[Facturas_venta_lineas_impuestos.Cantidad], T1.[Facturas_venta_lineas_impuestos.Tipo_valor], T1.[Facturas_venta_lineas_impuestos.Valor_impuesto], T1.[Facturas_venta_lineas_impuestos.Importe_base], T1.[Facturas_venta_lineas_impuestos.Codigo_iva], T1.[Facturas_venta_lineas_impuestos.Valor_iva], T1.[Facturas_venta_lineas_impuestos.Importe_iva], T1.[Facturas_venta_lineas_impuestos.Valor_recargo], T1.[Facturas_venta_lineas_impuestos.Importe_recargo], T1.[Facturas_venta_lineas_impuestos.Valor_irpf], T1.[Facturas_venta_lineas_impuestos.Importe_irpf], T1.[Facturas_venta_lineas_impuestos.Aplicacion_irpf], T1.[Facturas_venta_lineas_impuestos.Importe_total])
    FROM (
        SELECT 
            T.Id AS [Facturas_venta_lineas_impuestos.Id], 
            T.fk_Id_linea AS [Facturas_venta_lineas_impuestos.fk_Id_linea], 
            T.Codigo_impuesto AS [Facturas_venta_lineas_impuestos.Codigo_impuesto], 
            T.Cantidad AS [Facturas_venta_lineas_impuestos.Cantidad], 
            T.Tipo_valor AS [Facturas_venta_lineas_impuestos.Tipo_valor], 
            T.Valor_impuesto AS [Facturas_venta_lineas_impuestos.Valor_impuesto], 
            T.Importe_base AS [Facturas_venta_lineas_impuestos.Importe_base], 
            T.Codigo_iva AS [Facturas_venta_lineas_impuestos.Codigo_iva], 
            T.Valor_iva AS [Facturas_venta_lineas_impuestos.Valor_iva], 
            T.Importe_iva AS [Facturas_venta_lineas_impuestos.Importe_iva], 
            T.Valor_recargo AS [Facturas_venta_lineas_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Facturas_venta_lineas_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Facturas_venta_lineas_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Facturas_venta_lineas_impuestos.Importe_irpf], 
            T.Aplicacion_irpf AS [Facturas_venta_lineas_impuestos.Aplicacion_irpf], 
            T.Importe_total AS [Facturas_venta_lineas_impuestos.Importe_total], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Facturas_venta_lineas_impuestos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Entities.Facturas_venta_lineas_lotes. It is the sales twin of
        /// GetView461, with the same nine columns in the same order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView466()
        {
            // Positions run Id 1, fk_Id_linea 2, Almacen 3, Lote 4, Lote_etiqueta 5,
            // Precio_coste_lote 6, Cantidad 7, Pmp 8 and Pmp_lote 9. Pmp and Pmp_lote are distinct
            // columns that sit next to each other, so merging them or swapping them changes what
            // each property holds.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Facturas_venta_lineas_lotes", @"
    SELECT VALUE -- Constructing Facturas_venta_lineas_lotes
        [SolrelorModel.Facturas_venta_lineas_lotes](T1.[Facturas_venta_lineas_lotes.Id], T1.[Facturas_venta_lineas_lotes.fk_Id_linea], T1.[Facturas_venta_lineas_lotes.Almacen], T1.[Facturas_venta_lineas_lotes.Lote], T1.[Facturas_venta_lineas_lotes.Lote_etiqueta], T1.[Facturas_venta_lineas_lotes.Precio_coste_lote], T1.[Facturas_venta_lineas_lotes.Cantidad], T1.[Facturas_venta_lineas_lotes.Pmp], T1.[Facturas_venta_lineas_lotes.Pmp_lote])
    FROM (
        SELECT 
            T.Id AS [Facturas_venta_lineas_lotes.Id], 
            T.fk_Id_linea AS [Facturas_venta_lineas_lotes.fk_Id_linea], 
            T.Almacen AS [Facturas_venta_lineas_lotes.Almacen], 
            T.Lote AS [Facturas_venta_lineas_lotes.Lote], 
            T.Lote_etiqueta AS [Facturas_venta_lineas_lotes.Lote_etiqueta], 
            T.Precio_coste_lote AS [Facturas_venta_lineas_lotes.Precio_coste_lote], 
            T.Cantidad AS [Facturas_venta_lineas_lotes.Cantidad], 
            T.Pmp AS [Facturas_venta_lineas_lotes.Pmp], 
            T.Pmp_lote AS [Facturas_venta_lineas_lotes.Pmp_lote], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Facturas_venta_lineas_lotes AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Entities.Familias_activos, the smallest view here, with three
        /// columns: Codigo, Descripcion and Tipo_inmovilizado.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView467()
        {
            // With only three arguments, an order error is easy to miss when two of them share a
            // type. For example, if Codigo and Descripcion were swapped, a row stored with Codigo
            // A and Descripcion B would be built with Codigo B and Descripcion A.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Familias_activos", @"
    SELECT VALUE -- Constructing Familias_activos
        [SolrelorModel.Familias_activos](T1.[Familias_activos.Codigo], T1.[Familias_activos.Descripcion], T1.[Familias_activos.Tipo_inmovilizado])
    FROM (
        SELECT 
            T.Codigo AS [Familias_activos.Codigo], 
            T.Descripcion AS [Familias_activos.Descripcion], 
            T.Tipo_inmovilizado AS [Familias_activos.Tipo_inmovilizado], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Familias_activos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Entities.Fincas_cultivos. It reads 16 columns per row, with Id
        /// first and Observaciones last, directly from the store table of the same name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView468()
        {
            // Several paired properties sit next to each other in this list: Fecha_plant_desde and
            // Fecha_plant_hasta at 5 and 6, Semana_desde and Semana_hasta at 7 and 8, and
            // Marco_plantacion1 and Marco_plantacion2 at 9 and 10. Id_finca and Id_parcela at 2
            // and 3 are also adjacent. Where the two members of a pair share a type, swapping them
            // causes no mismatch, but each value is stored in the other property.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Fincas_cultivos", @"
    SELECT VALUE -- Constructing Fincas_cultivos
        [SolrelorModel.Fincas_cultivos](T1.[Fincas_cultivos.Id], T1.[Fincas_cultivos.Id_finca], T1.[Fincas_cultivos.Id_parcela], T1.[Fincas_cultivos.Article], T1.[Fincas_cultivos.Fecha_plant_desde], T1.[Fincas_cultivos.Fecha_plant_hasta], T1.[Fincas_cultivos.Semana_desde], T1.[Fincas_cultivos.Semana_hasta], T1.[Fincas_cultivos.Marco_plantacion1], T1.[Fincas_cultivos.Marco_plantacion2], T1.[Fincas_cultivos.Num_elementos], T1.[Fincas_cultivos.Pie], T1.[Fincas_cultivos.Clon], T1.[Fincas_cultivos.Ha_anejos], T1.[Fincas_cultivos.Superficie], T1.[Fincas_cultivos.Observaciones])
    FROM (
        SELECT 
            T.Id AS [Fincas_cultivos.Id], 
            T.Id_finca AS [Fincas_cultivos.Id_finca], 
            T.Id_parcela AS [Fincas_cultivos.Id_parcela], 
            T.Article AS [Fincas_cultivos.Article], 
            T.Fecha_plant_desde AS [Fincas_cultivos.Fecha_plant_desde], 
            T.Fecha_plant_hasta AS [Fincas_cultivos.Fecha_plant_hasta], 
            T.Semana_desde AS [Fincas_cultivos.Semana_desde], 
            T.Semana_hasta AS [Fincas_cultivos.Semana_hasta], 
            T.Marco_plantacion1 AS [Fincas_cultivos.Marco_plantacion1], 
            T.Marco_plantacion2 AS [Fincas_cultivos.Marco_plantacion2], 
            T.Num_elementos AS [Fincas_cultivos.Num_elementos], 
            T.Pie AS [Fincas_cultivos.Pie], 
            T.Clon AS [Fincas_cultivos.Clon], 
            T.Ha_anejos AS [Fincas_cultivos.Ha_anejos], 
            T.Superficie AS [Fincas_cultivos.Superficie], 
            T.Observaciones AS [Fincas_cultivos.Observaciones], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Fincas_cultivos AS T
    ) AS T1");
        }
    }
}
