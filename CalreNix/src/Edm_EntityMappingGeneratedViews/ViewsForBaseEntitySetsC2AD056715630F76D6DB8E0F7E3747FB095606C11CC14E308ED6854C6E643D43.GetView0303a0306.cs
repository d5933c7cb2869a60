/*
 * Builds four Entity SQL views and returns each one as a pair: the key names a set in
 * AgrocoopModelStoreContainer and the value is the query text. Each query reads every entity from
 * a set in the Entities container and copies its properties one-to-one into aliased columns. It
 * then passes those columns by position to the constructor of the matching AgrocoopModel.Store
 * type, so one entity becomes one store row with no filtering, joining or renaming of values. The
 * methods share no fields; each creates its own StringBuilder, so they can run in any order or
 * repeatedly and always return the same text.
 */
using Edm_EntityMappingGeneratedViews;

namespace Edm_EntityMappingGeneratedViews
{
    using System.Linq;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the Alb_compra_lineas store set as a key and query pair. Nothing is
        /// cached, so every call allocates a new builder and a new string, though the contents are
        /// identical each time.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView303()
        {
            // The capacity is only a starting size. If the appended text is longer, the builder
            // grows; if it is shorter, the spare space goes unused. Editing the query therefore
            // never requires changing this number for the result to be correct.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7854);
            // The inner SELECT renames each property T.X to the single identifier
            // [Alb_compra_lineas.X]. The brackets let the dot sit inside one name, so
            // T1.[Alb_compra_lineas.Id] reads that column instead of navigating a member. The
            // outer SELECT VALUE passes those columns to the store type constructor by position. A
            // new column must therefore go into both lists at the place that matches the store
            // type's property order. There is no WHERE clause, so each entity in
            // Entities.Alb_compra_lineas yields exactly one row, and an empty set yields an empty
            // result.
            builder.Append(@"
    SELECT VALUE -- Constructing Alb_compra_lineas
        [AgrocoopModel.Store.Alb_compra_lineas](T1.[Alb_compra_lineas.Id], T1.[Alb_compra_lineas.Serie], T1.[Alb_compra_lineas.Numero], T1.[Alb_compra_lineas.Linea], T1.[Alb_compra_lineas.Fk_articulo], T1.[Alb_compra_lineas.Articulo_descripcion], T1.[Alb_compra_lineas.No_inventariable], T1.[Alb_compra_lineas.Fk_articulo_kit], T1.[Alb_compra_lineas.Linea_kit], T1.[Alb_compra_lineas.Precio_coste_articulo], T1.[Alb_compra_lineas.Precio_bruto], T1.[Alb_compra_lineas.Precio_neto], T1.[Alb_compra_lineas.Bultos], T1.[Alb_compra_lineas.Cantidad], T1.[Alb_compra_lineas.Importe_bruto], T1.[Alb_compra_lineas.Imp_dto_pp], T1.[Alb_compra_lineas.Imp_dto_esp], T1.[Alb_compra_lineas.Tipo_calculo_dto1], T1.[Alb_compra_lineas.Valor_dto1], T1.[Alb_compra_lineas.Importe_dto1], T1.[Alb_compra_lineas.Tipo_calculo_dto2], T1.[Alb_compra_lineas.Aplicacion_dto2], T1.[Alb_compra_lineas.Valor_dto2], T1.[Alb_compra_lineas.Importe_dto2], T1.[Alb_compra_lineas.Tipo_calculo_comisiones], T1.[Alb_compra_lineas.Valor_comision1], T1.[Alb_compra_lineas.Importe_comision1], T1.[Alb_compra_lineas.Valor_comision2], T1.[Alb_compra_lineas.Importe_comision2], T1.[Alb_compra_lineas.Importe_base], T1.[Alb_compra_lineas.Valor_iva], T1.[Alb_compra_lineas.Importe_iva], T1.[Alb_compra_lineas.Valor_recargo], T1.[Alb_compra_lineas.Importe_recargo], T1.[Alb_compra_lineas.Valor_irpf], T1.[Alb_compra_lineas.Importe_irpf], T1.[Alb_compra_lineas.Importe_otros_impuestos], T1.[Alb_compra_lineas.Importe_total_linea], T1.[Alb_compra_lineas.Centro_analitico1], T1.[Alb_compra_lineas.Centro_analitico2], T1.[Alb_compra_lineas.Codigo_iva], T1.[Alb_compra_lineas.Aplicacion_irpf], T1.[Alb_compra_lineas.Tipo_doc_asociado], T1.[Alb_compra_lineas.Serie_doc_asociado], T1.[Alb_compra_lineas.Numero_doc_asociado], T1.[Alb_compra_lineas.Id_doc_asociado], T1.[Alb_compra_lineas.Cantidad_anulada], T1.[Alb_compra_lineas.Anular_restante], T1.[Alb_compra_lineas.Observaciones], T1.[Alb_compra_lineas.Orden], T1.[Alb_compra_lineas.Fk_cuenta_contable], T1.[Alb_compra_lineas.Fk_do], T1.[Alb_compra_lineas.Num_eti_desde], T1.[Alb_compra_lineas.Num_eti_hasta], T1.[Alb_compra_lineas.Promocion], T1.[Alb_compra_lineas.PVP], T1.[Alb_compra_lineas.Importe_impuestos_incluidos], T1.[Alb_compra_lineas.Importe_neto], T1.[Alb_compra_lineas.Tarifa_iva_incluido], T1.[Alb_compra_lineas.Precio_tarifa], T1.[Alb_compra_lineas.Precio_con_dtos_linea], T1.[Alb_compra_lineas.Cantidad2], T1.[Alb_compra_lineas.Precio2], T1.[Alb_compra_lineas.Fk_persona_tercero], T1.[Alb_compra_lineas.Cantidad_con_Tara], T1.[Alb_compra_lineas.Cantidad_tara], T1.[Alb_compra_lineas.Observaciones_internas], T1.[Alb_compra_lineas.Fk_articulo2], T1.[Alb_compra_lineas.Anexo_x_listado], T1.[Alb_compra_lineas.Precio_fac_venta], T1.[Alb_compra_lineas.Margen_fac_venta])
    FROM (
        SELECT 
            T.Id AS [Alb_compra_lineas.Id], 
            T.Serie AS [Alb_compra_lineas.Serie], 
            T.Numero AS [Alb_compra_lineas.Numero], 
            T.Linea AS [Alb_compra_lineas.Linea], 
            T.Fk_articulo AS [Alb_compra_lineas.Fk_articulo], 
            T.Articulo_descripcion AS [Alb_compra_lineas.Articulo_descripcion], 
            T.No_inventariable AS [Alb_compra_lineas.No_inventariable], 
            T.Fk_articulo_kit AS [Alb_compra_lineas.Fk_articulo_kit], 
            T.Linea_kit AS [Alb_compra_lineas.Linea_kit], 
            T.Precio_coste_articulo AS [Alb_compra_lineas.Precio_coste_articulo], 
            T.Precio_bruto AS [Alb_compra_lineas.Precio_bruto], 
            T.Precio_neto AS [Alb_compra_lineas.Precio_neto], 
            T.Bultos AS [Alb_compra_lineas.Bultos], 
            T.Cantidad AS [Alb_compra_lineas.Cantidad], 
            T.Importe_bruto AS [Alb_compra_lineas.Importe_bruto], 
            T.Imp_dto_pp AS [Alb_compra_lineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Alb_compra_lineas.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [Alb_compra_lineas.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [Alb_compra_lineas.Valor_dto1], 
            T.Importe_dto1 AS [Alb_compra_lineas.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [Alb_compra_lineas.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [Alb_compra_lineas.Aplicacion_dto2], 
            T.Valor_dto2 AS [Alb_compra_lineas.Valor_dto2], 
            T.Importe_dto2 AS [Alb_compra_lineas.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [Alb_compra_lineas.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [Alb_compra_lineas.Valor_comision1], 
            T.Importe_comision1 AS [Alb_compra_lineas.Importe_comision1], 
            T.Valor_comision2 AS [Alb_compra_lineas.Valor_comision2], 
            T.Importe_comision2 AS [Alb_compra_lineas.Importe_comision2], 
            T.Importe_base AS [Alb_compra_lineas.Importe_base], 
            T.Valor_iva AS [Alb_compra_lineas.Valor_iva], 
            T.Importe_iva AS [Alb_compra_lineas.Importe_iva], 
            T.Valor_recargo AS [Alb_compra_lineas.Valor_recargo], 
            T.Importe_recargo AS [Alb_compra_lineas.Importe_recargo], 
            T.Valor_irpf AS [Alb_compra_lineas.Valor_irpf], 
            T.Importe_irpf AS [Alb_compra_lineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [Alb_compra_lineas.Importe_otros_impuestos], 
            T.Importe_total_linea AS [Alb_compra_lineas.Importe_total_linea], 
            T.Centro_analitico1 AS [Alb_compra_lineas.Centro_analitico1], 
            T.Centro_analitico2 AS [Alb_compra_lineas.Centro_analitico2], 
            T.Codigo_iva AS [Alb_compra_lineas.Codigo_iva], 
            T.Aplicacion_irpf AS [Alb_compra_lineas.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [Alb_compra_lineas.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [Alb_compra_lineas.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [Alb_compra_lineas.Numero_doc_asociado], 
            T.Id_doc_asociado AS [Alb_compra_lineas.Id_doc_asociado], 
            T.Cantidad_anulada AS [Alb_compra_lineas.Cantidad_anulada], 
            T.Anular_restante AS [Alb_compra_lineas.Anular_restante], 
            T.Observaciones AS [Alb_compra_lineas.Observaciones], 
            T.Orden AS [Alb_compra_lineas.Orden], 
            T.Fk_cuenta_contable AS [Alb_compra_lineas.Fk_cuenta_contable], 
            T.Fk_do AS [Alb_compra_lineas.Fk_do], 
            T.Num_eti_desde AS [Alb_compra_lineas.Num_eti_desde], 
            T.Num_eti_hasta AS [Alb_compra_lineas.Num_eti_hasta], 
            T.Promocion AS [Alb_compra_lineas.Promocion], 
            T.PVP AS [Alb_compra_lineas.PVP], 
            T.Importe_impuestos_incluidos AS [Alb_compra_lineas.Importe_impuestos_incluidos], 
            T.Importe_neto AS [Alb_compra_lineas.Importe_neto], 
            T.Tarifa_iva_incluido AS [Alb_compra_lineas.Tarifa_iva_incluido], 
            T.Precio_tarifa AS [Alb_compra_lineas.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [Alb_compra_lineas.Precio_con_dtos_linea], 
            T.Cantidad2 AS [Alb_compra_lineas.Cantidad2], 
            T.Precio2 AS [Alb_compra_lineas.Precio2], 
            T.Fk_persona_tercero AS [Alb_compra_lineas.Fk_persona_tercero], 
            T.Cantidad_con_Tara AS [Alb_compra_lineas.Cantidad_con_Tara], 
            T.Cantidad_tara AS [Alb_compra_lineas.Cantidad_tara], 
            T.Observaciones_internas AS [Alb_compra_lineas.Observaciones_internas], 
            T.Fk_articulo2 AS [Alb_compra_lineas.Fk_articulo2], 
            T.Anexo_x_listado AS [Alb_compra_lineas.Anexo_x_listado], 
            T.Precio_fac_venta AS [Alb_compra_lineas.Precio_fac_venta], 
            T.Margen_fac_venta AS [Alb_compra_lineas.Margen_fac_venta], 
            True AS _from0
        FROM Entities.Alb_compra_lineas AS T
    ) AS T1");
            // The key joins the container name and the set name with a dot, here
            // AgrocoopModelStoreContainer and Alb_compra_lineas. It names the same set whose
            // element type, AgrocoopModel.Store.Alb_compra_lineas, the query constructs, so
            // renaming one without the other breaks the pairing.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Alb_compra_lineas", builder.ToString());
        }
        /// <summary>
        /// Follows the same pattern as GetView303 for the Alb_compra_lineas_impuestos set: one
        /// builder, one query and one key, with no state shared with the other methods in this
        /// class.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView304()
        {
            // 2179 is a sizing hint for the builder. A longer query is still appended in full
            // because the builder expands, and a shorter one only leaves unused space.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2179);
            // Worked trace: an entity whose fk_Id_linea is 10 leaves the inner query as column
            // [Alb_compra_lineas_impuestos.fk_Id_linea] = 10. That column is the second
            // constructor argument, so it lands in the store row's fk_Id_linea. Swapping two
            // arguments with compatible types would silently store each value in the other's
            // column. On the SELECT VALUE line, the text after -- is an Entity SQL comment and is
            // ignored to the end of that line.
            builder.Append(@"
    SELECT VALUE -- Constructing Alb_compra_lineas_impuestos
        [AgrocoopModel.Store.Alb_compra_lineas_impuestos](T1.[Alb_compra_lineas_impuestos.Id], T1.[Alb_compra_lineas_impuestos.fk_Id_linea], T1.[Alb_compra_lineas_impuestos.Codigo_impuesto], T1.[Alb_compra_lineas_impuestos.Cantidad], T1.[Alb_compra_lineas_impuestos.Tipo_valor], T1.[Alb_compra_lineas_impuestos.Valor_impuesto], T1.[Alb_compra_lineas_impuestos.Importe_base], T1.[Alb_compra_lineas_impuestos.Codigo_iva], T1.[Alb_compra_lineas_impuestos.Valor_iva], T1.[Alb_compra_lineas_impuestos.Importe_iva], T1.[Alb_compra_lineas_impuestos.Valor_recargo], T1.[Alb_compra_lineas_impuestos.Importe_recargo], T1.[Alb_compra_lineas_impuestos.Valor_irpf], T1.[Alb_compra_lineas_impuestos.Importe_irpf], T1.[Alb_compra_lineas_impuestos.Aplicacion_irpf], T1.[Alb_compra_lineas_impuestos.Importe_total])
    FROM (
        SELECT 
            T.Id AS [Alb_compra_lineas_impuestos.Id], 
            T.fk_Id_linea AS [Alb_compra_lineas_impuestos.fk_Id_linea], 
            T.Codigo_impuesto AS [Alb_compra_lineas_impuestos.Codigo_impuesto], 
            T.Cantidad AS [Alb_compra_lineas_impuestos.Cantidad], 
            T.Tipo_valor AS [Alb_compra_lineas_impuestos.Tipo_valor], 
            T.Valor_impuesto AS [Alb_compra_lineas_impuestos.Valor_impuesto], 
            T.Importe_base AS [Alb_compra_lineas_impuestos.Importe_base], 
            T.Codigo_iva AS [Alb_compra_lineas_impuestos.Codigo_iva], 
            T.Valor_iva AS [Alb_compra_lineas_impuestos.Valor_iva], 
            T.Importe_iva AS [Alb_compra_lineas_impuestos.Importe_iva], 
            T.Valor_recargo AS [Alb_compra_lineas_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Alb_compra_lineas_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Alb_compra_lineas_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Alb_compra_lineas_impuestos.Importe_irpf], 
            T.Aplicacion_irpf AS [Alb_compra_lineas_impuestos.Aplicacion_irpf], 
            T.Importe_total AS [Alb_compra_lineas_impuestos.Importe_total], 
            True AS _from0
        FROM Entities.Alb_compra_lineas_impuestos AS T
    ) AS T1");
            // Pairs the query with the Alb_compra_lineas_impuestos set in
            // AgrocoopModelStoreContainer, in the same Container.Set form as the other keys.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Alb_compra_lineas_impuestos", builder.ToString());
        }
        /// <summary>
        /// Returns the view for the Alb_compra_lineas_lotes store set, built the same way as the
        /// two views above it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView305()
        {
            // The builder starts at 2048 characters. It still holds the whole query if the text is
            // longer, because StringBuilder reallocates as needed.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2048);
            // Añada is the only property in this query written as T.[Añada] in escaped form. Its ñ
            // must be spelled the same way in the property reference, the alias and the
            // constructor argument, because all three must name the same member. Date-like columns
            // such as Fecha_caducidad and Fecha_lote are copied unchanged, with no conversion or
            // default. An entity with a null Fecha_consumo_preferente therefore produces a store
            // row with that column null.
            builder.Append(@"
    SELECT VALUE -- Constructing Alb_compra_lineas_lotes
        [AgrocoopModel.Store.Alb_compra_lineas_lotes](T1.[Alb_compra_lineas_lotes.Id], T1.[Alb_compra_lineas_lotes.fk_Id_linea], T1.[Alb_compra_lineas_lotes.Almacen], T1.[Alb_compra_lineas_lotes.Lote], T1.[Alb_compra_lineas_lotes.Lote_etiqueta], T1.[Alb_compra_lineas_lotes.Precio_coste_lote], T1.[Alb_compra_lineas_lotes.Cantidad], T1.[Alb_compra_lineas_lotes.Pmp], T1.[Alb_compra_lineas_lotes.Añada], T1.[Alb_compra_lineas_lotes.Pmp_lote], T1.[Alb_compra_lineas_lotes.Grado], T1.[Alb_compra_lineas_lotes.Fecha_caducidad], T1.[Alb_compra_lineas_lotes.Fecha_consumo_preferente], T1.[Alb_compra_lineas_lotes.Fecha_lote], T1.[Alb_compra_lineas_lotes.Grado_oficial], T1.[Alb_compra_lineas_lotes.Obs_lote], T1.[Alb_compra_lineas_lotes.Km0])
    FROM (
        SELECT 
            T.Id AS [Alb_compra_lineas_lotes.Id], 
            T.fk_Id_linea AS [Alb_compra_lineas_lotes.fk_Id_linea], 
            T.Almacen AS [Alb_compra_lineas_lotes.Almacen], 
            T.Lote AS [Alb_compra_lineas_lotes.Lote], 
            T.Lote_etiqueta AS [Alb_compra_lineas_lotes.Lote_etiqueta], 
            T.Precio_coste_lote AS [Alb_compra_lineas_lotes.Precio_coste_lote], 
            T.Cantidad AS [Alb_compra_lineas_lotes.Cantidad], 
            T.Pmp AS [Alb_compra_lineas_lotes.Pmp], 
            T.[Añada] AS [Alb_compra_lineas_lotes.Añada], 
            T.Pmp_lote AS [Alb_compra_lineas_lotes.Pmp_lote], 
            T.Grado AS [Alb_compra_lineas_lotes.Grado], 
            T.Fecha_caducidad AS [Alb_compra_lineas_lotes.Fecha_caducidad], 
            T.Fecha_consumo_preferente AS [Alb_compra_lineas_lotes.Fecha_consumo_preferente], 
            T.Fecha_lote AS [Alb_compra_lineas_lotes.Fecha_lote], 
            T.Grado_oficial AS [Alb_compra_lineas_lotes.Grado_oficial], 
            T.Obs_lote AS [Alb_compra_lineas_lotes.Obs_lote], 
            T.Km0 AS [Alb_compra_lineas_lotes.Km0], 
            True AS _from0
        FROM Entities.Alb_compra_lineas_lotes AS T
    ) AS T1");
            // The key names Alb_compra_lineas_lotes in AgrocoopModelStoreContainer, the same set
            // whose type the query above constructs.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Alb_compra_lineas_lotes", builder.ToString());
        }
        /// <summary>
        /// Returns the view for the Etiquetas_palets store set. It has the same structure as the
        /// other views, only with a longer column list.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView306()
        {
            // 6068 is the builder's initial capacity. It affects only how often the builder
            // reallocates, never the text that ToString returns.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6068);
            // Every property, including lower-case names such as palet_caja_otros, is copied under
            // its own name into the [Etiquetas_palets.X] alias and then passed by position to the
            // store constructor. Paired values such as Desde_sscc and Hasta_sscc, or Peso_bruto
            // and Peso_neto, pass through independently, with no computation linking them. Null
            // values stay null in the store row. With no WHERE clause, the store side holds one
            // row for each entity in Entities.Etiquetas_palets.
            builder.Append(@"
    SELECT VALUE -- Constructing Etiquetas_palets
        [AgrocoopModel.Store.Etiquetas_palets](T1.[Etiquetas_palets.Id], T1.[Etiquetas_palets.Codigo_centro], T1.[Etiquetas_palets.Desde_sscc], T1.[Etiquetas_palets.Hasta_sscc], T1.[Etiquetas_palets.Tipo_doc], T1.[Etiquetas_palets.Serie_doc], T1.[Etiquetas_palets.Numero_doc], T1.[Etiquetas_palets.Numero_lin_doc], T1.[Etiquetas_palets.Cantidad_doc], T1.[Etiquetas_palets.Tipo_etiqueta], T1.[Etiquetas_palets.Codigo_articulo], T1.[Etiquetas_palets.Lote], T1.[Etiquetas_palets.Codigo_ean], T1.[Etiquetas_palets.Fecha_fab], T1.[Etiquetas_palets.Fecha_cad], T1.[Etiquetas_palets.Numero_palets], T1.[Etiquetas_palets.Cajas_palet], T1.[Etiquetas_palets.Cantidad_caja], T1.[Etiquetas_palets.Num_etiquetas_palets], T1.[Etiquetas_palets.Unidades_medida], T1.[Etiquetas_palets.Usuario_creacion], T1.[Etiquetas_palets.Usuario_modificacion], T1.[Etiquetas_palets.Fecha_creacion], T1.[Etiquetas_palets.Fecha], T1.[Etiquetas_palets.palet_caja_otros], T1.[Etiquetas_palets.Numero_cajas], T1.[Etiquetas_palets.Desc_Articulo2], T1.[Etiquetas_palets.Peso_teorico], T1.[Etiquetas_palets.Referencia_cliente], T1.[Etiquetas_palets.Descripcion_etiqueta], T1.[Etiquetas_palets.Codigo_cliente], T1.[Etiquetas_palets.Codigo_empresa], T1.[Etiquetas_palets.Descripcion_empresa], T1.[Etiquetas_palets.Descripcion_articulo], T1.[Etiquetas_palets.Descripcion_cliente], T1.[Etiquetas_palets.Gtin14], T1.[Etiquetas_palets.Dir_descripcion1], T1.[Etiquetas_palets.Dir_descripcion2], T1.[Etiquetas_palets.Dir_direccion], T1.[Etiquetas_palets.Dir_codigo_postal], T1.[Etiquetas_palets.Dir_municipio], T1.[Etiquetas_palets.Dir_provincia], T1.[Etiquetas_palets.Dir_emp_direccion], T1.[Etiquetas_palets.Dir_emp_codigo_postal], T1.[Etiquetas_palets.Dir_emp_municipio], T1.[Etiquetas_palets.Numeracion_SSCC_externa], T1.[Etiquetas_palets.Hora_fab], T1.[Etiquetas_palets.Codigo_GS1], T1.[Etiquetas_palets.Peso_bruto], T1.[Etiquetas_palets.Dir_pais], T1.[Etiquetas_palets.Almacen_destino], T1.[Etiquetas_palets.Fk_transportista], T1.[Etiquetas_palets.Nombre_transportista], T1.[Etiquetas_palets.Peso_neto], T1.[Etiquetas_palets.Logistica], T1.[Etiquetas_palets.Sin_logo])
    FROM (
        SELECT 
            T.Id AS [Etiquetas_palets.Id], 
            T.Codigo_centro AS [Etiquetas_palets.Codigo_centro], 
            T.Desde_sscc AS [Etiquetas_palets.Desde_sscc], 
            T.Hasta_sscc AS [Etiquetas_palets.Hasta_sscc], 
            T.Tipo_doc AS [Etiquetas_palets.Tipo_doc], 
            T.Serie_doc AS [Etiquetas_palets.Serie_doc], 
            T.Numero_doc AS [Etiquetas_palets.Numero_doc], 
            T.Numero_lin_doc AS [Etiquetas_palets.Numero_lin_doc], 
            T.Cantidad_doc AS [Etiquetas_palets.Cantidad_doc], 
            T.Tipo_etiqueta AS [Etiquetas_palets.Tipo_etiqueta], 
            T.Codigo_articulo AS [Etiquetas_palets.Codigo_articulo], 
            T.Lote AS [Etiquetas_palets.Lote], 
            T.Codigo_ean AS [Etiquetas_palets.Codigo_ean], 
            T.Fecha_fab AS [Etiquetas_palets.Fecha_fab], 
            T.Fecha_cad AS [Etiquetas_palets.Fecha_cad], 
            T.Numero_palets AS [Etiquetas_palets.Numero_palets], 
            T.Cajas_palet AS [Etiquetas_palets.Cajas_palet], 
            T.Cantidad_caja AS [Etiquetas_palets.Cantidad_caja], 
            T.Num_etiquetas_palets AS [Etiquetas_palets.Num_etiquetas_palets], 
            T.Unidades_medida AS [Etiquetas_palets.Unidades_medida], 
            T.Usuario_creacion AS [Etiquetas_palets.Usuario_creacion], 
            T.Usuario_modificacion AS [Etiquetas_palets.Usuario_modificacion], 
            T.Fecha_creacion AS [Etiquetas_palets.Fecha_creacion], 
            T.Fecha AS [Etiquetas_palets.Fecha], 
            T.palet_caja_otros AS [Etiquetas_palets.palet_caja_otros], 
            T.Numero_cajas AS [Etiquetas_palets.Numero_cajas], 
            T.Desc_Articulo2 AS [Etiquetas_palets.Desc_Articulo2], 
            T.Peso_teorico AS [Etiquetas_palets.Peso_teorico], 
            T.Referencia_cliente AS [Etiquetas_palets.Referencia_cliente], 
            T.Descripcion_etiqueta AS [Etiquetas_palets.Descripcion_etiqueta], 
            T.Codigo_cliente AS [Etiquetas_palets.Codigo_cliente], 
            T.Codigo_empresa AS [Etiquetas_palets.Codigo_empresa], 
            T.Descripcion_empresa AS [Etiquetas_palets.Descripcion_empresa], 
            T.Descripcion_articulo AS [Etiquetas_palets.Descripcion_articulo], 
            T.Descripcion_cliente AS [Etiquetas_palets.Descripcion_cliente], 
            T.Gtin14 AS [Etiquetas_palets.Gtin14], 
            T.Dir_descripcion1 AS [Etiquetas_palets.Dir_descripcion1], 
            T.Dir_descripcion2 AS [Etiquetas_palets.Dir_descripcion2], 
            T.Dir_direccion AS [Etiquetas_palets.Dir_direccion], 
            T.Dir_codigo_postal AS [Etiquetas_palets.Dir_codigo_postal], 
            T.Dir_municipio AS [Etiquetas_palets.Dir_municipio], 
            T.Dir_provincia AS [Etiquetas_palets.Dir_provincia], 
            T.Dir_emp_direccion AS [Etiquetas_palets.Dir_emp_direccion], 
            T.Dir_emp_codigo_postal AS [Etiquetas_palets.Dir_emp_codigo_postal], 
            T.Dir_emp_municipio AS [Etiquetas_palets.Dir_emp_municipio], 
            T.Numeracion_SSCC_externa AS [Etiquetas_palets.Numeracion_SSCC_externa], 
            T.Hora_fab AS [Etiquetas_palets.Hora_fab], 
            T.Codigo_GS1 AS [Etiquetas_palets.Codigo_GS1], 
            T.Peso_bruto AS [Etiquetas_palets.Peso_bruto], 
            T.Dir_pais AS [Etiquetas_palets.Dir_pais], 
            T.Almacen_destino AS [Etiquetas_palets.Almacen_destino], 
            T.Fk_transportista AS [Etiquetas_palets.Fk_transportista], 
            T.Nombre_transportista AS [Etiquetas_palets.Nombre_transportista], 
            T.Peso_neto AS [Etiquetas_palets.Peso_neto], 
            T.Logistica AS [Etiquetas_palets.Logistica], 
            T.Sin_logo AS [Etiquetas_palets.Sin_logo], 
            True AS _from0
        FROM Entities.Etiquetas_palets AS T
    ) AS T1");
            // The key is AgrocoopModelStoreContainer.Etiquetas_palets. Together with the query
            // text, it forms the pair for this set; the other methods in this class return the
            // same kind of pair for their own sets.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Etiquetas_palets", builder.ToString());
        }
        
    	
    }
}
