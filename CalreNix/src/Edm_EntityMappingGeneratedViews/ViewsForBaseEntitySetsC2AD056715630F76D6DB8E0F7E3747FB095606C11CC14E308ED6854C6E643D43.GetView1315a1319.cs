/*
 * Supplies Entity SQL view definitions for an Entity Framework mapping. Each private method
 * returns a pair whose key names an entity set and whose value is the Entity SQL text that
 * produces that set's rows. A pair keyed by a set under Entities reads the matching store set and
 * builds conceptual entities (a query view). A pair keyed by a store set reads the conceptual set
 * and builds store rows (an update view). The methods take no arguments and share no fields, so
 * any call order gives the same strings, and every view has one shape: an inner SELECT renames
 * each source column to a dotted alias, and an outer SELECT VALUE passes those aliases, in order,
 * to the target type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Linq;
    
    /// <summary>
    /// Implements a compiled view cache for an Entity Framework model.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Returns the query view for the conceptual set
        /// Entities.V_VencimientosDescripcionesLineas. The value reads the store-side view of the
        /// same name and builds one conceptual entity per source row. Each column is copied
        /// straight across, with no WHERE clause, join or conversion, so the entity has exactly the
        /// rows and values the database view returns. Adding a property to the entity type means
        /// adding it in three places here: the constructor argument list, the inner alias list and
        /// the source column it comes from.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1315()
        {
            // The capacity only sizes the first buffer. If the appended text runs longer, the
            // builder grows; if it runs shorter, the spare room goes unused. Either way the
            // returned string is the same, so editing the query text does not require changing
            // this number.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(10492);
            // The text opens with a line break and then an Entity SQL line comment after SELECT
            // VALUE. That comment runs only to the CRLF that follows it, so the constructor call
            // on the next line is still part of the query. Removing that CRLF would turn the
            // constructor into comment text and leave SELECT VALUE with nothing to select.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_VencimientosDescripcionesLineas\r\n        [A");
            // Each Append adds a fixed-width slice that often cuts through a name, so the slices
            // must stay adjacent and in order. For example, the slice here ends with
            // ...DescripcionesL and the next begins with ineas.id], and together they form
            // T1.[V_VencimientosDescripcionesLineas.id]. Inserting anything between two slices,
            // even a space, would split that identifier.
            builder.Append("grocoopModel.V_VencimientosDescripcionesLineas](T1.[V_VencimientosDescripcionesL");
            builder.Append("ineas.id], T1.[V_VencimientosDescripcionesLineas.Grupo_vencimientos], T1.[V_Venc");
            builder.Append("imientosDescripcionesLineas.cobro_pago], T1.[V_VencimientosDescripcionesLineas.C");
            builder.Append("errado], T1.[V_VencimientosDescripcionesLineas.SerieTipoDoc], T1.[V_Vencimientos");
            builder.Append("DescripcionesLineas.serie_documento], T1.[V_VencimientosDescripcionesLineas.Conc");
            builder.Append("epto], T1.[V_VencimientosDescripcionesLineas.numero_documento], T1.[V_Vencimient");
            builder.Append("osDescripcionesLineas.fecha_documento], T1.[V_VencimientosDescripcionesLineas.fe");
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
            // This slice ends with the comma after Fk_cc_cliente and the next starts with a space
            // before T1, so the break here falls between two arguments rather than inside one.
            // Whitespace between arguments is not significant, but slices are still not meant to
            // line up with argument boundaries.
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
            // Fk_Campaña is passed like every other argument. Its non-ASCII letter already sits
            // inside the brackets of the dotted alias, so this outer reference needs no further
            // quoting.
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
            // The outer constructor's argument list closes here. Its arguments are positional, so
            // their order must match the property order of the entity type being built. Every T1
            // name must also match an alias produced by the inner SELECT that begins in this same
            // slice. The brackets make each dotted alias a single identifier, so the dot inside it
            // is not read as member access on T1.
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
            // Unlike its neighbours, the source column T.[Fk_Campaña] is bracketed, which makes
            // the name a quoted identifier taken literally. Keep the brackets if this line is
            // edited.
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
            // After the renamed columns, the inner SELECT also emits the constant True as _from0.
            // The outer constructor names each argument explicitly, so this extra column does not
            // shift any argument's position.
            builder.Append("V_VencimientosDescripcionesLineas.Fk_expediente], \r\n            True AS _from0\r\n");
            // The FROM clause fixes the direction of this view: it reads the store container's
            // set, which pairs with a key under Entities. If source and key named the same side,
            // the view would read the very set it is meant to define.
            builder.Append("        FROM SolrelorModelStoreContainer.V_VencimientosDescripcionesLineas AS T\r");
            builder.Append("\n    ) AS T1");
            // The key must name the set this view defines, not the set it reads. ToString joins
            // every slice into one string at this point, so the value carries the complete query.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_VencimientosDescripcionesLineas", builder.ToString());
        }
        /// <summary>
        /// This is the update view for the calendar lines. The key is the store set
        /// "SolrelorModelStoreContainer.V_CalendariosOperariosLineas", and the value builds the
        /// store rows from the conceptual set "Entities.V_CalendariosOperariosLineas". It is the
        /// opposite direction from the view that follows.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1316()
        {
            // Each call creates its own builder and nothing is cached between calls. Every call
            // therefore allocates a new string with identical content.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2852);
            // The constructed type carries .Store in its name. An update view has to produce rows
            // in the shape of the store set named by its key, so it builds the store-side type
            // rather than the conceptual one.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_CalendariosOperariosLineas\r\n        [Agroco");
            builder.Append("opModel.Store.V_CalendariosOperariosLineas](T1.[V_CalendariosOperariosLineas.Id]");
            builder.Append(", T1.[V_CalendariosOperariosLineas.Fk_operario], T1.[V_CalendariosOperariosLinea");
            builder.Append("s.Fecha], T1.[V_CalendariosOperariosLineas.Año], T1.[V_CalendariosOperariosLinea");
            builder.Append("s.Mes], T1.[V_CalendariosOperariosLineas.Dia], T1.[V_CalendariosOperariosLineas.");
            builder.Append("DiaNombre], T1.[V_CalendariosOperariosLineas.MesNombre], T1.[V_CalendariosOperar");
            builder.Append("iosLineas.SemanaNumero], T1.[V_CalendariosOperariosLineas.Fk_perfil_jornada], T1");
            builder.Append(".[V_CalendariosOperariosLineas.Nombre], T1.[V_CalendariosOperariosLineas.Desc_pe");
            builder.Append("rfil], T1.[V_CalendariosOperariosLineas.Color_referencia], T1.[V_CalendariosOper");
            // Anyo and the earlier Año are separate columns. Each is read from its own source
            // column and passed as its own argument, so neither can stand in for the other.
            builder.Append("ariosLineas.Anyo], T1.[V_CalendariosOperariosLineas.Fk_departamento], T1.[V_Cale");
            builder.Append("ndariosOperariosLineas.Desc_departamento], T1.[V_CalendariosOperariosLineas.Fk_c");
            builder.Append("entro], T1.[V_CalendariosOperariosLineas.Desc_centro], T1.[V_CalendariosOperario");
            builder.Append("sLineas.Horas_efectivas], T1.[V_CalendariosOperariosLineas.Horas_efectivas_ofi],");
            builder.Append(" T1.[V_CalendariosOperariosLineas.Desc_4d], T1.[V_CalendariosOperariosLineas.Fk_");
            // The constructor takes 22 arguments, from Id to Fk_empresa. The inner SELECT that
            // starts here lists the same 22 columns in the same order and adds _from0, so each row
            // of T1 has 23 columns.
            builder.Append("empresa])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_CalendariosOperar");
            builder.Append("iosLineas.Id], \r\n            T.Fk_operario AS [V_CalendariosOperariosLineas.Fk_o");
            builder.Append("perario], \r\n            T.Fecha AS [V_CalendariosOperariosLineas.Fecha], \r\n     ");
            // In the inner SELECT, T.[Año] is bracketed as a quoted identifier, the same way
            // Fk_Campaña is in the previous view. The outer T1 reference to it already sits inside
            // the brackets of the dotted alias.
            builder.Append("       T.[Año] AS [V_CalendariosOperariosLineas.Año], \r\n            T.Mes AS [V_");
            builder.Append("CalendariosOperariosLineas.Mes], \r\n            T.Dia AS [V_CalendariosOperariosL");
            builder.Append("ineas.Dia], \r\n            T.DiaNombre AS [V_CalendariosOperariosLineas.DiaNombre");
            builder.Append("], \r\n            T.MesNombre AS [V_CalendariosOperariosLineas.MesNombre], \r\n    ");
            builder.Append("        T.SemanaNumero AS [V_CalendariosOperariosLineas.SemanaNumero], \r\n       ");
            builder.Append("     T.Fk_perfil_jornada AS [V_CalendariosOperariosLineas.Fk_perfil_jornada], \r\n");
            builder.Append("            T.Nombre AS [V_CalendariosOperariosLineas.Nombre], \r\n            T.D");
            builder.Append("esc_perfil AS [V_CalendariosOperariosLineas.Desc_perfil], \r\n            T.Color_");
            builder.Append("referencia AS [V_CalendariosOperariosLineas.Color_referencia], \r\n            T.A");
            builder.Append("nyo AS [V_CalendariosOperariosLineas.Anyo], \r\n            T.Fk_departamento AS [");
            builder.Append("V_CalendariosOperariosLineas.Fk_departamento], \r\n            T.Desc_departamento");
            builder.Append(" AS [V_CalendariosOperariosLineas.Desc_departamento], \r\n            T.Fk_centro ");
            builder.Append("AS [V_CalendariosOperariosLineas.Fk_centro], \r\n            T.Desc_centro AS [V_C");
            builder.Append("alendariosOperariosLineas.Desc_centro], \r\n            T.Horas_efectivas AS [V_Ca");
            builder.Append("lendariosOperariosLineas.Horas_efectivas], \r\n            T.Horas_efectivas_ofi A");
            builder.Append("S [V_CalendariosOperariosLineas.Horas_efectivas_ofi], \r\n            T.Desc_4d AS");
            builder.Append(" [V_CalendariosOperariosLineas.Desc_4d], \r\n            T.Fk_empresa AS [V_Calend");
            // The source here is Entities.V_CalendariosOperariosLineas, the conceptual set.
            // Reading from the conceptual side and writing to the store side is what makes this an
            // update view.
            builder.Append("ariosOperariosLineas.Fk_empresa], \r\n            True AS _from0\r\n        FROM Ent");
            builder.Append("ities.V_CalendariosOperariosLineas AS T\r\n    ) AS T1");
            // This key and the key of the next method both end in V_CalendariosOperariosLineas but
            // carry different container prefixes. The two pairs therefore name different sets and
            // do not clash.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_CalendariosOperariosLineas", builder.ToString());
        }
        /// <summary>
        /// Returns the query view for Entities.V_CalendariosOperariosLineas. Its text matches the
        /// preceding method's in all but two places: the constructed type, which lacks .Store, and
        /// the FROM source, which is the store container. The 22 columns and their order are the
        /// same in both, so adding, removing or renaming a column in one of these views needs the
        /// same change in the other.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1317()
        {
            // The capacity is 13 more than the previous method's 2852, which matches the two text
            // differences. Dropping .Store removes 6 characters, and the store container's name is
            // 19 characters longer than Entities, giving 19 − 6 = 13. As before, the capacity does
            // not affect the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2865);
            builder.Append("\r\n    SELECT VALUE -- Constructing V_CalendariosOperariosLineas\r\n        [Agroco");
            builder.Append("opModel.V_CalendariosOperariosLineas](T1.[V_CalendariosOperariosLineas.Id], T1.[");
            builder.Append("V_CalendariosOperariosLineas.Fk_operario], T1.[V_CalendariosOperariosLineas.Fech");
            builder.Append("a], T1.[V_CalendariosOperariosLineas.Año], T1.[V_CalendariosOperariosLineas.Mes]");
            builder.Append(", T1.[V_CalendariosOperariosLineas.Dia], T1.[V_CalendariosOperariosLineas.DiaNom");
            builder.Append("bre], T1.[V_CalendariosOperariosLineas.MesNombre], T1.[V_CalendariosOperariosLin");
            builder.Append("eas.SemanaNumero], T1.[V_CalendariosOperariosLineas.Fk_perfil_jornada], T1.[V_Ca");
            builder.Append("lendariosOperariosLineas.Nombre], T1.[V_CalendariosOperariosLineas.Desc_perfil],");
            builder.Append(" T1.[V_CalendariosOperariosLineas.Color_referencia], T1.[V_CalendariosOperariosL");
            builder.Append("ineas.Anyo], T1.[V_CalendariosOperariosLineas.Fk_departamento], T1.[V_Calendario");
            builder.Append("sOperariosLineas.Desc_departamento], T1.[V_CalendariosOperariosLineas.Fk_centro]");
            builder.Append(", T1.[V_CalendariosOperariosLineas.Desc_centro], T1.[V_CalendariosOperariosLinea");
            builder.Append("s.Horas_efectivas], T1.[V_CalendariosOperariosLineas.Horas_efectivas_ofi], T1.[V");
            builder.Append("_CalendariosOperariosLineas.Desc_4d], T1.[V_CalendariosOperariosLineas.Fk_empres");
            // Each inner line renames a source column T.X to the alias
            // [V_CalendariosOperariosLineas.X]. The prefix in the alias is only part of a column
            // label: it repeats the set name, but it is not looked up as a set.
            builder.Append("a])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_CalendariosOperariosLin");
            builder.Append("eas.Id], \r\n            T.Fk_operario AS [V_CalendariosOperariosLineas.Fk_operari");
            builder.Append("o], \r\n            T.Fecha AS [V_CalendariosOperariosLineas.Fecha], \r\n           ");
            builder.Append(" T.[Año] AS [V_CalendariosOperariosLineas.Año], \r\n            T.Mes AS [V_Calend");
            builder.Append("ariosOperariosLineas.Mes], \r\n            T.Dia AS [V_CalendariosOperariosLineas.");
            builder.Append("Dia], \r\n            T.DiaNombre AS [V_CalendariosOperariosLineas.DiaNombre], \r\n ");
            builder.Append("           T.MesNombre AS [V_CalendariosOperariosLineas.MesNombre], \r\n          ");
            builder.Append("  T.SemanaNumero AS [V_CalendariosOperariosLineas.SemanaNumero], \r\n            T");
            builder.Append(".Fk_perfil_jornada AS [V_CalendariosOperariosLineas.Fk_perfil_jornada], \r\n      ");
            builder.Append("      T.Nombre AS [V_CalendariosOperariosLineas.Nombre], \r\n            T.Desc_pe");
            builder.Append("rfil AS [V_CalendariosOperariosLineas.Desc_perfil], \r\n            T.Color_refere");
            builder.Append("ncia AS [V_CalendariosOperariosLineas.Color_referencia], \r\n            T.Anyo AS");
            builder.Append(" [V_CalendariosOperariosLineas.Anyo], \r\n            T.Fk_departamento AS [V_Cale");
            builder.Append("ndariosOperariosLineas.Fk_departamento], \r\n            T.Desc_departamento AS [V");
            builder.Append("_CalendariosOperariosLineas.Desc_departamento], \r\n            T.Fk_centro AS [V_");
            builder.Append("CalendariosOperariosLineas.Fk_centro], \r\n            T.Desc_centro AS [V_Calenda");
            builder.Append("riosOperariosLineas.Desc_centro], \r\n            T.Horas_efectivas AS [V_Calendar");
            builder.Append("iosOperariosLineas.Horas_efectivas], \r\n            T.Horas_efectivas_ofi AS [V_C");
            builder.Append("alendariosOperariosLineas.Horas_efectivas_ofi], \r\n            T.Desc_4d AS [V_Ca");
            builder.Append("lendariosOperariosLineas.Desc_4d], \r\n            T.Fk_empresa AS [V_CalendariosO");
            // This view reads the store container's set, so rows come from the database view and
            // become conceptual entities. That is the reverse of the update view just above.
            builder.Append("perariosLineas.Fk_empresa], \r\n            True AS _from0\r\n        FROM SolrelorM");
            builder.Append("odelStoreContainer.V_CalendariosOperariosLineas AS T\r\n    ) AS T1");
            // The key is the conceptual set this view defines. It matches the FROM source of the
            // update view above, which is how the two views form a pair over the same data.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_CalendariosOperariosLineas", builder.ToString());
        }
        /// <summary>
        /// Returns the update view for machine operations. The key is the store container's
        /// V_MaquinasOperaciones set, and the text reads Entities.V_MaquinasOperaciones to build
        /// store-side rows of 14 columns, from Id to Notas. The whole query is one string literal
        /// rather than a StringBuilder, which yields the same kind of value. The literal keeps the
        /// same CRLF breaks, and the leading Entity SQL comment depends on them.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1318()
        {
            // Inside the literal, \r\n escapes separate the query's lines. As in the builder-based
            // views, the break after the -- Constructing comment ends that comment so the
            // constructor call stays live. The constructor's 14 arguments must follow the store
            // type's property order, and each T1 name must equal an alias from the inner SELECT.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_MaquinasOperaciones", "\r\n    SELECT VALUE -- Constructing V_MaquinasOperaciones\r\n        [SolrelorModel.Store.V_MaquinasOperaciones](T1.[V_MaquinasOperaciones.Id], T1.[V_MaquinasOperaciones.Fk_maquina], T1.[V_MaquinasOperaciones.Desc_maquina], T1.[V_MaquinasOperaciones.Fk_operacion], T1.[V_MaquinasOperaciones.Desc_operacion], T1.[V_MaquinasOperaciones.Periodo_mant_horas_funcionamiento], T1.[V_MaquinasOperaciones.Periodo_mant_dias], T1.[V_MaquinasOperaciones.Duracion], T1.[V_MaquinasOperaciones.Coste], T1.[V_MaquinasOperaciones.Numero_personas], T1.[V_MaquinasOperaciones.Operacion_externa], T1.[V_MaquinasOperaciones.Fk_externo_habitual], T1.[V_MaquinasOperaciones.NombreCompleto], T1.[V_MaquinasOperaciones.Notas])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_MaquinasOperaciones.Id], \r\n            T.Fk_maquina AS [V_MaquinasOperaciones.Fk_maquina], \r\n            T.Desc_maquina AS [V_MaquinasOperaciones.Desc_maquina], \r\n            T.Fk_operacion AS [V_MaquinasOperaciones.Fk_operacion], \r\n            T.Desc_operacion AS [V_MaquinasOperaciones.Desc_operacion], \r\n            T.Periodo_mant_horas_funcionamiento AS [V_MaquinasOperaciones.Periodo_mant_horas_funcionamiento], \r\n            T.Periodo_mant_dias AS [V_MaquinasOperaciones.Periodo_mant_dias], \r\n            T.Duracion AS [V_MaquinasOperaciones.Duracion], \r\n            T.Coste AS [V_MaquinasOperaciones.Coste], \r\n            T.Numero_personas AS [V_MaquinasOperaciones.Numero_personas], \r\n            T.Operacion_externa AS [V_MaquinasOperaciones.Operacion_externa], \r\n            T.Fk_externo_habitual AS [V_MaquinasOperaciones.Fk_externo_habitual], \r\n            T.NombreCompleto AS [V_MaquinasOperaciones.NombreCompleto], \r\n            T.Notas AS [V_MaquinasOperaciones.Notas], \r\n            True AS _from0\r\n        FROM Entities.V_MaquinasOperaciones AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// This is the query view for machine operations. The key is the conceptual set, and the
        /// text reads the store set "SolrelorModelStoreContainer.V_MaquinasOperaciones" to build
        /// conceptual entities. It mirrors the update view above column for column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1319()
        {
            // Changing a column here means editing three spots in this literal: the constructor
            // argument, the inner alias and the source column. The same three edits are needed in
            // the update view above, or the two views will stop describing the same columns. The
            // constructed type lacks .Store because this view builds conceptual entities, and the
            // FROM source is the store container.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_MaquinasOperaciones", "\r\n    SELECT VALUE -- Constructing V_MaquinasOperaciones\r\n        [SolrelorModel.V_MaquinasOperaciones](T1.[V_MaquinasOperaciones.Id], T1.[V_MaquinasOperaciones.Fk_maquina], T1.[V_MaquinasOperaciones.Desc_maquina], T1.[V_MaquinasOperaciones.Fk_operacion], T1.[V_MaquinasOperaciones.Desc_operacion], T1.[V_MaquinasOperaciones.Periodo_mant_horas_funcionamiento], T1.[V_MaquinasOperaciones.Periodo_mant_dias], T1.[V_MaquinasOperaciones.Duracion], T1.[V_MaquinasOperaciones.Coste], T1.[V_MaquinasOperaciones.Numero_personas], T1.[V_MaquinasOperaciones.Operacion_externa], T1.[V_MaquinasOperaciones.Fk_externo_habitual], T1.[V_MaquinasOperaciones.NombreCompleto], T1.[V_MaquinasOperaciones.Notas])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_MaquinasOperaciones.Id], \r\n            T.Fk_maquina AS [V_MaquinasOperaciones.Fk_maquina], \r\n            T.Desc_maquina AS [V_MaquinasOperaciones.Desc_maquina], \r\n            T.Fk_operacion AS [V_MaquinasOperaciones.Fk_operacion], \r\n            T.Desc_operacion AS [V_MaquinasOperaciones.Desc_operacion], \r\n            T.Periodo_mant_horas_funcionamiento AS [V_MaquinasOperaciones.Periodo_mant_horas_funcionamiento], \r\n            T.Periodo_mant_dias AS [V_MaquinasOperaciones.Periodo_mant_dias], \r\n            T.Duracion AS [V_MaquinasOperaciones.Duracion], \r\n            T.Coste AS [V_MaquinasOperaciones.Coste], \r\n            T.Numero_personas AS [V_MaquinasOperaciones.Numero_personas], \r\n            T.Operacion_externa AS [V_MaquinasOperaciones.Operacion_externa], \r\n            T.Fk_externo_habitual AS [V_MaquinasOperaciones.Fk_externo_habitual], \r\n            T.NombreCompleto AS [V_MaquinasOperaciones.NombreCompleto], \r\n            T.Notas AS [V_MaquinasOperaciones.Notas], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_MaquinasOperaciones AS T\r\n    ) AS T1");
        }
    }
}
