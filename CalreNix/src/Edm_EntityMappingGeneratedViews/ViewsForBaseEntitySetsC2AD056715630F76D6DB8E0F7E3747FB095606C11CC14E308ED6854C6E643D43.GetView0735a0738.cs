/*
 * Supplies Entity Framework with mapping views for four entity sets, written as Entity SQL text.
 * Each GetViewNNN method builds one query string and returns it paired with the name of the entity
 * set it defines. Every query reads one store table under SolrelorModelStoreContainer, renames
 * each column to a bracketed "Type.Property" alias in an inner SELECT, and passes those aliases to
 * the SolrelorModel entity type's constructor in the outer SELECT VALUE. The methods share no
 * state and can be called in any order, because each one allocates its own StringBuilder and
 * returns a new KeyValuePair. Any change to a query must keep the column list, the alias list and
 * the constructor argument order in step with the conceptual and storage models.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for Entities.Alb_compra_lineas, a direct one-to-one read of the
        /// Alb_compra_lineas table with no filter, join or computed column. The constructor in the
        /// query takes 71 arguments, one for each aliased column of the inner SELECT. If a column
        /// is added to or dropped from the entity, the constructor argument list and the inner
        /// projection must both change, or the query will fail when it is parsed or when entities
        /// are built from it.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView735()
        {
            // The number passed here is only the builder's starting capacity. If the query text is
            // longer, the StringBuilder grows on its own, so editing the query does not require
            // changing this value for the result to be correct.
            var viewBuilder0 = new System.Text.StringBuilder(7867);
            // The verbatim @ string keeps its line breaks and leading spaces in the query text,
            // and the parser ignores them. The "-- Constructing" text is an Entity SQL line
            // comment. SELECT VALUE returns the constructed entity objects themselves, not rows
            // that wrap them. Constructor arguments are matched by position to the properties of
            // SolrelorModel.Alb_compra_lineas in the order the type declares them. For example,
            // T.Serie is aliased as [Alb_compra_lineas.Serie] and is the second argument, so it
            // fills the second property. Swapping two arguments of the same type would silently
            // put each value in the wrong property.
            viewBuilder0.Append(@"
    SELECT VALUE -- Constructing Alb_compra_lineas
        [SolrelorModel.Alb_compra_lineas](T1.[Alb_compra_lineas.Id], T1.[Alb_compra_lineas.Serie], T1.[Alb_compra_lineas.Numero], T1.[Alb_compra_lineas.Linea], T1.[Alb_compra_lineas.Fk_articulo], T1.[Alb_compra_lineas.Articulo_descripcion], T1.[Alb_compra_lineas.No_inventariable], T1.[Alb_compra_lineas.Fk_articulo_kit], T1.[Alb_compra_lineas.Linea_kit], T1.[Alb_compra_lineas.Precio_coste_articulo], T1.[Alb_compra_lineas.Precio_bruto], T1.[Alb_compra_lineas.Precio_neto], T1.[Alb_compra_lineas.Bultos], T1.[Alb_compra_lineas.Cantidad], T1.[Alb_compra_lineas.Importe_bruto], T1.[Alb_compra_lineas.Imp_dto_pp], T1.[Alb_compra_lineas.Imp_dto_esp], T1.[Alb_compra_lineas.Tipo_calculo_dto1], T1.[Alb_compra_lineas.Valor_dto1], T1.[Alb_compra_lineas.Importe_dto1], T1.[Alb_compra_lineas.Tipo_calculo_dto2], T1.[Alb_compra_lineas.Aplicacion_dto2], T1.[Alb_compra_lineas.Valor_dto2], T1.[Alb_compra_lineas.Importe_dto2], T1.[Alb_compra_lineas.Tipo_calculo_comisiones], T1.[Alb_compra_lineas.Valor_comision1], T1.[Alb_compra_lineas.Importe_comision1], T1.[Alb_compra_lineas.Valor_comision2], T1.[Alb_compra_lineas.Importe_comision2], T1.[Alb_compra_lineas.Importe_base], T1.[Alb_compra_lineas.Valor_iva], T1.[Alb_compra_lineas.Importe_iva], T1.[Alb_compra_lineas.Valor_recargo], T1.[Alb_compra_lineas.Importe_recargo], T1.[Alb_compra_lineas.Valor_irpf], T1.[Alb_compra_lineas.Importe_irpf], T1.[Alb_compra_lineas.Importe_otros_impuestos], T1.[Alb_compra_lineas.Importe_total_linea], T1.[Alb_compra_lineas.Centro_analitico1], T1.[Alb_compra_lineas.Centro_analitico2], T1.[Alb_compra_lineas.Codigo_iva], T1.[Alb_compra_lineas.Aplicacion_irpf], T1.[Alb_compra_lineas.Tipo_doc_asociado], T1.[Alb_compra_lineas.Serie_doc_asociado], T1.[Alb_compra_lineas.Numero_doc_asociado], T1.[Alb_compra_lineas.Id_doc_asociado], T1.[Alb_compra_lineas.Cantidad_anulada], T1.[Alb_compra_lineas.Anular_restante], T1.[Alb_compra_lineas.Observaciones], T1.[Alb_compra_lineas.Orden], T1.[Alb_compra_lineas.Fk_cuenta_contable], T1.[Alb_compra_lineas.Fk_do], T1.[Alb_compra_lineas.Num_eti_desde], T1.[Alb_compra_lineas.Num_eti_hasta], T1.[Alb_compra_lineas.Promocion], T1.[Alb_compra_lineas.PVP], T1.[Alb_compra_lineas.Importe_impuestos_incluidos], T1.[Alb_compra_lineas.Importe_neto], T1.[Alb_compra_lineas.Tarifa_iva_incluido], T1.[Alb_compra_lineas.Precio_tarifa], T1.[Alb_compra_lineas.Precio_con_dtos_linea], T1.[Alb_compra_lineas.Cantidad2], T1.[Alb_compra_lineas.Precio2], T1.[Alb_compra_lineas.Fk_persona_tercero], T1.[Alb_compra_lineas.Cantidad_con_Tara], T1.[Alb_compra_lineas.Cantidad_tara], T1.[Alb_compra_lineas.Observaciones_internas], T1.[Alb_compra_lineas.Fk_articulo2], T1.[Alb_compra_lineas.Anexo_x_listado], T1.[Alb_compra_lineas.Precio_fac_venta], T1.[Alb_compra_lineas.Margen_fac_venta])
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
        FROM SolrelorModelStoreContainer.Alb_compra_lineas AS T
    ) AS T1");

            // The key combines the container name and the set name, "Entities" plus
            // "Alb_compra_lineas". It has to match the entity set in the conceptual model exactly,
            // or the view will not be linked to that set. ToString produces the finished query
            // once, after the single Append call.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Alb_compra_lineas", viewBuilder0.ToString());
        }
        /// <summary>
        /// Builds the view for Entities.Alb_compra_lineas_impuestos. It uses the same
        /// direct-projection pattern as the method above, here with 16 columns. The query reads
        /// fk_Id_linea only as a plain scalar column and has no join to the lines table, so this
        /// view does not connect each row to its parent line.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView736()
        {
            // This is a starting capacity only. A longer query makes the builder reallocate, but
            // the result stays correct.
            var viewBuilder0 = new System.Text.StringBuilder(2192);
            // Aliases are wrapped in brackets so the dot stays part of the name and is not read as
            // member access. Without the brackets, [Alb_compra_lineas_impuestos.Cantidad] would be
            // parsed as property Cantidad of a variable named Alb_compra_lineas_impuestos. As a
            // traced example, T.Cantidad becomes that alias and is the fourth constructor
            // argument, so it fills the fourth declared property of
            // SolrelorModel.Alb_compra_lineas_impuestos. The inner query reads from
            // SolrelorModelStoreContainer.Alb_compra_lineas_impuestos, and that table name has to
            // match the storage model.
            viewBuilder0.Append(@"
    SELECT VALUE -- Constructing Alb_compra_lineas_impuestos
        [SolrelorModel.Alb_compra_lineas_impuestos](T1.[Alb_compra_lineas_impuestos.Id], T1.[Alb_compra_lineas_impuestos.fk_Id_linea], T1.[Alb_compra_lineas_impuestos.Codigo_impuesto], T1.[Alb_compra_lineas_impuestos.Cantidad], T1.[Alb_compra_lineas_impuestos.Tipo_valor], T1.[Alb_compra_lineas_impuestos.Valor_impuesto], T1.[Alb_compra_lineas_impuestos.Importe_base], T1.[Alb_compra_lineas_impuestos.Codigo_iva], T1.[Alb_compra_lineas_impuestos.Valor_iva], T1.[Alb_compra_lineas_impuestos.Importe_iva], T1.[Alb_compra_lineas_impuestos.Valor_recargo], T1.[Alb_compra_lineas_impuestos.Importe_recargo], T1.[Alb_compra_lineas_impuestos.Valor_irpf], T1.[Alb_compra_lineas_impuestos.Importe_irpf], T1.[Alb_compra_lineas_impuestos.Aplicacion_irpf], T1.[Alb_compra_lineas_impuestos.Importe_total])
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
        FROM SolrelorModelStoreContainer.Alb_compra_lineas_impuestos AS T
    ) AS T1");

            // Returns the set name together with the query. The key must name an existing entity
            // set in the Entities container, or the view cannot be attached to any set.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Alb_compra_lineas_impuestos", viewBuilder0.ToString());
        }
        /// <summary>
        /// Builds the view for Entities.Alb_compra_lineas_lotes. The table is read straight
        /// through, with 17 columns passed by position into the
        /// SolrelorModel.Alb_compra_lineas_lotes constructor. Like the tax view above, it carries
        /// fk_Id_linea as an ordinary column and does not join to its line.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView737()
        {
            // Sets the initial buffer size for the query text. It does not affect correctness,
            // because StringBuilder expands when the appended text is longer than this capacity.
            var viewBuilder0 = new System.Text.StringBuilder(2061);
            // The source column Añada is written in brackets as T.[Añada], while every other
            // source column in these queries appears without brackets. Both the bracketed source
            // name and the alias Alb_compra_lineas_lotes.Añada keep the ñ character. If the column
            // is renamed in either model, both spellings must change together. The Fecha_* and
            // Grado* columns are passed through as they are, with no conversion, so their types
            // must already agree between the store and the entity.
            viewBuilder0.Append(@"
    SELECT VALUE -- Constructing Alb_compra_lineas_lotes
        [SolrelorModel.Alb_compra_lineas_lotes](T1.[Alb_compra_lineas_lotes.Id], T1.[Alb_compra_lineas_lotes.fk_Id_linea], T1.[Alb_compra_lineas_lotes.Almacen], T1.[Alb_compra_lineas_lotes.Lote], T1.[Alb_compra_lineas_lotes.Lote_etiqueta], T1.[Alb_compra_lineas_lotes.Precio_coste_lote], T1.[Alb_compra_lineas_lotes.Cantidad], T1.[Alb_compra_lineas_lotes.Pmp], T1.[Alb_compra_lineas_lotes.Añada], T1.[Alb_compra_lineas_lotes.Pmp_lote], T1.[Alb_compra_lineas_lotes.Grado], T1.[Alb_compra_lineas_lotes.Fecha_caducidad], T1.[Alb_compra_lineas_lotes.Fecha_consumo_preferente], T1.[Alb_compra_lineas_lotes.Fecha_lote], T1.[Alb_compra_lineas_lotes.Grado_oficial], T1.[Alb_compra_lineas_lotes.Obs_lote], T1.[Alb_compra_lineas_lotes.Km0])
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
        FROM SolrelorModelStoreContainer.Alb_compra_lineas_lotes AS T
    ) AS T1");

            // Pairs the set name Entities.Alb_compra_lineas_lotes with its query. A mismatch
            // between this key and the conceptual entity set name would stop the view from being
            // found for that set.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Alb_compra_lineas_lotes", viewBuilder0.ToString());
        }
        /// <summary>
        /// Builds the view for Entities.Etiquetas_palets. It is a plain projection of the
        /// Etiquetas_palets table into the SolrelorModel.Etiquetas_palets constructor, with no
        /// filter or join. It follows the same three-step pattern as the other methods: allocate a
        /// builder, append one query, and return a pair of name and text.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView738()
        {
            // This starting capacity is only a hint for the buffer. The appended text can be
            // longer or shorter without changing the query that is produced.
            var viewBuilder0 = new System.Text.StringBuilder(6081);
            // The outer argument order must follow the order in which
            // SolrelorModel.Etiquetas_palets declares its properties, because arguments are bound
            // by position and not by alias name. For example, Desde_sscc and Hasta_sscc are the
            // third and fourth arguments. Exchanging them in the constructor list while the
            // aliases stay the same would store each value in the other property without any
            // error. Mixed-case names such as palet_caja_otros, Desc_Articulo2 and Codigo_GS1 are
            // kept exactly as they are written in the source columns and aliases.
            viewBuilder0.Append(@"
    SELECT VALUE -- Constructing Etiquetas_palets
        [SolrelorModel.Etiquetas_palets](T1.[Etiquetas_palets.Id], T1.[Etiquetas_palets.Codigo_centro], T1.[Etiquetas_palets.Desde_sscc], T1.[Etiquetas_palets.Hasta_sscc], T1.[Etiquetas_palets.Tipo_doc], T1.[Etiquetas_palets.Serie_doc], T1.[Etiquetas_palets.Numero_doc], T1.[Etiquetas_palets.Numero_lin_doc], T1.[Etiquetas_palets.Cantidad_doc], T1.[Etiquetas_palets.Tipo_etiqueta], T1.[Etiquetas_palets.Codigo_articulo], T1.[Etiquetas_palets.Lote], T1.[Etiquetas_palets.Codigo_ean], T1.[Etiquetas_palets.Fecha_fab], T1.[Etiquetas_palets.Fecha_cad], T1.[Etiquetas_palets.Numero_palets], T1.[Etiquetas_palets.Cajas_palet], T1.[Etiquetas_palets.Cantidad_caja], T1.[Etiquetas_palets.Num_etiquetas_palets], T1.[Etiquetas_palets.Unidades_medida], T1.[Etiquetas_palets.Usuario_creacion], T1.[Etiquetas_palets.Usuario_modificacion], T1.[Etiquetas_palets.Fecha_creacion], T1.[Etiquetas_palets.Fecha], T1.[Etiquetas_palets.palet_caja_otros], T1.[Etiquetas_palets.Numero_cajas], T1.[Etiquetas_palets.Desc_Articulo2], T1.[Etiquetas_palets.Peso_teorico], T1.[Etiquetas_palets.Referencia_cliente], T1.[Etiquetas_palets.Descripcion_etiqueta], T1.[Etiquetas_palets.Codigo_cliente], T1.[Etiquetas_palets.Codigo_empresa], T1.[Etiquetas_palets.Descripcion_empresa], T1.[Etiquetas_palets.Descripcion_articulo], T1.[Etiquetas_palets.Descripcion_cliente], T1.[Etiquetas_palets.Gtin14], T1.[Etiquetas_palets.Dir_descripcion1], T1.[Etiquetas_palets.Dir_descripcion2], T1.[Etiquetas_palets.Dir_direccion], T1.[Etiquetas_palets.Dir_codigo_postal], T1.[Etiquetas_palets.Dir_municipio], T1.[Etiquetas_palets.Dir_provincia], T1.[Etiquetas_palets.Dir_emp_direccion], T1.[Etiquetas_palets.Dir_emp_codigo_postal], T1.[Etiquetas_palets.Dir_emp_municipio], T1.[Etiquetas_palets.Numeracion_SSCC_externa], T1.[Etiquetas_palets.Hora_fab], T1.[Etiquetas_palets.Codigo_GS1], T1.[Etiquetas_palets.Peso_bruto], T1.[Etiquetas_palets.Dir_pais], T1.[Etiquetas_palets.Almacen_destino], T1.[Etiquetas_palets.Fk_transportista], T1.[Etiquetas_palets.Nombre_transportista], T1.[Etiquetas_palets.Peso_neto], T1.[Etiquetas_palets.Logistica], T1.[Etiquetas_palets.Sin_logo])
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
        FROM SolrelorModelStoreContainer.Etiquetas_palets AS T
    ) AS T1");

            // The string returned here is the only source for this set's view; the table name
            // SolrelorModelStoreContainer.Etiquetas_palets must match the store container and table
            // in the storage model exactly.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Etiquetas_palets", viewBuilder0.ToString());
        }
    }
}
