/*
 * Builds Entity SQL mapping views for two entity sets and returns each one as a name and text
 * pair. Each of the three private methods fills its own StringBuilder with one query. It then
 * returns a KeyValuePair: the key names the set the query defines and the value holds the query
 * text. GetView1406 and GetView1408 read from the Entities container and build store types under
 * SolrelorModel.Store, keyed under SolrelorModelStoreContainer; GetView1407 maps the
 * liquidation-lines set the other way. The methods share no state and do not call one another, so
 * they can run in any order, and each call builds a new string.
 */
using System.Collections.Generic;
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    /// <summary>
    /// Implementation of view container for SolrelorModelStoreContainer.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer {
        
        /// <summary>
        /// Defines the store set SolrelorModelStoreContainer.V_LiquidacionesLineasRepartos in terms
        /// of the conceptual set Entities.V_LiquidacionesLineasRepartos. It is a plain
        /// column-for-column copy with no filter, join or computed value. Each store property
        /// receives the same-named column of one conceptual row, so a value written through the
        /// entity reaches the store unchanged.
        /// </summary>
        private KeyValuePair<string, string> GetView1406() {
            // 3381 is only the starting capacity. If the appended text is longer the builder
            // grows, and if it is shorter nothing is lost. The number does not have to be updated
            // when the query text is edited.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3381);
            // Leading and trailing line breaks are whitespace to Entity SQL and do not change the
            // query's meaning.
            builder.Append("\r\n");
            // Everything after "--" up to the end of the line is an Entity SQL comment, and the
            // \r\n in this same chunk is what ends it. Without that line break, the type
            // constructor appended next would become part of the comment and the query would lose
            // its projection.
            builder.Append("    SELECT VALUE -- Constructing V_LiquidacionesLineasRepartos\r\n");
            // Entity SQL type constructors take their arguments by position, so this list follows
            // the store type's property order, not the inner select's column order. The chunks
            // break in the middle of identifiers: "T1.[V_LiquidacionesLineasRepartos." here and
            // "Id_auto]" on the next line join into T1.[V_LiquidacionesLineasRepartos.Id_auto].
            // Edit the joined text, not a single chunk.
            builder.Append("        [SolrelorModel.Store.V_LiquidacionesLineasRepartos](T1.[V_LiquidacionesLineasRepartos.");
            // Continues the constructor arguments. Every argument is a bracketed T1 reference, and
            // each must match an alias produced by the inner select below.
            builder.Append("Id_auto], T1.[V_LiquidacionesLineasRepartos.Serie], T1.[V_LiquidacionesLineasRep");
            builder.Append("artos.Numero], T1.[V_LiquidacionesLineasRepartos.Linea], T1.[V_LiquidacionesLine");
            builder.Append("asRepartos.Fecha], T1.[V_LiquidacionesLineasRepartos.id], T1.[V_LiquidacionesLin");
            builder.Append("easRepartos.Fk_persona], T1.[V_LiquidacionesLineasRepartos.NombreCompleto], T1.[");
            builder.Append("V_LiquidacionesLineasRepartos.Fk_articulo], T1.[V_LiquidacionesLineasRepartos.De");
            builder.Append("sc_articulo], T1.[V_LiquidacionesLineasRepartos.fk_codigo_reparto], T1.[V_Liquid");
            builder.Append("acionesLineasRepartos.importe], T1.[V_LiquidacionesLineasRepartos.Fk_liquidacion");
            builder.Append("], T1.[V_LiquidacionesLineasRepartos.Fk_cuenta_contable], T1.[V_LiquidacionesLin");
            builder.Append("easRepartos.Desc_cuenta_contable], T1.[V_LiquidacionesLineasRepartos.fk_linea], ");
            builder.Append("T1.[V_LiquidacionesLineasRepartos.Desc_codigo_reparto], T1.[V_LiquidacionesLinea");
            builder.Append("sRepartos.Codigo_alralia], T1.[V_LiquidacionesLineasRepartos.Fk_seccion], T1.[V_L");
            builder.Append("iquidacionesLineasRepartos.Desc_seccion], T1.[V_LiquidacionesLineasRepartos.Fk_c");
            builder.Append("ampaña], T1.[V_LiquidacionesLineasRepartos.Desc_campaña], T1.[V_LiquidacionesLin");
            builder.Append("easRepartos.fk_tipo_reparto], T1.[V_LiquidacionesLineasRepartos.Desc_tipo_repart");
            // The closing ")" ends the constructor call. The 25 arguments end with Importe_linea,
            // which is also the last column of the inner select here, so both lists happen to
            // share an order in this method.
            builder.Append("o], T1.[V_LiquidacionesLineasRepartos.Importe_linea])\r\n");
            // The derived table T1 renames each column of T to a dotted alias such as
            // [V_LiquidacionesLineasRepartos.Serie]. The brackets are required because the alias
            // contains a dot. The outer constructor can only reach these columns through T1 by
            // those exact alias spellings.
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // Each line renames one column. A change to an alias here with no matching change in
            // the constructor above leaves that constructor argument pointing at no column of T1.
            builder.Append("            T.Id_auto AS [V_LiquidacionesLineasRepartos.Id_auto], \r\n");
            builder.Append("            T.Serie AS [V_LiquidacionesLineasRepartos.Serie], \r\n");
            builder.Append("            T.Numero AS [V_LiquidacionesLineasRepartos.Numero], \r\n");
            builder.Append("            T.Linea AS [V_LiquidacionesLineasRepartos.Linea], \r\n");
            builder.Append("            T.Fecha AS [V_LiquidacionesLineasRepartos.Fecha], \r\n");
            builder.Append("            T.id AS [V_LiquidacionesLineasRepartos.id], \r\n");
            builder.Append("            T.Fk_persona AS [V_LiquidacionesLineasRepartos.Fk_persona], \r\n");
            builder.Append("            T.NombreCompleto AS [V_LiquidacionesLineasRepartos.NombreCompleto], \r\n");
            builder.Append("            T.Fk_articulo AS [V_LiquidacionesLineasRepartos.Fk_articulo], \r\n");
            builder.Append("            T.Desc_articulo AS [V_LiquidacionesLineasRepartos.Desc_articulo], \r\n");
            builder.Append("            T.fk_codigo_reparto AS [V_LiquidacionesLineasRepartos.fk_codigo_reparto], \r\n");
            builder.Append("            T.importe AS [V_LiquidacionesLineasRepartos.importe], \r\n");
            builder.Append("            T.Fk_liquidacion AS [V_LiquidacionesLineasRepartos.Fk_liquidacion], \r\n");
            builder.Append("            T.Fk_cuenta_contable AS [V_LiquidacionesLineasRepartos.Fk_cuenta_contable], \r\n");
            builder.Append("            T.Desc_cuenta_contable AS [V_LiquidacionesLineasRepartos.Desc_cuenta_contable], \r\n");
            builder.Append("            T.fk_linea AS [V_LiquidacionesLineasRepartos.fk_linea], \r\n");
            builder.Append("            T.Desc_codigo_reparto AS [V_LiquidacionesLineasRepartos.Desc_codigo_reparto], \r\n");
            builder.Append("            T.Codigo_alralia AS [V_LiquidacionesLineasRepartos.Codigo_alralia], \r\n");
            builder.Append("            T.Fk_seccion AS [V_LiquidacionesLineasRepartos.Fk_seccion], \r\n");
            builder.Append("            T.Desc_seccion AS [V_LiquidacionesLineasRepartos.Desc_seccion], \r\n");
            // The two campaña columns are read from T as bracketed identifiers, unlike the ASCII
            // column names around them. Keep the brackets on both sides when editing these lines.
            builder.Append("            T.[Fk_campaña] AS [V_LiquidacionesLineasRepartos.Fk_campaña], \r\n");
            builder.Append("            T.[Desc_campaña] AS [V_LiquidacionesLineasRepartos.Desc_campaña], \r\n");
            builder.Append("            T.fk_tipo_reparto AS [V_LiquidacionesLineasRepartos.fk_tipo_reparto], \r\n");
            builder.Append("            T.Desc_tipo_reparto AS [V_LiquidacionesLineasRepartos.Desc_tipo_reparto], \r\n");
            builder.Append("            T.Importe_linea AS [V_LiquidacionesLineasRepartos.Importe_linea], \r\n");
            builder.Append("            True AS _from0\r\n");
            // The source is the conceptual set Entities.V_LiquidacionesLineasRepartos, aliased T.
            // There is no WHERE clause, so each entity in the set produces exactly one store row.
            builder.Append("        FROM Entities.V_LiquidacionesLineasRepartos AS T\r\n");
            // The text ends right after "AS T1" with no final line break. The whole view is one
            // SELECT VALUE over one derived table.
            builder.Append("    ) AS T1");
            // The key is the store set this view defines, not the set it reads from. The source
            // set, Entities.V_LiquidacionesLineasRepartos, appears only inside the query text.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_LiquidacionesLineasRepartos", builder.ToString());
        }
        
        /// <summary>
        /// This is the query view, the reverse of GetView1406. It reads the store set and
        /// constructs the conceptual type SolrelorModel.V_LiquidacionesLineasRepartos, which EF uses
        /// to materialize query results. Both views carry the same 25 columns. A column added in
        /// one direction only is either never loaded or never saved.
        /// </summary>
        private KeyValuePair<string, string> GetView1407() {
            // As in GetView1406, 3394 is only an initial capacity hint and has no effect on the
            // returned text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3394);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing V_LiquidacionesLineasRepartos\r\n");
            // Here the constructor builds the conceptual type. Its arguments follow that type's
            // own property order: Serie comes first, and Id_auto, Fk_cuenta_contable and
            // Desc_cuenta_contable come last. The store view in GetView1406 instead starts with
            // Id_auto. Copying one argument list into the other method would assign values to the
            // wrong properties by position.
            builder.Append("        [SolrelorModel.V_LiquidacionesLineasRepartos](T1.[V_LiquidacionesLineasRepartos.Serie]");
            // The chunks split identifiers again. For example,
            // "T1.[V_LiquidacionesLineasRepartos.L" and "inea]" join into the Linea reference.
            builder.Append(", T1.[V_LiquidacionesLineasRepartos.Numero], T1.[V_LiquidacionesLineasRepartos.L");
            builder.Append("inea], T1.[V_LiquidacionesLineasRepartos.Fecha], T1.[V_LiquidacionesLineasRepart");
            builder.Append("os.id], T1.[V_LiquidacionesLineasRepartos.Fk_persona], T1.[V_LiquidacionesLineas");
            builder.Append("Repartos.NombreCompleto], T1.[V_LiquidacionesLineasRepartos.Fk_articulo], T1.[V_");
            builder.Append("LiquidacionesLineasRepartos.Desc_articulo], T1.[V_LiquidacionesLineasRepartos.fk");
            builder.Append("_codigo_reparto], T1.[V_LiquidacionesLineasRepartos.importe], T1.[V_Liquidacione");
            builder.Append("sLineasRepartos.Fk_liquidacion], T1.[V_LiquidacionesLineasRepartos.fk_linea], T1");
            builder.Append(".[V_LiquidacionesLineasRepartos.Desc_codigo_reparto], T1.[V_LiquidacionesLineasR");
            builder.Append("epartos.Codigo_alralia], T1.[V_LiquidacionesLineasRepartos.Fk_seccion], T1.[V_Liq");
            builder.Append("uidacionesLineasRepartos.Desc_seccion], T1.[V_LiquidacionesLineasRepartos.Fk_cam");
            builder.Append("paña], T1.[V_LiquidacionesLineasRepartos.Desc_campaña], T1.[V_LiquidacionesLinea");
            builder.Append("sRepartos.fk_tipo_reparto], T1.[V_LiquidacionesLineasRepartos.Desc_tipo_reparto]");
            builder.Append(", T1.[V_LiquidacionesLineasRepartos.Importe_linea], T1.[V_LiquidacionesLineasRep");
            builder.Append("artos.Id_auto], T1.[V_LiquidacionesLineasRepartos.Fk_cuenta_contable], T1.[V_Liq");
            // The constructor closes after Desc_cuenta_contable, giving the same 25 columns as the
            // store view.
            builder.Append("uidacionesLineasRepartos.Desc_cuenta_contable])\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // The outer query reads T1 by alias name, not by position, so the order of these inner
            // lines does not affect the result. Only the constructor argument order above does.
            // The inner order here simply mirrors the constructor.
            builder.Append("            T.Serie AS [V_LiquidacionesLineasRepartos.Serie], \r\n");
            builder.Append("            T.Numero AS [V_LiquidacionesLineasRepartos.Numero], \r\n");
            builder.Append("            T.Linea AS [V_LiquidacionesLineasRepartos.Linea], \r\n");
            builder.Append("            T.Fecha AS [V_LiquidacionesLineasRepartos.Fecha], \r\n");
            builder.Append("            T.id AS [V_LiquidacionesLineasRepartos.id], \r\n");
            builder.Append("            T.Fk_persona AS [V_LiquidacionesLineasRepartos.Fk_persona], \r\n");
            builder.Append("            T.NombreCompleto AS [V_LiquidacionesLineasRepartos.NombreCompleto], \r\n");
            builder.Append("            T.Fk_articulo AS [V_LiquidacionesLineasRepartos.Fk_articulo], \r\n");
            builder.Append("            T.Desc_articulo AS [V_LiquidacionesLineasRepartos.Desc_articulo], \r\n");
            builder.Append("            T.fk_codigo_reparto AS [V_LiquidacionesLineasRepartos.fk_codigo_reparto], \r\n");
            builder.Append("            T.importe AS [V_LiquidacionesLineasRepartos.importe], \r\n");
            builder.Append("            T.Fk_liquidacion AS [V_LiquidacionesLineasRepartos.Fk_liquidacion], \r\n");
            builder.Append("            T.fk_linea AS [V_LiquidacionesLineasRepartos.fk_linea], \r\n");
            builder.Append("            T.Desc_codigo_reparto AS [V_LiquidacionesLineasRepartos.Desc_codigo_reparto], \r\n");
            builder.Append("            T.Codigo_alralia AS [V_LiquidacionesLineasRepartos.Codigo_alralia], \r\n");
            builder.Append("            T.Fk_seccion AS [V_LiquidacionesLineasRepartos.Fk_seccion], \r\n");
            builder.Append("            T.Desc_seccion AS [V_LiquidacionesLineasRepartos.Desc_seccion], \r\n");
            // The campaña columns keep the same bracketed form used in GetView1406.
            builder.Append("            T.[Fk_campaña] AS [V_LiquidacionesLineasRepartos.Fk_campaña], \r\n");
            builder.Append("            T.[Desc_campaña] AS [V_LiquidacionesLineasRepartos.Desc_campaña], \r\n");
            builder.Append("            T.fk_tipo_reparto AS [V_LiquidacionesLineasRepartos.fk_tipo_reparto], \r\n");
            builder.Append("            T.Desc_tipo_reparto AS [V_LiquidacionesLineasRepartos.Desc_tipo_reparto], \r\n");
            builder.Append("            T.Importe_linea AS [V_LiquidacionesLineasRepartos.Importe_linea], \r\n");
            // Id_auto and the two accounting-account columns are read last here, matching their
            // position at the end of the constructor list.
            builder.Append("            T.Id_auto AS [V_LiquidacionesLineasRepartos.Id_auto], \r\n");
            builder.Append("            T.Fk_cuenta_contable AS [V_LiquidacionesLineasRepartos.Fk_cuenta_contable], \r\n");
            builder.Append("            T.Desc_cuenta_contable AS [V_LiquidacionesLineasRepartos.Desc_cuenta_contable], \r\n");
            builder.Append("            True AS _from0\r\n");
            // This reads from the store container SolrelorModelStoreContainer, the opposite
            // direction to GetView1406, which reads from Entities.
            builder.Append("        FROM SolrelorModelStoreContainer.V_LiquidacionesLineasRepartos AS T\r\n");
            // As in the other methods, the query text ends at the derived-table alias, with
            // nothing after it.
            builder.Append("    ) AS T1");
            // The key is the conceptual set Entities.V_LiquidacionesLineasRepartos, which this
            // query view defines. Together with the key in GetView1406, the two pairs name both
            // ends of the same mapping.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_LiquidacionesLineasRepartos", builder.ToString());
        }
        
        /// <summary>
        /// Defines the store set SolrelorModelStoreContainer.FacturasVentaLineasRepartos from the
        /// conceptual set Entities.FacturasVentaLineasRepartos. It follows the same shape as
        /// GetView1406 but covers 91 columns, each copied one to one with no filter or computation.
        /// </summary>
        private KeyValuePair<string, string> GetView1408() {
            // 11770 is a starting capacity scaled to this longer query. Like the other capacities,
            // it does not have to match the final length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(11770);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing FacturasVentaLineasRepartos\r\n");
            // Constructor arguments follow the store type's property order. The list starts with
            // Id_auto, then Id, then Id_reparto, which are three separate columns.
            builder.Append("        [SolrelorModel.Store.FacturasVentaLineasRepartos](T1.[FacturasVentaLineasRepartos.Id_aut");
            // Two alias styles are mixed here. Some columns use plain underscore aliases with no
            // brackets, such as FacturasVentaLineasRepartos_Id. Others use bracketed dotted
            // aliases, such as [FacturasVentaLineasRepartos.Id_reparto]. Each reference must use
            // the same style as its alias in the inner select: T.Id AS
            // FacturasVentaLineasRepartos_Id is read as T1.FacturasVentaLineasRepartos_Id, and
            // T1.[FacturasVentaLineasRepartos.Id] would name no column.
            builder.Append("o], T1.FacturasVentaLineasRepartos_Id, T1.[FacturasVentaLineasRepartos.Id_repart");
            builder.Append("o], T1.FacturasVentaLineasRepartos_Serie, T1.FacturasVentaLineasRepartos_Numero,");
            builder.Append(" T1.FacturasVentaLineasRepartos_Fecha, T1.FacturasVentaLineasRepartos_Hora, T1.[");
            builder.Append("FacturasVentaLineasRepartos.Codigo_cliente], T1.[FacturasVentaLineasRepartos.Nom");
            builder.Append("bre_cliente], T1.[FacturasVentaLineasRepartos.Fk_centro], T1.[FacturasVentaLinea");
            builder.Append("sRepartos.Desc_centro], T1.FacturasVentaLineasRepartos_Linea, T1.FacturasVentaLi");
            builder.Append("neasRepartos_Articulo, T1.[FacturasVentaLineasRepartos.Articulo_descripcion], T1");
            builder.Append(".[FacturasVentaLineasRepartos.No_inventariable], T1.[FacturasVentaLineasRepartos");
            builder.Append(".Articulo_kit], T1.[FacturasVentaLineasRepartos.Linea_kit], T1.[FacturasVentaLin");
            builder.Append("easRepartos.Precio_coste_articulo], T1.[FacturasVentaLineasRepartos.Precio_bruto");
            // This chunk ends with "T1.FacturasVentaLineasRepartos_" and the next begins with
            // "Bultos". Together they form the single reference
            // T1.FacturasVentaLineasRepartos_Bultos.
            builder.Append("], T1.[FacturasVentaLineasRepartos.Precio_neto], T1.FacturasVentaLineasRepartos_");
            builder.Append("Bultos, T1.FacturasVentaLineasRepartos_Cantidad, T1.[FacturasVentaLineasRepartos");
            builder.Append(".Importe_bruto], T1.[FacturasVentaLineasRepartos.Imp_dto_pp], T1.[FacturasVentaL");
            builder.Append("ineasRepartos.Imp_dto_esp], T1.[FacturasVentaLineasRepartos.Tipo_calculo_dto1], ");
            builder.Append("T1.[FacturasVentaLineasRepartos.Valor_dto1], T1.[FacturasVentaLineasRepartos.Imp");
            builder.Append("orte_dto1], T1.[FacturasVentaLineasRepartos.Tipo_calculo_dto2], T1.[FacturasVent");
            builder.Append("aLineasRepartos.Aplicacion_dto2], T1.[FacturasVentaLineasRepartos.Valor_dto2], T");
            builder.Append("1.[FacturasVentaLineasRepartos.Importe_dto2], T1.[FacturasVentaLineasRepartos.Ti");
            builder.Append("po_calculo_comisiones], T1.[FacturasVentaLineasRepartos.Valor_comision1], T1.[Fa");
            builder.Append("cturasVentaLineasRepartos.Importe_comision1], T1.[FacturasVentaLineasRepartos.Va");
            builder.Append("lor_comision2], T1.[FacturasVentaLineasRepartos.Importe_comision2], T1.[Facturas");
            builder.Append("VentaLineasRepartos.Importe_base], T1.[FacturasVentaLineasRepartos.Valor_iva], T");
            builder.Append("1.[FacturasVentaLineasRepartos.Importe_iva], T1.[FacturasVentaLineasRepartos.Val");
            builder.Append("or_recargo], T1.[FacturasVentaLineasRepartos.Importe_recargo], T1.[FacturasVenta");
            builder.Append("LineasRepartos.Valor_irpf], T1.[FacturasVentaLineasRepartos.Importe_irpf], T1.[F");
            builder.Append("acturasVentaLineasRepartos.Importe_otros_impuestos], T1.[FacturasVentaLineasRepa");
            builder.Append("rtos.Importe_total_linea], T1.[FacturasVentaLineasRepartos.Centro_analitico1], T");
            builder.Append("1.[FacturasVentaLineasRepartos.Centro_analitico2], T1.[FacturasVentaLineasRepart");
            builder.Append("os.Codigo_iva], T1.[FacturasVentaLineasRepartos.Aplicacion_irpf], T1.[FacturasVe");
            builder.Append("ntaLineasRepartos.Tipo_doc_asociado], T1.[FacturasVentaLineasRepartos.Serie_doc_");
            builder.Append("asociado], T1.[FacturasVentaLineasRepartos.Numero_doc_asociado], T1.[FacturasVen");
            builder.Append("taLineasRepartos.Id_doc_asociado], T1.[FacturasVentaLineasRepartos.Cantidad_anul");
            // "T1.FacturasVentaLineasRe" and "partos_Observaciones" on the next line join into one
            // underscore-style reference.
            builder.Append("ada], T1.[FacturasVentaLineasRepartos.Anular_restante], T1.FacturasVentaLineasRe");
            builder.Append("partos_Observaciones, T1.[FacturasVentaLineasRepartos.Fk_cuenta_contable], T1.Fa");
            builder.Append("cturasVentaLineasRepartos_Orden, T1.[FacturasVentaLineasRepartos.Peso_bruto], T1");
            builder.Append(".[FacturasVentaLineasRepartos.Peso_neto], T1.[FacturasVentaLineasRepartos.Descri");
            builder.Append("pcion_dto1], T1.[FacturasVentaLineasRepartos.Descripcion_dto2], T1.FacturasVenta");
            // Promocion and PVP use underscore aliases, so they appear here without brackets,
            // while the surrounding columns are bracketed.
            builder.Append("LineasRepartos_Promocion, T1.FacturasVentaLineasRepartos_PVP, T1.[FacturasVentaL");
            builder.Append("ineasRepartos.Importe_impuestos_incluidos], T1.[FacturasVentaLineasRepartos.Impo");
            builder.Append("rte_neto], T1.[FacturasVentaLineasRepartos.Fk_expediente], T1.[FacturasVentaLine");
            builder.Append("asRepartos.Serie_expediente], T1.[FacturasVentaLineasRepartos.Numero_expediente]");
            builder.Append(", T1.[FacturasVentaLineasRepartos.Tarifa_iva_incluido], T1.[FacturasVentaLineasR");
            builder.Append("epartos.Aux_codigo], T1.[FacturasVentaLineasRepartos.Fk_articulo_tipo], T1.[Fact");
            builder.Append("urasVentaLineasRepartos.Cantidad_por_bulto], T1.[FacturasVentaLineasRepartos.Fk_");
            builder.Append("articulo_agrupacion], T1.[FacturasVentaLineasRepartos.Desc_articulo_agrupacion],");
            builder.Append(" T1.[FacturasVentaLineasRepartos.Su_referencia_doc_asociado], T1.[FacturasVentaL");
            builder.Append("ineasRepartos.Fecha_doc_asociado], T1.[FacturasVentaLineasRepartos.Codigo_secund");
            builder.Append("ario], T1.[FacturasVentaLineasRepartos.fk_codigo_reparto], T1.FacturasVentaLinea");
            // ImporteReparto also uses the underscore style, matching its alias in the inner
            // select.
            builder.Append("sRepartos_ImporteReparto, T1.[FacturasVentaLineasRepartos.Desc_reparto], T1.[Fac");
            builder.Append("turasVentaLineasRepartos.fk_tipo_reparto], T1.[FacturasVentaLineasRepartos.Desc_");
            builder.Append("tipo_reparto], T1.FacturasVentaLineasRepartos_Porcentaje, T1.[FacturasVentaLinea");
            builder.Append("sRepartos.Codigo_alralia], T1.FacturasVentaLineasRepartos_Representante1, T1.[Fac");
            builder.Append("turasVentaLineasRepartos.Fk_seccion], T1.[FacturasVentaLineasRepartos.Desc_secci");
            // The two campaña columns are the last constructor arguments. The "])" in the next
            // chunk closes the final reference and the constructor call.
            builder.Append("on], T1.[FacturasVentaLineasRepartos.Fk_campaña], T1.[FacturasVentaLineasReparto");
            builder.Append("s.Desc_campaña])\r\n");
            // The derived table T1 exposes every column of T under the alias that the constructor
            // above reads.
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // As in GetView1406, the outer query refers to these columns by alias, so the order of
            // these lines does not matter. The position of a column inside the constructor
            // argument list does.
            builder.Append("            T.Id_auto AS [FacturasVentaLineasRepartos.Id_auto], \r\n");
            // This is one of the columns aliased in the underscore form; Serie, Numero, Fecha,
            // Hora, Linea and Articulo below follow it.
            builder.Append("            T.Id AS FacturasVentaLineasRepartos_Id, \r\n");
            builder.Append("            T.Id_reparto AS [FacturasVentaLineasRepartos.Id_reparto], \r\n");
            builder.Append("            T.Serie AS FacturasVentaLineasRepartos_Serie, \r\n");
            builder.Append("            T.Numero AS FacturasVentaLineasRepartos_Numero, \r\n");
            builder.Append("            T.Fecha AS FacturasVentaLineasRepartos_Fecha, \r\n");
            builder.Append("            T.Hora AS FacturasVentaLineasRepartos_Hora, \r\n");
            builder.Append("            T.Codigo_cliente AS [FacturasVentaLineasRepartos.Codigo_cliente], \r\n");
            builder.Append("            T.Nombre_cliente AS [FacturasVentaLineasRepartos.Nombre_cliente], \r\n");
            builder.Append("            T.Fk_centro AS [FacturasVentaLineasRepartos.Fk_centro], \r\n");
            builder.Append("            T.Desc_centro AS [FacturasVentaLineasRepartos.Desc_centro], \r\n");
            builder.Append("            T.Linea AS FacturasVentaLineasRepartos_Linea, \r\n");
            builder.Append("            T.Articulo AS FacturasVentaLineasRepartos_Articulo, \r\n");
            builder.Append("            T.Articulo_descripcion AS [FacturasVentaLineasRepartos.Articulo_descripcion], \r\n");
            builder.Append("            T.No_inventariable AS [FacturasVentaLineasRepartos.No_inventariable], \r\n");
            builder.Append("            T.Articulo_kit AS [FacturasVentaLineasRepartos.Articulo_kit], \r\n");
            builder.Append("            T.Linea_kit AS [FacturasVentaLineasRepartos.Linea_kit], \r\n");
            builder.Append("            T.Precio_coste_articulo AS [FacturasVentaLineasRepartos.Precio_coste_articulo], \r\n");
            builder.Append("            T.Precio_bruto AS [FacturasVentaLineasRepartos.Precio_bruto], \r\n");
            builder.Append("            T.Precio_neto AS [FacturasVentaLineasRepartos.Precio_neto], \r\n");
            builder.Append("            T.Bultos AS FacturasVentaLineasRepartos_Bultos, \r\n");
            builder.Append("            T.Cantidad AS FacturasVentaLineasRepartos_Cantidad, \r\n");
            builder.Append("            T.Importe_bruto AS [FacturasVentaLineasRepartos.Importe_bruto], \r\n");
            builder.Append("            T.Imp_dto_pp AS [FacturasVentaLineasRepartos.Imp_dto_pp], \r\n");
            builder.Append("            T.Imp_dto_esp AS [FacturasVentaLineasRepartos.Imp_dto_esp], \r\n");
            builder.Append("            T.Tipo_calculo_dto1 AS [FacturasVentaLineasRepartos.Tipo_calculo_dto1], \r\n");
            builder.Append("            T.Valor_dto1 AS [FacturasVentaLineasRepartos.Valor_dto1], \r\n");
            builder.Append("            T.Importe_dto1 AS [FacturasVentaLineasRepartos.Importe_dto1], \r\n");
            builder.Append("            T.Tipo_calculo_dto2 AS [FacturasVentaLineasRepartos.Tipo_calculo_dto2], \r\n");
            builder.Append("            T.Aplicacion_dto2 AS [FacturasVentaLineasRepartos.Aplicacion_dto2], \r\n");
            builder.Append("            T.Valor_dto2 AS [FacturasVentaLineasRepartos.Valor_dto2], \r\n");
            builder.Append("            T.Importe_dto2 AS [FacturasVentaLineasRepartos.Importe_dto2], \r\n");
            builder.Append("            T.Tipo_calculo_comisiones AS [FacturasVentaLineasRepartos.Tipo_calculo_comisiones], \r\n");
            builder.Append("            T.Valor_comision1 AS [FacturasVentaLineasRepartos.Valor_comision1], \r\n");
            builder.Append("            T.Importe_comision1 AS [FacturasVentaLineasRepartos.Importe_comision1], \r\n");
            builder.Append("            T.Valor_comision2 AS [FacturasVentaLineasRepartos.Valor_comision2], \r\n");
            builder.Append("            T.Importe_comision2 AS [FacturasVentaLineasRepartos.Importe_comision2], \r\n");
            builder.Append("            T.Importe_base AS [FacturasVentaLineasRepartos.Importe_base], \r\n");
            builder.Append("            T.Valor_iva AS [FacturasVentaLineasRepartos.Valor_iva], \r\n");
            builder.Append("            T.Importe_iva AS [FacturasVentaLineasRepartos.Importe_iva], \r\n");
            builder.Append("            T.Valor_recargo AS [FacturasVentaLineasRepartos.Valor_recargo], \r\n");
            builder.Append("            T.Importe_recargo AS [FacturasVentaLineasRepartos.Importe_recargo], \r\n");
            builder.Append("            T.Valor_irpf AS [FacturasVentaLineasRepartos.Valor_irpf], \r\n");
            builder.Append("            T.Importe_irpf AS [FacturasVentaLineasRepartos.Importe_irpf], \r\n");
            builder.Append("            T.Importe_otros_impuestos AS [FacturasVentaLineasRepartos.Importe_otros_impuestos], \r\n");
            builder.Append("            T.Importe_total_linea AS [FacturasVentaLineasRepartos.Importe_total_linea], \r\n");
            builder.Append("            T.Centro_analitico1 AS [FacturasVentaLineasRepartos.Centro_analitico1], \r\n");
            builder.Append("            T.Centro_analitico2 AS [FacturasVentaLineasRepartos.Centro_analitico2], \r\n");
            builder.Append("            T.Codigo_iva AS [FacturasVentaLineasRepartos.Codigo_iva], \r\n");
            builder.Append("            T.Aplicacion_irpf AS [FacturasVentaLineasRepartos.Aplicacion_irpf], \r\n");
            builder.Append("            T.Tipo_doc_asociado AS [FacturasVentaLineasRepartos.Tipo_doc_asociado], \r\n");
            builder.Append("            T.Serie_doc_asociado AS [FacturasVentaLineasRepartos.Serie_doc_asociado], \r\n");
            builder.Append("            T.Numero_doc_asociado AS [FacturasVentaLineasRepartos.Numero_doc_asociado], \r\n");
            builder.Append("            T.Id_doc_asociado AS [FacturasVentaLineasRepartos.Id_doc_asociado], \r\n");
            builder.Append("            T.Cantidad_anulada AS [FacturasVentaLineasRepartos.Cantidad_anulada], \r\n");
            builder.Append("            T.Anular_restante AS [FacturasVentaLineasRepartos.Anular_restante], \r\n");
            // Observaciones and Orden, two lines down, use underscore aliases; the columns around
            // them use bracketed aliases.
            builder.Append("            T.Observaciones AS FacturasVentaLineasRepartos_Observaciones, \r\n");
            builder.Append("            T.Fk_cuenta_contable AS [FacturasVentaLineasRepartos.Fk_cuenta_contable], \r\n");
            builder.Append("            T.Orden AS FacturasVentaLineasRepartos_Orden, \r\n");
            builder.Append("            T.Peso_bruto AS [FacturasVentaLineasRepartos.Peso_bruto], \r\n");
            builder.Append("            T.Peso_neto AS [FacturasVentaLineasRepartos.Peso_neto], \r\n");
            builder.Append("            T.Descripcion_dto1 AS [FacturasVentaLineasRepartos.Descripcion_dto1], \r\n");
            builder.Append("            T.Descripcion_dto2 AS [FacturasVentaLineasRepartos.Descripcion_dto2], \r\n");
            builder.Append("            T.Promocion AS FacturasVentaLineasRepartos_Promocion, \r\n");
            builder.Append("            T.PVP AS FacturasVentaLineasRepartos_PVP, \r\n");
            builder.Append("            T.Importe_impuestos_incluidos AS [FacturasVentaLineasRepartos.Importe_impuestos_incluidos], \r\n");
            builder.Append("            T.Importe_neto AS [FacturasVentaLineasRepartos.Importe_neto], \r\n");
            builder.Append("            T.Fk_expediente AS [FacturasVentaLineasRepartos.Fk_expediente], \r\n");
            builder.Append("            T.Serie_expediente AS [FacturasVentaLineasRepartos.Serie_expediente], \r\n");
            builder.Append("            T.Numero_expediente AS [FacturasVentaLineasRepartos.Numero_expediente], \r\n");
            builder.Append("            T.Tarifa_iva_incluido AS [FacturasVentaLineasRepartos.Tarifa_iva_incluido], \r\n");
            builder.Append("            T.Aux_codigo AS [FacturasVentaLineasRepartos.Aux_codigo], \r\n");
            builder.Append("            T.Fk_articulo_tipo AS [FacturasVentaLineasRepartos.Fk_articulo_tipo], \r\n");
            builder.Append("            T.Cantidad_por_bulto AS [FacturasVentaLineasRepartos.Cantidad_por_bulto], \r\n");
            builder.Append("            T.Fk_articulo_agrupacion AS [FacturasVentaLineasRepartos.Fk_articulo_agrupacion], \r\n");
            builder.Append("            T.Desc_articulo_agrupacion AS [FacturasVentaLineasRepartos.Desc_articulo_agrupacion], \r\n");
            builder.Append("            T.Su_referencia_doc_asociado AS [FacturasVentaLineasRepartos.Su_referencia_doc_asociado], \r\n");
            builder.Append("            T.Fecha_doc_asociado AS [FacturasVentaLineasRepartos.Fecha_doc_asociado], \r\n");
            builder.Append("            T.Codigo_secundario AS [FacturasVentaLineasRepartos.Codigo_secundario], \r\n");
            builder.Append("            T.fk_codigo_reparto AS [FacturasVentaLineasRepartos.fk_codigo_reparto], \r\n");
            // ImporteReparto, and Porcentaje and Representante1 below, use the underscore form, so
            // their constructor references above appear without brackets.
            builder.Append("            T.ImporteReparto AS FacturasVentaLineasRepartos_ImporteReparto, \r\n");
            builder.Append("            T.Desc_reparto AS [FacturasVentaLineasRepartos.Desc_reparto], \r\n");
            builder.Append("            T.fk_tipo_reparto AS [FacturasVentaLineasRepartos.fk_tipo_reparto], \r\n");
            builder.Append("            T.Desc_tipo_reparto AS [FacturasVentaLineasRepartos.Desc_tipo_reparto], \r\n");
            builder.Append("            T.Porcentaje AS FacturasVentaLineasRepartos_Porcentaje, \r\n");
            builder.Append("            T.Codigo_alralia AS [FacturasVentaLineasRepartos.Codigo_alralia], \r\n");
            builder.Append("            T.Representante1 AS FacturasVentaLineasRepartos_Representante1, \r\n");
            builder.Append("            T.Fk_seccion AS [FacturasVentaLineasRepartos.Fk_seccion], \r\n");
            builder.Append("            T.Desc_seccion AS [FacturasVentaLineasRepartos.Desc_seccion], \r\n");
            // The campaña columns are again read from T as bracketed identifiers.
            builder.Append("            T.[Fk_campaña] AS [FacturasVentaLineasRepartos.Fk_campaña], \r\n");
            builder.Append("            T.[Desc_campaña] AS [FacturasVentaLineasRepartos.Desc_campaña], \r\n");
            builder.Append("            True AS _from0\r\n");
            // The source is the conceptual set Entities.FacturasVentaLineasRepartos. With no WHERE
            // clause, each invoice-line entity produces one store row.
            builder.Append("        FROM Entities.FacturasVentaLineasRepartos AS T\r\n");
            builder.Append("    ) AS T1");
            // The key is the store set this view defines. The conceptual source set is named only
            // inside the query text.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FacturasVentaLineasRepartos", builder.ToString());
        }
    }
}
