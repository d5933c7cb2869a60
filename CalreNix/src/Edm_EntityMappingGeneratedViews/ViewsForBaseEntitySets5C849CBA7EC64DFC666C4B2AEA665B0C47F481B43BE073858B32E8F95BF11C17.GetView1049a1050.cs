/*
 * Supplies two Entity SQL view definitions to an Entity Framework EntityViewContainer. Each method
 * builds a query text in a StringBuilder and returns it paired with the name of the entity set it
 * defines. GetView1049 is a query view: it reads every row of the store set FacturasCompraLineas
 * and constructs SolrelorModel.FacturasCompraLinea entities, keyed by the conceptual set
 * Entities.FacturasCompraLineas. GetView1050 goes the other way: it reads the conceptual set
 * Entities.PedidosCompraLineas and constructs store rows, keyed by the store set name. Both share
 * one two-level shape, where an inner SELECT renames each source column to an alias and an outer
 * SELECT VALUE passes those aliases positionally to a type constructor. The methods keep no state
 * between calls and can run in any order, and each call builds a new string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    
    #region Contexts
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : global::System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the query view for the conceptual set FacturasCompraLineas. The result is Entity
        /// SQL that reads the store table and constructs one FacturasCompraLinea entity per row.
        /// The pair's key names the set being defined and the value holds the query text. Nothing
        /// is cached, so every call allocates a new builder and appends the full text again.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1049()
        {
            // The argument is only the builder's initial capacity. If the appended text runs
            // longer, the builder grows on its own, so editing the query never requires changing
            // this number for correctness.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(10792);
            // The leading line break becomes part of the query text, and Entity SQL treats it as
            // whitespace.
            builder.Append("\r\n");
            // SELECT VALUE yields the constructed objects themselves rather than rows that wrap
            // them. Text after -- is an Entity SQL comment that runs to the end of the line. The
            // trailing CRLF here is what keeps the constructor on the next line from being
            // commented out.
            builder.Append("    SELECT VALUE -- Constructing FacturasCompraLineas\r\n");
            // The bracketed type name is called like a constructor with positional arguments, so
            // the order of the T1 references must match the order of properties on
            // FacturasCompraLinea. Swapping two columns of compatible type would silently put
            // values into the wrong properties. Fragments break mid-identifier (here "Fact"
            // continues as "urasCompraLinea"), so an edit must leave every name whole once the
            // fragments are joined.
            builder.Append("        [SolrelorModel.FacturasCompraLinea](T1.FacturasCompraLinea_Fecha, T1.[Fact");
            builder.Append("urasCompraLinea.Codigo_persona], T1.FacturasCompraLinea_NombreCompleto, T1.Facturas");
            builder.Append("CompraLinea_Id, T1.FacturasCompraLinea_Serie, T1.FacturasCompraLinea_Numero, T1.Fac");
            builder.Append("turasCompraLinea_Linea, T1.[FacturasCompraLinea.Fk_articulo], T1.[FacturasCompraLin");
            builder.Append("ea.Articulo_descripcion], T1.[FacturasCompraLinea.No_inventariable], T1.[FacturasCo");
            builder.Append("mpraLinea.Fk_articulo_kit], T1.[FacturasCompraLinea.Linea_kit], T1.[FacturasCompraLi");
            // References are to the aliases of the inner query, not to store columns.
            // [FacturasCompraLinea.Precio_bruto] resolves only because the inner SELECT defines
            // exactly that alias.
            builder.Append("nea.Precio_coste_articulo], T1.[FacturasCompraLinea.Precio_bruto], T1.[FacturasCompr");
            builder.Append("aLinea.Precio_neto], T1.FacturasCompraLinea_Bultos, T1.FacturasCompraLinea_Cantidad");
            // Aliases that contain a dot, such as [FacturasCompraLinea.Imp_dto_pp], must stay
            // bracketed; without brackets the dot would be read as member access. Underscore names
            // like FacturasCompraLinea_Cantidad, just before, need no brackets.
            builder.Append(", T1.[FacturasCompraLinea.Importe_bruto], T1.[FacturasCompraLinea.Imp_dto_pp], T1.[");
            builder.Append("FacturasCompraLinea.Imp_dto_esp], T1.[FacturasCompraLinea.Tipo_calculo_dto1], T1.[Fa");
            builder.Append("cturasCompraLinea.Valor_dto1], T1.[FacturasCompraLinea.Importe_dto1], T1.[FacturasC");
            builder.Append("ompraLinea.Tipo_calculo_dto2], T1.[FacturasCompraLinea.Aplicacion_dto2], T1.[Factur");
            builder.Append("asCompraLinea.Valor_dto2], T1.[FacturasCompraLinea.Importe_dto2], T1.[FacturasCompra");
            builder.Append("Linea.Tipo_calculo_comisiones], T1.[FacturasCompraLinea.Valor_comision1], T1.[Factu");
            builder.Append("rasCompraLinea.Importe_comision1], T1.[FacturasCompraLinea.Valor_comision2], T1.[Fa");
            builder.Append("cturasCompraLinea.Importe_comision2], T1.[FacturasCompraLinea.Importe_base], T1.[Fac");
            builder.Append("turasCompraLinea.Valor_iva], T1.[FacturasCompraLinea.Importe_iva], T1.[FacturasCompr");
            builder.Append("aLinea.Valor_recargo], T1.[FacturasCompraLinea.Importe_recargo], T1.[FacturasCompraL");
            builder.Append("inea.Valor_irpf], T1.[FacturasCompraLinea.Importe_irpf], T1.[FacturasCompraLinea.Imp");
            builder.Append("orte_otros_impuestos], T1.[FacturasCompraLinea.Importe_total_linea], T1.[FacturasComp");
            builder.Append("raLinea.Centro_analitico1], T1.[FacturasCompraLinea.Centro_analitico2], T1.[Facturas");
            builder.Append("CompraLinea.Codigo_iva], T1.[FacturasCompraLinea.Aplicacion_irpf], T1.[FacturasCompra");
            builder.Append("Linea.Tipo_doc_asociado], T1.[FacturasCompraLinea.Serie_doc_asociado], T1.[FacturasCo");
            builder.Append("mpraLinea.Numero_doc_asociado], T1.[FacturasCompraLinea.Id_doc_asociado], T1.[Factura");
            builder.Append("sCompraLinea.Cantidad_anulada], T1.[FacturasCompraLinea.Anular_restante], T1.Facturas");
            // The reference begun at the end of this fragment as Fk_ is completed at the start of
            // the next one as Fk_do. That full name matches the alias defined on the T.Fk_do line
            // of the inner query.
            builder.Append("CompraLinea_Observaciones, T1.FacturasCompraLinea_Orden, T1.[FacturasCompraLinea.Fk_");
            builder.Append("do], T1.[FacturasCompraLinea.Num_eti_desde], T1.[FacturasCompraLinea.Num_eti_hasta],");
            builder.Append(" T1.[FacturasCompraLinea.Fk_cuenta_contable], T1.FacturasCompraLinea_Promocion, T1.F");
            builder.Append("acturasCompraLinea_PVP, T1.[FacturasCompraLinea.Importe_impuestos_incluidos], T1.[Fa");
            builder.Append("cturasCompraLinea.Importe_neto], T1.[FacturasCompraLinea.Tarifa_iva_incluido], T1.[");
            builder.Append("FacturasCompraLinea.Precio_tarifa], T1.[FacturasCompraLinea.Precio_con_dtos_linea],");
            builder.Append(" T1.[FacturasCompraLinea.Aux_codigo], T1.[FacturasCompraLinea.Cantidad_por_bulto], T");
            builder.Append("1.[FacturasCompraLinea.Fk_articulo_agrupacion], T1.[FacturasCompraLinea.Desc_articul");
            builder.Append("o_agrupacion], T1.[FacturasCompraLinea.Desc_articulo_original], T1.[FacturasCompraLi");
            builder.Append("nea.No_incluir_pesos_listados], T1.FacturasCompraLinea_Capacidad, T1.[FacturasCompra");
            builder.Append("Linea.Peso_neto], T1.FacturasCompraLinea_Cantidad2, T1.FacturasCompraLinea_Precio2,");
            builder.Append(" T1.[FacturasCompraLinea.Cantidad_litros], T1.[FacturasCompraLinea.Cantidad_Kg], T1.");
            builder.Append("[FacturasCompraLinea.Fecha_recepcion], T1.[FacturasCompraLinea.Clasificacion_ECO], T");
            builder.Append("1.[FacturasCompraLinea.Desc_clasificacion_Eco], T1.[FacturasCompraLinea.Observacione");
            builder.Append("s_internas], T1.[FacturasCompraLinea.Fk_articulo2], T1.[FacturasCompraLinea.Desc_art");
            builder.Append("iculo2], T1.[FacturasCompraLinea.Desc_cuenta_contable], T1.[FacturasCompraLinea.Id_");
            builder.Append("cabecera], T1.FacturasCompraLinea_Representante1, T1.FacturasCompraLinea_Representan");
            builder.Append("te2, T1.[FacturasCompraLinea.Su_referencia], T1.[FacturasCompraLinea.Fecha_doc_asoci");
            builder.Append("ado], T1.[FacturasCompraLinea.Precio_fac_venta], T1.[FacturasCompraLinea.Margen_fac");
            builder.Append("_venta], T1.[FacturasCompraLinea.Persona_telefono1], T1.[FacturasCompraLinea.Persona");
            builder.Append("_email1], T1.[FacturasCompraLinea.Fk_persona_tercero], T1.[FacturasCompraLinea.Nombre_");
            builder.Append("tercero])\r\n");
            // The inner SELECT below is aliased T1 and renames each store column once. Adding a
            // property therefore means adding an alias here and a matching argument at the right
            // position in the constructor above.
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // Each alias pairs with one T1 reference in the constructor. If the two spellings
            // differ, the reference fails to resolve.
            builder.Append("            T.Fecha AS FacturasCompraLinea_Fecha, \r\n");
            builder.Append("            T.Codigo_persona AS [FacturasCompraLinea.Codigo_persona], \r\n");
            builder.Append("            T.NombreCompleto AS FacturasCompraLinea_NombreCompleto, \r\n");
            builder.Append("            T.Id AS FacturasCompraLinea_Id, \r\n");
            builder.Append("            T.Serie AS FacturasCompraLinea_Serie, \r\n");
            builder.Append("            T.Numero AS FacturasCompraLinea_Numero, \r\n");
            builder.Append("            T.Linea AS FacturasCompraLinea_Linea, \r\n");
            builder.Append("            T.Fk_articulo AS [FacturasCompraLinea.Fk_articulo], \r\n");
            // The line break for this alias is appended as a separate fragment, which produces the
            // same text as appending it all at once.
            builder.Append("            T.Articulo_descripcion AS [FacturasCompraLinea.Articulo_descripcion], ");
            builder.Append("\r\n");
            builder.Append("            T.No_inventariable AS [FacturasCompraLinea.No_inventariable], \r\n");
            builder.Append("            T.Fk_articulo_kit AS [FacturasCompraLinea.Fk_articulo_kit], \r\n");
            builder.Append("            T.Linea_kit AS [FacturasCompraLinea.Linea_kit], \r\n");
            builder.Append("            T.Precio_coste_articulo AS [FacturasCompraLinea.Precio_coste_articulo]");
            builder.Append(", \r\n");
            builder.Append("            T.Precio_bruto AS [FacturasCompraLinea.Precio_bruto], \r\n");
            builder.Append("            T.Precio_neto AS [FacturasCompraLinea.Precio_neto], \r\n");
            builder.Append("            T.Bultos AS FacturasCompraLinea_Bultos, \r\n");
            builder.Append("            T.Cantidad AS FacturasCompraLinea_Cantidad, \r\n");
            builder.Append("            T.Importe_bruto AS [FacturasCompraLinea.Importe_bruto], \r\n");
            builder.Append("            T.Imp_dto_pp AS [FacturasCompraLinea.Imp_dto_pp], \r\n");
            builder.Append("            T.Imp_dto_esp AS [FacturasCompraLinea.Imp_dto_esp], \r\n");
            builder.Append("            T.Tipo_calculo_dto1 AS [FacturasCompraLinea.Tipo_calculo_dto1], \r\n");
            builder.Append("            T.Valor_dto1 AS [FacturasCompraLinea.Valor_dto1], \r\n");
            builder.Append("            T.Importe_dto1 AS [FacturasCompraLinea.Importe_dto1], \r\n");
            builder.Append("            T.Tipo_calculo_dto2 AS [FacturasCompraLinea.Tipo_calculo_dto2], \r\n");
            builder.Append("            T.Aplicacion_dto2 AS [FacturasCompraLinea.Aplicacion_dto2], \r\n");
            builder.Append("            T.Valor_dto2 AS [FacturasCompraLinea.Valor_dto2], \r\n");
            builder.Append("            T.Importe_dto2 AS [FacturasCompraLinea.Importe_dto2], \r\n");
            // The alias Tipo_calculo_comisiones is whole only after this fragment and the next are
            // joined, so the two appends must be edited together.
            builder.Append("            T.Tipo_calculo_comisiones AS [FacturasCompraLinea.Tipo_calculo_comis");
            builder.Append("iones], \r\n");
            builder.Append("            T.Valor_comision1 AS [FacturasCompraLinea.Valor_comision1], \r\n");
            builder.Append("            T.Importe_comision1 AS [FacturasCompraLinea.Importe_comision1], \r\n");
            builder.Append("            T.Valor_comision2 AS [FacturasCompraLinea.Valor_comision2], \r\n");
            builder.Append("            T.Importe_comision2 AS [FacturasCompraLinea.Importe_comision2], \r\n");
            builder.Append("            T.Importe_base AS [FacturasCompraLinea.Importe_base], \r\n");
            builder.Append("            T.Valor_iva AS [FacturasCompraLinea.Valor_iva], \r\n");
            builder.Append("            T.Importe_iva AS [FacturasCompraLinea.Importe_iva], \r\n");
            builder.Append("            T.Valor_recargo AS [FacturasCompraLinea.Valor_recargo], \r\n");
            builder.Append("            T.Importe_recargo AS [FacturasCompraLinea.Importe_recargo], \r\n");
            builder.Append("            T.Valor_irpf AS [FacturasCompraLinea.Valor_irpf], \r\n");
            builder.Append("            T.Importe_irpf AS [FacturasCompraLinea.Importe_irpf], \r\n");
            builder.Append("            T.Importe_otros_impuestos AS [FacturasCompraLinea.Importe_otros_impue");
            builder.Append("stos], \r\n");
            // The CR here and the LF in the next append form one CRLF once joined. Only whitespace
            // depends on this, but the pair must stay adjacent.
            builder.Append("            T.Importe_total_linea AS [FacturasCompraLinea.Importe_total_linea], \r");
            builder.Append("\n");
            builder.Append("            T.Centro_analitico1 AS [FacturasCompraLinea.Centro_analitico1], \r\n");
            builder.Append("            T.Centro_analitico2 AS [FacturasCompraLinea.Centro_analitico2], \r\n");
            builder.Append("            T.Codigo_iva AS [FacturasCompraLinea.Codigo_iva], \r\n");
            builder.Append("            T.Aplicacion_irpf AS [FacturasCompraLinea.Aplicacion_irpf], \r\n");
            builder.Append("            T.Tipo_doc_asociado AS [FacturasCompraLinea.Tipo_doc_asociado], \r\n");
            builder.Append("            T.Serie_doc_asociado AS [FacturasCompraLinea.Serie_doc_asociado], \r");
            builder.Append("\n");
            builder.Append("            T.Numero_doc_asociado AS [FacturasCompraLinea.Numero_doc_asociado], \r");
            builder.Append("\n");
            builder.Append("            T.Id_doc_asociado AS [FacturasCompraLinea.Id_doc_asociado], \r\n");
            builder.Append("            T.Cantidad_anulada AS [FacturasCompraLinea.Cantidad_anulada], \r\n");
            builder.Append("            T.Anular_restante AS [FacturasCompraLinea.Anular_restante], \r\n");
            // Observaciones uses the plain underscore alias form, while Observaciones_internas
            // further down uses the dotted, bracketed form. Whichever form an alias uses must be
            // repeated exactly in the constructor.
            builder.Append("            T.Observaciones AS FacturasCompraLinea_Observaciones, \r\n");
            builder.Append("            T.Orden AS FacturasCompraLinea_Orden, \r\n");
            builder.Append("            T.Fk_do AS [FacturasCompraLinea.Fk_do], \r\n");
            builder.Append("            T.Num_eti_desde AS [FacturasCompraLinea.Num_eti_desde], \r\n");
            builder.Append("            T.Num_eti_hasta AS [FacturasCompraLinea.Num_eti_hasta], \r\n");
            builder.Append("            T.Fk_cuenta_contable AS [FacturasCompraLinea.Fk_cuenta_contable], \r\n");
            builder.Append("            T.Promocion AS FacturasCompraLinea_Promocion, \r\n");
            builder.Append("            T.PVP AS FacturasCompraLinea_PVP, \r\n");
            builder.Append("            T.Importe_impuestos_incluidos AS [FacturasCompraLinea.Importe_impuest");
            builder.Append("os_incluidos], \r\n");
            builder.Append("            T.Importe_neto AS [FacturasCompraLinea.Importe_neto], \r\n");
            builder.Append("            T.Tarifa_iva_incluido AS [FacturasCompraLinea.Tarifa_iva_incluido], \r");
            builder.Append("\n");
            builder.Append("            T.Precio_tarifa AS [FacturasCompraLinea.Precio_tarifa], \r\n");
            builder.Append("            T.Precio_con_dtos_linea AS [FacturasCompraLinea.Precio_con_dtos_linea");
            builder.Append("], \r\n");
            builder.Append("            T.Aux_codigo AS [FacturasCompraLinea.Aux_codigo], \r\n");
            builder.Append("            T.Cantidad_por_bulto AS [FacturasCompraLinea.Cantidad_por_bulto], \r\n");
            builder.Append("            T.Fk_articulo_agrupacion AS [FacturasCompraLinea.Fk_articulo_agrupaci");
            builder.Append("on], \r\n");
            builder.Append("            T.Desc_articulo_agrupacion AS [FacturasCompraLinea.Desc_articulo_agru");
            builder.Append("pacion], \r\n");
            builder.Append("            T.Desc_articulo_original AS [FacturasCompraLinea.Desc_articulo_origin");
            builder.Append("al], \r\n");
            // The + joins two literals into one argument, and the appended text is the same as a
            // single literal would give.
            builder.Append("            T.No_incluir_pesos_listados AS [FacturasCompraLinea.No_incluir_pesos_" +
                    "listados], \r\n");
            builder.Append("            T.Capacidad AS FacturasCompraLinea_Capacidad, \r\n");
            builder.Append("            T.Peso_neto AS [FacturasCompraLinea.Peso_neto], \r\n");
            builder.Append("            T.Cantidad2 AS FacturasCompraLinea_Cantidad2, \r\n");
            builder.Append("            T.Precio2 AS FacturasCompraLinea_Precio2, \r\n");
            builder.Append("            T.Cantidad_litros AS [FacturasCompraLinea.Cantidad_litros], \r\n");
            builder.Append("            T.Cantidad_Kg AS [FacturasCompraLinea.Cantidad_Kg], \r\n");
            builder.Append("            T.Fecha_recepcion AS [FacturasCompraLinea.Fecha_recepcion], \r\n");
            builder.Append("            T.Clasificacion_ECO AS [FacturasCompraLinea.Clasificacion_ECO], \r\n");
            builder.Append("            T.Desc_clasificacion_Eco AS [FacturasCompraLinea.Desc_clasificacion_E" +
                    "co], \r\n");
            builder.Append("            T.Observaciones_internas AS [FacturasCompraLinea.Observaciones_intern" +
                    "as], \r\n");
            builder.Append("            T.Fk_articulo2 AS [FacturasCompraLinea.Fk_articulo2], \r\n");
            builder.Append("            T.Desc_articulo2 AS [FacturasCompraLinea.Desc_articulo2], \r\n");
            builder.Append("            T.Desc_cuenta_contable AS [FacturasCompraLinea.Desc_cuenta_contable]" +
                    ", \r\n");
            // Id_cabecera passes straight through like the other columns. The view performs no
            // join, so every value comes from the same store row.
            builder.Append("            T.Id_cabecera AS [FacturasCompraLinea.Id_cabecera], \r\n");
            builder.Append("            T.Representante1 AS FacturasCompraLinea_Representante1, \r\n");
            builder.Append("            T.Representante2 AS FacturasCompraLinea_Representante2, \r\n");
            builder.Append("            T.Su_referencia AS [FacturasCompraLinea.Su_referencia], \r\n");
            builder.Append("            T.Fecha_doc_asociado AS [FacturasCompraLinea.Fecha_doc_asociado], \r\n" +
                    "");
            builder.Append("            T.Precio_fac_venta AS [FacturasCompraLinea.Precio_fac_venta], \r\n");
            builder.Append("            T.Margen_fac_venta AS [FacturasCompraLinea.Margen_fac_venta], \r\n");
            builder.Append("            T.Persona_telefono1 AS [FacturasCompraLinea.Persona_telefono1], \r\n");
            builder.Append("            T.Persona_email1 AS [FacturasCompraLinea.Persona_email1], \r\n");
            builder.Append("            T.Fk_persona_tercero AS [FacturasCompraLinea.Fk_persona_tercero], \r\n");
            builder.Append("            T.Nombre_tercero AS [FacturasCompraLinea.Nombre_tercero], \r\n");
            builder.Append("            True AS _from0\r\n");
            // The store set is read with no WHERE clause, so every row of the table becomes an
            // entity, and an empty table yields an empty set.
            builder.Append("        FROM SolrelorModelStoreContainer.FacturasCompraLineas AS T\r\n");
            builder.Append("    ) AS T1");
            // The key is the conceptual entity set this query view populates, and the value is the
            // finished Entity SQL text.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FacturasCompraLineas", builder.ToString());
        }
        /// <summary>
        /// Builds the update view for PedidosCompraLineas in the same two-level SELECT shape as
        /// GetView1049. Its column list includes order-specific fields that the FacturasCompraLinea
        /// view lacks, such as Grado_oficial, Grado, Añada, Obs_cabecera, and delivery and
        /// confirmation dates and times. It leaves out invoice-only fields such as the
        /// tax-withholding and label-range columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1050()
        {
            // This is only an initial capacity, as in GetView1049; the builder grows if the text
            // exceeds it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8799);
            builder.Append("\r\n");
            // This is an update view, the reverse of GetView1049. It reads the conceptual
            // PedidosCompraLineas set and constructs rows of the store type
            // SolrelorModel.Store.PedidosCompraLineas, which is how changes to entities are
            // translated into table writes.
            builder.Append("    SELECT VALUE -- Constructing PedidosCompraLineas\r\n");
            // Arguments are positional for the store type, so their order must follow the columns
            // of SolrelorModel.Store.PedidosCompraLineas. Here Grado_oficial comes between Serie
            // and Numero, so a new column must go where the store type declares it rather than at
            // the end. The + joins several literals within one append, which gives the same text
            // as separate appends.
            builder.Append("        [SolrelorModel.Store.PedidosCompraLineas](T1.PedidosCompraLineas_Fecha" +
                    ", T1.[PedidosCompraLineas.Codigo_persona], T1.PedidosCompraLineas_NombreComplet" +
                    "o, T1.PedidosCompraLineas_Id, T1.PedidosCompraLineas_Serie, T1.[PedidosCompraLi" +
                    "neas.Grado_oficial], T1.PedidosCompraLineas_Numero, T1.PedidosCompraLineas_Line" +
                    "a, T1.[PedidosCompraLineas.Fk_articulo], T1.[PedidosCompraLineas.Articulo_descr" +
                    "ipcion], T1.[PedidosCompraLineas.No_inventariable], T1.[PedidosCompraLineas.Fk_" +
                    "articulo_kit], T1.[PedidosCompraLineas.Linea_kit], T1.[PedidosCompraLineas.Prec" +
                    "io_coste_articulo], T1.[PedidosCompraLineas.Precio_bruto], T1.[PedidosCompraLin" +
                    "eas.Precio_neto], T1.PedidosCompraLineas_Bultos, T1.PedidosCompraLineas_Cantida" +
                    "d, T1.[PedidosCompraLineas.Importe_bruto], T1.[PedidosCompraLineas.Imp_dto_pp],");
            // The leading space on this fragment only separates arguments visually. The commas
            // between the references are what delimit the argument list, and Tipo_calculo_dt is
            // completed as Tipo_calculo_dto1 by the next fragment.
            builder.Append(" T1.[PedidosCompraLineas.Imp_dto_esp], T1.[PedidosCompraLineas.Tipo_calculo_dt");
            builder.Append("o1], T1.[PedidosCompraLineas.Valor_dto1], T1.[PedidosCompraLineas.Importe_dto1]");
            builder.Append(", T1.[PedidosCompraLineas.Tipo_calculo_dto2], T1.[PedidosCompraLineas.Aplicacion_d" +
                    "to2], T1.[PedidosCompraLineas.Valor_dto2], T1.[PedidosCompraLineas.Importe_dto2" +
                    "], T1.[PedidosCompraLineas.Tipo_calculo_comisiones], T1.[PedidosCompraLineas.Valor_" +
                    "comision1], T1.[PedidosCompraLineas.Importe_comision1], T1.[PedidosCompraLineas" +
                    ".Valor_comision2], T1.[PedidosCompraLineas.Importe_comision2], T1.[PedidosCompr" +
                    "aLineas.Importe_base], T1.[PedidosCompraLineas.Valor_iva], T1.[PedidosCompraLin" +
                    "eas.Importe_iva], T1.[PedidosCompraLineas.Valor_recargo], T1.[PedidosCompraLine" +
                    "as.Importe_recargo], T1.[PedidosCompraLineas.Valor_irpf], T1.[PedidosCompraLine" +
                    "as.Importe_irpf], T1.[PedidosCompraLineas.Importe_otros_impuestos], T1.[Pedidos" +
                    "CompraLineas.Importe_total_linea], T1.[PedidosCompraLineas.Centro_analitico1], ");
            builder.Append("T1.[PedidosCompraLineas.Centro_analitico2], T1.[PedidosCompraLineas.Codigo_iva" +
                    "], T1.[PedidosCompraLineas.Aplicacion_irpf], T1.[PedidosCompraLineas.Tipo_doc_a" +
                    "sociado], T1.[PedidosCompraLineas.Serie_doc_asociado], T1.[PedidosCompraLineas.");
            // Observaciones_internas follows Observaciones directly here, whereas in the
            // FacturasCompraLinea constructor it comes much later. Each constructor follows its
            // own type's property order, so the two lists cannot be copied into each other.
            builder.Append("Numero_doc_asociado], T1.[PedidosCompraLineas.Id_doc_asociado], T1.[PedidosCompra" +
                    "Lineas.Cantidad_anulada], T1.[PedidosCompraLineas.Anular_restante], T1.PedidosCo" +
                    "mpraLineas_Observaciones, T1.[PedidosCompraLineas.Observaciones_internas], T1.P" +
                    "edidosCompraLineas_Orden, T1.PedidosCompraLineas_Promocion, T1.PedidosCompraLine" +
                    "as_PVP, T1.[PedidosCompraLineas.Importe_impuestos_incluidos], T1.[PedidosCompra" +
                    "Lineas.Importe_neto], T1.[PedidosCompraLineas.Tarifa_iva_incluido], T1.[Pedidos" +
                    "CompraLineas.Precio_tarifa], T1.[PedidosCompraLineas.Precio_con_dtos_linea], T1" +
                    ".[PedidosCompraLineas.Aux_codigo], T1.[PedidosCompraLineas.Fk_articulo_agrupaci" +
                    "on], T1.[PedidosCompraLineas.Desc_articulo_agrupacion], T1.PedidosCompraLineas_G");
            // The alias [PedidosCompraLineas_Añada] must be spelled identically here and on the
            // T.[Añada] line of the inner query, including the brackets and the ñ character. The
            // source column is bracketed there too.
            builder.Append("rado, T1.[PedidosCompraLineas_Añada], T1.[PedidosCompraLineas.Obs_cabecera], T1" +
                    ".[PedidosCompraLineas.Fecha_prevista_entrega], T1.[PedidosCompraLineas.Fk_artic" +
                    "ulo2], T1.[PedidosCompraLineas.Desc_articulo2], T1.[PedidosCompraLineas.Fecha_e" +
                    "ntrega], T1.[PedidosCompraLineas.Hora_entrega], T1.[PedidosCompraLineas.Fecha_co" +
                    "nfirmacion], T1.[PedidosCompraLineas.Hora_confirmacion], T1.[PedidosCompraLinea" +
                    "s.Estado_asociado], T1.[PedidosCompraLineas.Cantidad_por_bulto])\r\n");
            // T1 aliases the inner query so the constructor can refer to its renamed columns. This
            // inner query reads entities rather than store rows, the reverse of GetView1049.
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // Aliases take the same two forms as in GetView1049: underscore names are plain and
            // dotted names are bracketed. The order of aliases in this inner SELECT need not match
            // the constructor, because the constructor refers to them by name; only the outer
            // argument list is positional.
            builder.Append("            T.Fecha AS PedidosCompraLineas_Fecha, \r\n");
            builder.Append("            T.Codigo_persona AS [PedidosCompraLineas.Codigo_persona], \r\n");
            builder.Append("            T.NombreCompleto AS PedidosCompraLineas_NombreCompleto, \r\n");
            builder.Append("            T.Id AS PedidosCompraLineas_Id, \r\n");
            builder.Append("            T.Serie AS PedidosCompraLineas_Serie, \r\n");
            // Grado_oficial must exist on the conceptual type as well, since it is read from T
            // here and passed into the store constructor.
            builder.Append("            T.Grado_oficial AS [PedidosCompraLineas.Grado_oficial], \r\n");
            builder.Append("            T.Numero AS PedidosCompraLineas_Numero, \r\n");
            builder.Append("            T.Linea AS PedidosCompraLineas_Linea, \r\n");
            builder.Append("            T.Fk_articulo AS [PedidosCompraLineas.Fk_articulo], \r\n");
            builder.Append("            T.Articulo_descripcion AS [PedidosCompraLineas.Articulo_descripcion], ");
            builder.Append("\r\n");
            builder.Append("            T.No_inventariable AS [PedidosCompraLineas.No_inventariable], \r\n");
            builder.Append("            T.Fk_articulo_kit AS [PedidosCompraLineas.Fk_articulo_kit], \r\n");
            builder.Append("            T.Linea_kit AS [PedidosCompraLineas.Linea_kit], \r\n");
            builder.Append("            T.Precio_coste_articulo AS [PedidosCompraLineas.Precio_coste_articulo]");
            builder.Append(", \r\n");
            builder.Append("            T.Precio_bruto AS [PedidosCompraLineas.Precio_bruto], \r\n");
            builder.Append("            T.Precio_neto AS [PedidosCompraLineas.Precio_neto], \r\n");
            builder.Append("            T.Bultos AS PedidosCompraLineas_Bultos, \r\n");
            builder.Append("            T.Cantidad AS PedidosCompraLineas_Cantidad, \r\n");
            builder.Append("            T.Importe_bruto AS [PedidosCompraLineas.Importe_bruto], \r\n");
            builder.Append("            T.Imp_dto_pp AS [PedidosCompraLineas.Imp_dto_pp], \r\n");
            builder.Append("            T.Imp_dto_esp AS [PedidosCompraLineas.Imp_dto_esp], \r\n");
            builder.Append("            T.Tipo_calculo_dto1 AS [PedidosCompraLineas.Tipo_calculo_dto1], \r\n");
            builder.Append("            T.Valor_dto1 AS [PedidosCompraLineas.Valor_dto1], \r\n");
            builder.Append("            T.Importe_dto1 AS [PedidosCompraLineas.Importe_dto1], \r\n");
            builder.Append("            T.Tipo_calculo_dto2 AS [PedidosCompraLineas.Tipo_calculo_dto2], \r\n");
            builder.Append("            T.Aplicacion_dto2 AS [PedidosCompraLineas.Aplicacion_dto2], \r\n");
            builder.Append("            T.Valor_dto2 AS [PedidosCompraLineas.Valor_dto2], \r\n");
            builder.Append("            T.Importe_dto2 AS [PedidosCompraLineas.Importe_dto2], \r\n");
            builder.Append("            T.Tipo_calculo_comisiones AS [PedidosCompraLineas.Tipo_calculo_comis" +
                    "iones], \r\n");
            builder.Append("            T.Valor_comision1 AS [PedidosCompraLineas.Valor_comision1], \r\n");
            builder.Append("            T.Importe_comision1 AS [PedidosCompraLineas.Importe_comision1], \r\n");
            builder.Append("            T.Valor_comision2 AS [PedidosCompraLineas.Valor_comision2], \r\n");
            builder.Append("            T.Importe_comision2 AS [PedidosCompraLineas.Importe_comision2], \r\n");
            builder.Append("            T.Importe_base AS [PedidosCompraLineas.Importe_base], \r\n");
            builder.Append("            T.Valor_iva AS [PedidosCompraLineas.Valor_iva], \r\n");
            builder.Append("            T.Importe_iva AS [PedidosCompraLineas.Importe_iva], \r\n");
            builder.Append("            T.Valor_recargo AS [PedidosCompraLineas.Valor_recargo], \r\n");
            builder.Append("            T.Importe_recargo AS [PedidosCompraLineas.Importe_recargo], \r\n");
            builder.Append("            T.Valor_irpf AS [PedidosCompraLineas.Valor_irpf], \r\n");
            builder.Append("            T.Importe_irpf AS [PedidosCompraLineas.Importe_irpf], \r\n");
            builder.Append("            T.Importe_otros_impuestos AS [PedidosCompraLineas.Importe_otros_impu" +
                    "estos], \r\n");
            builder.Append("            T.Importe_total_linea AS [PedidosCompraLineas.Importe_total_linea], ");
            builder.Append("\r\n");
            builder.Append("            T.Centro_analitico1 AS [PedidosCompraLineas.Centro_analitico1], \r\n");
            builder.Append("            T.Centro_analitico2 AS [PedidosCompraLineas.Centro_analitico2], \r\n");
            builder.Append("            T.Codigo_iva AS [PedidosCompraLineas.Codigo_iva], \r\n");
            builder.Append("            T.Aplicacion_irpf AS [PedidosCompraLineas.Aplicacion_irpf], \r\n");
            builder.Append("            T.Tipo_doc_asociado AS [PedidosCompraLineas.Tipo_doc_asociado], \r\n");
            builder.Append("            T.Serie_doc_asociado AS [PedidosCompraLineas.Serie_doc_asociado], \r\n" +
                    "");
            builder.Append("            T.Numero_doc_asociado AS [PedidosCompraLineas.Numero_doc_asociado], \r" +
                    "\n");
            builder.Append("            T.Id_doc_asociado AS [PedidosCompraLineas.Id_doc_asociado], \r\n");
            builder.Append("            T.Cantidad_anulada AS [PedidosCompraLineas.Cantidad_anulada], \r\n");
            builder.Append("            T.Anular_restante AS [PedidosCompraLineas.Anular_restante], \r\n");
            builder.Append("            T.Observaciones AS PedidosCompraLineas_Observaciones, \r\n");
            builder.Append("            T.Observaciones_internas AS [PedidosCompraLineas.Observaciones_inter" +
                    "nas], \r\n");
            builder.Append("            T.Orden AS PedidosCompraLineas_Orden, \r\n");
            builder.Append("            T.Promocion AS PedidosCompraLineas_Promocion, \r\n");
            builder.Append("            T.PVP AS PedidosCompraLineas_PVP, \r\n");
            builder.Append("            T.Importe_impuestos_incluidos AS [PedidosCompraLineas.Importe_impues" +
                    "tos_incluidos], \r\n");
            builder.Append("            T.Importe_neto AS [PedidosCompraLineas.Importe_neto], \r\n");
            builder.Append("            T.Tarifa_iva_incluido AS [PedidosCompraLineas.Tarifa_iva_incluido], \r" +
                    "\n");
            builder.Append("            T.Precio_tarifa AS [PedidosCompraLineas.Precio_tarifa], \r\n");
            builder.Append("            T.Precio_con_dtos_linea AS [PedidosCompraLineas.Precio_con_dtos_linea" +
                    "], \r\n");
            builder.Append("            T.Aux_codigo AS [PedidosCompraLineas.Aux_codigo], \r\n");
            builder.Append("            T.Fk_articulo_agrupacion AS [PedidosCompraLineas.Fk_articulo_agrupaci" +
                    "on], \r\n");
            builder.Append("            T.Desc_articulo_agrupacion AS [PedidosCompraLineas.Desc_articulo_agru" +
                    "pacion], \r\n");
            builder.Append("            T.Grado AS PedidosCompraLineas_Grado, \r\n");
            // Añada is bracketed on the source side too. Its spelling has to stay exactly as the
            // conceptual property is named for T.[Añada] to resolve.
            builder.Append("            T.[Añada] AS [PedidosCompraLineas_Añada], \r\n");
            builder.Append("            T.Obs_cabecera AS [PedidosCompraLineas.Obs_cabecera], \r\n");
            builder.Append("            T.Fecha_prevista_entrega AS [PedidosCompraLineas.Fecha_prevista_entre" +
                    "ga], \r\n");
            builder.Append("            T.Fk_articulo2 AS [PedidosCompraLineas.Fk_articulo2], \r\n");
            builder.Append("            T.Desc_articulo2 AS [PedidosCompraLineas.Desc_articulo2], \r\n");
            // Date and time of delivery are separate columns, and each is passed as its own
            // constructor argument; the same holds for the confirmation pair below.
            builder.Append("            T.Fecha_entrega AS [PedidosCompraLineas.Fecha_entrega], \r\n");
            builder.Append("            T.Hora_entrega AS [PedidosCompraLineas.Hora_entrega], \r\n");
            builder.Append("            T.Fecha_confirmacion AS [PedidosCompraLineas.Fecha_confirmacion], \r\n" +
                    "");
            builder.Append("            T.Hora_confirmacion AS [PedidosCompraLineas.Hora_confirmacion], \r\n");
            builder.Append("            T.Estado_asociado AS [PedidosCompraLineas.Estado_asociado], \r\n");
            builder.Append("            T.Cantidad_por_bulto AS [PedidosCompraLineas.Cantidad_por_bulto], \r\n" +
                    "");
            builder.Append("            True AS _from0\r\n");
            // The conceptual set Entities.PedidosCompraLineas is read with no filter, so every
            // entity in the set yields one store row.
            builder.Append("        FROM Entities.PedidosCompraLineas AS T\r\n");
            builder.Append("    ) AS T1");
            // The key names the store entity set this update view produces. It mirrors
            // GetView1049, whose key names a conceptual set.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.PedidosCompraLineas", builder.ToString());
        }
    }
    #endregion
}
