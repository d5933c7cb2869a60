/*
 * Builds two Entity Framework mapping views, as Entity SQL text, for the
 * V_VencimientosDescripcionesLineas extent. Each private method builds one query with a
 * StringBuilder and returns it paired with the name of the extent it defines. GetView1300 defines
 * the store-side extent from the conceptual Entities set, and GetView1301 defines the conceptual
 * Entities extent from the store-side set, so between them the same rows are mapped in both
 * directions. Neither method reads or writes a field, and each call builds a fresh builder and
 * string, so they can run in any order, any number of times, with the same result.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    /// <summary>
    /// Represents a compiled (precompiled) Entity Framework mapping view class.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Builds the view keyed by the store container's extent name, whose body reads the
        /// conceptual Entities set and turns each row into an instance of the store type with the
        /// same 71 fields. The result is a pair of extent name and Entity SQL text. The text is
        /// assembled in full before the single ToString call at the end.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1300()
        {
            // 10479 is only the builder's starting capacity. If the appended text is longer, the
            // builder grows by itself, so editing the query does not force a change here. A value
            // close to the final length only avoids reallocations.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(10479);
            // The text opens with a line break and an Entity SQL comment started by "--", which
            // the parser skips to the end of that line. The bracketed, namespace-qualified name
            // that follows is a type constructor, and this Append and the next split that name in
            // the middle.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_VencimientosDescripcionesLineas\r\n        [A");
            // Fragments are cut at fixed widths with no regard for tokens, so one name can span
            // two calls. Only the joined text counts. An edit must keep the concatenation exact,
            // for example by adding no spaces at fragment boundaries.
            builder.Append("grocoopModel.Store.V_VencimientosDescripcionesLineas](T1.[V_VencimientosDescripc");
            // The constructor takes its arguments by position, not by name. id fills the type's
            // first property, Grupo_vencimientos the second, and so on through Fk_expediente.
            // Reordering one entry shifts values into the wrong properties, and adding or dropping
            // one makes the argument count differ from the type's property count.
            builder.Append("ionesLineas.id], T1.[V_VencimientosDescripcionesLineas.Grupo_vencimientos], T1.[");
            builder.Append("V_VencimientosDescripcionesLineas.cobro_pago], T1.[V_VencimientosDescripcionesLi");
            builder.Append("neas.Cerrado], T1.[V_VencimientosDescripcionesLineas.SerieTipoDoc], T1.[V_Vencim");
            builder.Append("ientosDescripcionesLineas.serie_documento], T1.[V_VencimientosDescripcionesLinea");
            // Each argument is written as T1.[...] with the whole dotted name inside brackets,
            // because the alias itself contains a dot. Without the brackets, Entity SQL would read
            // V_VencimientosDescripcionesLineas.Concepto as member access on a variable named
            // V_VencimientosDescripcionesLineas, not as one column of T1.
            builder.Append("s.Concepto], T1.[V_VencimientosDescripcionesLineas.numero_documento], T1.[V_Venc");
            builder.Append("imientosDescripcionesLineas.fecha_documento], T1.[V_VencimientosDescripcionesLin");
            builder.Append("eas.fecha_vencimiento], T1.[V_VencimientosDescripcionesLineas.fk_persona], T1.[V");
            builder.Append("_VencimientosDescripcionesLineas.importe_cobrado], T1.[V_VencimientosDescripcion");
            builder.Append("esLineas.importe_vencimiento], T1.[V_VencimientosDescripcionesLineas.fk_divisa],");
            builder.Append(" T1.[V_VencimientosDescripcionesLineas.fk_forma_pago], T1.[V_VencimientosDescrip");
            builder.Append("cionesLineas.fk_pago], T1.[V_VencimientosDescripcionesLineas.observaciones], T1.");
            builder.Append("[V_VencimientosDescripcionesLineas.Fk_tipo_documentacion], T1.[V_VencimientosDes");
            builder.Append("cripcionesLineas.Desc_documentacion_tipo], T1.[V_VencimientosDescripcionesLineas");
            builder.Append(".desc_cobro_pago], T1.[V_VencimientosDescripcionesLineas.desc_cerrado], T1.[V_Ve");
            builder.Append("ncimientosDescripcionesLineas.Vencido], T1.[V_VencimientosDescripcionesLineas.Fk");
            builder.Append("_sepa_cabecera], T1.[V_VencimientosDescripcionesLineas.desc_persona], T1.[V_Venc");
            builder.Append("imientosDescripcionesLineas.desc_divisa], T1.[V_VencimientosDescripcionesLineas.");
            builder.Append("desc_forma_pago], T1.[V_VencimientosDescripcionesLineas.Fk_cuenta_banco_empresa]");
            builder.Append(", T1.[V_VencimientosDescripcionesLineas.nif_persona], T1.[V_VencimientosDescripc");
            builder.Append("ionesLineas.Fk_cuenta_contable], T1.[V_VencimientosDescripcionesLineas.Fk_cc_cli");
            builder.Append("ente], T1.[V_VencimientosDescripcionesLineas.Fk_cc_contrapartida], T1.[V_Vencimi");
            builder.Append("entosDescripcionesLineas.Cuenta_empresa_Iban], T1.[V_VencimientosDescripcionesLi");
            builder.Append("neas.Fecha_integracion_contable], T1.[V_VencimientosDescripcionesLineas.Numero_a");
            builder.Append("siento], T1.[V_VencimientosDescripcionesLineas.Fk_cuenta_contable_gastos], T1.[V");
            builder.Append("_VencimientosDescripcionesLineas.Importe_gastos], T1.[V_VencimientosDescripcione");
            builder.Append("sLineas.No_contabilizar], T1.[V_VencimientosDescripcionesLineas.Fk_cuenta_client");
            builder.Append("e], T1.[V_VencimientosDescripcionesLineas.Fecha_cobro_pago], T1.[V_VencimientosD");
            builder.Append("escripcionesLineas.Entidad_persona], T1.[V_VencimientosDescripcionesLineas.Ofici");
            builder.Append("na_persona], T1.[V_VencimientosDescripcionesLineas.Dc_persona], T1.[V_Vencimient");
            builder.Append("osDescripcionesLineas.Cuenta_persona], T1.[V_VencimientosDescripcionesLineas.Iba");
            builder.Append("n_persona], T1.[V_VencimientosDescripcionesLineas.Swift_persona], T1.[V_Vencimie");
            builder.Append("ntosDescripcionesLineas.Sepa_serie], T1.[V_VencimientosDescripcionesLineas.Sepa_");
            builder.Append("numero], T1.[V_VencimientosDescripcionesLineas.Desc_banco_empresa], T1.[V_Vencim");
            builder.Append("ientosDescripcionesLineas.Num_registro_caja], T1.[V_VencimientosDescripcionesLin");
            builder.Append("eas.Su_ref], T1.[V_VencimientosDescripcionesLineas.Serie_fac_proveedor], T1.[V_V");
            builder.Append("encimientosDescripcionesLineas.Numero_fac_proveedor], T1.[V_VencimientosDescripc");
            builder.Append("ionesLineas.Representante1], T1.[V_VencimientosDescripcionesLineas.Nombre_repres");
            builder.Append("entante], T1.[V_VencimientosDescripcionesLineas.Fk_Seccion], T1.[V_VencimientosD");
            // Fk_Campaña holds a non-ASCII letter, so the source file must be saved and compiled
            // in an encoding that keeps it. If the character changes, the identifier becomes a
            // different name that no longer matches the inner alias or the type's property.
            builder.Append("escripcionesLineas.Fk_Campaña], T1.[V_VencimientosDescripcionesLineas.Desc_banco");
            builder.Append("_cliente], T1.[V_VencimientosDescripcionesLineas.Dir_fiscal_descripcion], T1.[V_");
            builder.Append("VencimientosDescripcionesLineas.Dir_fiscal_via_publica], T1.[V_VencimientosDescr");
            builder.Append("ipcionesLineas.Dir_fiscal_direccion], T1.[V_VencimientosDescripcionesLineas.Dir_");
            builder.Append("fiscal_municipio], T1.[V_VencimientosDescripcionesLineas.Dir_fiscal_codigo_posta");
            builder.Append("l], T1.[V_VencimientosDescripcionesLineas.Dir_fiscal_provincia], T1.[V_Vencimien");
            builder.Append("tosDescripcionesLineas.Dir_fiscal_pais], T1.[V_VencimientosDescripcionesLineas.D");
            builder.Append("ir_fiscal_telefono], T1.[V_VencimientosDescripcionesLineas.Linea], T1.[V_Vencimi");
            builder.Append("entosDescripcionesLineas.Articulo], T1.[V_VencimientosDescripcionesLineas.Articu");
            builder.Append("lo_descripcion], T1.[V_VencimientosDescripcionesLineas.Expediente_serie], T1.[V_");
            builder.Append("VencimientosDescripcionesLineas.Expediente_numero], T1.[V_VencimientosDescripcio");
            // The constructor list closes here and FROM opens the nested query T1. The inner query
            // is a plain SELECT, not SELECT VALUE, so it yields rows with named columns. That is
            // what lets the outer query address each value as T1.[name].
            builder.Append("nesLineas.Fk_expediente])\r\n    FROM (\r\n        SELECT \r\n            T.id AS [V_V");
            // Each inner line copies one column of the source row T under an alias made of the
            // extent name plus the column; for example, T.id becomes
            // [V_VencimientosDescripcionesLineas.id]. The outer constructor refers to the alias,
            // not the source name, so both spellings must agree character for character.
            builder.Append("encimientosDescripcionesLineas.id], \r\n            T.Grupo_vencimientos AS [V_Ven");
            builder.Append("cimientosDescripcionesLineas.Grupo_vencimientos], \r\n            T.cobro_pago AS ");
            builder.Append("[V_VencimientosDescripcionesLineas.cobro_pago], \r\n            T.Cerrado AS [V_Ve");
            builder.Append("ncimientosDescripcionesLineas.Cerrado], \r\n            T.SerieTipoDoc AS [V_Venci");
            builder.Append("mientosDescripcionesLineas.SerieTipoDoc], \r\n            T.serie_documento AS [V_");
            builder.Append("VencimientosDescripcionesLineas.serie_documento], \r\n            T.Concepto AS [V");
            builder.Append("_VencimientosDescripcionesLineas.Concepto], \r\n            T.numero_documento AS ");
            builder.Append("[V_VencimientosDescripcionesLineas.numero_documento], \r\n            T.fecha_docu");
            builder.Append("mento AS [V_VencimientosDescripcionesLineas.fecha_documento], \r\n            T.fe");
            builder.Append("cha_vencimiento AS [V_VencimientosDescripcionesLineas.fecha_vencimiento], \r\n    ");
            builder.Append("        T.fk_persona AS [V_VencimientosDescripcionesLineas.fk_persona], \r\n      ");
            // Inner column lines are separated by a comma, a space, a line break and twelve
            // spaces. Entity SQL needs only the comma; the rest is layout, yet it still counts
            // toward the text length.
            builder.Append("      T.importe_cobrado AS [V_VencimientosDescripcionesLineas.importe_cobrado], ");
            builder.Append("\r\n            T.importe_vencimiento AS [V_VencimientosDescripcionesLineas.import");
            builder.Append("e_vencimiento], \r\n            T.fk_divisa AS [V_VencimientosDescripcionesLineas.");
            builder.Append("fk_divisa], \r\n            T.fk_forma_pago AS [V_VencimientosDescripcionesLineas.");
            builder.Append("fk_forma_pago], \r\n            T.fk_pago AS [V_VencimientosDescripcionesLineas.fk");
            builder.Append("_pago], \r\n            T.observaciones AS [V_VencimientosDescripcionesLineas.obse");
            builder.Append("rvaciones], \r\n            T.Fk_tipo_documentacion AS [V_VencimientosDescripcione");
            builder.Append("sLineas.Fk_tipo_documentacion], \r\n            T.Desc_documentacion_tipo AS [V_Ve");
            builder.Append("ncimientosDescripcionesLineas.Desc_documentacion_tipo], \r\n            T.desc_cob");
            builder.Append("ro_pago AS [V_VencimientosDescripcionesLineas.desc_cobro_pago], \r\n            T.");
            builder.Append("desc_cerrado AS [V_VencimientosDescripcionesLineas.desc_cerrado], \r\n            ");
            builder.Append("T.Vencido AS [V_VencimientosDescripcionesLineas.Vencido], \r\n            T.Fk_sep");
            builder.Append("a_cabecera AS [V_VencimientosDescripcionesLineas.Fk_sepa_cabecera], \r\n          ");
            builder.Append("  T.desc_persona AS [V_VencimientosDescripcionesLineas.desc_persona], \r\n        ");
            builder.Append("    T.desc_divisa AS [V_VencimientosDescripcionesLineas.desc_divisa], \r\n        ");
            builder.Append("    T.desc_forma_pago AS [V_VencimientosDescripcionesLineas.desc_forma_pago], \r\n");
            builder.Append("            T.Fk_cuenta_banco_empresa AS [V_VencimientosDescripcionesLineas.Fk_c");
            builder.Append("uenta_banco_empresa], \r\n            T.nif_persona AS [V_VencimientosDescripcione");
            builder.Append("sLineas.nif_persona], \r\n            T.Fk_cuenta_contable AS [V_VencimientosDescr");
            builder.Append("ipcionesLineas.Fk_cuenta_contable], \r\n            T.Fk_cc_cliente AS [V_Vencimie");
            builder.Append("ntosDescripcionesLineas.Fk_cc_cliente], \r\n            T.Fk_cc_contrapartida AS [");
            builder.Append("V_VencimientosDescripcionesLineas.Fk_cc_contrapartida], \r\n            T.Cuenta_e");
            builder.Append("mpresa_Iban AS [V_VencimientosDescripcionesLineas.Cuenta_empresa_Iban], \r\n      ");
            builder.Append("      T.Fecha_integracion_contable AS [V_VencimientosDescripcionesLineas.Fecha_i");
            builder.Append("ntegracion_contable], \r\n            T.Numero_asiento AS [V_VencimientosDescripci");
            builder.Append("onesLineas.Numero_asiento], \r\n            T.Fk_cuenta_contable_gastos AS [V_Venc");
            builder.Append("imientosDescripcionesLineas.Fk_cuenta_contable_gastos], \r\n            T.Importe_");
            builder.Append("gastos AS [V_VencimientosDescripcionesLineas.Importe_gastos], \r\n            T.No");
            builder.Append("_contabilizar AS [V_VencimientosDescripcionesLineas.No_contabilizar], \r\n        ");
            builder.Append("    T.Fk_cuenta_cliente AS [V_VencimientosDescripcionesLineas.Fk_cuenta_cliente]");
            builder.Append(", \r\n            T.Fecha_cobro_pago AS [V_VencimientosDescripcionesLineas.Fecha_c");
            builder.Append("obro_pago], \r\n            T.Entidad_persona AS [V_VencimientosDescripcionesLinea");
            builder.Append("s.Entidad_persona], \r\n            T.Oficina_persona AS [V_VencimientosDescripcio");
            builder.Append("nesLineas.Oficina_persona], \r\n            T.Dc_persona AS [V_VencimientosDescrip");
            builder.Append("cionesLineas.Dc_persona], \r\n            T.Cuenta_persona AS [V_VencimientosDescr");
            builder.Append("ipcionesLineas.Cuenta_persona], \r\n            T.Iban_persona AS [V_VencimientosD");
            builder.Append("escripcionesLineas.Iban_persona], \r\n            T.Swift_persona AS [V_Vencimient");
            builder.Append("osDescripcionesLineas.Swift_persona], \r\n            T.Sepa_serie AS [V_Vencimien");
            builder.Append("tosDescripcionesLineas.Sepa_serie], \r\n            T.Sepa_numero AS [V_Vencimient");
            builder.Append("osDescripcionesLineas.Sepa_numero], \r\n            T.Desc_banco_empresa AS [V_Ven");
            builder.Append("cimientosDescripcionesLineas.Desc_banco_empresa], \r\n            T.Num_registro_c");
            builder.Append("aja AS [V_VencimientosDescripcionesLineas.Num_registro_caja], \r\n            T.Su");
            builder.Append("_ref AS [V_VencimientosDescripcionesLineas.Su_ref], \r\n            T.Serie_fac_pr");
            builder.Append("oveedor AS [V_VencimientosDescripcionesLineas.Serie_fac_proveedor], \r\n          ");
            builder.Append("  T.Numero_fac_proveedor AS [V_VencimientosDescripcionesLineas.Numero_fac_provee");
            builder.Append("dor], \r\n            T.Representante1 AS [V_VencimientosDescripcionesLineas.Repre");
            builder.Append("sentante1], \r\n            T.Nombre_representante AS [V_VencimientosDescripciones");
            builder.Append("Lineas.Nombre_representante], \r\n            T.Fk_Seccion AS [V_VencimientosDescr");
            // This is the one source column written in brackets on the T side. The name appears
            // three times in the query: as a constructor argument, as this source column, and as
            // its alias. All three must keep the same spelling.
            builder.Append("ipcionesLineas.Fk_Seccion], \r\n            T.[Fk_Campaña] AS [V_VencimientosDescr");
            builder.Append("ipcionesLineas.Fk_Campaña], \r\n            T.Desc_banco_cliente AS [V_Vencimiento");
            builder.Append("sDescripcionesLineas.Desc_banco_cliente], \r\n            T.Dir_fiscal_descripcion");
            builder.Append(" AS [V_VencimientosDescripcionesLineas.Dir_fiscal_descripcion], \r\n            T.");
            builder.Append("Dir_fiscal_via_publica AS [V_VencimientosDescripcionesLineas.Dir_fiscal_via_publ");
            builder.Append("ica], \r\n            T.Dir_fiscal_direccion AS [V_VencimientosDescripcionesLineas");
            builder.Append(".Dir_fiscal_direccion], \r\n            T.Dir_fiscal_municipio AS [V_VencimientosD");
            builder.Append("escripcionesLineas.Dir_fiscal_municipio], \r\n            T.Dir_fiscal_codigo_post");
            builder.Append("al AS [V_VencimientosDescripcionesLineas.Dir_fiscal_codigo_postal], \r\n          ");
            builder.Append("  T.Dir_fiscal_provincia AS [V_VencimientosDescripcionesLineas.Dir_fiscal_provin");
            builder.Append("cia], \r\n            T.Dir_fiscal_pais AS [V_VencimientosDescripcionesLineas.Dir_");
            builder.Append("fiscal_pais], \r\n            T.Dir_fiscal_telefono AS [V_VencimientosDescripcione");
            builder.Append("sLineas.Dir_fiscal_telefono], \r\n            T.Linea AS [V_VencimientosDescripcio");
            builder.Append("nesLineas.Linea], \r\n            T.Articulo AS [V_VencimientosDescripcionesLineas");
            builder.Append(".Articulo], \r\n            T.Articulo_descripcion AS [V_VencimientosDescripciones");
            builder.Append("Lineas.Articulo_descripcion], \r\n            T.Expediente_serie AS [V_Vencimiento");
            builder.Append("sDescripcionesLineas.Expediente_serie], \r\n            T.Expediente_numero AS [V_");
            builder.Append("VencimientosDescripcionesLineas.Expediente_numero], \r\n            T.Fk_expedient");
            // _from0 is a constant column that is true on every row. It is not among the
            // constructor's arguments, so it does not affect any value of the built instances.
            builder.Append("e AS [V_VencimientosDescripcionesLineas.Fk_expediente], \r\n            True AS _f");
            // The source is the conceptual Entities set, with no WHERE or JOIN. Each source row
            // therefore yields exactly one constructed instance, and an empty set yields an empty
            // view. The closing parenthesis and alias T1 end the nested query that the outer
            // SELECT VALUE reads.
            builder.Append("rom0\r\n        FROM Entities.V_VencimientosDescripcionesLineas AS T\r\n    ) AS T1");
            // The key is the store container's extent name, which is the extent this query
            // defines. ToString runs only after every fragment has been appended, producing the
            // single string the pair carries.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_VencimientosDescripcionesLineas", builder.ToString());
        }
        
        /// <summary>
        /// This is the reverse view: it reads store rows and builds
        /// SolrelorModel.V_VencimientosDescripcionesLineas entities, and it is the view used when
        /// the application reads the Entities set. The two methods must stay mirror images, with
        /// the same fields in the same order and only the type name, the FROM set and the key
        /// swapped. A field added to one view and not the other breaks the round trip between
        /// reading and saving.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1301()
        {
            // This capacity is 13 characters larger than the one in GetView1300, matching the text
            // differences between the two queries. The FROM set name here is 19 characters longer
            // (27 against 8). The constructed type name is 6 characters shorter because it lacks
            // ".Store". 19 - 6 = 13.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(10492);
            // The leading comment and constructor form are the same as in the other view. The type
            // built here is the conceptual model type, with no Store segment in its namespace, and
            // its arguments are positional in the same way, so they must follow that type's
            // property order.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_VencimientosDescripcionesLineas\r\n        [A");
            builder.Append("grocoopModel.V_VencimientosDescripcionesLineas](T1.[V_VencimientosDescripcionesL");
            builder.Append("ineas.id], T1.[V_VencimientosDescripcionesLineas.Grupo_vencimientos], T1.[V_Venc");
            builder.Append("imientosDescripcionesLineas.cobro_pago], T1.[V_VencimientosDescripcionesLineas.C");
            builder.Append("errado], T1.[V_VencimientosDescripcionesLineas.SerieTipoDoc], T1.[V_Vencimientos");
            builder.Append("DescripcionesLineas.serie_documento], T1.[V_VencimientosDescripcionesLineas.Conc");
            builder.Append("epto], T1.[V_VencimientosDescripcionesLineas.numero_documento], T1.[V_Vencimient");
            builder.Append("osDescripcionesLineas.fecha_documento], T1.[V_VencimientosDescripcionesLineas.fe");
            // Every argument is a plain column reference with no cast or computed expression. Each
            // entity property receives the stored value exactly as the inner query delivers it.
            builder.Append("cha_vencimiento], T1.[V_VencimientosDescripcionesLineas.fk_persona], T1.[V_Venci");
            builder.Append("mientosDescripcionesLineas.importe_cobrado], T1.[V_VencimientosDescripcionesLine");
            builder.Append("as.importe_vencimiento], T1.[V_VencimientosDescripcionesLineas.fk_divisa], T1.[V");
            builder.Append("_VencimientosDescripcionesLineas.fk_forma_pago], T1.[V_VencimientosDescripciones");
            builder.Append("Lineas.fk_pago], T1.[V_VencimientosDescripcionesLineas.observaciones], T1.[V_Ven");
            builder.Append("cimientosDescripcionesLineas.Fk_tipo_documentacion], T1.[V_VencimientosDescripci");
            builder.Append("onesLineas.Desc_documentacion_tipo], T1.[V_VencimientosDescripcionesLineas.desc_");
            builder.Append("cobro_pago], T1.[V_VencimientosDescripcionesLineas.desc_cerrado], T1.[V_Vencimie");
            builder.Append("ntosDescripcionesLineas.Vencido], T1.[V_VencimientosDescripcionesLineas.Fk_sepa_");
            builder.Append("cabecera], T1.[V_VencimientosDescripcionesLineas.desc_persona], T1.[V_Vencimient");
            builder.Append("osDescripcionesLineas.desc_divisa], T1.[V_VencimientosDescripcionesLineas.desc_f");
            builder.Append("orma_pago], T1.[V_VencimientosDescripcionesLineas.Fk_cuenta_banco_empresa], T1.[");
            builder.Append("V_VencimientosDescripcionesLineas.nif_persona], T1.[V_VencimientosDescripcionesL");
            builder.Append("ineas.Fk_cuenta_contable], T1.[V_VencimientosDescripcionesLineas.Fk_cc_cliente],");
            builder.Append(" T1.[V_VencimientosDescripcionesLineas.Fk_cc_contrapartida], T1.[V_VencimientosD");
            builder.Append("escripcionesLineas.Cuenta_empresa_Iban], T1.[V_VencimientosDescripcionesLineas.F");
            builder.Append("echa_integracion_contable], T1.[V_VencimientosDescripcionesLineas.Numero_asiento");
            builder.Append("], T1.[V_VencimientosDescripcionesLineas.Fk_cuenta_contable_gastos], T1.[V_Venci");
            builder.Append("mientosDescripcionesLineas.Importe_gastos], T1.[V_VencimientosDescripcionesLinea");
            builder.Append("s.No_contabilizar], T1.[V_VencimientosDescripcionesLineas.Fk_cuenta_cliente], T1");
            builder.Append(".[V_VencimientosDescripcionesLineas.Fecha_cobro_pago], T1.[V_VencimientosDescrip");
            builder.Append("cionesLineas.Entidad_persona], T1.[V_VencimientosDescripcionesLineas.Oficina_per");
            builder.Append("sona], T1.[V_VencimientosDescripcionesLineas.Dc_persona], T1.[V_VencimientosDesc");
            builder.Append("ripcionesLineas.Cuenta_persona], T1.[V_VencimientosDescripcionesLineas.Iban_pers");
            builder.Append("ona], T1.[V_VencimientosDescripcionesLineas.Swift_persona], T1.[V_VencimientosDe");
            builder.Append("scripcionesLineas.Sepa_serie], T1.[V_VencimientosDescripcionesLineas.Sepa_numero");
            builder.Append("], T1.[V_VencimientosDescripcionesLineas.Desc_banco_empresa], T1.[V_Vencimientos");
            builder.Append("DescripcionesLineas.Num_registro_caja], T1.[V_VencimientosDescripcionesLineas.Su");
            builder.Append("_ref], T1.[V_VencimientosDescripcionesLineas.Serie_fac_proveedor], T1.[V_Vencimi");
            builder.Append("entosDescripcionesLineas.Numero_fac_proveedor], T1.[V_VencimientosDescripcionesL");
            builder.Append("ineas.Representante1], T1.[V_VencimientosDescripcionesLineas.Nombre_representant");
            builder.Append("e], T1.[V_VencimientosDescripcionesLineas.Fk_Seccion], T1.[V_VencimientosDescrip");
            // As in GetView1300, Fk_Campaña appears as a constructor argument, a bracketed source
            // column and an alias. All three must keep the same spelling and survive the file's
            // encoding unchanged.
            builder.Append("cionesLineas.Fk_Campaña], T1.[V_VencimientosDescripcionesLineas.Desc_banco_clien");
            builder.Append("te], T1.[V_VencimientosDescripcionesLineas.Dir_fiscal_descripcion], T1.[V_Vencim");
            builder.Append("ientosDescripcionesLineas.Dir_fiscal_via_publica], T1.[V_VencimientosDescripcion");
            builder.Append("esLineas.Dir_fiscal_direccion], T1.[V_VencimientosDescripcionesLineas.Dir_fiscal");
            builder.Append("_municipio], T1.[V_VencimientosDescripcionesLineas.Dir_fiscal_codigo_postal], T1");
            builder.Append(".[V_VencimientosDescripcionesLineas.Dir_fiscal_provincia], T1.[V_VencimientosDes");
            builder.Append("cripcionesLineas.Dir_fiscal_pais], T1.[V_VencimientosDescripcionesLineas.Dir_fis");
            builder.Append("cal_telefono], T1.[V_VencimientosDescripcionesLineas.Linea], T1.[V_VencimientosD");
            builder.Append("escripcionesLineas.Articulo], T1.[V_VencimientosDescripcionesLineas.Articulo_des");
            builder.Append("cripcion], T1.[V_VencimientosDescripcionesLineas.Expediente_serie], T1.[V_Vencim");
            builder.Append("ientosDescripcionesLineas.Expediente_numero], T1.[V_VencimientosDescripcionesLin");
            // The nested query starts here. Its aliases feed the outer arguments by exact name;
            // for example, T.Concepto AS [V_VencimientosDescripcionesLineas.Concepto] is what
            // T1.[V_VencimientosDescripcionesLineas.Concepto] reads.
            builder.Append("eas.Fk_expediente])\r\n    FROM (\r\n        SELECT \r\n            T.id AS [V_Vencimi");
            builder.Append("entosDescripcionesLineas.id], \r\n            T.Grupo_vencimientos AS [V_Vencimien");
            builder.Append("tosDescripcionesLineas.Grupo_vencimientos], \r\n            T.cobro_pago AS [V_Ven");
            builder.Append("cimientosDescripcionesLineas.cobro_pago], \r\n            T.Cerrado AS [V_Vencimie");
            builder.Append("ntosDescripcionesLineas.Cerrado], \r\n            T.SerieTipoDoc AS [V_Vencimiento");
            builder.Append("sDescripcionesLineas.SerieTipoDoc], \r\n            T.serie_documento AS [V_Vencim");
            builder.Append("ientosDescripcionesLineas.serie_documento], \r\n            T.Concepto AS [V_Venci");
            builder.Append("mientosDescripcionesLineas.Concepto], \r\n            T.numero_documento AS [V_Ven");
            builder.Append("cimientosDescripcionesLineas.numero_documento], \r\n            T.fecha_documento ");
            builder.Append("AS [V_VencimientosDescripcionesLineas.fecha_documento], \r\n            T.fecha_ve");
            builder.Append("ncimiento AS [V_VencimientosDescripcionesLineas.fecha_vencimiento], \r\n          ");
            builder.Append("  T.fk_persona AS [V_VencimientosDescripcionesLineas.fk_persona], \r\n            ");
            builder.Append("T.importe_cobrado AS [V_VencimientosDescripcionesLineas.importe_cobrado], \r\n    ");
            builder.Append("        T.importe_vencimiento AS [V_VencimientosDescripcionesLineas.importe_venc");
            builder.Append("imiento], \r\n            T.fk_divisa AS [V_VencimientosDescripcionesLineas.fk_div");
            builder.Append("isa], \r\n            T.fk_forma_pago AS [V_VencimientosDescripcionesLineas.fk_for");
            builder.Append("ma_pago], \r\n            T.fk_pago AS [V_VencimientosDescripcionesLineas.fk_pago]");
            builder.Append(", \r\n            T.observaciones AS [V_VencimientosDescripcionesLineas.observacio");
            builder.Append("nes], \r\n            T.Fk_tipo_documentacion AS [V_VencimientosDescripcionesLinea");
            builder.Append("s.Fk_tipo_documentacion], \r\n            T.Desc_documentacion_tipo AS [V_Vencimie");
            builder.Append("ntosDescripcionesLineas.Desc_documentacion_tipo], \r\n            T.desc_cobro_pag");
            builder.Append("o AS [V_VencimientosDescripcionesLineas.desc_cobro_pago], \r\n            T.desc_c");
            builder.Append("errado AS [V_VencimientosDescripcionesLineas.desc_cerrado], \r\n            T.Venc");
            builder.Append("ido AS [V_VencimientosDescripcionesLineas.Vencido], \r\n            T.Fk_sepa_cabe");
            builder.Append("cera AS [V_VencimientosDescripcionesLineas.Fk_sepa_cabecera], \r\n            T.de");
            builder.Append("sc_persona AS [V_VencimientosDescripcionesLineas.desc_persona], \r\n            T.");
            builder.Append("desc_divisa AS [V_VencimientosDescripcionesLineas.desc_divisa], \r\n            T.");
            builder.Append("desc_forma_pago AS [V_VencimientosDescripcionesLineas.desc_forma_pago], \r\n      ");
            builder.Append("      T.Fk_cuenta_banco_empresa AS [V_VencimientosDescripcionesLineas.Fk_cuenta_");
            builder.Append("banco_empresa], \r\n            T.nif_persona AS [V_VencimientosDescripcionesLinea");
            builder.Append("s.nif_persona], \r\n            T.Fk_cuenta_contable AS [V_VencimientosDescripcion");
            builder.Append("esLineas.Fk_cuenta_contable], \r\n            T.Fk_cc_cliente AS [V_VencimientosDe");
            builder.Append("scripcionesLineas.Fk_cc_cliente], \r\n            T.Fk_cc_contrapartida AS [V_Venc");
            builder.Append("imientosDescripcionesLineas.Fk_cc_contrapartida], \r\n            T.Cuenta_empresa");
            builder.Append("_Iban AS [V_VencimientosDescripcionesLineas.Cuenta_empresa_Iban], \r\n            ");
            builder.Append("T.Fecha_integracion_contable AS [V_VencimientosDescripcionesLineas.Fecha_integra");
            builder.Append("cion_contable], \r\n            T.Numero_asiento AS [V_VencimientosDescripcionesLi");
            builder.Append("neas.Numero_asiento], \r\n            T.Fk_cuenta_contable_gastos AS [V_Vencimient");
            builder.Append("osDescripcionesLineas.Fk_cuenta_contable_gastos], \r\n            T.Importe_gastos");
            builder.Append(" AS [V_VencimientosDescripcionesLineas.Importe_gastos], \r\n            T.No_conta");
            builder.Append("bilizar AS [V_VencimientosDescripcionesLineas.No_contabilizar], \r\n            T.");
            builder.Append("Fk_cuenta_cliente AS [V_VencimientosDescripcionesLineas.Fk_cuenta_cliente], \r\n  ");
            builder.Append("          T.Fecha_cobro_pago AS [V_VencimientosDescripcionesLineas.Fecha_cobro_p");
            builder.Append("ago], \r\n            T.Entidad_persona AS [V_VencimientosDescripcionesLineas.Enti");
            builder.Append("dad_persona], \r\n            T.Oficina_persona AS [V_VencimientosDescripcionesLin");
            builder.Append("eas.Oficina_persona], \r\n            T.Dc_persona AS [V_VencimientosDescripciones");
            builder.Append("Lineas.Dc_persona], \r\n            T.Cuenta_persona AS [V_VencimientosDescripcion");
            builder.Append("esLineas.Cuenta_persona], \r\n            T.Iban_persona AS [V_VencimientosDescrip");
            builder.Append("cionesLineas.Iban_persona], \r\n            T.Swift_persona AS [V_VencimientosDesc");
            builder.Append("ripcionesLineas.Swift_persona], \r\n            T.Sepa_serie AS [V_VencimientosDes");
            builder.Append("cripcionesLineas.Sepa_serie], \r\n            T.Sepa_numero AS [V_VencimientosDesc");
            builder.Append("ripcionesLineas.Sepa_numero], \r\n            T.Desc_banco_empresa AS [V_Vencimien");
            builder.Append("tosDescripcionesLineas.Desc_banco_empresa], \r\n            T.Num_registro_caja AS");
            builder.Append(" [V_VencimientosDescripcionesLineas.Num_registro_caja], \r\n            T.Su_ref A");
            builder.Append("S [V_VencimientosDescripcionesLineas.Su_ref], \r\n            T.Serie_fac_proveedo");
            builder.Append("r AS [V_VencimientosDescripcionesLineas.Serie_fac_proveedor], \r\n            T.Nu");
            builder.Append("mero_fac_proveedor AS [V_VencimientosDescripcionesLineas.Numero_fac_proveedor], ");
            builder.Append("\r\n            T.Representante1 AS [V_VencimientosDescripcionesLineas.Representan");
            builder.Append("te1], \r\n            T.Nombre_representante AS [V_VencimientosDescripcionesLineas");
            builder.Append(".Nombre_representante], \r\n            T.Fk_Seccion AS [V_VencimientosDescripcion");
            builder.Append("esLineas.Fk_Seccion], \r\n            T.[Fk_Campaña] AS [V_VencimientosDescripcion");
            builder.Append("esLineas.Fk_Campaña], \r\n            T.Desc_banco_cliente AS [V_VencimientosDescr");
            builder.Append("ipcionesLineas.Desc_banco_cliente], \r\n            T.Dir_fiscal_descripcion AS [V");
            builder.Append("_VencimientosDescripcionesLineas.Dir_fiscal_descripcion], \r\n            T.Dir_fi");
            builder.Append("scal_via_publica AS [V_VencimientosDescripcionesLineas.Dir_fiscal_via_publica], ");
            builder.Append("\r\n            T.Dir_fiscal_direccion AS [V_VencimientosDescripcionesLineas.Dir_f");
            builder.Append("iscal_direccion], \r\n            T.Dir_fiscal_municipio AS [V_VencimientosDescrip");
            builder.Append("cionesLineas.Dir_fiscal_municipio], \r\n            T.Dir_fiscal_codigo_postal AS ");
            builder.Append("[V_VencimientosDescripcionesLineas.Dir_fiscal_codigo_postal], \r\n            T.Di");
            builder.Append("r_fiscal_provincia AS [V_VencimientosDescripcionesLineas.Dir_fiscal_provincia], ");
            builder.Append("\r\n            T.Dir_fiscal_pais AS [V_VencimientosDescripcionesLineas.Dir_fiscal");
            builder.Append("_pais], \r\n            T.Dir_fiscal_telefono AS [V_VencimientosDescripcionesLinea");
            builder.Append("s.Dir_fiscal_telefono], \r\n            T.Linea AS [V_VencimientosDescripcionesLin");
            builder.Append("eas.Linea], \r\n            T.Articulo AS [V_VencimientosDescripcionesLineas.Artic");
            builder.Append("ulo], \r\n            T.Articulo_descripcion AS [V_VencimientosDescripcionesLineas");
            builder.Append(".Articulo_descripcion], \r\n            T.Expediente_serie AS [V_VencimientosDescr");
            builder.Append("ipcionesLineas.Expediente_serie], \r\n            T.Expediente_numero AS [V_Vencim");
            builder.Append("ientosDescripcionesLineas.Expediente_numero], \r\n            T.Fk_expediente AS [");
            // _from0 sits in the same last position as in GetView1300 and is likewise true on
            // every row without feeding any constructor argument.
            builder.Append("V_VencimientosDescripcionesLineas.Fk_expediente], \r\n            True AS _from0\r\n");
            // The source here is the store container's set, so this view reads stored rows. There
            // is no filter, so each stored row becomes one entity and an empty set gives an empty
            // result. This fragment ends with a carriage return whose line feed starts the next
            // fragment; joined, they form an ordinary CR LF.
            builder.Append("        FROM SolrelorModelStoreContainer.V_VencimientosDescripcionesLineas AS T\r");
            builder.Append("\n    ) AS T1");
            // The key is the conceptual extent Entities.V_VencimientosDescripcionesLineas, which
            // is GetView1300's FROM set, while the FROM set here is that method's key. This
            // crosswise pairing is what makes each query describe the extent named by its own key.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_VencimientosDescripcionesLineas", builder.ToString());
        }
    }
}
