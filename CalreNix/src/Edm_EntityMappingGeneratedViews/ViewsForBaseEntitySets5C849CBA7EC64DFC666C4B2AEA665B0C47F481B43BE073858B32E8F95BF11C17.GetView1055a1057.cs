/*
 * Supplies three Entity Framework mapping views as Entity SQL text, each returned as a pair of the
 * extent it defines and the text that defines it. Every method fills one StringBuilder with a
 * single Append and returns the pair, so the methods share no state, can be called in any order
 * and build a fresh string on each call. GetView1055 and GetView1057 are query views that turn
 * store rows into entities, while GetView1056 is an update view that turns entities back into
 * store rows. GetView1056 and GetView1057 mirror each other: the key of each is the FROM extent of
 * the other.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Returns the query view for the conceptual set Entities.FacturasCompraLineasRepartos. It
        /// reads rows from the store set SolrelorModelStoreContainer.FacturasCompraLineasRepartos
        /// and builds SolrelorModel.FacturasCompraLineasReparto entities from them. The key is the
        /// extent name, and the value is the Entity SQL text of the view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1055()
        {
            // The number is only an initial capacity. If the appended text is longer, the
            // StringBuilder grows, and if it is shorter, the spare room goes unused, so editing
            // the column lists never truncates the view. In the text, everything after -- up to
            // the next \r\n is an Entity SQL comment. The line break right after "Constructing
            // FacturasCompraLineasRepartos" must therefore stay, or the constructor call on the
            // following line would be swallowed by the comment. The other line breaks and the
            // indentation are whitespace to the parser and only keep the text readable.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(13811);

            // The constructor arguments are positional. They must follow the order in which
            // SolrelorModel.FacturasCompraLineasReparto declares its properties, not the order that
            // reads most naturally. If a column is moved, added or dropped in one list but not the
            // other, values land in the wrong properties or the view fails to load. Each outer T1
            // reference must also match an alias produced by the inner SELECT exactly, including
            // whether it is the underscore form or the bracketed dotted form. The same column is
            // named in three places: the inner source column, its alias, and the outer argument.
            // Column names with non-ASCII letters, such as Fk_campaña and Desc_campaña, are
            // bracketed on the source side too, so keep them bracketed and spelled exactly as the
            // store column. The _from0 column is always True and no argument of the outer
            // constructor reads it. The view takes every row of the store set unfiltered, so one
            // store row yields one entity.
            builder.Append("\r\n    SELECT VALUE -- Constructing FacturasCompraLineasRepartos\r\n        [SolrelorModel.FacturasCompraLineasReparto](" +
                    "T1.FacturasCompraLineasReparto_Fecha, " +
                    "T1.[FacturasCompraLineasReparto.Codigo_persona], " +
                    "T1.FacturasCompraLineasReparto_NombreCompleto, " +
                    "T1.FacturasCompraLineasReparto_Id, " +
                    "T1.FacturasCompraLineasReparto_Serie, " +
                    "T1.FacturasCompraLineasReparto_Numero, " +
                    "T1.FacturasCompraLineasReparto_Linea, " +
                    "T1.[FacturasCompraLineasReparto.Fk_articulo], " +
                    "T1.[FacturasCompraLineasReparto.Articulo_descripcion], " +
                    "T1.[FacturasCompraLineasReparto.No_inventariable], " +
                    "T1.[FacturasCompraLineasReparto.Fk_articulo_kit], " +
                    "T1.[FacturasCompraLineasReparto.Linea_kit], " +
                    "T1.[FacturasCompraLineasReparto.Precio_coste_articulo], " +
                    "T1.[FacturasCompraLineasReparto.Precio_bruto], " +
                    "T1.[FacturasCompraLineasReparto.Precio_neto], " +
                    "T1.FacturasCompraLineasReparto_Bultos, " +
                    "T1.FacturasCompraLineasReparto_Cantidad, " +
                    "T1.[FacturasCompraLineasReparto.Importe_bruto], " +
                    "T1.[FacturasCompraLineasReparto.Imp_dto_pp], " +
                    "T1.[FacturasCompraLineasReparto.Imp_dto_esp], " +
                    "T1.[FacturasCompraLineasReparto.Tipo_calculo_dto1], " +
                    "T1.[FacturasCompraLineasReparto.Valor_dto1], " +
                    "T1.[FacturasCompraLineasReparto.Importe_dto1], " +
                    "T1.[FacturasCompraLineasReparto.Tipo_calculo_dto2], " +
                    "T1.[FacturasCompraLineasReparto.Aplicacion_dto2], " +
                    "T1.[FacturasCompraLineasReparto.Valor_dto2], " +
                    "T1.[FacturasCompraLineasReparto.Importe_dto2], " +
                    "T1.[FacturasCompraLineasReparto.Tipo_calculo_comisiones], " +
                    "T1.[FacturasCompraLineasReparto.Valor_comision1], " +
                    "T1.[FacturasCompraLineasReparto.Importe_comision1], " +
                    "T1.[FacturasCompraLineasReparto.Valor_comision2], " +
                    "T1.[FacturasCompraLineasReparto.Importe_comision2], " +
                    "T1.[FacturasCompraLineasReparto.Importe_base], " +
                    "T1.[FacturasCompraLineasReparto.Valor_iva], " +
                    "T1.[FacturasCompraLineasReparto.Importe_iva], " +
                    "T1.[FacturasCompraLineasReparto.Valor_recargo], " +
                    "T1.[FacturasCompraLineasReparto.Importe_recargo], " +
                    "T1.[FacturasCompraLineasReparto.Valor_irpf], " +
                    "T1.[FacturasCompraLineasReparto.Importe_irpf], " +
                    "T1.[FacturasCompraLineasReparto.Importe_otros_impuestos], " +
                    "T1.[FacturasCompraLineasReparto.Importe_total_linea], " +
                    "T1.[FacturasCompraLineasReparto.Centro_analitico1], " +
                    "T1.[FacturasCompraLineasReparto.Centro_analitico2], " +
                    "T1.[FacturasCompraLineasReparto.Codigo_iva], " +
                    "T1.[FacturasCompraLineasReparto.Aplicacion_irpf], " +
                    "T1.[FacturasCompraLineasReparto.Tipo_doc_asociado], " +
                    "T1.[FacturasCompraLineasReparto.Serie_doc_asociado], " +
                    "T1.[FacturasCompraLineasReparto.Numero_doc_asociado], " +
                    "T1.[FacturasCompraLineasReparto.Id_doc_asociado], " +
                    "T1.[FacturasCompraLineasReparto.Cantidad_anulada], " +
                    "T1.[FacturasCompraLineasReparto.Anular_restante], " +
                    "T1.FacturasCompraLineasReparto_Observaciones, " +
                    "T1.FacturasCompraLineasReparto_Orden, " +
                    "T1.[FacturasCompraLineasReparto.Fk_do], " +
                    "T1.[FacturasCompraLineasReparto.Num_eti_desde], " +
                    "T1.[FacturasCompraLineasReparto.Num_eti_hasta], " +
                    "T1.[FacturasCompraLineasReparto.Fk_cuenta_contable], " +
                    "T1.FacturasCompraLineasReparto_Promocion, " +
                    "T1.FacturasCompraLineasReparto_PVP, " +
                    "T1.[FacturasCompraLineasReparto.Importe_impuestos_incluidos], " +
                    "T1.[FacturasCompraLineasReparto.Importe_neto], " +
                    "T1.[FacturasCompraLineasReparto.Tarifa_iva_incluido], " +
                    "T1.[FacturasCompraLineasReparto.Precio_tarifa], " +
                    "T1.[FacturasCompraLineasReparto.Precio_con_dtos_linea], " +
                    "T1.[FacturasCompraLineasReparto.Aux_codigo], " +
                    "T1.[FacturasCompraLineasReparto.Cantidad_por_bulto], " +
                    "T1.[FacturasCompraLineasReparto.Fk_articulo_agrupacion], " +
                    "T1.[FacturasCompraLineasReparto.Desc_articulo_agrupacion], " +
                    "T1.[FacturasCompraLineasReparto.Fk_codigo_reparto], " +
                    "T1.FacturasCompraLineasReparto_ImporteReparto, " +
                    "T1.[FacturasCompraLineasReparto.Desc_reparto], " +
                    "T1.[FacturasCompraLineasReparto.Fk_tipo_reparto], " +
                    "T1.[FacturasCompraLineasReparto.Desc_tipo_reparto], " +
                    "T1.[FacturasCompraLineasReparto.Codigo_alralia], " +
                    "T1.[FacturasCompraLineasReparto.Desc_articulo_original], " +
                    "T1.[FacturasCompraLineasReparto.No_incluir_pesos_listados], " +
                    "T1.FacturasCompraLineasReparto_Capacidad, " +
                    "T1.[FacturasCompraLineasReparto.Peso_neto], " +
                    "T1.FacturasCompraLineasReparto_Cantidad2, " +
                    "T1.FacturasCompraLineasReparto_Precio2, " +
                    "T1.[FacturasCompraLineasReparto.Cantidad_litros], " +
                    "T1.[FacturasCompraLineasReparto.Cantidad_Kg], " +
                    "T1.[FacturasCompraLineasReparto.Fecha_recepcion], " +
                    "T1.[FacturasCompraLineasReparto.Clasificacion_ECO], " +
                    "T1.[FacturasCompraLineasReparto.Desc_clasificacion_Eco], " +
                    "T1.[FacturasCompraLineasReparto.Observaciones_internas], " +
                    "T1.[FacturasCompraLineasReparto.Fk_articulo2], " +
                    "T1.[FacturasCompraLineasReparto.Desc_articulo2], " +
                    "T1.[FacturasCompraLineasReparto.Desc_cuenta_contable], " +
                    "T1.[FacturasCompraLineasReparto.Id_cabecera], " +
                    "T1.FacturasCompraLineasReparto_Representante1, " +
                    "T1.FacturasCompraLineasReparto_Representante2, " +
                    "T1.[FacturasCompraLineasReparto.Su_referencia], " +
                    "T1.[FacturasCompraLineasReparto.Fecha_doc_asociado], " +
                    "T1.[FacturasCompraLineasReparto.Precio_fac_venta], " +
                    "T1.[FacturasCompraLineasReparto.Margen_fac_venta], " +
                    "T1.[FacturasCompraLineasReparto.Persona_telefono1], " +
                    "T1.[FacturasCompraLineasReparto.Persona_email1], " +
                    "T1.[FacturasCompraLineasReparto.Fk_persona_tercero], " +
                    "T1.[FacturasCompraLineasReparto.Nombre_tercero], " +
                    "T1.[FacturasCompraLineasReparto.Fk_seccion], " +
                    "T1.[FacturasCompraLineasReparto.Desc_seccion], " +
                    "T1.[FacturasCompraLineasReparto.Fk_campaña], " +
                    "T1.[FacturasCompraLineasReparto.Desc_campaña], " +
                    "T1.[FacturasCompraLineasReparto.Id_reparto], " +
                    "T1.[FacturasCompraLineasReparto.Id_auto])\r\n    FROM (\r\n        SELECT \r\n" +
                    "            T.Fecha AS FacturasCompraLineasReparto_Fecha, \r\n" +
                    "            T.Codigo_persona AS [FacturasCompraLineasReparto.Codigo_persona], \r\n" +
                    "            T.NombreCompleto AS FacturasCompraLineasReparto_NombreCompleto, \r\n" +
                    "            T.Id AS FacturasCompraLineasReparto_Id, \r\n" +
                    "            T.Serie AS FacturasCompraLineasReparto_Serie, \r\n" +
                    "            T.Numero AS FacturasCompraLineasReparto_Numero, \r\n" +
                    "            T.Linea AS FacturasCompraLineasReparto_Linea, \r\n" +
                    "            T.Fk_articulo AS [FacturasCompraLineasReparto.Fk_articulo], \r\n" +
                    "            T.Articulo_descripcion AS [FacturasCompraLineasReparto.Articulo_descripcion], \r\n" +
                    "            T.No_inventariable AS [FacturasCompraLineasReparto.No_inventariable], \r\n" +
                    "            T.Fk_articulo_kit AS [FacturasCompraLineasReparto.Fk_articulo_kit], \r\n" +
                    "            T.Linea_kit AS [FacturasCompraLineasReparto.Linea_kit], \r\n" +
                    "            T.Precio_coste_articulo AS [FacturasCompraLineasReparto.Precio_coste_articulo], \r\n" +
                    "            T.Precio_bruto AS [FacturasCompraLineasReparto.Precio_bruto], \r\n" +
                    "            T.Precio_neto AS [FacturasCompraLineasReparto.Precio_neto], \r\n" +
                    "            T.Bultos AS FacturasCompraLineasReparto_Bultos, \r\n" +
                    "            T.Cantidad AS FacturasCompraLineasReparto_Cantidad, \r\n" +
                    "            T.Importe_bruto AS [FacturasCompraLineasReparto.Importe_bruto], \r\n" +
                    "            T.Imp_dto_pp AS [FacturasCompraLineasReparto.Imp_dto_pp], \r\n" +
                    "            T.Imp_dto_esp AS [FacturasCompraLineasReparto.Imp_dto_esp], \r\n" +
                    "            T.Tipo_calculo_dto1 AS [FacturasCompraLineasReparto.Tipo_calculo_dto1], \r\n" +
                    "            T.Valor_dto1 AS [FacturasCompraLineasReparto.Valor_dto1], \r\n" +
                    "            T.Importe_dto1 AS [FacturasCompraLineasReparto.Importe_dto1], \r\n" +
                    "            T.Tipo_calculo_dto2 AS [FacturasCompraLineasReparto.Tipo_calculo_dto2], \r\n" +
                    "            T.Aplicacion_dto2 AS [FacturasCompraLineasReparto.Aplicacion_dto2], \r\n" +
                    "            T.Valor_dto2 AS [FacturasCompraLineasReparto.Valor_dto2], \r\n" +
                    "            T.Importe_dto2 AS [FacturasCompraLineasReparto.Importe_dto2], \r\n" +
                    "            T.Tipo_calculo_comisiones AS [FacturasCompraLineasReparto.Tipo_calculo_comisiones], \r\n" +
                    "            T.Valor_comision1 AS [FacturasCompraLineasReparto.Valor_comision1], \r\n" +
                    "            T.Importe_comision1 AS [FacturasCompraLineasReparto.Importe_comision1], \r\n" +
                    "            T.Valor_comision2 AS [FacturasCompraLineasReparto.Valor_comision2], \r\n" +
                    "            T.Importe_comision2 AS [FacturasCompraLineasReparto.Importe_comision2], \r\n" +
                    "            T.Importe_base AS [FacturasCompraLineasReparto.Importe_base], \r\n" +
                    "            T.Valor_iva AS [FacturasCompraLineasReparto.Valor_iva], \r\n" +
                    "            T.Importe_iva AS [FacturasCompraLineasReparto.Importe_iva], \r\n" +
                    "            T.Valor_recargo AS [FacturasCompraLineasReparto.Valor_recargo], \r\n" +
                    "            T.Importe_recargo AS [FacturasCompraLineasReparto.Importe_recargo], \r\n" +
                    "            T.Valor_irpf AS [FacturasCompraLineasReparto.Valor_irpf], \r\n" +
                    "            T.Importe_irpf AS [FacturasCompraLineasReparto.Importe_irpf], \r\n" +
                    "            T.Importe_otros_impuestos AS [FacturasCompraLineasReparto.Importe_otros_impuestos], \r\n" +
                    "            T.Importe_total_linea AS [FacturasCompraLineasReparto.Importe_total_linea], \r\n" +
                    "            T.Centro_analitico1 AS [FacturasCompraLineasReparto.Centro_analitico1], \r\n" +
                    "            T.Centro_analitico2 AS [FacturasCompraLineasReparto.Centro_analitico2], \r\n" +
                    "            T.Codigo_iva AS [FacturasCompraLineasReparto.Codigo_iva], \r\n" +
                    "            T.Aplicacion_irpf AS [FacturasCompraLineasReparto.Aplicacion_irpf], \r\n" +
                    "            T.Tipo_doc_asociado AS [FacturasCompraLineasReparto.Tipo_doc_asociado], \r\n" +
                    "            T.Serie_doc_asociado AS [FacturasCompraLineasReparto.Serie_doc_asociado], \r\n" +
                    "            T.Numero_doc_asociado AS [FacturasCompraLineasReparto.Numero_doc_asociado], \r\n" +
                    "            T.Id_doc_asociado AS [FacturasCompraLineasReparto.Id_doc_asociado], \r\n" +
                    "            T.Cantidad_anulada AS [FacturasCompraLineasReparto.Cantidad_anulada], \r\n" +
                    "            T.Anular_restante AS [FacturasCompraLineasReparto.Anular_restante], \r\n" +
                    "            T.Observaciones AS FacturasCompraLineasReparto_Observaciones, \r\n" +
                    "            T.Orden AS FacturasCompraLineasReparto_Orden, \r\n" +
                    "            T.Fk_do AS [FacturasCompraLineasReparto.Fk_do], \r\n" +
                    "            T.Num_eti_desde AS [FacturasCompraLineasReparto.Num_eti_desde], \r\n" +
                    "            T.Num_eti_hasta AS [FacturasCompraLineasReparto.Num_eti_hasta], \r\n" +
                    "            T.Fk_cuenta_contable AS [FacturasCompraLineasReparto.Fk_cuenta_contable], \r\n" +
                    "            T.Promocion AS FacturasCompraLineasReparto_Promocion, \r\n" +
                    "            T.PVP AS FacturasCompraLineasReparto_PVP, \r\n" +
                    "            T.Importe_impuestos_incluidos AS [FacturasCompraLineasReparto.Importe_impuestos_incluidos], \r\n" +
                    "            T.Importe_neto AS [FacturasCompraLineasReparto.Importe_neto], \r\n" +
                    "            T.Tarifa_iva_incluido AS [FacturasCompraLineasReparto.Tarifa_iva_incluido], \r\n" +
                    "            T.Precio_tarifa AS [FacturasCompraLineasReparto.Precio_tarifa], \r\n" +
                    "            T.Precio_con_dtos_linea AS [FacturasCompraLineasReparto.Precio_con_dtos_linea], \r\n" +
                    "            T.Aux_codigo AS [FacturasCompraLineasReparto.Aux_codigo], \r\n" +
                    "            T.Cantidad_por_bulto AS [FacturasCompraLineasReparto.Cantidad_por_bulto], \r\n" +
                    "            T.Fk_articulo_agrupacion AS [FacturasCompraLineasReparto.Fk_articulo_agrupacion], \r\n" +
                    "            T.Desc_articulo_agrupacion AS [FacturasCompraLineasReparto.Desc_articulo_agrupacion], \r\n" +
                    "            T.Fk_codigo_reparto AS [FacturasCompraLineasReparto.Fk_codigo_reparto], \r\n" +
                    "            T.ImporteReparto AS FacturasCompraLineasReparto_ImporteReparto, \r\n" +
                    "            T.Desc_reparto AS [FacturasCompraLineasReparto.Desc_reparto], \r\n" +
                    "            T.Fk_tipo_reparto AS [FacturasCompraLineasReparto.Fk_tipo_reparto], \r\n" +
                    "            T.Desc_tipo_reparto AS [FacturasCompraLineasReparto.Desc_tipo_reparto], \r\n" +
                    "            T.Codigo_alralia AS [FacturasCompraLineasReparto.Codigo_alralia], \r\n" +
                    "            T.Desc_articulo_original AS [FacturasCompraLineasReparto.Desc_articulo_original], \r\n" +
                    "            T.No_incluir_pesos_listados AS [FacturasCompraLineasReparto.No_incluir_pesos_listados], \r\n" +
                    "            T.Capacidad AS FacturasCompraLineasReparto_Capacidad, \r\n" +
                    "            T.Peso_neto AS [FacturasCompraLineasReparto.Peso_neto], \r\n" +
                    "            T.Cantidad2 AS FacturasCompraLineasReparto_Cantidad2, \r\n" +
                    "            T.Precio2 AS FacturasCompraLineasReparto_Precio2, \r\n" +
                    "            T.Cantidad_litros AS [FacturasCompraLineasReparto.Cantidad_litros], \r\n" +
                    "            T.Cantidad_Kg AS [FacturasCompraLineasReparto.Cantidad_Kg], \r\n" +
                    "            T.Fecha_recepcion AS [FacturasCompraLineasReparto.Fecha_recepcion], \r\n" +
                    "            T.Clasificacion_ECO AS [FacturasCompraLineasReparto.Clasificacion_ECO], \r\n" +
                    "            T.Desc_clasificacion_Eco AS [FacturasCompraLineasReparto.Desc_clasificacion_Eco], \r\n" +
                    "            T.Observaciones_internas AS [FacturasCompraLineasReparto.Observaciones_internas], \r\n" +
                    "            T.Fk_articulo2 AS [FacturasCompraLineasReparto.Fk_articulo2], \r\n" +
                    "            T.Desc_articulo2 AS [FacturasCompraLineasReparto.Desc_articulo2], \r\n" +
                    "            T.Desc_cuenta_contable AS [FacturasCompraLineasReparto.Desc_cuenta_contable], \r\n" +
                    "            T.Id_cabecera AS [FacturasCompraLineasReparto.Id_cabecera], \r\n" +
                    "            T.Representante1 AS FacturasCompraLineasReparto_Representante1, \r\n" +
                    "            T.Representante2 AS FacturasCompraLineasReparto_Representante2, \r\n" +
                    "            T.Su_referencia AS [FacturasCompraLineasReparto.Su_referencia], \r\n" +
                    "            T.Fecha_doc_asociado AS [FacturasCompraLineasReparto.Fecha_doc_asociado], \r\n" +
                    "            T.Precio_fac_venta AS [FacturasCompraLineasReparto.Precio_fac_venta], \r\n" +
                    "            T.Margen_fac_venta AS [FacturasCompraLineasReparto.Margen_fac_venta], \r\n" +
                    "            T.Persona_telefono1 AS [FacturasCompraLineasReparto.Persona_telefono1], \r\n" +
                    "            T.Persona_email1 AS [FacturasCompraLineasReparto.Persona_email1], \r\n" +
                    "            T.Fk_persona_tercero AS [FacturasCompraLineasReparto.Fk_persona_tercero], \r\n" +
                    "            T.Nombre_tercero AS [FacturasCompraLineasReparto.Nombre_tercero], \r\n" +
                    "            T.Fk_seccion AS [FacturasCompraLineasReparto.Fk_seccion], \r\n" +
                    "            T.Desc_seccion AS [FacturasCompraLineasReparto.Desc_seccion], \r\n" +
                    "            T.[Fk_campaña] AS [FacturasCompraLineasReparto.Fk_campaña], \r\n" +
                    "            T.[Desc_campaña] AS [FacturasCompraLineasReparto.Desc_campaña], \r\n" +
                    "            T.Id_reparto AS [FacturasCompraLineasReparto.Id_reparto], \r\n" +
                    "            T.Id_auto AS [FacturasCompraLineasReparto.Id_auto], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM SolrelorModelStoreContainer.FacturasCompraLineasRepartos AS T\r\n" +
                    "    ) AS T1");
            // The key names the set this view defines, the conceptual
            // Entities.FacturasCompraLineasRepartos, not the store set named in the FROM clause. A
            // query view is registered under the conceptual extent it produces, so putting the
            // store name here would attach the text to the wrong extent. builder.ToString()
            // returns the whole text built by the single Append above. The value is therefore the
            // complete SELECT VALUE statement, including its leading \r\n.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FacturasCompraLineasRepartos", builder.ToString());
        }

        /// <summary>
        /// Returns the update view for the store set SolrelorModelStoreContainer.V_AlbLiqLinPart. It
        /// runs in the opposite direction from a query view. It reads the conceptual set
        /// Entities.V_AlbLiqLinPart and constructs the store type
        /// SolrelorModel.Store.V_AlbLiqLinPart, so changes made to entities can be expressed against
        /// the store. It must stay column-for-column consistent with the query view in GetView1057.
        /// If one is changed without the other, reading and writing map the same fields
        /// differently.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1056()
        {
            // As in GetView1055, this is an initial capacity, not a limit. It is 13 smaller than
            // the 2849 used in GetView1057, and the difference can be traced through the two
            // texts. The FROM extent here, Entities.V_AlbLiqLinPart, has 24 characters against 43
            // for SolrelorModelStoreContainer.V_AlbLiqLinPart, which is 19 fewer. The constructed
            // type SolrelorModel.Store.V_AlbLiqLinPart is 6 characters longer than
            // SolrelorModel.V_AlbLiqLinPart because of ".Store", and 19 minus 6 gives 13. The
            // .Store segment is what makes this view build the store type; without it the text
            // would construct the conceptual type.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2836);

            // The arguments of the store type constructor are positional and must follow the
            // property order of SolrelorModel.Store.V_AlbLiqLinPart. Every column here is aliased
            // in the bracketed dotted form, and the outer references must repeat those aliases
            // exactly. The field list is identical to the one in GetView1057, 25 columns in the
            // same order. Only the constructed type and the source extent differ between the two.
            // The _from0 column is constant True and is not passed to the constructor. No rows are
            // filtered, so each entity maps to exactly one store row.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbLiqLinPart\r\n        [SolrelorModel.Store.V_AlbLiqLinPart](" +
                    "T1.[V_AlbLiqLinPart.Serie], " +
                    "T1.[V_AlbLiqLinPart.Numero], " +
                    "T1.[V_AlbLiqLinPart.Linea], " +
                    "T1.[V_AlbLiqLinPart.Persona], " +
                    "T1.[V_AlbLiqLinPart.Particion], " +
                    "T1.[V_AlbLiqLinPart.Cantidad_bruta], " +
                    "T1.[V_AlbLiqLinPart.Cantidad_neta], " +
                    "T1.[V_AlbLiqLinPart.Liquidat], " +
                    "T1.[V_AlbLiqLinPart.Cantidad_bruta_corregida], " +
                    "T1.[V_AlbLiqLinPart.Cantidad_neta_corregida], " +
                    "T1.[V_AlbLiqLinPart.NombreCompleto], " +
                    "T1.[V_AlbLiqLinPart.Tipo_identificacion], " +
                    "T1.[V_AlbLiqLinPart.Identificacion], " +
                    "T1.[V_AlbLiqLinPart.Articulo], " +
                    "T1.[V_AlbLiqLinPart.Tipo_articulo_libros], " +
                    "T1.[V_AlbLiqLinPart.Desc_articulo], " +
                    "T1.[V_AlbLiqLinPart.Fecha], " +
                    "T1.[V_AlbLiqLinPart.Almacen], " +
                    "T1.[V_AlbLiqLinPart.Idioma_reportes], " +
                    "T1.[V_AlbLiqLinPart.C_neta_corregida_kilos], " +
                    "T1.[V_AlbLiqLinPart.C_neta_corregida_litros], " +
                    "T1.[V_AlbLiqLinPart.Op_agricultura_eco], " +
                    "T1.[V_AlbLiqLinPart.Anexo_x_listado], " +
                    "T1.[V_AlbLiqLinPart.Cava_guarda_superior], " +
                    "T1.[V_AlbLiqLinPart.Codigo_autorizacion_eco])\r\n    FROM (\r\n        SELECT \r\n" +
                    "            T.Serie AS [V_AlbLiqLinPart.Serie], \r\n" +
                    "            T.Numero AS [V_AlbLiqLinPart.Numero], \r\n" +
                    "            T.Linea AS [V_AlbLiqLinPart.Linea], \r\n" +
                    "            T.Persona AS [V_AlbLiqLinPart.Persona], \r\n" +
                    "            T.Particion AS [V_AlbLiqLinPart.Particion], \r\n" +
                    "            T.Cantidad_bruta AS [V_AlbLiqLinPart.Cantidad_bruta], \r\n" +
                    "            T.Cantidad_neta AS [V_AlbLiqLinPart.Cantidad_neta], \r\n" +
                    "            T.Liquidat AS [V_AlbLiqLinPart.Liquidat], \r\n" +
                    "            T.Cantidad_bruta_corregida AS [V_AlbLiqLinPart.Cantidad_bruta_corregida], \r\n" +
                    "            T.Cantidad_neta_corregida AS [V_AlbLiqLinPart.Cantidad_neta_corregida], \r\n" +
                    "            T.NombreCompleto AS [V_AlbLiqLinPart.NombreCompleto], \r\n" +
                    "            T.Tipo_identificacion AS [V_AlbLiqLinPart.Tipo_identificacion], \r\n" +
                    "            T.Identificacion AS [V_AlbLiqLinPart.Identificacion], \r\n" +
                    "            T.Articulo AS [V_AlbLiqLinPart.Articulo], \r\n" +
                    "            T.Tipo_articulo_libros AS [V_AlbLiqLinPart.Tipo_articulo_libros], \r\n" +
                    "            T.Desc_articulo AS [V_AlbLiqLinPart.Desc_articulo], \r\n" +
                    "            T.Fecha AS [V_AlbLiqLinPart.Fecha], \r\n" +
                    "            T.Almacen AS [V_AlbLiqLinPart.Almacen], \r\n" +
                    "            T.Idioma_reportes AS [V_AlbLiqLinPart.Idioma_reportes], \r\n" +
                    "            T.C_neta_corregida_kilos AS [V_AlbLiqLinPart.C_neta_corregida_kilos], \r\n" +
                    "            T.C_neta_corregida_litros AS [V_AlbLiqLinPart.C_neta_corregida_litros], \r\n" +
                    "            T.Op_agricultura_eco AS [V_AlbLiqLinPart.Op_agricultura_eco], \r\n" +
                    "            T.Anexo_x_listado AS [V_AlbLiqLinPart.Anexo_x_listado], \r\n" +
                    "            T.Cava_guarda_superior AS [V_AlbLiqLinPart.Cava_guarda_superior], \r\n" +
                    "            T.Codigo_autorizacion_eco AS [V_AlbLiqLinPart.Codigo_autorizacion_eco], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.V_AlbLiqLinPart AS T\r\n" +
                    "    ) AS T1");
            // The key is the store extent SolrelorModelStoreContainer.V_AlbLiqLinPart, the one
            // this update view writes to, while its FROM reads Entities.V_AlbLiqLinPart. Both sets
            // share the short name V_AlbLiqLinPart, so only the container prefix tells this key
            // apart from the one GetView1057 returns. Dropping or changing the prefix would make
            // the two keys collide or point at the wrong side. This key is also exactly the FROM
            // extent of GetView1057, which is how the pair closes the round trip between store and
            // entities.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlbLiqLinPart", builder.ToString());
        }

        /// <summary>
        /// Returns the query view for the conceptual set Entities.V_AlbLiqLinPart. It reads the
        /// store set SolrelorModelStoreContainer.V_AlbLiqLinPart and builds
        /// SolrelorModel.V_AlbLiqLinPart entities. It is the counterpart of GetView1056. Both must
        /// list the same 25 columns in the same order, or loading and saving would disagree on
        /// which field holds which value.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1057()
        {
            // This is a capacity hint. It is larger than the one in GetView1056 only because the
            // longer type name SolrelorModel.V_AlbLiqLinPart adds characters to the text. It does
            // not limit the view length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2849);

            // The constructor arguments are positional and must follow the property order of the
            // conceptual type SolrelorModel.V_AlbLiqLinPart. The inner SELECT aliases each store
            // column. The outer list must reference those same aliases one to one, or the view
            // fails to load. The _from0 column is always True and no argument of the outer
            // constructor reads it. No filter is applied, so every store row becomes one entity.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbLiqLinPart\r\n        [SolrelorModel.V_AlbLiqLinPart](" +
                    "T1.[V_AlbLiqLinPart.Serie], " +
                    "T1.[V_AlbLiqLinPart.Numero], " +
                    "T1.[V_AlbLiqLinPart.Linea], " +
                    "T1.[V_AlbLiqLinPart.Persona], " +
                    "T1.[V_AlbLiqLinPart.Particion], " +
                    "T1.[V_AlbLiqLinPart.Cantidad_bruta], " +
                    "T1.[V_AlbLiqLinPart.Cantidad_neta], " +
                    "T1.[V_AlbLiqLinPart.Liquidat], " +
                    "T1.[V_AlbLiqLinPart.Cantidad_bruta_corregida], " +
                    "T1.[V_AlbLiqLinPart.Cantidad_neta_corregida], " +
                    "T1.[V_AlbLiqLinPart.NombreCompleto], " +
                    "T1.[V_AlbLiqLinPart.Tipo_identificacion], " +
                    "T1.[V_AlbLiqLinPart.Identificacion], " +
                    "T1.[V_AlbLiqLinPart.Articulo], " +
                    "T1.[V_AlbLiqLinPart.Tipo_articulo_libros], " +
                    "T1.[V_AlbLiqLinPart.Desc_articulo], " +
                    "T1.[V_AlbLiqLinPart.Fecha], " +
                    "T1.[V_AlbLiqLinPart.Almacen], " +
                    "T1.[V_AlbLiqLinPart.Idioma_reportes], " +
                    "T1.[V_AlbLiqLinPart.C_neta_corregida_kilos], " +
                    "T1.[V_AlbLiqLinPart.C_neta_corregida_litros], " +
                    "T1.[V_AlbLiqLinPart.Op_agricultura_eco], " +
                    "T1.[V_AlbLiqLinPart.Anexo_x_listado], " +
                    "T1.[V_AlbLiqLinPart.Cava_guarda_superior], " +
                    "T1.[V_AlbLiqLinPart.Codigo_autorizacion_eco])\r\n    FROM (\r\n        SELECT \r\n" +
                    "            T.Serie AS [V_AlbLiqLinPart.Serie], \r\n" +
                    "            T.Numero AS [V_AlbLiqLinPart.Numero], \r\n" +
                    "            T.Linea AS [V_AlbLiqLinPart.Linea], \r\n" +
                    "            T.Persona AS [V_AlbLiqLinPart.Persona], \r\n" +
                    "            T.Particion AS [V_AlbLiqLinPart.Particion], \r\n" +
                    "            T.Cantidad_bruta AS [V_AlbLiqLinPart.Cantidad_bruta], \r\n" +
                    "            T.Cantidad_neta AS [V_AlbLiqLinPart.Cantidad_neta], \r\n" +
                    "            T.Liquidat AS [V_AlbLiqLinPart.Liquidat], \r\n" +
                    "            T.Cantidad_bruta_corregida AS [V_AlbLiqLinPart.Cantidad_bruta_corregida], \r\n" +
                    "            T.Cantidad_neta_corregida AS [V_AlbLiqLinPart.Cantidad_neta_corregida], \r\n" +
                    "            T.NombreCompleto AS [V_AlbLiqLinPart.NombreCompleto], \r\n" +
                    "            T.Tipo_identificacion AS [V_AlbLiqLinPart.Tipo_identificacion], \r\n" +
                    "            T.Identificacion AS [V_AlbLiqLinPart.Identificacion], \r\n" +
                    "            T.Articulo AS [V_AlbLiqLinPart.Articulo], \r\n" +
                    "            T.Tipo_articulo_libros AS [V_AlbLiqLinPart.Tipo_articulo_libros], \r\n" +
                    "            T.Desc_articulo AS [V_AlbLiqLinPart.Desc_articulo], \r\n" +
                    "            T.Fecha AS [V_AlbLiqLinPart.Fecha], \r\n" +
                    "            T.Almacen AS [V_AlbLiqLinPart.Almacen], \r\n" +
                    "            T.Idioma_reportes AS [V_AlbLiqLinPart.Idioma_reportes], \r\n" +
                    "            T.C_neta_corregida_kilos AS [V_AlbLiqLinPart.C_neta_corregida_kilos], \r\n" +
                    "            T.C_neta_corregida_litros AS [V_AlbLiqLinPart.C_neta_corregida_litros], \r\n" +
                    "            T.Op_agricultura_eco AS [V_AlbLiqLinPart.Op_agricultura_eco], \r\n" +
                    "            T.Anexo_x_listado AS [V_AlbLiqLinPart.Anexo_x_listado], \r\n" +
                    "            T.Cava_guarda_superior AS [V_AlbLiqLinPart.Cava_guarda_superior], \r\n" +
                    "            T.Codigo_autorizacion_eco AS [V_AlbLiqLinPart.Codigo_autorizacion_eco], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM SolrelorModelStoreContainer.V_AlbLiqLinPart AS T\r\n" +
                    "    ) AS T1");
            // The key is the conceptual set Entities.V_AlbLiqLinPart, the same text GetView1056
            // uses as its FROM extent, and this method's own FROM extent is GetView1056's key.
            // Worked through: an entity read here comes from a row of the store set
            // SolrelorModelStoreContainer.V_AlbLiqLinPart. A change to that entity flows back
            // through GetView1056 to the same store set, with the 25 columns matched by position
            // in both directions. Renaming either extent means changing it in both methods, as the
            // key of one and the FROM of the other.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AlbLiqLinPart", builder.ToString());
        }
    }
}
