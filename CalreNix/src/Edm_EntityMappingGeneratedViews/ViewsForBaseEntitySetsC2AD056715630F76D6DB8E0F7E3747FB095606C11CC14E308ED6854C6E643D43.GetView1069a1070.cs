/*
 * Supplies two Entity SQL mapping views to Entity Framework, each built as text and returned as a
 * pair of extent name and view string. GetView1069 turns every row of the FacturasCompraLineas
 * store table into a FacturasCompraLinea entity. GetView1070 turns every entity of the conceptual
 * PedidosCompraLineas set into a store row. Both work the same way: a few Append calls build an
 * outer SELECT VALUE constructor call over an inner SELECT that renames each column, and ToString
 * then fills the pair. The methods share no fields, so they can run in any order and any number of
 * times.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Linq;
    
    /// <summary>
    /// Class for containing views 1069 and 1070
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the query view for the conceptual entity set Entities.FacturasCompraLineas.
        /// Entity Framework uses it to turn rows read from the store table
        /// SolrelorModelStoreContainer.FacturasCompraLineas into FacturasCompraLinea entities, so
        /// this direction serves reads. The key of the returned pair must name the conceptual set
        /// exactly as the model declares it, because the view container looks views up by that
        /// name. If the key and the set name drift apart, the view is not found and the context
        /// fails when it loads its mappings.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1069()
        {
            // The number 10914 only sets the builder's starting capacity. If the appended text
            // runs longer, the builder grows on its own. If it runs shorter, the spare room goes
            // unused. Editing the view text therefore never requires changing this value for the
            // result to be correct.
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(10914);
            // Adjacent string literals joined with + are constants, so C# joins them at compile
            // time and each Append adds one string. The breaks fall mid-word, as in "Facturas" +
            // "CompraLinea", and carry no meaning. In Entity SQL the text after -- is a comment up
            // to the line end, so the \r\n after "Constructing FacturasCompraLineas" is needed;
            // without it the constructor call would fall inside the comment. The constructor takes
            // its arguments by position, and each one names an alias from the inner query T1.
            // Aliases holding a dot must keep their square brackets, or the dot reads as member
            // access.
            stringBuilder.Append("\r\n" +
                "    SELECT VALUE -- Constructing FacturasCompraLineas\r\n" +
                "        [SolrelorModel.FacturasCompraLinea](T1.FacturasCompraLinea_Fecha, T1.[Facturas" +
                "CompraLinea.Codigo_persona], T1.FacturasCompraLinea_NombreCompleto, T1.FacturasC" +
                "ompraLinea_Id, T1.FacturasCompraLinea_Serie, T1.FacturasCompraLinea_Numero, T1.F" +
                "acturasCompraLinea_Linea, T1.[FacturasCompraLinea.Fk_articulo], T1.[FacturasComp" +
                "raLinea.Articulo_descripcion], T1.[FacturasCompraLinea.No_inventariable], T1.[Fa" +
                "cturasCompraLinea.Fk_articulo_kit], T1.[FacturasCompraLinea.Linea_kit], T1.[Fact" +
                "urasCompraLinea.Precio_coste_articulo], T1.[FacturasCompraLinea.Precio_bruto], T" +
                "1.[FacturasCompraLinea.Precio_neto], T1.FacturasCompraLinea_Bultos, T1.Facturas" +
                "CompraLinea_Cantidad, T1.[FacturasCompraLinea.Importe_bruto], T1.[FacturasCompra" +
                "Linea.Imp_dto_pp], T1.[FacturasCompraLinea.Imp_dto_esp], T1.[FacturasCompraLinea" +
                ".Tipo_calculo_dto1], T1.[FacturasCompraLinea.Valor_dto1], T1.[FacturasCompraLine" +
                "a.Importe_dto1], T1.[FacturasCompraLinea.Tipo_calculo_dto2], T1.[FacturasCompraL" +
                "inea.Aplicacion_dto2], T1.[FacturasCompraLinea.Valor_dto2], T1.[FacturasCompraLi" +
                "nea.Importe_dto2], T1.[FacturasCompraLinea.Tipo_calculo_comisiones], T1.[Factura" +
                "sCompraLinea.Valor_comision1], T1.[FacturasCompraLinea.Importe_comision1], T1.[F" +
                "acturasCompraLinea.Valor_comision2], T1.[FacturasCompraLinea.Importe_comision2],");
            // This Append begins with a space because the previous one ended on a comma. The
            // argument list closes with ")" before FROM opens the inner query. The inner SELECT
            // reads the store table as T and gives each column the alias the outer call expects,
            // so a column's name must agree in three places: T.column, its AS alias, and the T1
            // reference. For example, T.Precio_bruto becomes [FacturasCompraLinea.Precio_bruto],
            // which the outer call passes as its 14th argument, right after Precio_coste_articulo.
            // Renaming an alias in only one place leaves the outer reference unresolved.
            stringBuilder.Append(" T1.[FacturasCompraLinea.Importe_base], T1.[FacturasCompraLinea.Valor_iva" +
                "], T1.[FacturasCompraLinea.Importe_iva], T1.[FacturasCompraLinea.Valor_recargo]," +
                " T1.[FacturasCompraLinea.Importe_recargo], T1.[FacturasCompraLinea.Valor_irpf], " +
                "T1.[FacturasCompraLinea.Importe_irpf], T1.[FacturasCompraLinea.Importe_otros_imp" +
                "uestos], T1.[FacturasCompraLinea.Importe_total_linea], T1.[FacturasCompraLinea.C" +
                "entro_analitico1], T1.[FacturasCompraLinea.Centro_analitico2], T1.[FacturasCompr" +
                "aLinea.Codigo_iva], T1.[FacturasCompraLinea.Aplicacion_irpf], T1.[FacturasCompra" +
                "Linea.Tipo_doc_asociado], T1.[FacturasCompraLinea.Serie_doc_asociado], T1.[Factu" +
                "rasCompraLinea.Numero_doc_asociado], T1.[FacturasCompraLinea.Id_doc_asociado], T" +
                "1.[FacturasCompraLinea.Cantidad_anulada], T1.[FacturasCompraLinea.Anular_restant" +
                "e], T1.FacturasCompraLinea_Observaciones, T1.FacturasCompraLinea_Orden, T1.[Fact" +
                "urasCompraLinea.Fk_do], T1.[FacturasCompraLinea.Num_eti_desde], T1.[FacturasComp" +
                "raLinea.Num_eti_hasta], T1.[FacturasCompraLinea.Fk_cuenta_contable], T1.Facturas" +
                "CompraLinea_Promocion, T1.FacturasCompraLinea_PVP, T1.[FacturasCompraLinea.Impor" +
                "te_impuestos_incluidos], T1.[FacturasCompraLinea.Importe_neto], T1.[FacturasComp" +
                "raLinea.Tarifa_iva_incluido], T1.[FacturasCompraLinea.Precio_tarifa], T1.[Factura" +
                "sCompraLinea.Precio_con_dtos_linea], T1.[FacturasCompraLinea.Aux_codigo], T1.[Fac" +
                "turasCompraLinea.Cantidad_por_bulto], T1.[FacturasCompraLinea.Fk_articulo_agrupac" +
                "ion], T1.[FacturasCompraLinea.Desc_articulo_agrupacion], T1.[FacturasCompraLinea." +
                "Desc_articulo_original], T1.[FacturasCompraLinea.No_incluir_pesos_listados], T1.F" +
                "acturasCompraLinea_Capacidad, T1.[FacturasCompraLinea.Peso_neto], T1.FacturasCom" +
                "praLinea_Cantidad2, T1.FacturasCompraLinea_Precio2, T1.[FacturasCompraLinea.Cant" +
                "idad_litros], T1.[FacturasCompraLinea.Cantidad_Kg], T1.[FacturasCompraLinea.Fech" +
                "a_recepcion], T1.[FacturasCompraLinea.Clasificacion_ECO], T1.[FacturasCompraLine" +
                "a.Desc_clasificacion_Eco], T1.[FacturasCompraLinea.Observaciones_internas], T1.[" +
                "FacturasCompraLinea.Fk_articulo2], T1.[FacturasCompraLinea.Desc_articulo2], T1.[" +
                "FacturasCompraLinea.Desc_cuenta_contable], T1.[FacturasCompraLinea.Id_cabecera], " +
                "T1.FacturasCompraLinea_Representante1, T1.FacturasCompraLinea_Representante2, T1" +
                ".[FacturasCompraLinea.Su_referencia], T1.[FacturasCompraLinea.Fecha_doc_asociado]" +
                ", T1.[FacturasCompraLinea.Precio_fac_venta], T1.[FacturasCompraLinea.Margen_fac_" +
                "venta], T1.[FacturasCompraLinea.Persona_telefono1], T1.[FacturasCompraLinea.Pers" +
                "ona_email1], T1.[FacturasCompraLinea.Fk_persona_tercero], T1.[FacturasCompraLine" +
                "a.Nombre_tercero], T1.[FacturasCompraLinea.Dif_precio_tarifa])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Fecha AS FacturasCompraLinea_Fecha, \r\n" +
                "            T.Codigo_persona AS [FacturasCompraLinea.Codigo_persona], \r\n" +
                "            T.NombreCompleto AS FacturasCompraLinea_NombreCompleto, \r\n" +
                "            T.Id AS FacturasCompraLinea_Id, \r\n" +
                "            T.Serie AS FacturasCompraLinea_Serie, \r\n" +
                "            T.Numero AS FacturasCompraLinea_Numero, \r\n" +
                "            T.Linea AS FacturasCompraLinea_Linea, \r\n" +
                "            T.Fk_articulo AS [FacturasCompraLinea.Fk_articulo], \r\n" +
                "            T.Articulo_descripcion AS [FacturasCompraLinea.Articulo_descripcion], \r\n" +
                "            T.No_inventariable AS [FacturasCompraLinea.No_inventariable], \r\n" +
                "            T.Fk_articulo_kit AS [FacturasCompraLinea.Fk_articulo_kit], \r\n" +
                "            T.Linea_kit AS [FacturasCompraLinea.Linea_kit], \r\n" +
                "            T.Precio_coste_articulo AS [FacturasCompraLinea.Precio_coste_articulo], \r\n" +
                "            T.Precio_bruto AS [FacturasCompraLinea.Precio_bruto], \r\n" +
                "            T.Precio_neto AS [FacturasCompraLinea.Precio_neto], \r\n" +
                "            T.Bultos AS FacturasCompraLinea_Bultos, \r\n" +
                "            T.Cantidad AS FacturasCompraLinea_Cantidad, \r\n" +
                "            T.Importe_bruto AS [FacturasCompraLinea.Importe_bruto], \r\n" +
                "            T.Imp_dto_pp AS [FacturasCompraLinea.Imp_dto_pp], \r\n" +
                "            T.Imp_dto_esp AS [FacturasCompraLinea.Imp_dto_esp], \r\n" +
                "            T.Tipo_calculo_dto1 AS [FacturasCompraLinea.Tipo_calculo_dto1], \r\n" +
                "            T.Valor_dto1 AS [FacturasCompraLinea.Valor_dto1], \r\n" +
                "            T.Importe_dto1 AS [FacturasCompraLinea.Importe_dto1], \r\n" +
                "            T.Tipo_calculo_dto2 AS [FacturasCompraLinea.Tipo_calculo_dto2], \r\n" +
                "            T.Aplicacion_dto2 AS [FacturasCompraLinea.Aplicacion_dto2], \r\n" +
                "            T.Valor_dto2 AS [FacturasCompraLinea.Valor_dto2], \r\n" +
                "            T.Importe_dto2 AS [FacturasCompraLinea.Importe_dto2], \r\n" +
                "            T.Tipo_calculo_comisiones AS [FacturasCompraLinea.Tipo_calculo_comisiones],");
            // The leading " \r\n" finishes the line that the previous Append left open after
            // Tipo_calculo_comisiones. Some aliases are split across literals, such as
            // Importe_impuestos_inc + luidos, and become whole again once joined. The FROM clause
            // names the store table with no WHERE, join or grouping, so each table row yields one
            // entity and no row is dropped. Inner columns use two alias styles: a plain one with
            // an underscore and a bracketed one with a dot. Both are valid, but the outer argument
            // must repeat the exact spelling and style of its alias.
            stringBuilder.Append(" \r\n" +
                "            T.Valor_comision1 AS [FacturasCompraLinea.Valor_comision1], \r\n" +
                "            T.Importe_comision1 AS [FacturasCompraLinea.Importe_comision1], \r\n" +
                "            T.Valor_comision2 AS [FacturasCompraLinea.Valor_comision2], \r\n" +
                "            T.Importe_comision2 AS [FacturasCompraLinea.Importe_comision2], \r\n" +
                "            T.Importe_base AS [FacturasCompraLinea.Importe_base], \r\n" +
                "            T.Valor_iva AS [FacturasCompraLinea.Valor_iva], \r\n" +
                "            T.Importe_iva AS [FacturasCompraLinea.Importe_iva], \r\n" +
                "            T.Valor_recargo AS [FacturasCompraLinea.Valor_recargo], \r\n" +
                "            T.Importe_recargo AS [FacturasCompraLinea.Importe_recargo], \r\n" +
                "            T.Valor_irpf AS [FacturasCompraLinea.Valor_irpf], \r\n" +
                "            T.Importe_irpf AS [FacturasCompraLinea.Importe_irpf], \r\n" +
                "            T.Importe_otros_impuestos AS [FacturasCompraLinea.Importe_otros_impuestos], \r\n" +
                "            T.Importe_total_linea AS [FacturasCompraLinea.Importe_total_linea], \r\n" +
                "            T.Centro_analitico1 AS [FacturasCompraLinea.Centro_analitico1], \r\n" +
                "            T.Centro_analitico2 AS [FacturasCompraLinea.Centro_analitico2], \r\n" +
                "            T.Codigo_iva AS [FacturasCompraLinea.Codigo_iva], \r\n" +
                "            T.Aplicacion_irpf AS [FacturasCompraLinea.Aplicacion_irpf], \r\n" +
                "            T.Tipo_doc_asociado AS [FacturasCompraLinea.Tipo_doc_asociado], \r\n" +
                "            T.Serie_doc_asociado AS [FacturasCompraLinea.Serie_doc_asociado], \r\n" +
                "            T.Numero_doc_asociado AS [FacturasCompraLinea.Numero_doc_asociado], \r\n" +
                "            T.Id_doc_asociado AS [FacturasCompraLinea.Id_doc_asociado], \r\n" +
                "            T.Cantidad_anulada AS [FacturasCompraLinea.Cantidad_anulada], \r\n" +
                "            T.Anular_restante AS [FacturasCompraLinea.Anular_restante], \r\n" +
                "            T.Observaciones AS FacturasCompraLinea_Observaciones, \r\n" +
                "            T.Orden AS FacturasCompraLinea_Orden, \r\n" +
                "            T.Fk_do AS [FacturasCompraLinea.Fk_do], \r\n" +
                "            T.Num_eti_desde AS [FacturasCompraLinea.Num_eti_desde], \r\n" +
                "            T.Num_eti_hasta AS [FacturasCompraLinea.Num_eti_hasta], \r\n" +
                "            T.Fk_cuenta_contable AS [FacturasCompraLinea.Fk_cuenta_contable], \r\n" +
                "            T.Promocion AS FacturasCompraLinea_Promocion, \r\n" +
                "            T.PVP AS FacturasCompraLinea_PVP, \r\n" +
                "            T.Importe_impuestos_incluidos AS [FacturasCompraLinea.Importe_impuestos_inc" +
                "luidos], \r\n" +
                "            T.Importe_neto AS [FacturasCompraLinea.Importe_neto], \r\n" +
                "            T.Tarifa_iva_incluido AS [FacturasCompraLinea.Tarifa_iva_incluido], \r\n" +
                "            T.Precio_tarifa AS [FacturasCompraLinea.Precio_tarifa], \r\n" +
                "            T.Precio_con_dtos_linea AS [FacturasCompraLinea.Precio_con_dtos_linea], \r\n" +
                "            T.Aux_codigo AS [FacturasCompraLinea.Aux_codigo], \r\n" +
                "            T.Cantidad_por_bulto AS [FacturasCompraLinea.Cantidad_por_bulto], \r\n" +
                "            T.Fk_articulo_agrupacion AS [FacturasCompraLinea.Fk_articulo_agrupacion], \r\n" +
                "            T.Desc_articulo_agrupacion AS [FacturasCompraLinea.Desc_articulo_agrupacion" +
                "], \r\n" +
                "            T.Desc_articulo_original AS [FacturasCompraLinea.Desc_articulo_original], \r\n" +
                "            T.No_incluir_pesos_listados AS [FacturasCompraLinea.No_incluir_pesos_lista" +
                "dos], \r\n" +
                "            T.Capacidad AS FacturasCompraLinea_Capacidad, \r\n" +
                "            T.Peso_neto AS [FacturasCompraLinea.Peso_neto], \r\n" +
                "            T.Cantidad2 AS FacturasCompraLinea_Cantidad2, \r\n" +
                "            T.Precio2 AS FacturasCompraLinea_Precio2, \r\n" +
                "            T.Cantidad_litros AS [FacturasCompraLinea.Cantidad_litros], \r\n" +
                "            T.Cantidad_Kg AS [FacturasCompraLinea.Cantidad_Kg], \r\n" +
                "            T.Fecha_recepcion AS [FacturasCompraLinea.Fecha_recepcion], \r\n" +
                "            T.Clasificacion_ECO AS [FacturasCompraLinea.Clasificacion_ECO], \r\n" +
                "            T.Desc_clasificacion_Eco AS [FacturasCompraLinea.Desc_clasificacion_Eco], \r\n" +
                "            T.Observaciones_internas AS [FacturasCompraLinea.Observaciones_internas], " +
                "\r\n" +
                "            T.Fk_articulo2 AS [FacturasCompraLinea.Fk_articulo2], \r\n" +
                "            T.Desc_articulo2 AS [FacturasCompraLinea.Desc_articulo2], \r\n" +
                "            T.Desc_cuenta_contable AS [FacturasCompraLinea.Desc_cuenta_contable], \r\n" +
                "            T.Id_cabecera AS [FacturasCompraLinea.Id_cabecera], \r\n" +
                "            T.Representante1 AS FacturasCompraLinea_Representante1, \r\n" +
                "            T.Representante2 AS FacturasCompraLinea_Representante2, \r\n" +
                "            T.Su_referencia AS [FacturasCompraLinea.Su_referencia], \r\n" +
                "            T.Fecha_doc_asociado AS [FacturasCompraLinea.Fecha_doc_asociado], \r\n" +
                "            T.Precio_fac_venta AS [FacturasCompraLinea.Precio_fac_venta], \r\n" +
                "            T.Margen_fac_venta AS [FacturasCompraLinea.Margen_fac_venta], \r\n" +
                "            T.Persona_telefono1 AS [FacturasCompraLinea.Persona_telefono1], \r\n" +
                "            T.Persona_email1 AS [FacturasCompraLinea.Persona_email1], \r\n" +
                "            T.Fk_persona_tercero AS [FacturasCompraLinea.Fk_persona_tercero], \r\n" +
                "            T.Nombre_tercero AS [FacturasCompraLinea.Nombre_tercero], \r\n" +
                "            T.Dif_precio_tarifa AS [FacturasCompraLinea.Dif_precio_tarifa], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.FacturasCompraLineas AS T\r\n" +
                "    ) AS T1");
            // ToString runs once, after all three Append calls. The value is the complete text,
            // from the leading \r\n to the closing ") AS T1", with no trailing newline. Each call
            // creates a new builder and a new string, so callers get equal text every time and
            // nothing is cached here. Line breaks and indentation inside the text matter to Entity
            // SQL only where they end the -- comment. Everywhere else they are plain whitespace.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FacturasCompraLineas", stringBuilder.ToString());
        }
        
        /// <summary>
        /// Builds the update view for the store set SolrelorModelStoreContainer.PedidosCompraLineas.
        /// It reads from the conceptual set Entities.PedidosCompraLineas and yields rows of the
        /// store type SolrelorModel.Store.PedidosCompraLineas. Entity Framework uses this direction
        /// to work out the inserts, updates and deletes it writes to the table, so it runs on save
        /// rather than on read. A mistake here corrupts stored data instead of loaded objects.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1070()
        {
            // As in GetView1069, the capacity is only a starting size and has no effect on the
            // result. This builder is a local variable, so the two views never share or overwrite
            // each other's text, even if both methods run at the same time on separate threads.
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(8799);
            // The constructor arguments must follow the column order that the store type
            // SolrelorModel.Store.PedidosCompraLineas declares. That order is not alphabetical.
            // Grado_oficial comes between Serie and Numero, and Observaciones_internas sits right
            // after Observaciones. A column added to the table needs an argument here in its
            // declared position. It also needs a matching alias in the inner SELECT.
            stringBuilder.Append("\r\n" +
                "    SELECT VALUE -- Constructing PedidosCompraLineas\r\n" +
                "        [SolrelorModel.Store.PedidosCompraLineas](T1.PedidosCompraLineas_Fecha, T1." +
                "[PedidosCompraLineas.Codigo_persona], T1.PedidosCompraLineas_NombreCompleto, T1." +
                "PedidosCompraLineas_Id, T1.PedidosCompraLineas_Serie, T1.[PedidosCompraLineas.Gr" +
                "ado_oficial], T1.PedidosCompraLineas_Numero, T1.PedidosCompraLineas_Linea, T1.[P" +
                "edidosCompraLineas.Fk_articulo], T1.[PedidosCompraLineas.Articulo_descripcion], " +
                "T1.[PedidosCompraLineas.No_inventariable], T1.[PedidosCompraLineas.Fk_articulo_k" +
                "it], T1.[PedidosCompraLineas.Linea_kit], T1.[PedidosCompraLineas.Precio_coste_ar" +
                "ticulo], T1.[PedidosCompraLineas.Precio_bruto], T1.[PedidosCompraLineas.Precio_ne" +
                "to], T1.PedidosCompraLineas_Bultos, T1.PedidosCompraLineas_Cantidad, T1.[Pedidos" +
                "CompraLineas.Importe_bruto], T1.[PedidosCompraLineas.Imp_dto_pp], T1.[PedidosCom" +
                "praLineas.Imp_dto_esp], T1.[PedidosCompraLineas.Tipo_calculo_dto1], T1.[PedidosC" +
                "ompraLineas.Valor_dto1], T1.[PedidosCompraLineas.Importe_dto1], T1.[PedidosCompr" +
                "aLineas.Tipo_calculo_dto2], T1.[PedidosCompraLineas.Aplicacion_dto2], T1.[Pedidos" +
                "CompraLineas.Valor_dto2], T1.[PedidosCompraLineas.Importe_dto2], T1.[PedidosCompr" +
                "aLineas.Tipo_calculo_comisiones], T1.[PedidosCompraLineas.Valor_comision1], T1.[P" +
                "edidosCompraLineas.Importe_comision1], T1.[PedidosCompraLineas.Valor_comision2], T" +
                "1.[PedidosCompraLineas.Importe_comision2], T1.[PedidosCompraLineas.Importe_base],");
            // This Append continues the constructor argument list with the Valor_ and Importe_
            // pairs, Centro_analitico1 and Centro_analitico2, and the _doc_asociado columns. The
            // column set differs from the FacturasCompraLineas view. It lacks, among others,
            // Fk_do, Num_eti_desde, Num_eti_hasta and Fk_cuenta_contable. It adds Grado_oficial,
            // Grado, Añada, Obs_cabecera and the entrega and confirmacion fields. Argument lists
            // therefore cannot be copied from one view to the other. Worked trace: T.Importe_iva
            // in the inner query becomes [PedidosCompraLineas.Importe_iva], which is passed right
            // after Valor_iva.
            stringBuilder.Append(" T1.[PedidosCompraLineas.Valor_iva], T1.[PedidosCompraLineas.Importe_iva" +
                "], T1.[PedidosCompraLineas.Valor_recargo], T1.[PedidosCompraLineas.Importe_rec" +
                "argo], T1.[PedidosCompraLineas.Valor_irpf], T1.[PedidosCompraLineas.Importe_irpf" +
                "], T1.[PedidosCompraLineas.Importe_otros_impuestos], T1.[PedidosCompraLineas.Imp" +
                "orte_total_linea], T1.[PedidosCompraLineas.Centro_analitico1], T1.[PedidosCompra" +
                "Lineas.Centro_analitico2], T1.[PedidosCompraLineas.Codigo_iva], T1.[PedidosCompr" +
                "aLineas.Aplicacion_irpf], T1.[PedidosCompraLineas.Tipo_doc_asociado], T1.[Pedidos" +
                "CompraLineas.Serie_doc_asociado], T1.[PedidosCompraLineas.Numero_doc_asociado], T" +
                "1.[PedidosCompraLineas.Id_doc_asociado], T1.[PedidosCompraLineas.Cantidad_anulada" +
                "], T1.[PedidosCompraLineas.Anular_restante], T1.PedidosCompraLineas_Observacione" +
                "s, T1.[PedidosCompraLineas.Observaciones_internas], T1.PedidosCompraLineas_Orden," +
                " T1.PedidosCompraLineas_Promocion, T1.PedidosCompraLineas_PVP, T1.[PedidosCompra" +
                "Lineas.Importe_impuestos_incluidos], T1.[PedidosCompraLineas.Importe_neto], T1.[P" +
                "edidosCompraLineas.Tarifa_iva_incluido], T1.[PedidosCompraLineas.Precio_tarifa],");
            // Añada keeps its ñ in all three places: the store column T.[Añada], the alias
            // [PedidosCompraLineas_Añada] and the outer T1 reference, each in brackets. The source
            // file must be saved in an encoding that keeps that character, or the names stop
            // matching. Grado and Grado_oficial are separate columns with separate arguments. The
            // ")" after Cantidad_por_bulto closes the constructor call. The FROM clause reads the
            // conceptual set Entities.PedidosCompraLineas with no WHERE, so each entity in the set
            // yields one store row.
            stringBuilder.Append(" T1.[PedidosCompraLineas.Precio_con_dtos_linea], T1.[PedidosCompraLinea" +
                "s.Aux_codigo], T1.[PedidosCompraLineas.Fk_articulo_agrupacion], T1.[PedidosComp" +
                "raLineas.Desc_articulo_agrupacion], T1.PedidosCompraLineas_Grado, T1.[PedidosCom" +
                "praLineas_Añada], T1.[PedidosCompraLineas.Obs_cabecera], T1.[PedidosCompraLineas." +
                "Fecha_prevista_entrega], T1.[PedidosCompraLineas.Fk_articulo2], T1.[PedidosCompra" +
                "Lineas.Desc_articulo2], T1.[PedidosCompraLineas.Fecha_entrega], T1.[PedidosCompra" +
                "Lineas.Hora_entrega], T1.[PedidosCompraLineas.Fecha_confirmacion], T1.[PedidosCom" +
                "praLineas.Hora_confirmacion], T1.[PedidosCompraLineas.Estado_asociado], T1.[Pedid" +
                "osCompraLineas.Cantidad_por_bulto])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Fecha AS PedidosCompraLineas_Fecha, \r\n" +
                "            T.Codigo_persona AS [PedidosCompraLineas.Codigo_persona], \r\n" +
                "            T.NombreCompleto AS PedidosCompraLineas_NombreCompleto, \r\n" +
                "            T.Id AS PedidosCompraLineas_Id, \r\n" +
                "            T.Serie AS PedidosCompraLineas_Serie, \r\n" +
                "            T.Grado_oficial AS [PedidosCompraLineas.Grado_oficial], \r\n" +
                "            T.Numero AS PedidosCompraLineas_Numero, \r\n" +
                "            T.Linea AS PedidosCompraLineas_Linea, \r\n" +
                "            T.Fk_articulo AS [PedidosCompraLineas.Fk_articulo], \r\n" +
                "            T.Articulo_descripcion AS [PedidosCompraLineas.Articulo_descripcion], \r\n" +
                "            T.No_inventariable AS [PedidosCompraLineas.No_inventariable], \r\n" +
                "            T.Fk_articulo_kit AS [PedidosCompraLineas.Fk_articulo_kit], \r\n" +
                "            T.Linea_kit AS [PedidosCompraLineas.Linea_kit], \r\n" +
                "            T.Precio_coste_articulo AS [PedidosCompraLineas.Precio_coste_articulo], \r\n" +
                "            T.Precio_bruto AS [PedidosCompraLineas.Precio_bruto], \r\n" +
                "            T.Precio_neto AS [PedidosCompraLineas.Precio_neto], \r\n" +
                "            T.Bultos AS PedidosCompraLineas_Bultos, \r\n" +
                "            T.Cantidad AS PedidosCompraLineas_Cantidad, \r\n" +
                "            T.Importe_bruto AS [PedidosCompraLineas.Importe_bruto], \r\n" +
                "            T.Imp_dto_pp AS [PedidosCompraLineas.Imp_dto_pp], \r\n" +
                "            T.Imp_dto_esp AS [PedidosCompraLineas.Imp_dto_esp], \r\n" +
                "            T.Tipo_calculo_dto1 AS [PedidosCompraLineas.Tipo_calculo_dto1], \r\n" +
                "            T.Valor_dto1 AS [PedidosCompraLineas.Valor_dto1], \r\n" +
                "            T.Importe_dto1 AS [PedidosCompraLineas.Importe_dto1], \r\n" +
                "            T.Tipo_calculo_dto2 AS [PedidosCompraLineas.Tipo_calculo_dto2], \r\n" +
                "            T.Aplicacion_dto2 AS [PedidosCompraLineas.Aplicacion_dto2], \r\n" +
                "            T.Valor_dto2 AS [PedidosCompraLineas.Valor_dto2], \r\n" +
                "            T.Importe_dto2 AS [PedidosCompraLineas.Importe_dto2], \r\n" +
                "            T.Tipo_calculo_comisiones AS [PedidosCompraLineas.Tipo_calculo_comisiones]," +
                " \r\n" +
                "            T.Valor_comision1 AS [PedidosCompraLineas.Valor_comision1], \r\n" +
                "            T.Importe_comision1 AS [PedidosCompraLineas.Importe_comision1], \r\n" +
                "            T.Valor_comision2 AS [PedidosCompraLineas.Valor_comision2], \r\n" +
                "            T.Importe_comision2 AS [PedidosCompraLineas.Importe_comision2], \r\n" +
                "            T.Importe_base AS [PedidosCompraLineas.Importe_base], \r\n" +
                "            T.Valor_iva AS [PedidosCompraLineas.Valor_iva], \r\n" +
                "            T.Importe_iva AS [PedidosCompraLineas.Importe_iva], \r\n" +
                "            T.Valor_recargo AS [PedidosCompraLineas.Valor_recargo], \r\n" +
                "            T.Importe_recargo AS [PedidosCompraLineas.Importe_recargo], \r\n" +
                "            T.Valor_irpf AS [PedidosCompraLineas.Valor_irpf], \r\n" +
                "            T.Importe_irpf AS [PedidosCompraLineas.Importe_irpf], \r\n" +
                "            T.Importe_otros_impuestos AS [PedidosCompraLineas.Importe_otros_impuestos]," +
                " \r\n" +
                "            T.Importe_total_linea AS [PedidosCompraLineas.Importe_total_linea], \r\n" +
                "            T.Centro_analitico1 AS [PedidosCompraLineas.Centro_analitico1], \r\n" +
                "            T.Centro_analitico2 AS [PedidosCompraLineas.Centro_analitico2], \r\n" +
                "            T.Codigo_iva AS [PedidosCompraLineas.Codigo_iva], \r\n" +
                "            T.Aplicacion_irpf AS [PedidosCompraLineas.Aplicacion_irpf], \r\n" +
                "            T.Tipo_doc_asociado AS [PedidosCompraLineas.Tipo_doc_asociado], \r\n" +
                "            T.Serie_doc_asociado AS [PedidosCompraLineas.Serie_doc_asociado], \r\n" +
                "            T.Numero_doc_asociado AS [PedidosCompraLineas.Numero_doc_asociado], \r\n" +
                "            T.Id_doc_asociado AS [PedidosCompraLineas.Id_doc_asociado], \r\n" +
                "            T.Cantidad_anulada AS [PedidosCompraLineas.Cantidad_anulada], \r\n" +
                "            T.Anular_restante AS [PedidosCompraLineas.Anular_restante], \r\n" +
                "            T.Observaciones AS PedidosCompraLineas_Observaciones, \r\n" +
                "            T.Observaciones_internas AS [PedidosCompraLineas.Observaciones_internas], " +
                "\r\n" +
                "            T.Orden AS PedidosCompraLineas_Orden, \r\n" +
                "            T.Promocion AS PedidosCompraLineas_Promocion, \r\n" +
                "            T.PVP AS PedidosCompraLineas_PVP, \r\n" +
                "            T.Importe_impuestos_incluidos AS [PedidosCompraLineas.Importe_impuestos_in" +
                "cluidos], \r\n" +
                "            T.Importe_neto AS [PedidosCompraLineas.Importe_neto], \r\n" +
                "            T.Tarifa_iva_incluido AS [PedidosCompraLineas.Tarifa_iva_incluido], \r\n" +
                "            T.Precio_tarifa AS [PedidosCompraLineas.Precio_tarifa], \r\n" +
                "            T.Precio_con_dtos_linea AS [PedidosCompraLineas.Precio_con_dtos_linea], \r\n" +
                "            T.Aux_codigo AS [PedidosCompraLineas.Aux_codigo], \r\n" +
                "            T.Fk_articulo_agrupacion AS [PedidosCompraLineas.Fk_articulo_agrupacion], " +
                "\r\n" +
                "            T.Desc_articulo_agrupacion AS [PedidosCompraLineas.Desc_articulo_agrupacio" +
                "n], \r\n" +
                "            T.Grado AS PedidosCompraLineas_Grado, \r\n" +
                "            T.[Añada] AS [PedidosCompraLineas_Añada], \r\n" +
                "            T.Obs_cabecera AS [PedidosCompraLineas.Obs_cabecera], \r\n" +
                "            T.Fecha_prevista_entrega AS [PedidosCompraLineas.Fecha_prevista_entrega], \r" +
                "\n" +
                "            T.Fk_articulo2 AS [PedidosCompraLineas.Fk_articulo2], \r\n" +
                "            T.Desc_articulo2 AS [PedidosCompraLineas.Desc_articulo2], \r\n" +
                "            T.Fecha_entrega AS [PedidosCompraLineas.Fecha_entrega], \r\n" +
                "            T.Hora_entrega AS [PedidosCompraLineas.Hora_entrega], \r\n" +
                "            T.Fecha_confirmacion AS [PedidosCompraLineas.Fecha_confirmacion], \r\n" +
                "            T.Hora_confirmacion AS [PedidosCompraLineas.Hora_confirmacion], \r\n" +
                "            T.Estado_asociado AS [PedidosCompraLineas.Estado_asociado], \r\n" +
                "            T.Cantidad_por_bulto AS [PedidosCompraLineas.Cantidad_por_bulto], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM Entities.PedidosCompraLineas AS T\r\n" +
                "    ) AS T1");
            // The key here is a store set, SolrelorModelStoreContainer.PedidosCompraLineas, not a
            // conceptual one. That is how Entity Framework tells an update view from a query view.
            // If the key is swapped for the conceptual set name, the container registers the view
            // in the wrong direction, and saving order lines no longer uses it.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.PedidosCompraLineas", stringBuilder.ToString());
        }
    }
}
