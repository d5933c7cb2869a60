/*
 * Builds the mapping view for one store-side extent: a method assembles an Entity SQL query from
 * many string fragments and returns it paired with the extent's full name. The query reads every
 * entity in the conceptual set Entities.V_VencimientosDescripciones. An inner SELECT renames each
 * property to a dotted alias. An outer SELECT VALUE passes those aliases, in a fixed order, to the
 * store entity type's constructor. The method keeps no state and reads no fields, so repeated
 * calls build the same text each time.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;
    using Pair = System.Collections.Generic.KeyValuePair<string, string>;

    /// <summary>
    /// Entity views container for BaseEntitySets (all entity sets in the container),
    /// mapping SolrelorModel to the storage model SolrelorModelStoreContainer.
    /// </summary>
    /// <remarks>
    /// Between each view and its generated cache key generated from the metadata artifacts, there is an implicit contract: 
    /// Views are only valid for the version of the Metadata artifacts from which they were generated.
    /// 
    /// Views must not be modified. 
    /// Modifying the view code or modifying any artifact that contributed to the generation of the views
    /// will result in unpredictable behavior.
    /// </remarks>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        
        /// <summary>
        /// Returns a view for SolrelorModelStoreContainer.V_VencimientosDescripciones.
        /// </summary>
        /// <returns>
        /// The generated view.
        /// </returns>
        private KeyValuePair<string, string> GetView1312()
        {
            // The initial capacity reserves room for the whole query up front, so the appends
            // below usually do not need to reallocate. If the text grows past 10686 characters,
            // StringBuilder simply expands, so the number affects speed and not correctness.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(10686);
            // The text after "--" is an Entity SQL line comment that runs to the next line break.
            // That is why the following "\r\n" matters: without it, the comment would swallow the
            // type constructor and the rest of the query. The other line breaks and spaces are
            // only layout.
            queryBuilder.Append("\r\n    SELECT VALUE -- Constructing V_VencimientosDescripciones\r\n        [Agrocoo");
            // The fragments are cut at fixed widths, not at token boundaries. Only their
            // concatenation has meaning: this line ends with ", T" and the next begins with "1.[",
            // which joins to "T1.[". Any edit to a fragment must keep the joined text the same.
            queryBuilder.Append("pModel.Store.V_VencimientosDescripciones](T1.[V_VencimientosDescripciones.id], T");
            queryBuilder.Append("1.[V_VencimientosDescripciones.Grupo_vencimientos], T1.[V_VencimientosDescripcio");
            queryBuilder.Append("nes.cobro_pago], T1.[V_VencimientosDescripciones.Cerrado], T1.[V_VencimientosDes");
            // Each constructor argument is a column of the derived table T1, named by its full
            // dotted alias in brackets. It must match, character for character, an alias produced
            // by the inner SELECT below, or the name will not resolve when the query is parsed.
            queryBuilder.Append("cripciones.SerieTipoDoc], T1.[V_VencimientosDescripciones.serie_documento], T1.[");
            queryBuilder.Append("V_VencimientosDescripciones.Concepto], T1.[V_VencimientosDescripciones.numero_do");
            queryBuilder.Append("cumento], T1.[V_VencimientosDescripciones.fecha_documento], T1.[V_VencimientosDe");
            // The arguments are positional. Entity SQL gives each value to the store type's
            // properties in their declared order. Swapping two arguments that share a type would
            // therefore load one column's data into the other with no error.
            queryBuilder.Append("scripciones.fecha_vencimiento], T1.[V_VencimientosDescripciones.fk_persona], T1.");
            queryBuilder.Append("[V_VencimientosDescripciones.importe_cobrado], T1.[V_VencimientosDescripciones.i");
            queryBuilder.Append("mporte_vencimiento], T1.[V_VencimientosDescripciones.fk_divisa], T1.[V_Vencimien");
            queryBuilder.Append("tosDescripciones.fk_forma_pago], T1.[V_VencimientosDescripciones.fk_pago], T1.[V");
            queryBuilder.Append("_VencimientosDescripciones.observaciones], T1.[V_VencimientosDescripciones.Fk_ti");
            // Descriptive text columns such as Desc_documentacion_tipo sit among key and amount
            // columns in the same flat list. The view makes no join or lookup; each value comes
            // straight from the property of the same name on the conceptual entity.
            queryBuilder.Append("po_documentacion], T1.[V_VencimientosDescripciones.Desc_documentacion_tipo], T1.");
            queryBuilder.Append("[V_VencimientosDescripciones.desc_cobro_pago], T1.[V_VencimientosDescripciones.d");
            queryBuilder.Append("esc_cerrado], T1.[V_VencimientosDescripciones.Vencido], T1.[V_VencimientosDescri");
            queryBuilder.Append("pciones.Fk_sepa_cabecera], T1.[V_VencimientosDescripciones.desc_persona], T1.[V_");
            queryBuilder.Append("VencimientosDescripciones.desc_divisa], T1.[V_VencimientosDescripciones.desc_for");
            // Account, IBAN and bank-office values are copied one to one like every other column.
            // No formatting, trimming or type conversion happens in this view, so the conceptual
            // and store property types must already agree.
            queryBuilder.Append("ma_pago], T1.[V_VencimientosDescripciones.Fk_cuenta_banco_empresa], T1.[V_Vencim");
            queryBuilder.Append("ientosDescripciones.nif_persona], T1.[V_VencimientosDescripciones.Fk_cuenta_cont");
            queryBuilder.Append("able], T1.[V_VencimientosDescripciones.Fk_cc_cliente], T1.[V_VencimientosDescrip");
            queryBuilder.Append("ciones.Fk_cc_contrapartida], T1.[V_VencimientosDescripciones.Cuenta_empresa_Iban");
            queryBuilder.Append("], T1.[V_VencimientosDescripciones.Fecha_integracion_contable], T1.[V_Vencimient");
            queryBuilder.Append("osDescripciones.Numero_asiento], T1.[V_VencimientosDescripciones.Fk_cuenta_conta");
            queryBuilder.Append("ble_gastos], T1.[V_VencimientosDescripciones.Importe_gastos], T1.[V_Vencimientos");
            queryBuilder.Append("Descripciones.No_contabilizar], T1.[V_VencimientosDescripciones.Fk_cuenta_client");
            queryBuilder.Append("e], T1.[V_VencimientosDescripciones.Fecha_cobro_pago], T1.[V_VencimientosDescrip");
            // The person's bank details (entity, office, check digits, account, IBAN, SWIFT) are
            // separate arguments, each copied unchanged from its own conceptual property.
            queryBuilder.Append("ciones.Entidad_persona], T1.[V_VencimientosDescripciones.Oficina_persona], T1.[V");
            queryBuilder.Append("_VencimientosDescripciones.Dc_persona], T1.[V_VencimientosDescripciones.Cuenta_p");
            queryBuilder.Append("ersona], T1.[V_VencimientosDescripciones.Iban_persona], T1.[V_VencimientosDescri");
            queryBuilder.Append("pciones.Swift_persona], T1.[V_VencimientosDescripciones.Sepa_serie], T1.[V_Venci");
            queryBuilder.Append("mientosDescripciones.Sepa_numero], T1.[V_VencimientosDescripciones.Desc_banco_em");
            queryBuilder.Append("presa], T1.[V_VencimientosDescripciones.Num_registro_caja], T1.[V_VencimientosDe");
            queryBuilder.Append("scripciones.Su_ref], T1.[V_VencimientosDescripciones.Serie_fac_proveedor], T1.[V");
            queryBuilder.Append("_VencimientosDescripciones.Numero_fac_proveedor], T1.[V_VencimientosDescripcione");
            queryBuilder.Append("s.Representante1], T1.[V_VencimientosDescripciones.Nombre_representante], T1.[V_");
            // This fragment ends partway through the alias containing "ñ", and the next fragment
            // finishes it. The non-ASCII letter has to survive in the C# source encoding, because
            // it must still match the inner alias exactly.
            queryBuilder.Append("VencimientosDescripciones.Fk_Seccion], T1.[V_VencimientosDescripciones.Fk_Campañ");
            queryBuilder.Append("a], T1.[V_VencimientosDescripciones.Desc_banco_cliente], T1.[V_VencimientosDescr");
            queryBuilder.Append("ipciones.Dir_fiscal_descripcion], T1.[V_VencimientosDescripciones.Dir_fiscal_via");
            queryBuilder.Append("_publica], T1.[V_VencimientosDescripciones.Dir_fiscal_direccion], T1.[V_Vencimie");
            queryBuilder.Append("ntosDescripciones.Dir_fiscal_municipio], T1.[V_VencimientosDescripciones.Dir_fis");
            queryBuilder.Append("cal_codigo_postal], T1.[V_VencimientosDescripciones.Dir_fiscal_provincia], T1.[V");
            queryBuilder.Append("_VencimientosDescripciones.Dir_fiscal_pais], T1.[V_VencimientosDescripciones.Dir");
            queryBuilder.Append("_fiscal_telefono], T1.[V_VencimientosDescripciones.Expedientes], T1.[V_Vencimien");
            queryBuilder.Append("tosDescripciones.Importe_irpf], T1.[V_VencimientosDescripciones.Importe_ret_desp");
            queryBuilder.Append("ues_imp], T1.[V_VencimientosDescripciones.Importe_base], T1.[V_VencimientosDescr");
            queryBuilder.Append("ipciones.Importe_iva], T1.[V_VencimientosDescripciones.Fk_serie_pago_cuenta], T1");
            queryBuilder.Append(".[V_VencimientosDescripciones.Fk_numero_pago_cuenta], T1.[V_VencimientosDescripc");
            queryBuilder.Append("iones.Fk_codigo_iva], T1.[V_VencimientosDescripciones.Desc_iva], T1.[V_Vencimien");
            queryBuilder.Append("tosDescripciones.Fecha_scredit], T1.[V_VencimientosDescripciones.Riesgo_concedid");
            queryBuilder.Append("o], T1.[V_VencimientosDescripciones.Pago_cuenta_fecha], T1.[V_VencimientosDescri");
            // The closing parenthesis ends the constructor's argument list. The query then opens
            // the derived table that the constructor arguments read from as T1.
            queryBuilder.Append("pciones.Pago_cuenta_texto], T1.[V_VencimientosDescripciones.LiqTieneIrpf])\r\n    ");
            // The inner SELECT turns each bare property of T into a bracketed alias that contains
            // a dot. The brackets let the dot stand inside a single identifier, so the outer query
            // can name these columns as T1.[V_VencimientosDescripciones.id] and so on.
            queryBuilder.Append("FROM (\r\n        SELECT \r\n            T.id AS [V_VencimientosDescripciones.id], \r");
            queryBuilder.Append("\n            T.Grupo_vencimientos AS [V_VencimientosDescripciones.Grupo_vencimie");
            queryBuilder.Append("ntos], \r\n            T.cobro_pago AS [V_VencimientosDescripciones.cobro_pago], \r");
            queryBuilder.Append("\n            T.Cerrado AS [V_VencimientosDescripciones.Cerrado], \r\n            T");
            // Each line maps a source property to the alias of the same suffix. For example,
            // T.SerieTipoDoc becomes [V_VencimientosDescripciones.SerieTipoDoc], and the outer
            // query reads it back by that exact name.
            queryBuilder.Append(".SerieTipoDoc AS [V_VencimientosDescripciones.SerieTipoDoc], \r\n            T.ser");
            queryBuilder.Append("ie_documento AS [V_VencimientosDescripciones.serie_documento], \r\n            T.C");
            queryBuilder.Append("oncepto AS [V_VencimientosDescripciones.Concepto], \r\n            T.numero_docume");
            queryBuilder.Append("nto AS [V_VencimientosDescripciones.numero_documento], \r\n            T.fecha_doc");
            queryBuilder.Append("umento AS [V_VencimientosDescripciones.fecha_documento], \r\n            T.fecha_v");
            queryBuilder.Append("encimiento AS [V_VencimientosDescripciones.fecha_vencimiento], \r\n            T.f");
            queryBuilder.Append("k_persona AS [V_VencimientosDescripciones.fk_persona], \r\n            T.importe_c");
            queryBuilder.Append("obrado AS [V_VencimientosDescripciones.importe_cobrado], \r\n            T.importe");
            queryBuilder.Append("_vencimiento AS [V_VencimientosDescripciones.importe_vencimiento], \r\n           ");
            queryBuilder.Append(" T.fk_divisa AS [V_VencimientosDescripciones.fk_divisa], \r\n            T.fk_form");
            queryBuilder.Append("a_pago AS [V_VencimientosDescripciones.fk_forma_pago], \r\n            T.fk_pago A");
            queryBuilder.Append("S [V_VencimientosDescripciones.fk_pago], \r\n            T.observaciones AS [V_Ven");
            queryBuilder.Append("cimientosDescripciones.observaciones], \r\n            T.Fk_tipo_documentacion AS ");
            // The order of the inner projections follows the outer argument list. However, the
            // outer query finds columns by alias and not by position, so only the alias names have
            // to line up.
            queryBuilder.Append("[V_VencimientosDescripciones.Fk_tipo_documentacion], \r\n            T.Desc_docume");
            queryBuilder.Append("ntacion_tipo AS [V_VencimientosDescripciones.Desc_documentacion_tipo], \r\n       ");
            queryBuilder.Append("     T.desc_cobro_pago AS [V_VencimientosDescripciones.desc_cobro_pago], \r\n     ");
            queryBuilder.Append("       T.desc_cerrado AS [V_VencimientosDescripciones.desc_cerrado], \r\n         ");
            queryBuilder.Append("   T.Vencido AS [V_VencimientosDescripciones.Vencido], \r\n            T.Fk_sepa_c");
            queryBuilder.Append("abecera AS [V_VencimientosDescripciones.Fk_sepa_cabecera], \r\n            T.desc_");
            queryBuilder.Append("persona AS [V_VencimientosDescripciones.desc_persona], \r\n            T.desc_divi");
            queryBuilder.Append("sa AS [V_VencimientosDescripciones.desc_divisa], \r\n            T.desc_forma_pago");
            queryBuilder.Append(" AS [V_VencimientosDescripciones.desc_forma_pago], \r\n            T.Fk_cuenta_ban");
            queryBuilder.Append("co_empresa AS [V_VencimientosDescripciones.Fk_cuenta_banco_empresa], \r\n         ");
            queryBuilder.Append("   T.nif_persona AS [V_VencimientosDescripciones.nif_persona], \r\n            T.F");
            queryBuilder.Append("k_cuenta_contable AS [V_VencimientosDescripciones.Fk_cuenta_contable], \r\n       ");
            queryBuilder.Append("     T.Fk_cc_cliente AS [V_VencimientosDescripciones.Fk_cc_cliente], \r\n         ");
            // Null values pass through unchanged. The view applies no filter or default, so a null
            // in the conceptual property becomes a null in the matching store property.
            queryBuilder.Append("   T.Fk_cc_contrapartida AS [V_VencimientosDescripciones.Fk_cc_contrapartida], \r");
            queryBuilder.Append("\n            T.Cuenta_empresa_Iban AS [V_VencimientosDescripciones.Cuenta_empres");
            queryBuilder.Append("a_Iban], \r\n            T.Fecha_integracion_contable AS [V_VencimientosDescripcio");
            queryBuilder.Append("nes.Fecha_integracion_contable], \r\n            T.Numero_asiento AS [V_Vencimient");
            queryBuilder.Append("osDescripciones.Numero_asiento], \r\n            T.Fk_cuenta_contable_gastos AS [V");
            queryBuilder.Append("_VencimientosDescripciones.Fk_cuenta_contable_gastos], \r\n            T.Importe_g");
            queryBuilder.Append("astos AS [V_VencimientosDescripciones.Importe_gastos], \r\n            T.No_contab");
            queryBuilder.Append("ilizar AS [V_VencimientosDescripciones.No_contabilizar], \r\n            T.Fk_cuen");
            queryBuilder.Append("ta_cliente AS [V_VencimientosDescripciones.Fk_cuenta_cliente], \r\n            T.F");
            queryBuilder.Append("echa_cobro_pago AS [V_VencimientosDescripciones.Fecha_cobro_pago], \r\n           ");
            queryBuilder.Append(" T.Entidad_persona AS [V_VencimientosDescripciones.Entidad_persona], \r\n         ");
            queryBuilder.Append("   T.Oficina_persona AS [V_VencimientosDescripciones.Oficina_persona], \r\n       ");
            queryBuilder.Append("     T.Dc_persona AS [V_VencimientosDescripciones.Dc_persona], \r\n            T.C");
            queryBuilder.Append("uenta_persona AS [V_VencimientosDescripciones.Cuenta_persona], \r\n            T.I");
            queryBuilder.Append("ban_persona AS [V_VencimientosDescripciones.Iban_persona], \r\n            T.Swift");
            queryBuilder.Append("_persona AS [V_VencimientosDescripciones.Swift_persona], \r\n            T.Sepa_se");
            queryBuilder.Append("rie AS [V_VencimientosDescripciones.Sepa_serie], \r\n            T.Sepa_numero AS ");
            queryBuilder.Append("[V_VencimientosDescripciones.Sepa_numero], \r\n            T.Desc_banco_empresa AS");
            queryBuilder.Append(" [V_VencimientosDescripciones.Desc_banco_empresa], \r\n            T.Num_registro_");
            queryBuilder.Append("caja AS [V_VencimientosDescripciones.Num_registro_caja], \r\n            T.Su_ref ");
            queryBuilder.Append("AS [V_VencimientosDescripciones.Su_ref], \r\n            T.Serie_fac_proveedor AS ");
            queryBuilder.Append("[V_VencimientosDescripciones.Serie_fac_proveedor], \r\n            T.Numero_fac_pr");
            queryBuilder.Append("oveedor AS [V_VencimientosDescripciones.Numero_fac_proveedor], \r\n            T.R");
            queryBuilder.Append("epresentante1 AS [V_VencimientosDescripciones.Representante1], \r\n            T.N");
            queryBuilder.Append("ombre_representante AS [V_VencimientosDescripciones.Nombre_representante], \r\n   ");
            queryBuilder.Append("         T.Fk_Seccion AS [V_VencimientosDescripciones.Fk_Seccion], \r\n           ");
            // This is the only source property written in brackets in the inner SELECT. The
            // brackets quote the identifier that contains "ñ" so it is read exactly as written.
            // Its alias matches the one split across fragments in the outer argument list.
            queryBuilder.Append(" T.[Fk_Campaña] AS [V_VencimientosDescripciones.Fk_Campaña], \r\n            T.Des");
            queryBuilder.Append("c_banco_cliente AS [V_VencimientosDescripciones.Desc_banco_cliente], \r\n         ");
            queryBuilder.Append("   T.Dir_fiscal_descripcion AS [V_VencimientosDescripciones.Dir_fiscal_descripci");
            queryBuilder.Append("on], \r\n            T.Dir_fiscal_via_publica AS [V_VencimientosDescripciones.Dir_");
            queryBuilder.Append("fiscal_via_publica], \r\n            T.Dir_fiscal_direccion AS [V_VencimientosDesc");
            queryBuilder.Append("ripciones.Dir_fiscal_direccion], \r\n            T.Dir_fiscal_municipio AS [V_Venc");
            queryBuilder.Append("imientosDescripciones.Dir_fiscal_municipio], \r\n            T.Dir_fiscal_codigo_p");
            queryBuilder.Append("ostal AS [V_VencimientosDescripciones.Dir_fiscal_codigo_postal], \r\n            T");
            queryBuilder.Append(".Dir_fiscal_provincia AS [V_VencimientosDescripciones.Dir_fiscal_provincia], \r\n ");
            queryBuilder.Append("           T.Dir_fiscal_pais AS [V_VencimientosDescripciones.Dir_fiscal_pais], \r");
            queryBuilder.Append("\n            T.Dir_fiscal_telefono AS [V_VencimientosDescripciones.Dir_fiscal_te");
            // The fiscal address and phone columns, and the amounts after them, keep the same
            // one-to-one pattern. Adding a property to the store type would need a new alias here
            // and a new argument, in the right position, in the outer constructor.
            queryBuilder.Append("lefono], \r\n            T.Expedientes AS [V_VencimientosDescripciones.Expedientes");
            queryBuilder.Append("], \r\n            T.Importe_irpf AS [V_VencimientosDescripciones.Importe_irpf], \r");
            queryBuilder.Append("\n            T.Importe_ret_despues_imp AS [V_VencimientosDescripciones.Importe_r");
            queryBuilder.Append("et_despues_imp], \r\n            T.Importe_base AS [V_VencimientosDescripciones.Im");
            queryBuilder.Append("porte_base], \r\n            T.Importe_iva AS [V_VencimientosDescripciones.Importe");
            queryBuilder.Append("_iva], \r\n            T.Fk_serie_pago_cuenta AS [V_VencimientosDescripciones.Fk_s");
            queryBuilder.Append("erie_pago_cuenta], \r\n            T.Fk_numero_pago_cuenta AS [V_VencimientosDescr");
            queryBuilder.Append("ipciones.Fk_numero_pago_cuenta], \r\n            T.Fk_codigo_iva AS [V_Vencimiento");
            queryBuilder.Append("sDescripciones.Fk_codigo_iva], \r\n            T.Desc_iva AS [V_VencimientosDescri");
            queryBuilder.Append("pciones.Desc_iva], \r\n            T.Fecha_scredit AS [V_VencimientosDescripciones");
            // Risk and payment-on-account columns end the projection. The last projected property
            // must carry no trailing comma before the constant column that follows, or the query
            // will not parse.
            queryBuilder.Append(".Fecha_scredit], \r\n            T.Riesgo_concedido AS [V_VencimientosDescripcione");
            queryBuilder.Append("s.Riesgo_concedido], \r\n            T.Pago_cuenta_fecha AS [V_VencimientosDescrip");
            queryBuilder.Append("ciones.Pago_cuenta_fecha], \r\n            T.Pago_cuenta_texto AS [V_VencimientosD");
            queryBuilder.Append("escripciones.Pago_cuenta_texto], \r\n            T.LiqTieneIrpf AS [V_Vencimientos");
            // The constant True AS _from0 adds one more column to T1. The outer constructor never
            // names it, so the constructor's arguments come only from the property columns.
            queryBuilder.Append("Descripciones.LiqTieneIrpf], \r\n            True AS _from0\r\n        FROM Entities");
            // The source is the conceptual entity set itself, with no WHERE clause. Every entity
            // in the set yields exactly one store row, and an empty set yields an empty result
            // rather than an error.
            queryBuilder.Append(".V_VencimientosDescripciones AS T\r\n    ) AS T1");
            // The key is the store container's extent name and the value is the finished query
            // text. Together they form the pair the view container serves for this extent. The key
            // must match the store extent name exactly for the view to be matched to it.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_VencimientosDescripciones", queryBuilder.ToString());
        }
    }
}
