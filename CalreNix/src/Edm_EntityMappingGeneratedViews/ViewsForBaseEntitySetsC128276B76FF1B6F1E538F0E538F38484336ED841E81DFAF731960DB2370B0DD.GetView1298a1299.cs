/*
 * Supplies the two Entity SQL view texts that tie the storage set
 * SolrelorModelStoreContainer.V_VencimientosDescripciones to the conceptual set
 * Entities.V_VencimientosDescripciones, one method per direction. Each method returns a pair made
 * of the target set name and the query text. Both methods only append fixed fragments to a
 * StringBuilder and read no fields or arguments, so they share no state, can be called in any
 * order and return equal text on every call. Each query first renames every source column to a
 * dotted alias in an inner SELECT. An outer SELECT VALUE then passes those aliases by position to
 * the target type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;

    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Update view for the storage entity set
        /// SolrelorModelStoreContainer.V_VencimientosDescripciones. It builds each storage row from
        /// the conceptual set Entities.V_VencimientosDescripciones, so changes made to conceptual
        /// entities can be written back through the mapping. Its counterpart, GetView1299, runs the
        /// other way. The two must stay mirror images: a property added, removed or renamed on one
        /// side has to be changed in both views and in both entity types.
        /// </summary>
        private KeyValuePair<string, string> GetView1298()
        {
            // The capacity is only a starting size for the buffer, and StringBuilder grows past it
            // when needed. Adding or removing columns therefore keeps the result correct even if
            // this number is left unchanged. The text is built up piece by piece, and ToString at
            // the end produces the single query string that is returned.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(10686);
            // The query opens with a line break, which Entity SQL treats as ordinary whitespace.
            // It only affects how the text reads when it is inspected, not how it parses.
            builder.Append("\r\n");
            // Everything after the double dash, up to the end of this fragment, is an Entity SQL
            // line comment, and the trailing CRLF is what ends it. Without that line break, the
            // whole constructor call in the next fragment would become comment text. SELECT VALUE
            // would then have nothing to project and the query would no longer parse.
            builder.Append("    SELECT VALUE -- Constructing V_VencimientosDescripciones\r\n");
            // Builds one storage-side object per row of T1 by calling the type's constructor, with
            // arguments bound by position rather than by name. Each argument reads a derived-table
            // column by its full bracketed alias, because the dot inside the alias would otherwise
            // be read as member access. For example, an entity with id 7 reaches the outer query
            // as T1.[V_VencimientosDescripciones.id] = 7 and fills the first argument. The C#
            // pieces split names mid-word and join into one continuous string, so edits must not
            // add spaces at the seams.
            builder.Append("        [SolrelorModel.Store.V_VencimientosDescripciones](T1.[V_Venc" +
                    "imientosDescripciones.id], T1.[V_VencimientosDescripciones.Grupo_vencimientos], " +
                    "T1.[V_VencimientosDescripciones.cobro_pago], T1.[V_VencimientosDescripciones.Cerr" +
                    "ado], T1.[V_VencimientosDescripciones.SerieTipoDoc], T1.[V_VencimientosDescripcio" +
                    "nes.serie_documento], T1.[V_VencimientosDescripciones.Concepto], T1.[V_Vencimient" +
                    "osDescripciones.numero_documento], T1.[V_VencimientosDescripciones.fecha_documento" +
                    "], T1.[V_VencimientosDescripciones.fecha_vencimiento], T1.[V_VencimientosDescripci" +
                    "ones.fk_persona], T1.[V_VencimientosDescripciones.importe_cobrado], T1.[V_Vencimi" +
                    "entosDescripciones.importe_vencimiento], T1.[V_VencimientosDescripciones.fk_divis" +
                    "a], T1.[V_VencimientosDescripciones.fk_forma_pago], T1.[V_VencimientosDescripcione" +
                    "s.fk_pago], T1.[V_VencimientosDescripciones.observaciones], T1.[V_VencimientosDesc" +
                    "ripciones.Fk_tipo_documentacion], T1.[V_VencimientosDescripciones.Desc_documentaci" +
                    "on_tipo], T1.[V_VencimientosDescripciones.desc_cobro_pago], T1.[V_VencimientosDesc" +
                    "ripciones.desc_cerrado], T1.[V_VencimientosDescripciones.Vencido], T1.[V_Vencimien" +
                    "tosDescripciones.Fk_sepa_cabecera], T1.[V_VencimientosDescripciones.desc_persona]," +
                    " T1.[V_VencimientosDescripciones.desc_divisa], T1.[V_VencimientosDescripciones.des" +
                    "c_forma_pago], T1.[V_VencimientosDescripciones.Fk_cuenta_banco_empresa], T1.[V_Ven" +
                    "cimientosDescripciones.nif_persona], T1.[V_VencimientosDescripciones.Fk_cuenta_con" +
                    "table], T1.[V_VencimientosDescripciones.Fk_cc_cliente], T1.[V_VencimientosDescripc" +
                    "iones.Fk_cc_contrapartida], T1.[V_VencimientosDescripciones.Cuenta_empresa_Iban], " +
                    "T1.[V_VencimientosDescripciones.Fecha_integracion_contable], T1.[V_VencimientosDes" +
                    "cripciones.Numero_asiento], T1.[V_VencimientosDescripciones.Fk_cuenta_contable_gas" +
                    "tos], T1.[V_VencimientosDescripciones.Importe_gastos], T1.[V_VencimientosDescripci" +
                    "ones.No_contabilizar], T1.[V_VencimientosDescripciones.Fk_cuenta_cliente], T1.[V_V" +
                    "encimientosDescripciones.Fecha_cobro_pago], T1.[V_VencimientosDescripciones.Entida" +
                    "d_persona], T1.[V_VencimientosDescripciones.Oficina_persona], T1.[V_VencimientosDe" +
                    "scripciones.Dc_persona], T1.[V_VencimientosDescripciones.Cuenta_persona], T1.[V_Ve" +
                    "ncimientosDescripciones.Iban_persona], T1.[V_VencimientosDescripciones.Swift_perso" +
                    "na], T1.[V_VencimientosDescripciones.Sepa_serie], T1.[V_VencimientosDescripciones.S" +
                    "epa_numero], T1.[V_VencimientosDescripciones.Desc_banco_empresa], T1.[V_Vencimientos" +
                    "Descripciones.Num_registro_caja], T1.[V_VencimientosDescripciones.Su_ref], T1.[V_Ve" +
                    "ncimientosDescripciones.Serie_fac_proveedor], T1.[V_VencimientosDescripciones.Numer" +
                    "o_fac_proveedor], T1.[V_VencimientosDescripciones.Representante1], T1.[V_Vencimient" +
                    "osDescripciones.Nombre_representante], T1.[V_VencimientosDescripciones.Fk_Seccion]," +
                    " T1.[V_VencimientosDescripciones.Fk_Campaña], T1.[V_VencimientosDescripciones.Desc_" +
                    "banco_cliente], T1.[V_VencimientosDescripciones.Dir_fiscal_descripcion], T1.[V_Venc" +
                    "imientosDescripciones.Dir_fiscal_via_publica], T1.[V_VencimientosDescripciones.Dir_" +
                    "fiscal_direccion], T1.[V_VencimientosDescripciones.Dir_fiscal_municipio], T1.[V_Ven" +
                    "cimientosDescripciones.Dir_fiscal_codigo_postal], T1.[V_VencimientosDescripciones.D" +
                    "ir_fiscal_provincia], T1.[V_VencimientosDescripciones.Dir_fiscal_pais], T1.[V_Venci" +
                    "mientosDescripciones.Dir_fiscal_telefono], T1.[V_VencimientosDescripciones.Expedien" +
                    "tes], T1.[V_VencimientosDescripciones.Importe_irpf], T1.[V_VencimientosDescripcione" +
                    "s.Importe_ret_despues_imp], T1.[V_VencimientosDescripciones.Importe_base], T1.[V_Ve" +
                    "ncimientosDescripciones.Importe_iva], T1.[V_VencimientosDescripciones.Fk_serie_pago" +
                    "_cuenta], T1.[V_VencimientosDescripciones.Fk_numero_pago_cuenta], T1.[V_Vencimiento" +
                    "sDescripciones.Fk_codigo_iva], T1.[V_VencimientosDescripciones.Desc_iva], T1.[V_Ven" +
                    "cimientosDescripciones.Fecha_scredit], T1.[V_VencimientosDescripciones.Riesgo_conce" +
                    "dido], T1.[V_VencimientosDescripciones.Pago_cuenta_fecha], T1.[V_VencimientosDescri" +
                    "pciones.Pago_cuenta_texto], T1.[V_VencimientosDescripciones.LiqTieneIrpf])\r\n");
            // Opens a derived table over the source set. It closes at the end of the query under
            // the alias T1, which is the only name the constructor arguments above can refer to.
            builder.Append("    FROM (\r\n");
            // This is a plain SELECT, not SELECT VALUE, so each result is a row with named
            // columns. That lets the outer query address each column on its own through T1.
            builder.Append("        SELECT \r\n");
            // Each projection copies one source property unchanged and renames it to
            // V_VencimientosDescripciones.<property>. The alias is the contract with the outer
            // query: renaming it here without renaming the matching T1 reference in the
            // constructor list makes Entity SQL reject that reference. The outer query reads
            // columns by name, so their order in this list does not affect binding.
            builder.Append("            T.id AS [V_VencimientosDescripciones.id], \r\n");
            builder.Append("            T.Grupo_vencimientos AS [V_VencimientosDescripciones.Grupo_vencimientos], \r\n");
            // No conversion, default or fallback is applied to any column. A null in a source
            // property therefore reaches the target property as null, and whether that is accepted
            // depends on the target type's definition of that property.
            builder.Append("            T.cobro_pago AS [V_VencimientosDescripciones.cobro_pago], \r\n");
            builder.Append("            T.Cerrado AS [V_VencimientosDescripciones.Cerrado], \r\n");
            builder.Append("            T.SerieTipoDoc AS [V_VencimientosDescripciones.SerieTipoDoc], \r\n");
            builder.Append("            T.serie_documento AS [V_VencimientosDescripciones.serie_documento], \r\n");
            builder.Append("            T.Concepto AS [V_VencimientosDescripciones.Concepto], \r\n");
            builder.Append("            T.numero_documento AS [V_VencimientosDescripciones.numero_documento], \r\n");
            builder.Append("            T.fecha_documento AS [V_VencimientosDescripciones.fecha_documento], \r\n");
            builder.Append("            T.fecha_vencimiento AS [V_VencimientosDescripciones.fecha_vencimiento], \r\n");
            // Values are copied as plain scalars. No join, navigation or relationship appears
            // anywhere in this view, so only the one source set named in the FROM clause is read.
            builder.Append("            T.fk_persona AS [V_VencimientosDescripciones.fk_persona], \r\n");
            builder.Append("            T.importe_cobrado AS [V_VencimientosDescripciones.importe_cobrado], \r\n");
            builder.Append("            T.importe_vencimiento AS [V_VencimientosDescripciones.importe_vencimiento], \r\n");
            builder.Append("            T.fk_divisa AS [V_VencimientosDescripciones.fk_divisa], \r\n");
            builder.Append("            T.fk_forma_pago AS [V_VencimientosDescripciones.fk_forma_pago], \r\n");
            builder.Append("            T.fk_pago AS [V_VencimientosDescripciones.fk_pago], \r\n");
            builder.Append("            T.observaciones AS [V_VencimientosDescripciones.observaciones], \r\n");
            builder.Append("            T.Fk_tipo_documentacion AS [V_VencimientosDescripciones.Fk_tipo_documentacion], \r\n");
            builder.Append("            T.Desc_documentacion_tipo AS [V_VencimientosDescripciones.Desc_documentacion_tipo], \r\n");
            builder.Append("            T.desc_cobro_pago AS [V_VencimientosDescripciones.desc_cobro_pago], \r\n");
            builder.Append("            T.desc_cerrado AS [V_VencimientosDescripciones.desc_cerrado], \r\n");
            // Vencido is read from the source like every other column. Nothing in this query
            // derives it from the date columns, so it holds exactly what the source set holds.
            builder.Append("            T.Vencido AS [V_VencimientosDescripciones.Vencido], \r\n");
            builder.Append("            T.Fk_sepa_cabecera AS [V_VencimientosDescripciones.Fk_sepa_cabecera], \r\n");
            builder.Append("            T.desc_persona AS [V_VencimientosDescripciones.desc_persona], \r\n");
            builder.Append("            T.desc_divisa AS [V_VencimientosDescripciones.desc_divisa], \r\n");
            builder.Append("            T.desc_forma_pago AS [V_VencimientosDescripciones.desc_forma_pago], \r\n");
            builder.Append("            T.Fk_cuenta_banco_empresa AS [V_VencimientosDescripciones.Fk_cuenta_banco_empresa], \r\n");
            builder.Append("            T.nif_persona AS [V_VencimientosDescripciones.nif_persona], \r\n");
            builder.Append("            T.Fk_cuenta_contable AS [V_VencimientosDescripciones.Fk_cuenta_contable], \r\n");
            builder.Append("            T.Fk_cc_cliente AS [V_VencimientosDescripciones.Fk_cc_cliente], \r\n");
            builder.Append("            T.Fk_cc_contrapartida AS [V_VencimientosDescripciones.Fk_cc_contrapartida], \r\n");
            builder.Append("            T.Cuenta_empresa_Iban AS [V_VencimientosDescripciones.Cuenta_empresa_Iban], \r\n");
            builder.Append("            T.Fecha_integracion_contable AS [V_VencimientosDescripciones.Fecha_integracion_contable], \r\n");
            builder.Append("            T.Numero_asiento AS [V_VencimientosDescripciones.Numero_asiento], \r\n");
            builder.Append("            T.Fk_cuenta_contable_gastos AS [V_VencimientosDescripciones.Fk_cuenta_contable_gastos], \r\n");
            builder.Append("            T.Importe_gastos AS [V_VencimientosDescripciones.Importe_gastos], \r\n");
            builder.Append("            T.No_contabilizar AS [V_VencimientosDescripciones.No_contabilizar], \r\n");
            builder.Append("            T.Fk_cuenta_cliente AS [V_VencimientosDescripciones.Fk_cuenta_cliente], \r\n");
            // Date and amount columns pass through with no CAST, rounding or expression around
            // them. Each target property therefore receives the source value exactly as stored.
            builder.Append("            T.Fecha_cobro_pago AS [V_VencimientosDescripciones.Fecha_cobro_pago], \r\n");
            builder.Append("            T.Entidad_persona AS [V_VencimientosDescripciones.Entidad_persona], \r\n");
            builder.Append("            T.Oficina_persona AS [V_VencimientosDescripciones.Oficina_persona], \r\n");
            builder.Append("            T.Dc_persona AS [V_VencimientosDescripciones.Dc_persona], \r\n");
            builder.Append("            T.Cuenta_persona AS [V_VencimientosDescripciones.Cuenta_persona], \r\n");
            builder.Append("            T.Iban_persona AS [V_VencimientosDescripciones.Iban_persona], \r\n");
            builder.Append("            T.Swift_persona AS [V_VencimientosDescripciones.Swift_persona], \r\n");
            builder.Append("            T.Sepa_serie AS [V_VencimientosDescripciones.Sepa_serie], \r\n");
            builder.Append("            T.Sepa_numero AS [V_VencimientosDescripciones.Sepa_numero], \r\n");
            builder.Append("            T.Desc_banco_empresa AS [V_VencimientosDescripciones.Desc_banco_empresa], \r\n");
            builder.Append("            T.Num_registro_caja AS [V_VencimientosDescripciones.Num_registro_caja], \r\n");
            builder.Append("            T.Su_ref AS [V_VencimientosDescripciones.Su_ref], \r\n");
            builder.Append("            T.Serie_fac_proveedor AS [V_VencimientosDescripciones.Serie_fac_proveedor], \r\n");
            builder.Append("            T.Numero_fac_proveedor AS [V_VencimientosDescripciones.Numero_fac_proveedor], \r\n");
            builder.Append("            T.Representante1 AS [V_VencimientosDescripciones.Representante1], \r\n");
            builder.Append("            T.Nombre_representante AS [V_VencimientosDescripciones.Nombre_representante], \r\n");
            builder.Append("            T.Fk_Seccion AS [V_VencimientosDescripciones.Fk_Seccion], \r\n");
            // This is the only source column written with brackets. The alias keeps the ñ inside
            // its brackets too, and the constructor list refers to it with the same spelling. All
            // three spellings must stay identical, character for character.
            builder.Append("            T.[Fk_Campaña] AS [V_VencimientosDescripciones.Fk_Campaña], \r\n");
            builder.Append("            T.Desc_banco_cliente AS [V_VencimientosDescripciones.Desc_banco_cliente], \r\n");
            builder.Append("            T.Dir_fiscal_descripcion AS [V_VencimientosDescripciones.Dir_fiscal_descripcion], \r\n");
            builder.Append("            T.Dir_fiscal_via_publica AS [V_VencimientosDescripciones.Dir_fiscal_via_publica], \r\n");
            builder.Append("            T.Dir_fiscal_direccion AS [V_VencimientosDescripciones.Dir_fiscal_direccion], \r\n");
            builder.Append("            T.Dir_fiscal_municipio AS [V_VencimientosDescripciones.Dir_fiscal_municipio], \r\n");
            builder.Append("            T.Dir_fiscal_codigo_postal AS [V_VencimientosDescripciones.Dir_fiscal_codigo_postal], \r\n");
            builder.Append("            T.Dir_fiscal_provincia AS [V_VencimientosDescripciones.Dir_fiscal_provincia], \r\n");
            builder.Append("            T.Dir_fiscal_pais AS [V_VencimientosDescripciones.Dir_fiscal_pais], \r\n");
            builder.Append("            T.Dir_fiscal_telefono AS [V_VencimientosDescripciones.Dir_fiscal_telefono], \r\n");
            builder.Append("            T.Expedientes AS [V_VencimientosDescripciones.Expedientes], \r\n");
            builder.Append("            T.Importe_irpf AS [V_VencimientosDescripciones.Importe_irpf], \r\n");
            // In this direction, Importe_ret_despues_imp sits between Importe_irpf and
            // Importe_base, the same slot it takes in the storage constructor list above. Which
            // property receives the value is decided by the constructor position, not by where
            // this line sits.
            builder.Append("            T.Importe_ret_despues_imp AS [V_VencimientosDescripciones.Importe_ret_despues_imp], \r\n");
            builder.Append("            T.Importe_base AS [V_VencimientosDescripciones.Importe_base], \r\n");
            builder.Append("            T.Importe_iva AS [V_VencimientosDescripciones.Importe_iva], \r\n");
            builder.Append("            T.Fk_serie_pago_cuenta AS [V_VencimientosDescripciones.Fk_serie_pago_cuenta], \r\n");
            builder.Append("            T.Fk_numero_pago_cuenta AS [V_VencimientosDescripciones.Fk_numero_pago_cuenta], \r\n");
            builder.Append("            T.Fk_codigo_iva AS [V_VencimientosDescripciones.Fk_codigo_iva], \r\n");
            builder.Append("            T.Desc_iva AS [V_VencimientosDescripciones.Desc_iva], \r\n");
            builder.Append("            T.Fecha_scredit AS [V_VencimientosDescripciones.Fecha_scredit], \r\n");
            builder.Append("            T.Riesgo_concedido AS [V_VencimientosDescripciones.Riesgo_concedido], \r\n");
            builder.Append("            T.Pago_cuenta_fecha AS [V_VencimientosDescripciones.Pago_cuenta_fecha], \r\n");
            builder.Append("            T.Pago_cuenta_texto AS [V_VencimientosDescripciones.Pago_cuenta_texto], \r\n");
            // LiqTieneIrpf is the last copied property here and also closes the storage
            // constructor list. Its trailing comma is needed because the constant column follows.
            builder.Append("            T.LiqTieneIrpf AS [V_VencimientosDescripciones.LiqTieneIrpf], \r\n");
            // Adds a constant True column to every row. No constructor argument reads _from0, so
            // it never reaches the built object and stays only a column of T1. Removing just this
            // line would leave LiqTieneIrpf with a dangling comma and break the parse.
            builder.Append("            True AS _from0\r\n");
            // Reads the conceptual set with no WHERE, GROUP BY or join, so each source entity
            // produces exactly one target row. An empty source set yields an empty result rather
            // than an error.
            builder.Append("        FROM Entities.V_VencimientosDescripciones AS T\r\n");
            // Closes the derived table and names it T1. The text ends here with no trailing line
            // break or semicolon, and nothing more is appended before ToString.
            builder.Append("    ) AS T1");

            // The key names the set this view produces, and the value is the full query. The key
            // must be the storage container's qualified name, not the Entities name used in the
            // FROM clause. Swapping them would pair this text with the other set's name.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_VencimientosDescripciones", builder.ToString());
        }

        /// <summary>
        /// Query view for the conceptual entity set Entities.V_VencimientosDescripciones. It
        /// materialises each entity from the storage set
        /// SolrelorModelStoreContainer.V_VencimientosDescripciones, and it is what queries against
        /// this set read through. It mirrors GetView1298: the same columns, no filter and a
        /// one-to-one mapping, with the source and target sets swapped.
        /// </summary>
        private KeyValuePair<string, string> GetView1299()
        {
            // This is again only a starting capacity, a little larger than in GetView1298. As
            // there, the builder grows as needed and the number carries no correctness rule.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(10699);
            // The opening whitespace is the same as in GetView1298, so the two texts differ only
            // where the target type, the source set or the column order differs.
            builder.Append("\r\n");
            // As in GetView1298, the trailing CRLF ends this line comment. Without it, the
            // constructor call that follows would be swallowed by the comment.
            builder.Append("    SELECT VALUE -- Constructing V_VencimientosDescripciones\r\n");
            // Arguments follow the property order of the conceptual type
            // SolrelorModel.V_VencimientosDescripciones, which differs from the storage type in one
            // place: Importe_ret_despues_imp is last. Reordering these to match GetView1298 would
            // assign values to the wrong properties or fail validation. The type here is the
            // conceptual one, not SolrelorModel.Store.
            builder.Append("        [SolrelorModel.V_VencimientosDescripciones](T1.[V_VencimientosDescripciones.id], T1.[V_VencimientosDescripciones.Grupo_vencimientos], T1.[V_Vencimie" +
                    "ntosDescripciones.cobro_pago], T1.[V_VencimientosDescripciones.Cerrado], T1.[V_Ve" +
                    "ncimientosDescripciones.SerieTipoDoc], T1.[V_VencimientosDescripciones.serie_docu" +
                    "mento], T1.[V_VencimientosDescripciones.Concepto], T1.[V_VencimientosDescripciones" +
                    ".numero_documento], T1.[V_VencimientosDescripciones.fecha_documento], T1.[V_Vencim" +
                    "ientosDescripciones.fecha_vencimiento], T1.[V_VencimientosDescripciones.fk_persona" +
                    "], T1.[V_VencimientosDescripciones.importe_cobrado], T1.[V_VencimientosDescripcion" +
                    "es.importe_vencimiento], T1.[V_VencimientosDescripciones.fk_divisa], T1.[V_Vencimi" +
                    "entosDescripciones.fk_forma_pago], T1.[V_VencimientosDescripciones.fk_pago], T1.[V" +
                    "_VencimientosDescripciones.observaciones], T1.[V_VencimientosDescripciones.Fk_tipo" +
                    "_documentacion], T1.[V_VencimientosDescripciones.Desc_documentacion_tipo], T1.[V_V" +
                    "encimientosDescripciones.desc_cobro_pago], T1.[V_VencimientosDescripciones.desc_ce" +
                    "rrado], T1.[V_VencimientosDescripciones.Vencido], T1.[V_VencimientosDescripciones.F" +
                    "k_sepa_cabecera], T1.[V_VencimientosDescripciones.desc_persona], T1.[V_Vencimiento" +
                    "sDescripciones.desc_divisa], T1.[V_VencimientosDescripciones.desc_forma_pago], T1.[" +
                    "V_VencimientosDescripciones.Fk_cuenta_banco_empresa], T1.[V_VencimientosDescripcion" +
                    "es.nif_persona], T1.[V_VencimientosDescripciones.Fk_cuenta_contable], T1.[V_Vencimi" +
                    "entosDescripciones.Fk_cc_cliente], T1.[V_VencimientosDescripciones.Fk_cc_contrapar" +
                    "tida], T1.[V_VencimientosDescripciones.Cuenta_empresa_Iban], T1.[V_VencimientosDesc" +
                    "ripciones.Fecha_integracion_contable], T1.[V_VencimientosDescripciones.Numero_asien" +
                    "to], T1.[V_VencimientosDescripciones.Fk_cuenta_contable_gastos], T1.[V_Vencimientos" +
                    "Descripciones.Importe_gastos], T1.[V_VencimientosDescripciones.No_contabilizar], T1" +
                    ".[V_VencimientosDescripciones.Fk_cuenta_cliente], T1.[V_VencimientosDescripciones.F" +
                    "echa_cobro_pago], T1.[V_VencimientosDescripciones.Entidad_persona], T1.[V_Vencimien" +
                    "tosDescripciones.Oficina_persona], T1.[V_VencimientosDescripciones.Dc_persona], T1." +
                    "[V_VencimientosDescripciones.Cuenta_persona], T1.[V_VencimientosDescripciones.Iban_" +
                    "persona], T1.[V_VencimientosDescripciones.Swift_persona], T1.[V_VencimientosDescrip" +
                    "ciones.Sepa_serie], T1.[V_VencimientosDescripciones.Sepa_numero], T1.[V_Vencimiento" +
                    "sDescripciones.Desc_banco_empresa], T1.[V_VencimientosDescripciones.Num_registro_ca" +
                    "ja], T1.[V_VencimientosDescripciones.Su_ref], T1.[V_VencimientosDescripciones.Serie" +
                    "_fac_proveedor], T1.[V_VencimientosDescripciones.Numero_fac_proveedor], T1.[V_Venci" +
                    "mientosDescripciones.Representante1], T1.[V_VencimientosDescripciones.Nombre_repres" +
                    "entante], T1.[V_VencimientosDescripciones.Fk_Seccion], T1.[V_VencimientosDescripcio" +
                    "nes.Fk_Campaña], T1.[V_VencimientosDescripciones.Desc_banco_cliente], T1.[V_Vencimi" +
                    "entosDescripciones.Dir_fiscal_descripcion], T1.[V_VencimientosDescripciones.Dir_fis" +
                    "cal_via_publica], T1.[V_VencimientosDescripciones.Dir_fiscal_direccion], T1.[V_Venci" +
                    "mientosDescripciones.Dir_fiscal_municipio], T1.[V_VencimientosDescripciones.Dir_fisc" +
                    "al_codigo_postal], T1.[V_VencimientosDescripciones.Dir_fiscal_provincia], T1.[V_Venc" +
                    "imientosDescripciones.Dir_fiscal_pais], T1.[V_VencimientosDescripciones.Dir_fiscal_t" +
                    "elefono], T1.[V_VencimientosDescripciones.Expedientes], T1.[V_VencimientosDescripcio" +
                    "nes.Importe_irpf], T1.[V_VencimientosDescripciones.Importe_base], T1.[V_Vencimientos" +
                    "Descripciones.Importe_iva], T1.[V_VencimientosDescripciones.Fk_serie_pago_cuenta], " +
                    "T1.[V_VencimientosDescripciones.Fk_numero_pago_cuenta], T1.[V_VencimientosDescripcio" +
                    "nes.Fk_codigo_iva], T1.[V_VencimientosDescripciones.Desc_iva], T1.[V_VencimientosDe" +
                    "scripciones.Fecha_scredit], T1.[V_VencimientosDescripciones.Riesgo_concedido], T1.[" +
                    "V_VencimientosDescripciones.Pago_cuenta_fecha], T1.[V_VencimientosDescripciones.Pag" +
                    "o_cuenta_texto], T1.[V_VencimientosDescripciones.LiqTieneIrpf], T1.[V_VencimientosD" +
                    "escripciones.Importe_ret_despues_imp])\r\n");
            // Opens the derived table, this time over the storage set rather than the conceptual
            // one; it is closed under the alias T1 below.
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // The aliases are spelled exactly as in GetView1298, so the same T1 references work in
            // both directions. Only the source set named in the FROM clause differs.
            builder.Append("            T.id AS [V_VencimientosDescripciones.id], \r\n");
            builder.Append("            T.Grupo_vencimientos AS [V_VencimientosDescripciones.Grupo_vencimientos], \r\n");
            builder.Append("            T.cobro_pago AS [V_VencimientosDescripciones.cobro_pago], \r\n");
            builder.Append("            T.Cerrado AS [V_VencimientosDescripciones.Cerrado], \r\n");
            builder.Append("            T.SerieTipoDoc AS [V_VencimientosDescripciones.SerieTipoDoc], \r\n");
            builder.Append("            T.serie_documento AS [V_VencimientosDescripciones.serie_documento], \r\n");
            builder.Append("            T.Concepto AS [V_VencimientosDescripciones.Concepto], \r\n");
            builder.Append("            T.numero_documento AS [V_VencimientosDescripciones.numero_documento], \r\n");
            builder.Append("            T.fecha_documento AS [V_VencimientosDescripciones.fecha_documento], \r\n");
            builder.Append("            T.fecha_vencimiento AS [V_VencimientosDescripciones.fecha_vencimiento], \r\n");
            builder.Append("            T.fk_persona AS [V_VencimientosDescripciones.fk_persona], \r\n");
            // This is the same one-to-one copy as in the other direction: no column here is
            // computed, filtered or defaulted either.
            builder.Append("            T.importe_cobrado AS [V_VencimientosDescripciones.importe_cobrado], \r\n");
            builder.Append("            T.importe_vencimiento AS [V_VencimientosDescripciones.importe_vencimiento], \r\n");
            builder.Append("            T.fk_divisa AS [V_VencimientosDescripciones.fk_divisa], \r\n");
            builder.Append("            T.fk_forma_pago AS [V_VencimientosDescripciones.fk_forma_pago], \r\n");
            builder.Append("            T.fk_pago AS [V_VencimientosDescripciones.fk_pago], \r\n");
            builder.Append("            T.observaciones AS [V_VencimientosDescripciones.observaciones], \r\n");
            builder.Append("            T.Fk_tipo_documentacion AS [V_VencimientosDescripciones.Fk_tipo_documentacion], \r\n");
            builder.Append("            T.Desc_documentacion_tipo AS [V_VencimientosDescripciones.Desc_documentacion_tipo], \r\n");
            builder.Append("            T.desc_cobro_pago AS [V_VencimientosDescripciones.desc_cobro_pago], \r\n");
            builder.Append("            T.desc_cerrado AS [V_VencimientosDescripciones.desc_cerrado], \r\n");
            builder.Append("            T.Vencido AS [V_VencimientosDescripciones.Vencido], \r\n");
            builder.Append("            T.Fk_sepa_cabecera AS [V_VencimientosDescripciones.Fk_sepa_cabecera], \r\n");
            builder.Append("            T.desc_persona AS [V_VencimientosDescripciones.desc_persona], \r\n");
            builder.Append("            T.desc_divisa AS [V_VencimientosDescripciones.desc_divisa], \r\n");
            builder.Append("            T.desc_forma_pago AS [V_VencimientosDescripciones.desc_forma_pago], \r\n");
            builder.Append("            T.Fk_cuenta_banco_empresa AS [V_VencimientosDescripciones.Fk_cuenta_banco_empresa], \r\n");
            builder.Append("            T.nif_persona AS [V_VencimientosDescripciones.nif_persona], \r\n");
            builder.Append("            T.Fk_cuenta_contable AS [V_VencimientosDescripciones.Fk_cuenta_contable], \r\n");
            builder.Append("            T.Fk_cc_cliente AS [V_VencimientosDescripciones.Fk_cc_cliente], \r\n");
            builder.Append("            T.Fk_cc_contrapartida AS [V_VencimientosDescripciones.Fk_cc_contrapartida], \r\n");
            builder.Append("            T.Cuenta_empresa_Iban AS [V_VencimientosDescripciones.Cuenta_empresa_Iban], \r\n");
            builder.Append("            T.Fecha_integracion_contable AS [V_VencimientosDescripciones.Fecha_integracion_contable], \r\n");
            builder.Append("            T.Numero_asiento AS [V_VencimientosDescripciones.Numero_asiento], \r\n");
            builder.Append("            T.Fk_cuenta_contable_gastos AS [V_VencimientosDescripciones.Fk_cuenta_contable_gastos], \r\n");
            builder.Append("            T.Importe_gastos AS [V_VencimientosDescripciones.Importe_gastos], \r\n");
            builder.Append("            T.No_contabilizar AS [V_VencimientosDescripciones.No_contabilizar], \r\n");
            builder.Append("            T.Fk_cuenta_cliente AS [V_VencimientosDescripciones.Fk_cuenta_cliente], \r\n");
            builder.Append("            T.Fecha_cobro_pago AS [V_VencimientosDescripciones.Fecha_cobro_pago], \r\n");
            builder.Append("            T.Entidad_persona AS [V_VencimientosDescripciones.Entidad_persona], \r\n");
            builder.Append("            T.Oficina_persona AS [V_VencimientosDescripciones.Oficina_persona], \r\n");
            builder.Append("            T.Dc_persona AS [V_VencimientosDescripciones.Dc_persona], \r\n");
            builder.Append("            T.Cuenta_persona AS [V_VencimientosDescripciones.Cuenta_persona], \r\n");
            builder.Append("            T.Iban_persona AS [V_VencimientosDescripciones.Iban_persona], \r\n");
            builder.Append("            T.Swift_persona AS [V_VencimientosDescripciones.Swift_persona], \r\n");
            builder.Append("            T.Sepa_serie AS [V_VencimientosDescripciones.Sepa_serie], \r\n");
            builder.Append("            T.Sepa_numero AS [V_VencimientosDescripciones.Sepa_numero], \r\n");
            builder.Append("            T.Desc_banco_empresa AS [V_VencimientosDescripciones.Desc_banco_empresa], \r\n");
            builder.Append("            T.Num_registro_caja AS [V_VencimientosDescripciones.Num_registro_caja], \r\n");
            builder.Append("            T.Su_ref AS [V_VencimientosDescripciones.Su_ref], \r\n");
            builder.Append("            T.Serie_fac_proveedor AS [V_VencimientosDescripciones.Serie_fac_proveedor], \r\n");
            builder.Append("            T.Numero_fac_proveedor AS [V_VencimientosDescripciones.Numero_fac_proveedor], \r\n");
            builder.Append("            T.Representante1 AS [V_VencimientosDescripciones.Representante1], \r\n");
            builder.Append("            T.Nombre_representante AS [V_VencimientosDescripciones.Nombre_representante], \r\n");
            builder.Append("            T.Fk_Seccion AS [V_VencimientosDescripciones.Fk_Seccion], \r\n");
            // As in GetView1298, Fk_Campaña is the one bracketed source column. Its alias must
            // match the constructor's reference exactly.
            builder.Append("            T.[Fk_Campaña] AS [V_VencimientosDescripciones.Fk_Campaña], \r\n");
            builder.Append("            T.Desc_banco_cliente AS [V_VencimientosDescripciones.Desc_banco_cliente], \r\n");
            builder.Append("            T.Dir_fiscal_descripcion AS [V_VencimientosDescripciones.Dir_fiscal_descripcion], \r\n");
            builder.Append("            T.Dir_fiscal_via_publica AS [V_VencimientosDescripciones.Dir_fiscal_via_publica], \r\n");
            builder.Append("            T.Dir_fiscal_direccion AS [V_VencimientosDescripciones.Dir_fiscal_direccion], \r\n");
            builder.Append("            T.Dir_fiscal_municipio AS [V_VencimientosDescripciones.Dir_fiscal_municipio], \r\n");
            builder.Append("            T.Dir_fiscal_codigo_postal AS [V_VencimientosDescripciones.Dir_fiscal_codigo_postal], \r\n");
            builder.Append("            T.Dir_fiscal_provincia AS [V_VencimientosDescripciones.Dir_fiscal_provincia], \r\n");
            builder.Append("            T.Dir_fiscal_pais AS [V_VencimientosDescripciones.Dir_fiscal_pais], \r\n");
            builder.Append("            T.Dir_fiscal_telefono AS [V_VencimientosDescripciones.Dir_fiscal_telefono], \r\n");
            builder.Append("            T.Expedientes AS [V_VencimientosDescripciones.Expedientes], \r\n");
            builder.Append("            T.Importe_irpf AS [V_VencimientosDescripciones.Importe_irpf], \r\n");
            // Importe_base now directly follows Importe_irpf, because Importe_ret_despues_imp has
            // moved to the end of this list to match the conceptual constructor. The order here
            // only helps readability, since T1 columns are read by name.
            builder.Append("            T.Importe_base AS [V_VencimientosDescripciones.Importe_base], \r\n");
            builder.Append("            T.Importe_iva AS [V_VencimientosDescripciones.Importe_iva], \r\n");
            builder.Append("            T.Fk_serie_pago_cuenta AS [V_VencimientosDescripciones.Fk_serie_pago_cuenta], \r\n");
            builder.Append("            T.Fk_numero_pago_cuenta AS [V_VencimientosDescripciones.Fk_numero_pago_cuenta], \r\n");
            builder.Append("            T.Fk_codigo_iva AS [V_VencimientosDescripciones.Fk_codigo_iva], \r\n");
            builder.Append("            T.Desc_iva AS [V_VencimientosDescripciones.Desc_iva], \r\n");
            builder.Append("            T.Fecha_scredit AS [V_VencimientosDescripciones.Fecha_scredit], \r\n");
            builder.Append("            T.Riesgo_concedido AS [V_VencimientosDescripciones.Riesgo_concedido], \r\n");
            builder.Append("            T.Pago_cuenta_fecha AS [V_VencimientosDescripciones.Pago_cuenta_fecha], \r\n");
            builder.Append("            T.Pago_cuenta_texto AS [V_VencimientosDescripciones.Pago_cuenta_texto], \r\n");
            // LiqTieneIrpf is not the last property in this direction, so its line keeps a
            // trailing comma before the moved column.
            builder.Append("            T.LiqTieneIrpf AS [V_VencimientosDescripciones.LiqTieneIrpf], \r\n");
            // Consider a storage row whose Importe_ret_despues_imp is 12.50. The value travels as
            // T1.[V_VencimientosDescripciones.Importe_ret_despues_imp] to the final constructor
            // argument. Deleting this line while that argument stays leaves the reference
            // unresolved.
            builder.Append("            T.Importe_ret_despues_imp AS [V_VencimientosDescripciones.Importe_ret_despues_imp], \r\n");
            // This is the same constant column as in GetView1298, and again no constructor
            // argument reads it.
            builder.Append("            True AS _from0\r\n");
            // Reads the storage set with no filter or join, so each storage row becomes one
            // conceptual entity. The value passed as the first constructor argument comes straight
            // from T.id.
            builder.Append("        FROM SolrelorModelStoreContainer.V_VencimientosDescripciones AS T\r\n");
            // Closes the derived table as T1. As in GetView1298, the text ends without a trailing
            // line break.
            builder.Append("    ) AS T1");

            // The key is the conceptual set name, which is the set GetView1298 reads in its FROM
            // clause. This query's FROM names the storage set that GetView1298 returns as its key.
            return new KeyValuePair<string, string>("Entities.V_VencimientosDescripciones", builder.ToString());
        }
    }
}
