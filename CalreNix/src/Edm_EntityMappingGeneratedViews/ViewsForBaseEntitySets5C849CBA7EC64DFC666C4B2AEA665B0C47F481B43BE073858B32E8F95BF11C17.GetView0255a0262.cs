///////////////////////////////////////////////////////////////
// Views for EntityContainer SolrelorModelStoreContainer
///////////////////////////////////////////////////////////////

namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Collections.Generic;
    
    #region Entity View Generation
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Each GetView method returns a pair. The key names a store entity set in
        /// SolrelorModelStoreContainer. The value is the Entity SQL that rebuilds that table's rows
        /// from the matching conceptual set in Entities. Both sides are fixed here, so the text
        /// must stay valid Entity SQL and agree with both the conceptual and the store model. A
        /// column that is added, renamed or retyped on either side needs the same change in this
        /// string.
        /// </summary>
        private KeyValuePair<string, string> GetView255() {
            // The key is the container name and the entity set name joined by a dot, here
            // SolrelorModelStoreContainer and Contratos_compra_impuestos. The query text is a line
            // break followed by a verbatim @ string, so every line break and indent inside the
            // literal becomes part of the query, and a double quote would need to be written
            // twice. The query has no WHERE clause, so each row in
            // Entities.Contratos_compra_impuestos yields one store row of 13 columns, and an empty
            // conceptual set yields an empty result.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Contratos_compra_impuestos", 
            "\r\n" + @"    SELECT VALUE -- Constructing Contratos_compra_impuestos
        [SolrelorModel.Store.Contratos_compra_impuestos](T1.[Contratos_compra_impuestos.Id], T1.[Contratos_compra_impuestos.Serie], T1.[Contratos_compra_impuestos.Numero], T1.[Contratos_compra_impuestos.Codigo_impuesto], T1.[Contratos_compra_impuestos.Importe_base], T1.[Contratos_compra_impuestos.Valor_iva], T1.[Contratos_compra_impuestos.Importe_iva], T1.[Contratos_compra_impuestos.Valor_recargo], T1.[Contratos_compra_impuestos.Importe_recargo], T1.[Contratos_compra_impuestos.Valor_irpf], T1.[Contratos_compra_impuestos.Importe_irpf], T1.[Contratos_compra_impuestos.Importe_total], T1.[Contratos_compra_impuestos.Repercutir_total_documento])
    FROM (
        SELECT 
            T.Id AS [Contratos_compra_impuestos.Id], 
            T.Serie AS [Contratos_compra_impuestos.Serie], 
            T.Numero AS [Contratos_compra_impuestos.Numero], 
            T.Codigo_impuesto AS [Contratos_compra_impuestos.Codigo_impuesto], 
            T.Importe_base AS [Contratos_compra_impuestos.Importe_base], 
            T.Valor_iva AS [Contratos_compra_impuestos.Valor_iva], 
            T.Importe_iva AS [Contratos_compra_impuestos.Importe_iva], 
            T.Valor_recargo AS [Contratos_compra_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Contratos_compra_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Contratos_compra_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Contratos_compra_impuestos.Importe_irpf], 
            T.Importe_total AS [Contratos_compra_impuestos.Importe_total], 
            T.Repercutir_total_documento AS [Contratos_compra_impuestos.Repercutir_total_documento], 
            True AS _from0
        FROM Entities.Contratos_compra_impuestos AS T
    ) AS T1");
        }
        /// <summary>
        /// The arguments to the type constructor are positional. They must follow the property
        /// order declared on SolrelorModel.Store.Contratos_compra_ivas, whatever the names in the
        /// inner SELECT say. Swapping two arguments of the same type would silently store each
        /// value in the other column.
        /// </summary>
        private KeyValuePair<string, string> GetView256() {
            // The inner SELECT gives each property a bracketed alias such as
            // [Contratos_compra_ivas.Importe_base_irpf]. The brackets make the dot part of a
            // single identifier rather than a member access, and the outer T1.[...] reads the
            // value back by that exact name. The C# compiler sees only a string, so a typo on
            // either side does not show up at build time. Importe_base_irpf is sixteenth, after
            // Importe_total, in both the alias list and the constructor call, so their positions
            // match.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Contratos_compra_ivas", 
            "\r\n" + @"    SELECT VALUE -- Constructing Contratos_compra_ivas
        [SolrelorModel.Store.Contratos_compra_ivas](T1.[Contratos_compra_ivas.Id], T1.[Contratos_compra_ivas.Serie], T1.[Contratos_compra_ivas.Numero], T1.[Contratos_compra_ivas.Codigo_iva], T1.[Contratos_compra_ivas.Importe_neto], T1.[Contratos_compra_ivas.Imp_dto_pp], T1.[Contratos_compra_ivas.Imp_dto_esp], T1.[Contratos_compra_ivas.Importe_base], T1.[Contratos_compra_ivas.Valor_iva], T1.[Contratos_compra_ivas.Importe_iva], T1.[Contratos_compra_ivas.Valor_recargo], T1.[Contratos_compra_ivas.Importe_recargo], T1.[Contratos_compra_ivas.Valor_irpf], T1.[Contratos_compra_ivas.Importe_irpf], T1.[Contratos_compra_ivas.Importe_total], T1.[Contratos_compra_ivas.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS [Contratos_compra_ivas.Id], 
            T.Serie AS [Contratos_compra_ivas.Serie], 
            T.Numero AS [Contratos_compra_ivas.Numero], 
            T.Codigo_iva AS [Contratos_compra_ivas.Codigo_iva], 
            T.Importe_neto AS [Contratos_compra_ivas.Importe_neto], 
            T.Imp_dto_pp AS [Contratos_compra_ivas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Contratos_compra_ivas.Imp_dto_esp], 
            T.Importe_base AS [Contratos_compra_ivas.Importe_base], 
            T.Valor_iva AS [Contratos_compra_ivas.Valor_iva], 
            T.Importe_iva AS [Contratos_compra_ivas.Importe_iva], 
            T.Valor_recargo AS [Contratos_compra_ivas.Valor_recargo], 
            T.Importe_recargo AS [Contratos_compra_ivas.Importe_recargo], 
            T.Valor_irpf AS [Contratos_compra_ivas.Valor_irpf], 
            T.Importe_irpf AS [Contratos_compra_ivas.Importe_irpf], 
            T.Importe_total AS [Contratos_compra_ivas.Importe_total], 
            T.Importe_base_irpf AS [Contratos_compra_ivas.Importe_base_irpf], 
            True AS _from0
        FROM Entities.Contratos_compra_ivas AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Contratos_compra_lineas to the store set of the same name through 68
        /// positional constructor arguments, from Id to OtrosCorrecte. This is the only view in
        /// this class that converts a value on the way through. The 13th argument, Bultos, is
        /// wrapped in CAST(... AS [Edm.Decimal]), so it reaches the constructor as Edm.Decimal.
        /// Every other column is passed as it is read from T.
        /// </summary>
        private KeyValuePair<string, string> GetView257() {
            // The text after -- on the first query line is an Entity SQL comment that runs to the
            // end of that line. It is ended by the line break the verbatim literal keeps after
            // "Constructing Contratos_compra_lineas". If the next line were joined onto it, the
            // constructor call would be commented out and SELECT VALUE would have nothing to
            // select. The column Añada is written as the escaped identifier T.[Añada], and its
            // alias repeats the ñ. The source file's encoding must keep that character, because a
            // changed character no longer names the model property.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Contratos_compra_lineas", 
            "\r\n" + @"    SELECT VALUE -- Constructing Contratos_compra_lineas
        [SolrelorModel.Store.Contratos_compra_lineas](T1.[Contratos_compra_lineas.Id], T1.[Contratos_compra_lineas.Serie], T1.[Contratos_compra_lineas.Numero], T1.[Contratos_compra_lineas.Linea], T1.[Contratos_compra_lineas.Fk_articulo], T1.[Contratos_compra_lineas.Articulo_descripcion], T1.[Contratos_compra_lineas.No_inventariable], T1.[Contratos_compra_lineas.Fk_articulo_kit], T1.[Contratos_compra_lineas.Linea_kit], T1.[Contratos_compra_lineas.Precio_coste_articulo], T1.[Contratos_compra_lineas.Precio_bruto], T1.[Contratos_compra_lineas.Precio_neto], T1.[Contratos_compra_lineas.Bultos], T1.[Contratos_compra_lineas.Cantidad], T1.[Contratos_compra_lineas.Importe_bruto], T1.[Contratos_compra_lineas.Imp_dto_pp], T1.[Contratos_compra_lineas.Imp_dto_esp], T1.[Contratos_compra_lineas.Tipo_calculo_dto1], T1.[Contratos_compra_lineas.Valor_dto1], T1.[Contratos_compra_lineas.Importe_dto1], T1.[Contratos_compra_lineas.Tipo_calculo_dto2], T1.[Contratos_compra_lineas.Aplicacion_dto2], T1.[Contratos_compra_lineas.Valor_dto2], T1.[Contratos_compra_lineas.Importe_dto2], T1.[Contratos_compra_lineas.Tipo_calculo_comisiones], T1.[Contratos_compra_lineas.Valor_comision1], T1.[Contratos_compra_lineas.Importe_comision1], T1.[Contratos_compra_lineas.Valor_comision2], T1.[Contratos_compra_lineas.Importe_comision2], T1.[Contratos_compra_lineas.Importe_base], T1.[Contratos_compra_lineas.Valor_iva], T1.[Contratos_compra_lineas.Importe_iva], T1.[Contratos_compra_lineas.Valor_recargo], T1.[Contratos_compra_lineas.Importe_recargo], T1.[Contratos_compra_lineas.Valor_irpf], T1.[Contratos_compra_lineas.Importe_irpf], T1.[Contratos_compra_lineas.Importe_otros_impuestos], T1.[Contratos_compra_lineas.Importe_total_linea], T1.[Contratos_compra_lineas.Centro_analitico1], T1.[Contratos_compra_lineas.Centro_analitico2], T1.[Contratos_compra_lineas.Codigo_iva], T1.[Contratos_compra_lineas.Aplicacion_irpf], T1.[Contratos_compra_lineas.Tipo_doc_asociado], T1.[Contratos_compra_lineas.Serie_doc_asociado], T1.[Contratos_compra_lineas.Numero_doc_asociado], T1.[Contratos_compra_lineas.Id_doc_asociado], T1.[Contratos_compra_lineas.Cantidad_anulada], T1.[Contratos_compra_lineas.Anular_restante], T1.[Contratos_compra_lineas.Observaciones], T1.[Contratos_compra_lineas.Orden], T1.[Contratos_compra_lineas.Promocion], T1.[Contratos_compra_lineas.PVP], T1.[Contratos_compra_lineas.Importe_impuestos_incluidos], T1.[Contratos_compra_lineas.Importe_neto], T1.[Contratos_compra_lineas.Tarifa_iva_incluido], T1.[Contratos_compra_lineas.Precio_tarifa], T1.[Contratos_compra_lineas.Precio_con_dtos_linea], T1.[Contratos_compra_lineas.Grado], T1.[Contratos_compra_lineas.Añada], T1.[Contratos_compra_lineas.Grado_oficial], T1.[Contratos_compra_lineas.Observaciones_internas], T1.[Contratos_compra_lineas.TinaAlmacenaje], T1.[Contratos_compra_lineas.NumCualificacion], T1.[Contratos_compra_lineas.SistemaExtraccion], T1.[Contratos_compra_lineas.Procedencia], T1.[Contratos_compra_lineas.OtrosBaixos], T1.[Contratos_compra_lineas.OtrosOlivaMorta], T1.[Contratos_compra_lineas.OtrosCorrecte])
    FROM (
        SELECT 
            T.Id AS [Contratos_compra_lineas.Id], 
            T.Serie AS [Contratos_compra_lineas.Serie], 
            T.Numero AS [Contratos_compra_lineas.Numero], 
            T.Linea AS [Contratos_compra_lineas.Linea], 
            T.Fk_articulo AS [Contratos_compra_lineas.Fk_articulo], 
            T.Articulo_descripcion AS [Contratos_compra_lineas.Articulo_descripcion], 
            T.No_inventariable AS [Contratos_compra_lineas.No_inventariable], 
            T.Fk_articulo_kit AS [Contratos_compra_lineas.Fk_articulo_kit], 
            T.Linea_kit AS [Contratos_compra_lineas.Linea_kit], 
            T.Precio_coste_articulo AS [Contratos_compra_lineas.Precio_coste_articulo], 
            T.Precio_bruto AS [Contratos_compra_lineas.Precio_bruto], 
            T.Precio_neto AS [Contratos_compra_lineas.Precio_neto], 
            CAST(T.Bultos AS [Edm.Decimal]) AS [Contratos_compra_lineas.Bultos], 
            T.Cantidad AS [Contratos_compra_lineas.Cantidad], 
            T.Importe_bruto AS [Contratos_compra_lineas.Importe_bruto], 
            T.Imp_dto_pp AS [Contratos_compra_lineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Contratos_compra_lineas.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [Contratos_compra_lineas.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [Contratos_compra_lineas.Valor_dto1], 
            T.Importe_dto1 AS [Contratos_compra_lineas.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [Contratos_compra_lineas.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [Contratos_compra_lineas.Aplicacion_dto2], 
            T.Valor_dto2 AS [Contratos_compra_lineas.Valor_dto2], 
            T.Importe_dto2 AS [Contratos_compra_lineas.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [Contratos_compra_lineas.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [Contratos_compra_lineas.Valor_comision1], 
            T.Importe_comision1 AS [Contratos_compra_lineas.Importe_comision1], 
            T.Valor_comision2 AS [Contratos_compra_lineas.Valor_comision2], 
            T.Importe_comision2 AS [Contratos_compra_lineas.Importe_comision2], 
            T.Importe_base AS [Contratos_compra_lineas.Importe_base], 
            T.Valor_iva AS [Contratos_compra_lineas.Valor_iva], 
            T.Importe_iva AS [Contratos_compra_lineas.Importe_iva], 
            T.Valor_recargo AS [Contratos_compra_lineas.Valor_recargo], 
            T.Importe_recargo AS [Contratos_compra_lineas.Importe_recargo], 
            T.Valor_irpf AS [Contratos_compra_lineas.Valor_irpf], 
            T.Importe_irpf AS [Contratos_compra_lineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [Contratos_compra_lineas.Importe_otros_impuestos], 
            T.Importe_total_linea AS [Contratos_compra_lineas.Importe_total_linea], 
            T.Centro_analitico1 AS [Contratos_compra_lineas.Centro_analitico1], 
            T.Centro_analitico2 AS [Contratos_compra_lineas.Centro_analitico2], 
            T.Codigo_iva AS [Contratos_compra_lineas.Codigo_iva], 
            T.Aplicacion_irpf AS [Contratos_compra_lineas.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [Contratos_compra_lineas.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [Contratos_compra_lineas.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [Contratos_compra_lineas.Numero_doc_asociado], 
            T.Id_doc_asociado AS [Contratos_compra_lineas.Id_doc_asociado], 
            T.Cantidad_anulada AS [Contratos_compra_lineas.Cantidad_anulada], 
            T.Anular_restante AS [Contratos_compra_lineas.Anular_restante], 
            T.Observaciones AS [Contratos_compra_lineas.Observaciones], 
            T.Orden AS [Contratos_compra_lineas.Orden], 
            T.Promocion AS [Contratos_compra_lineas.Promocion], 
            T.PVP AS [Contratos_compra_lineas.PVP], 
            T.Importe_impuestos_incluidos AS [Contratos_compra_lineas.Importe_impuestos_incluidos], 
            T.Importe_neto AS [Contratos_compra_lineas.Importe_neto], 
            T.Tarifa_iva_incluido AS [Contratos_compra_lineas.Tarifa_iva_incluido], 
            T.Precio_tarifa AS [Contratos_compra_lineas.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [Contratos_compra_lineas.Precio_con_dtos_linea], 
            T.Grado AS [Contratos_compra_lineas.Grado], 
            T.[Añada] AS [Contratos_compra_lineas.Añada], 
            T.Grado_oficial AS [Contratos_compra_lineas.Grado_oficial], 
            T.Observaciones_internas AS [Contratos_compra_lineas.Observaciones_internas], 
            T.TinaAlmacenaje AS [Contratos_compra_lineas.TinaAlmacenaje], 
            T.NumCualificacion AS [Contratos_compra_lineas.NumCualificacion], 
            T.SistemaExtraccion AS [Contratos_compra_lineas.SistemaExtraccion], 
            T.Procedencia AS [Contratos_compra_lineas.Procedencia], 
            T.OtrosBaixos AS [Contratos_compra_lineas.OtrosBaixos], 
            T.OtrosOlivaMorta AS [Contratos_compra_lineas.OtrosOlivaMorta], 
            T.OtrosCorrecte AS [Contratos_compra_lineas.OtrosCorrecte], 
            True AS _from0
        FROM Entities.Contratos_compra_lineas AS T
    ) AS T1");
        }
        /// <summary>
        /// Rebuilds Contratos_compra_lineas_impuestos from its conceptual set with 16 columns.
        /// fk_Id_linea keeps its lowercase prefix in the property reference, in the alias and in
        /// the constructor argument. If that property is renamed, all three places must change
        /// together.
        /// </summary>
        private KeyValuePair<string, string> GetView258() {
            // Each T.X on the left of AS names a property of the conceptual entity. The bracketed
            // text on the right is only a local alias that links the inner SELECT to the outer
            // constructor call. Renaming a conceptual property therefore means editing only the
            // left-hand reference. The alias can stay as it is, as long as the inner alias and the
            // matching T1.[...] argument still spell the same name. Codigo_iva and Aplicacion_irpf
            // sit at different positions here than in the line view above, so copying argument
            // lists between views would misplace values.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Contratos_compra_lineas_impuestos", 
            "\r\n" + @"    SELECT VALUE -- Constructing Contratos_compra_lineas_impuestos
        [SolrelorModel.Store.Contratos_compra_lineas_impuestos](T1.[Contratos_compra_lineas_impuestos.Id], T1.[Contratos_compra_lineas_impuestos.fk_Id_linea], T1.[Contratos_compra_lineas_impuestos.Codigo_impuesto], T1.[Contratos_compra_lineas_impuestos.Cantidad], T1.[Contratos_compra_lineas_impuestos.Tipo_valor], T1.[Contratos_compra_lineas_impuestos.Valor_impuesto], T1.[Contratos_compra_lineas_impuestos.Importe_base], T1.[Contratos_compra_lineas_impuestos.Codigo_iva], T1.[Contratos_compra_lineas_impuestos.Valor_iva], T1.[Contratos_compra_lineas_impuestos.Importe_iva], T1.[Contratos_compra_lineas_impuestos.Valor_recargo], T1.[Contratos_compra_lineas_impuestos.Importe_recargo], T1.[Contratos_compra_lineas_impuestos.Valor_irpf], T1.[Contratos_compra_lineas_impuestos.Importe_irpf], T1.[Contratos_compra_lineas_impuestos.Aplicacion_irpf], T1.[Contratos_compra_lineas_impuestos.Importe_total])
    FROM (
        SELECT 
            T.Id AS [Contratos_compra_lineas_impuestos.Id], 
            T.fk_Id_linea AS [Contratos_compra_lineas_impuestos.fk_Id_linea], 
            T.Codigo_impuesto AS [Contratos_compra_lineas_impuestos.Codigo_impuesto], 
            T.Cantidad AS [Contratos_compra_lineas_impuestos.Cantidad], 
            T.Tipo_valor AS [Contratos_compra_lineas_impuestos.Tipo_valor], 
            T.Valor_impuesto AS [Contratos_compra_lineas_impuestos.Valor_impuesto], 
            T.Importe_base AS [Contratos_compra_lineas_impuestos.Importe_base], 
            T.Codigo_iva AS [Contratos_compra_lineas_impuestos.Codigo_iva], 
            T.Valor_iva AS [Contratos_compra_lineas_impuestos.Valor_iva], 
            T.Importe_iva AS [Contratos_compra_lineas_impuestos.Importe_iva], 
            T.Valor_recargo AS [Contratos_compra_lineas_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Contratos_compra_lineas_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Contratos_compra_lineas_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Contratos_compra_lineas_impuestos.Importe_irpf], 
            T.Aplicacion_irpf AS [Contratos_compra_lineas_impuestos.Aplicacion_irpf], 
            T.Importe_total AS [Contratos_compra_lineas_impuestos.Importe_total], 
            True AS _from0
        FROM Entities.Contratos_compra_lineas_impuestos AS T
    ) AS T1");
        }
        /// <summary>
        /// Series_contratos_compra is the smallest view in this class, with five columns and no Id
        /// column. Serie is therefore the first constructor argument, where the other views shown
        /// here, except Asientos_linea's lowercase id, start with Id.
        /// </summary>
        private KeyValuePair<string, string> GetView259() {
            // True AS _from0 adds a constant Boolean column to every inner row, but the outer
            // constructor takes only the five named columns, so each store row gets exactly five
            // values. For example, a conceptual row passes through T as Serie, Descripcion,
            // Ultimo_numero, Cerrada, Report_habitual and true. T1 then hands the first five, in
            // that order, to the Series_contratos_compra constructor.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Series_contratos_compra", 
            "\r\n" + @"    SELECT VALUE -- Constructing Series_contratos_compra
        [SolrelorModel.Store.Series_contratos_compra](T1.[Series_contratos_compra.Serie], T1.[Series_contratos_compra.Descripcion], T1.[Series_contratos_compra.Ultimo_numero], T1.[Series_contratos_compra.Cerrada], T1.[Series_contratos_compra.Report_habitual])
    FROM (
        SELECT 
            T.Serie AS [Series_contratos_compra.Serie], 
            T.Descripcion AS [Series_contratos_compra.Descripcion], 
            T.Ultimo_numero AS [Series_contratos_compra.Ultimo_numero], 
            T.Cerrada AS [Series_contratos_compra.Cerrada], 
            T.Report_habitual AS [Series_contratos_compra.Report_habitual], 
            True AS _from0
        FROM Entities.Series_contratos_compra AS T
    ) AS T1");
        }
        /// <summary>
        /// Rebuilds Expediente_accion, 11 columns, from Entities.Expediente_accion.
        /// Fk_expediente_seccion_especifica is the ninth argument, between Fecha_modificacion and
        /// Genera_nc, and must stay there to match the store property order.
        /// </summary>
        private KeyValuePair<string, string> GetView260() {
            // As in every view in this class, the inner SELECT reads a single conceptual set with
            // no join and no filter, so the number of store rows equals the number of conceptual
            // rows. Columns whose names begin with Fk_, such as Fk_accion and Fk_id_opcion, are
            // copied as plain scalar values. This query does not read any navigation property or
            // related set.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Expediente_accion", 
            "\r\n" + @"    SELECT VALUE -- Constructing Expediente_accion
        [SolrelorModel.Store.Expediente_accion](T1.[Expediente_accion.Id], T1.[Expediente_accion.Fk_accion], T1.[Expediente_accion.Valor], T1.[Expediente_accion.Evidencia_na_nc], T1.[Expediente_accion.Comentario_status], T1.[Expediente_accion.Notas_auditor], T1.[Expediente_accion.Usuario_modificacion], T1.[Expediente_accion.Fecha_modificacion], T1.[Expediente_accion.Fk_expediente_seccion_especifica], T1.[Expediente_accion.Genera_nc], T1.[Expediente_accion.Fk_id_opcion])
    FROM (
        SELECT 
            T.Id AS [Expediente_accion.Id], 
            T.Fk_accion AS [Expediente_accion.Fk_accion], 
            T.Valor AS [Expediente_accion.Valor], 
            T.Evidencia_na_nc AS [Expediente_accion.Evidencia_na_nc], 
            T.Comentario_status AS [Expediente_accion.Comentario_status], 
            T.Notas_auditor AS [Expediente_accion.Notas_auditor], 
            T.Usuario_modificacion AS [Expediente_accion.Usuario_modificacion], 
            T.Fecha_modificacion AS [Expediente_accion.Fecha_modificacion], 
            T.Fk_expediente_seccion_especifica AS [Expediente_accion.Fk_expediente_seccion_especifica], 
            T.Genera_nc AS [Expediente_accion.Genera_nc], 
            T.Fk_id_opcion AS [Expediente_accion.Fk_id_opcion], 
            True AS _from0
        FROM Entities.Expediente_accion AS T
    ) AS T1");
        }
        /// <summary>
        /// Rebuilds Asientos_linea with 22 columns. Unlike the other views here, most names are
        /// lowercase (id, importe, fecha, concepto), while Saldo, Num_linea and SerieTipoDoc are
        /// capitalised.
        /// </summary>
        private KeyValuePair<string, string> GetView261() {
            // Names in this query follow the casing used in the model, so copy that casing when
            // editing rather than normalising it. The pairs fk_cuenta_debe and fk_cuenta_haber,
            // and fk_asiento_contra_auto and fk_asiento_contra_manual, share a type pattern and
            // sit next to each other. Swapping either pair in the constructor call would still run
            // but store each value in the other column. importe and importe_origen are likewise
            // passed as separate values; the query copies both as read and computes neither from
            // the other.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Asientos_linea", 
            "\r\n" + @"    SELECT VALUE -- Constructing Asientos_linea
        [SolrelorModel.Store.Asientos_linea](T1.[Asientos_linea.id], T1.[Asientos_linea.importe], T1.[Asientos_linea.fk_asientos_cabecera], T1.[Asientos_linea.fk_cuenta_debe], T1.[Asientos_linea.fk_cuenta_haber], T1.[Asientos_linea.concepto], T1.[Asientos_linea.serie], T1.[Asientos_linea.num_documento], T1.[Asientos_linea.fk_divisa], T1.[Asientos_linea.cambio], T1.[Asientos_linea.efectivo], T1.[Asientos_linea.fecha], T1.[Asientos_linea.importe_origen], T1.[Asientos_linea.fk_asiento_contra_auto], T1.[Asientos_linea.fk_asiento_contra_manual], T1.[Asientos_linea.id_punteo], T1.[Asientos_linea.Saldo], T1.[Asientos_linea.Num_linea], T1.[Asientos_linea.fk_tipo_documentacion], T1.[Asientos_linea.SerieTipoDoc], T1.[Asientos_linea.regularizacion], T1.[Asientos_linea.importe_regularizacion])
    FROM (
        SELECT 
            T.id AS [Asientos_linea.id], 
            T.importe AS [Asientos_linea.importe], 
            T.fk_asientos_cabecera AS [Asientos_linea.fk_asientos_cabecera], 
            T.fk_cuenta_debe AS [Asientos_linea.fk_cuenta_debe], 
            T.fk_cuenta_haber AS [Asientos_linea.fk_cuenta_haber], 
            T.concepto AS [Asientos_linea.concepto], 
            T.serie AS [Asientos_linea.serie], 
            T.num_documento AS [Asientos_linea.num_documento], 
            T.fk_divisa AS [Asientos_linea.fk_divisa], 
            T.cambio AS [Asientos_linea.cambio], 
            T.efectivo AS [Asientos_linea.efectivo], 
            T.fecha AS [Asientos_linea.fecha], 
            T.importe_origen AS [Asientos_linea.importe_origen], 
            T.fk_asiento_contra_auto AS [Asientos_linea.fk_asiento_contra_auto], 
            T.fk_asiento_contra_manual AS [Asientos_linea.fk_asiento_contra_manual], 
            T.id_punteo AS [Asientos_linea.id_punteo], 
            T.Saldo AS [Asientos_linea.Saldo], 
            T.Num_linea AS [Asientos_linea.Num_linea], 
            T.fk_tipo_documentacion AS [Asientos_linea.fk_tipo_documentacion], 
            T.SerieTipoDoc AS [Asientos_linea.SerieTipoDoc], 
            T.regularizacion AS [Asientos_linea.regularizacion], 
            T.importe_regularizacion AS [Asientos_linea.importe_regularizacion], 
            True AS _from0
        FROM Entities.Asientos_linea AS T
    ) AS T1");
        }
        /// <summary>
        /// Rebuilds Op_componentes_lotes with 14 columns, from Id to Fuera_escandallo.
        /// Fk_op_componentes, Fk_articulo_componente, Fk_almacen and Fk_op are copied as plain
        /// values in the order shown.
        /// </summary>
        private KeyValuePair<string, string> GetView262() {
            // Num_eti_desde and Num_eti_hasta are passed as two separate columns. The query copies
            // them without comparing them, so a range given in either order reaches the store row
            // unchanged. As in the other views, the trailing _from0 column is not among the
            // constructor arguments. Adding a column means adding it in three places: the inner
            // SELECT with its alias, and the outer T1.[...] argument at the position the store
            // type declares for it.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Op_componentes_lotes", 
            "\r\n" + @"    SELECT VALUE -- Constructing Op_componentes_lotes
        [SolrelorModel.Store.Op_componentes_lotes](T1.[Op_componentes_lotes.Id], T1.[Op_componentes_lotes.Fk_op_componentes], T1.[Op_componentes_lotes.Fk_articulo_componente], T1.[Op_componentes_lotes.Fk_almacen], T1.[Op_componentes_lotes.Lote], T1.[Op_componentes_lotes.Fecha], T1.[Op_componentes_lotes.Cantidad], T1.[Op_componentes_lotes.Precio], T1.[Op_componentes_lotes.Orden], T1.[Op_componentes_lotes.Fk_op], T1.[Op_componentes_lotes.Num_eti_desde], T1.[Op_componentes_lotes.Num_eti_hasta], T1.[Op_componentes_lotes.Lote_etiqueta], T1.[Op_componentes_lotes.Fuera_escandallo])
    FROM (
        SELECT 
            T.Id AS [Op_componentes_lotes.Id], 
            T.Fk_op_componentes AS [Op_componentes_lotes.Fk_op_componentes], 
            T.Fk_articulo_componente AS [Op_componentes_lotes.Fk_articulo_componente], 
            T.Fk_almacen AS [Op_componentes_lotes.Fk_almacen], 
            T.Lote AS [Op_componentes_lotes.Lote], 
            T.Fecha AS [Op_componentes_lotes.Fecha], 
            T.Cantidad AS [Op_componentes_lotes.Cantidad], 
            T.Precio AS [Op_componentes_lotes.Precio], 
            T.Orden AS [Op_componentes_lotes.Orden], 
            T.Fk_op AS [Op_componentes_lotes.Fk_op], 
            T.Num_eti_desde AS [Op_componentes_lotes.Num_eti_desde], 
            T.Num_eti_hasta AS [Op_componentes_lotes.Num_eti_hasta], 
            T.Lote_etiqueta AS [Op_componentes_lotes.Lote_etiqueta], 
            T.Fuera_escandallo AS [Op_componentes_lotes.Fuera_escandallo], 
            True AS _from0
        FROM Entities.Op_componentes_lotes AS T
    ) AS T1");
        }
    }
    #endregion
    
}
