/*
 * Supplies Entity SQL view definitions for two views, V_PagosCuenta and
 * V_SalidasAceiteGranelOPVentas, which are mapped between a store container and the model
 * container Entities, for the Entity Framework mapping layer in System.Data.Mapping. The four
 * methods here come in pairs. GetView1202 and GetView1204 describe each store set in terms of the
 * matching model set. GetView1203 and GetView1205 describe each model set in terms of the store
 * set. Each method builds its query with one StringBuilder through a chain of appends and returns
 * it paired with the container-qualified name of the set it defines. The methods share no state
 * and can be called in any order, but within a pair the property names must agree, because each
 * view reads from the set the other one defines.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;

    /// <summary>
    /// Defines a set of prepopulated mapping views
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the store set of V_PagosCuenta. The query reads every row of the
        /// model set Entities.V_PagosCuenta, since it has no WHERE clause. It renames each property
        /// to a bracketed alias and passes those aliases in order to the store type's constructor,
        /// so each model row yields exactly one store row carrying the same values. The method
        /// reads no fields and changes nothing, so every call builds a fresh string and returns the
        /// same text.
        /// </summary>
        private KeyValuePair<string, string> GetView1202()
        {
            // The number is only the builder's starting capacity. A query longer than this still
            // builds correctly, because the builder grows while appending, so editing the query
            // text never requires changing this value.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5292);
            // The type constructor takes its arguments by position, not by name. The order below
            // must follow the property order of SolrelorModel.Store.V_PagosCuenta, which puts
            // Identificacion_persona right after NombreCompleto. Swapping two columns of the same
            // type would map values into the wrong properties without any error.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_PagosCuenta\r\n        [SolrelorModel.Store.V");
            // The appended pieces are cut at fixed widths, not at token boundaries, so names run
            // across calls. For example, "T1.[V_PagosCue" here and "nta.Fk_serie]" on the next
            // line join into T1.[V_PagosCuenta.Fk_serie]. Any edit must keep the joined text
            // intact. A dropped or doubled character at a cut corrupts the name, and the view then
            // fails to parse or resolve when it is loaded.
            builder.Append("_PagosCuenta](T1.[V_PagosCuenta.Id], T1.[V_PagosCuenta.Contador], T1.[V_PagosCue");
            builder.Append("nta.Fk_serie], T1.[V_PagosCuenta.Numero], T1.[V_PagosCuenta.Fk_persona], T1.[V_P");
            builder.Append("agosCuenta.Fecha_pago], T1.[V_PagosCuenta.Importe_base], T1.[V_PagosCuenta.Impor");
            builder.Append("te_irpf], T1.[V_PagosCuenta.Importe_total], T1.[V_PagosCuenta.Texto], T1.[V_Pago");
            builder.Append("sCuenta.Importe_pagar], T1.[V_PagosCuenta.Fecha_integracion], T1.[V_PagosCuenta.");
            builder.Append("Fk_c_contable_integrada], T1.[V_PagosCuenta.NombreCompleto], T1.[V_PagosCuenta.I");
            builder.Append("dentificacion_persona], T1.[V_PagosCuenta.Env_via_publica], T1.[V_PagosCuenta.En");
            builder.Append("v_descripcion], T1.[V_PagosCuenta.Env_direccion], T1.[V_PagosCuenta.Env_municipi");
            builder.Append("o], T1.[V_PagosCuenta.Env_codigo_postal], T1.[V_PagosCuenta.Env_comarca], T1.[V_");
            builder.Append("PagosCuenta.Env_provincia], T1.[V_PagosCuenta.Fis_via_publica], T1.[V_PagosCuent");
            builder.Append("a.Fis_descripcion], T1.[V_PagosCuenta.Fis_direccion], T1.[V_PagosCuenta.Fis_muni");
            builder.Append("cipio], T1.[V_PagosCuenta.Fis_codigo_postal], T1.[V_PagosCuenta.Fis_comarca], T1");
            builder.Append(".[V_PagosCuenta.Fis_provincia], T1.[V_PagosCuenta.Fis_pais], T1.[V_PagosCuenta.A");
            builder.Append("plicacion_irpf], T1.[V_PagosCuenta.Valor_irpf], T1.[V_PagosCuenta.Importe_iva], ");
            builder.Append("T1.[V_PagosCuenta.Regimen_ss], T1.[V_PagosCuenta.Pc_pago], T1.[V_PagosCuenta.Num");
            builder.Append("_pagos_dividir], T1.[V_PagosCuenta.Importe_base_irpf], T1.[V_PagosCuenta.Fk_buzo");
            builder.Append("n_documentos], T1.[V_PagosCuenta.Usuario_creacion], T1.[V_PagosCuenta.Fecha_crea");
            builder.Append("cion], T1.[V_PagosCuenta.Importe_ret_despues_imp], T1.[V_PagosCuenta.Fk_seccion]");
            builder.Append(", T1.[V_PagosCuenta.Desc_seccion], T1.[V_PagosCuenta.Fk_campanya], T1.[V_PagosCu");
            builder.Append("enta.Desc_campaña], T1.[V_PagosCuenta.Fecha_ultima_liq_prov], T1.[V_PagosCuenta.");
            builder.Append("Imp_total_liq_prov], T1.[V_PagosCuenta.Imp_pagos_anteriores], T1.[V_PagosCuenta.");
            builder.Append("Importe_limite], T1.[V_PagosCuenta.Fecha_modificacion], T1.[V_PagosCuenta.Usuari");
            // Inside the inner SELECT, each alias such as [V_PagosCuenta.Id] is a single escaped
            // identifier: the dot is part of the name, not a member access. The outer constructor
            // reaches the inner columns only through these aliases. An alias renamed here must
            // therefore be renamed identically in the argument list above, or the view no longer
            // resolves.
            builder.Append("o_modificacion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_PagosCuent");
            builder.Append("a.Id], \r\n            T.Contador AS [V_PagosCuenta.Contador], \r\n            T.Fk_");
            builder.Append("serie AS [V_PagosCuenta.Fk_serie], \r\n            T.Numero AS [V_PagosCuenta.Nume");
            builder.Append("ro], \r\n            T.Fk_persona AS [V_PagosCuenta.Fk_persona], \r\n            T.F");
            builder.Append("echa_pago AS [V_PagosCuenta.Fecha_pago], \r\n            T.Importe_base AS [V_Pago");
            builder.Append("sCuenta.Importe_base], \r\n            T.Importe_irpf AS [V_PagosCuenta.Importe_ir");
            builder.Append("pf], \r\n            T.Importe_total AS [V_PagosCuenta.Importe_total], \r\n         ");
            builder.Append("   T.Texto AS [V_PagosCuenta.Texto], \r\n            T.Importe_pagar AS [V_PagosCu");
            builder.Append("enta.Importe_pagar], \r\n            T.Fecha_integracion AS [V_PagosCuenta.Fecha_i");
            builder.Append("ntegracion], \r\n            T.Fk_c_contable_integrada AS [V_PagosCuenta.Fk_c_cont");
            builder.Append("able_integrada], \r\n            T.NombreCompleto AS [V_PagosCuenta.NombreCompleto");
            builder.Append("], \r\n            T.Identificacion_persona AS [V_PagosCuenta.Identificacion_perso");
            builder.Append("na], \r\n            T.Env_via_publica AS [V_PagosCuenta.Env_via_publica], \r\n     ");
            builder.Append("       T.Env_descripcion AS [V_PagosCuenta.Env_descripcion], \r\n            T.Env");
            builder.Append("_direccion AS [V_PagosCuenta.Env_direccion], \r\n            T.Env_municipio AS [V");
            builder.Append("_PagosCuenta.Env_municipio], \r\n            T.Env_codigo_postal AS [V_PagosCuenta");
            builder.Append(".Env_codigo_postal], \r\n            T.Env_comarca AS [V_PagosCuenta.Env_comarca],");
            builder.Append(" \r\n            T.Env_provincia AS [V_PagosCuenta.Env_provincia], \r\n            T");
            builder.Append(".Fis_via_publica AS [V_PagosCuenta.Fis_via_publica], \r\n            T.Fis_descrip");
            builder.Append("cion AS [V_PagosCuenta.Fis_descripcion], \r\n            T.Fis_direccion AS [V_Pag");
            builder.Append("osCuenta.Fis_direccion], \r\n            T.Fis_municipio AS [V_PagosCuenta.Fis_mun");
            builder.Append("icipio], \r\n            T.Fis_codigo_postal AS [V_PagosCuenta.Fis_codigo_postal],");
            builder.Append(" \r\n            T.Fis_comarca AS [V_PagosCuenta.Fis_comarca], \r\n            T.Fis");
            builder.Append("_provincia AS [V_PagosCuenta.Fis_provincia], \r\n            T.Fis_pais AS [V_Pago");
            builder.Append("sCuenta.Fis_pais], \r\n            T.Aplicacion_irpf AS [V_PagosCuenta.Aplicacion_");
            builder.Append("irpf], \r\n            T.Valor_irpf AS [V_PagosCuenta.Valor_irpf], \r\n            T");
            builder.Append(".Importe_iva AS [V_PagosCuenta.Importe_iva], \r\n            T.Regimen_ss AS [V_Pa");
            builder.Append("gosCuenta.Regimen_ss], \r\n            T.Pc_pago AS [V_PagosCuenta.Pc_pago], \r\n   ");
            builder.Append("         T.Num_pagos_dividir AS [V_PagosCuenta.Num_pagos_dividir], \r\n           ");
            builder.Append(" T.Importe_base_irpf AS [V_PagosCuenta.Importe_base_irpf], \r\n            T.Fk_bu");
            builder.Append("zon_documentos AS [V_PagosCuenta.Fk_buzon_documentos], \r\n            T.Usuario_c");
            builder.Append("reacion AS [V_PagosCuenta.Usuario_creacion], \r\n            T.Fecha_creacion AS [");
            builder.Append("V_PagosCuenta.Fecha_creacion], \r\n            T.Importe_ret_despues_imp AS [V_Pag");
            builder.Append("osCuenta.Importe_ret_despues_imp], \r\n            T.Fk_seccion AS [V_PagosCuenta.");
            builder.Append("Fk_seccion], \r\n            T.Desc_seccion AS [V_PagosCuenta.Desc_seccion], \r\n   ");
            // The source property is written as T.[Desc_campaña] in brackets, as an escaped
            // identifier, while the other source names are left bare. Its spelling, including the
            // ñ, has to match the property name exactly. The alias and the constructor argument
            // repeat the same spelling, so a change to this name must be made in all three places.
            builder.Append("         T.Fk_campanya AS [V_PagosCuenta.Fk_campanya], \r\n            T.[Desc_cam");
            builder.Append("paña] AS [V_PagosCuenta.Desc_campaña], \r\n            T.Fecha_ultima_liq_prov AS ");
            builder.Append("[V_PagosCuenta.Fecha_ultima_liq_prov], \r\n            T.Imp_total_liq_prov AS [V_");
            builder.Append("PagosCuenta.Imp_total_liq_prov], \r\n            T.Imp_pagos_anteriores AS [V_Pago");
            builder.Append("sCuenta.Imp_pagos_anteriores], \r\n            T.Importe_limite AS [V_PagosCuenta.");
            builder.Append("Importe_limite], \r\n            T.Fecha_modificacion AS [V_PagosCuenta.Fecha_modi");
            builder.Append("ficacion], \r\n            T.Usuario_modificacion AS [V_PagosCuenta.Usuario_modifi");
            // _from0 is a constant true column carried along with each inner row. The outer
            // projection selects its arguments by alias rather than by position in the inner
            // select, so this extra column shifts no argument. The FROM clause names the model set
            // Entities.V_PagosCuenta. This is what makes the method the store-side counterpart of
            // GetView1203, which reads from the store set returned here.
            builder.Append("cacion], \r\n            True AS _from0\r\n        FROM Entities.V_PagosCuenta AS T\r");
            builder.Append("\n    ) AS T1");
            // The key is the container-qualified name of the set this view defines, and the value
            // is the complete query text. The same name appears in the FROM clause of GetView1203.
            // Renaming the store set therefore means changing this key and that FROM clause
            // together.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PagosCuenta", builder.ToString());
        }

        /// <summary>
        /// Builds the reverse view for the model set Entities.V_PagosCuenta. It fills model
        /// entities from the store set SolrelorModelStoreContainer.V_PagosCuenta, so the two methods
        /// must stay consistent column for column.
        /// </summary>
        private KeyValuePair<string, string> GetView1203()
        {
            // As in GetView1202, the capacity only sizes the initial buffer and has no effect on
            // the query that results.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5305);
            // The argument order follows the model type SolrelorModel.V_PagosCuenta. In that type
            // Identificacion_persona comes after Fecha_creacion, not after NombreCompleto as in
            // the store type, so this list must not be copied from the store view.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_PagosCuenta\r\n        [SolrelorModel.V_Pagos");
            builder.Append("Cuenta](T1.[V_PagosCuenta.Id], T1.[V_PagosCuenta.Contador], T1.[V_PagosCuenta.Fk");
            builder.Append("_serie], T1.[V_PagosCuenta.Numero], T1.[V_PagosCuenta.Fk_persona], T1.[V_PagosCu");
            builder.Append("enta.Fecha_pago], T1.[V_PagosCuenta.Importe_base], T1.[V_PagosCuenta.Importe_irp");
            builder.Append("f], T1.[V_PagosCuenta.Importe_total], T1.[V_PagosCuenta.Texto], T1.[V_PagosCuent");
            builder.Append("a.Importe_pagar], T1.[V_PagosCuenta.Fecha_integracion], T1.[V_PagosCuenta.Fk_c_c");
            builder.Append("ontable_integrada], T1.[V_PagosCuenta.NombreCompleto], T1.[V_PagosCuenta.Env_via");
            builder.Append("_publica], T1.[V_PagosCuenta.Env_descripcion], T1.[V_PagosCuenta.Env_direccion],");
            builder.Append(" T1.[V_PagosCuenta.Env_municipio], T1.[V_PagosCuenta.Env_codigo_postal], T1.[V_P");
            builder.Append("agosCuenta.Env_comarca], T1.[V_PagosCuenta.Env_provincia], T1.[V_PagosCuenta.Fis");
            builder.Append("_via_publica], T1.[V_PagosCuenta.Fis_descripcion], T1.[V_PagosCuenta.Fis_direcci");
            builder.Append("on], T1.[V_PagosCuenta.Fis_municipio], T1.[V_PagosCuenta.Fis_codigo_postal], T1.");
            builder.Append("[V_PagosCuenta.Fis_comarca], T1.[V_PagosCuenta.Fis_provincia], T1.[V_PagosCuenta");
            builder.Append(".Fis_pais], T1.[V_PagosCuenta.Aplicacion_irpf], T1.[V_PagosCuenta.Valor_irpf], T");
            builder.Append("1.[V_PagosCuenta.Importe_iva], T1.[V_PagosCuenta.Regimen_ss], T1.[V_PagosCuenta.");
            builder.Append("Pc_pago], T1.[V_PagosCuenta.Num_pagos_dividir], T1.[V_PagosCuenta.Importe_base_i");
            builder.Append("rpf], T1.[V_PagosCuenta.Fk_buzon_documentos], T1.[V_PagosCuenta.Usuario_creacion");
            // Identificacion_persona sits here in the argument list, and also after Fecha_creacion
            // in the inner select below. Only the argument list decides which model property
            // receives which value. The inner select just has to define each alias once, because
            // the outer list refers to its columns by name.
            builder.Append("], T1.[V_PagosCuenta.Fecha_creacion], T1.[V_PagosCuenta.Identificacion_persona],");
            builder.Append(" T1.[V_PagosCuenta.Importe_ret_despues_imp], T1.[V_PagosCuenta.Fk_seccion], T1.[");
            builder.Append("V_PagosCuenta.Desc_seccion], T1.[V_PagosCuenta.Fk_campanya], T1.[V_PagosCuenta.D");
            builder.Append("esc_campaña], T1.[V_PagosCuenta.Fecha_ultima_liq_prov], T1.[V_PagosCuenta.Imp_to");
            builder.Append("tal_liq_prov], T1.[V_PagosCuenta.Imp_pagos_anteriores], T1.[V_PagosCuenta.Import");
            builder.Append("e_limite], T1.[V_PagosCuenta.Fecha_modificacion], T1.[V_PagosCuenta.Usuario_modi");
            // The inner query renames each source property to its alias, and the outer SELECT
            // VALUE turns each renamed row into one instance of the model type. The view therefore
            // yields a collection of entities rather than of plain rows, which is the shape
            // expected for the model set named in the key.
            builder.Append("ficacion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_PagosCuenta.Id],");
            builder.Append(" \r\n            T.Contador AS [V_PagosCuenta.Contador], \r\n            T.Fk_serie ");
            builder.Append("AS [V_PagosCuenta.Fk_serie], \r\n            T.Numero AS [V_PagosCuenta.Numero], \r");
            builder.Append("\n            T.Fk_persona AS [V_PagosCuenta.Fk_persona], \r\n            T.Fecha_p");
            builder.Append("ago AS [V_PagosCuenta.Fecha_pago], \r\n            T.Importe_base AS [V_PagosCuent");
            builder.Append("a.Importe_base], \r\n            T.Importe_irpf AS [V_PagosCuenta.Importe_irpf], \r");
            builder.Append("\n            T.Importe_total AS [V_PagosCuenta.Importe_total], \r\n            T.T");
            builder.Append("exto AS [V_PagosCuenta.Texto], \r\n            T.Importe_pagar AS [V_PagosCuenta.I");
            builder.Append("mporte_pagar], \r\n            T.Fecha_integracion AS [V_PagosCuenta.Fecha_integra");
            builder.Append("cion], \r\n            T.Fk_c_contable_integrada AS [V_PagosCuenta.Fk_c_contable_i");
            builder.Append("ntegrada], \r\n            T.NombreCompleto AS [V_PagosCuenta.NombreCompleto], \r\n ");
            builder.Append("           T.Env_via_publica AS [V_PagosCuenta.Env_via_publica], \r\n            T");
            builder.Append(".Env_descripcion AS [V_PagosCuenta.Env_descripcion], \r\n            T.Env_direcci");
            builder.Append("on AS [V_PagosCuenta.Env_direccion], \r\n            T.Env_municipio AS [V_PagosCu");
            builder.Append("enta.Env_municipio], \r\n            T.Env_codigo_postal AS [V_PagosCuenta.Env_cod");
            builder.Append("igo_postal], \r\n            T.Env_comarca AS [V_PagosCuenta.Env_comarca], \r\n     ");
            builder.Append("       T.Env_provincia AS [V_PagosCuenta.Env_provincia], \r\n            T.Fis_via");
            builder.Append("_publica AS [V_PagosCuenta.Fis_via_publica], \r\n            T.Fis_descripcion AS ");
            builder.Append("[V_PagosCuenta.Fis_descripcion], \r\n            T.Fis_direccion AS [V_PagosCuenta");
            builder.Append(".Fis_direccion], \r\n            T.Fis_municipio AS [V_PagosCuenta.Fis_municipio],");
            builder.Append(" \r\n            T.Fis_codigo_postal AS [V_PagosCuenta.Fis_codigo_postal], \r\n     ");
            builder.Append("       T.Fis_comarca AS [V_PagosCuenta.Fis_comarca], \r\n            T.Fis_provinc");
            builder.Append("ia AS [V_PagosCuenta.Fis_provincia], \r\n            T.Fis_pais AS [V_PagosCuenta.");
            builder.Append("Fis_pais], \r\n            T.Aplicacion_irpf AS [V_PagosCuenta.Aplicacion_irpf], \r");
            builder.Append("\n            T.Valor_irpf AS [V_PagosCuenta.Valor_irpf], \r\n            T.Importe");
            builder.Append("_iva AS [V_PagosCuenta.Importe_iva], \r\n            T.Regimen_ss AS [V_PagosCuent");
            builder.Append("a.Regimen_ss], \r\n            T.Pc_pago AS [V_PagosCuenta.Pc_pago], \r\n           ");
            builder.Append(" T.Num_pagos_dividir AS [V_PagosCuenta.Num_pagos_dividir], \r\n            T.Impor");
            builder.Append("te_base_irpf AS [V_PagosCuenta.Importe_base_irpf], \r\n            T.Fk_buzon_docu");
            builder.Append("mentos AS [V_PagosCuenta.Fk_buzon_documentos], \r\n            T.Usuario_creacion ");
            builder.Append("AS [V_PagosCuenta.Usuario_creacion], \r\n            T.Fecha_creacion AS [V_PagosC");
            builder.Append("uenta.Fecha_creacion], \r\n            T.Identificacion_persona AS [V_PagosCuenta.");
            builder.Append("Identificacion_persona], \r\n            T.Importe_ret_despues_imp AS [V_PagosCuen");
            builder.Append("ta.Importe_ret_despues_imp], \r\n            T.Fk_seccion AS [V_PagosCuenta.Fk_sec");
            builder.Append("cion], \r\n            T.Desc_seccion AS [V_PagosCuenta.Desc_seccion], \r\n         ");
            builder.Append("   T.Fk_campanya AS [V_PagosCuenta.Fk_campanya], \r\n            T.[Desc_campaña] ");
            builder.Append("AS [V_PagosCuenta.Desc_campaña], \r\n            T.Fecha_ultima_liq_prov AS [V_Pag");
            builder.Append("osCuenta.Fecha_ultima_liq_prov], \r\n            T.Imp_total_liq_prov AS [V_PagosC");
            builder.Append("uenta.Imp_total_liq_prov], \r\n            T.Imp_pagos_anteriores AS [V_PagosCuent");
            builder.Append("a.Imp_pagos_anteriores], \r\n            T.Importe_limite AS [V_PagosCuenta.Import");
            builder.Append("e_limite], \r\n            T.Fecha_modificacion AS [V_PagosCuenta.Fecha_modificaci");
            builder.Append("on], \r\n            T.Usuario_modificacion AS [V_PagosCuenta.Usuario_modificacion");
            // This view reads from the store set that GetView1202 defines, and GetView1202 reads
            // from the model set defined here. A property added to either type needs an alias in
            // both inner selects and an argument in both constructor lists. Each argument goes at
            // the position its own type's property order demands, and the two orders are not the
            // same.
            builder.Append("], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_Pago");
            builder.Append("sCuenta AS T\r\n    ) AS T1");
            // The key is the model set name, the same name GetView1202 uses in its FROM clause, so
            // the two strings must change together.
            return new KeyValuePair<string, string>("Entities.V_PagosCuenta", builder.ToString());
        }

        /// <summary>
        /// Builds the store-side view for V_SalidasAceiteGranelOPVentas, in the same shape as
        /// GetView1202. The model set in Entities is the source, each property is renamed to an
        /// alias, and the aliases are passed in the store type's order, where Hora and Kilos follow
        /// Fecha. The result is keyed by the store set name, which GetView1205 reads from.
        /// </summary>
        private KeyValuePair<string, string> GetView1204()
        {
            // The capacity only sizes the initial buffer. The query text is correct whatever its
            // length relative to this number.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3345);
            // The constructed type is qualified by SolrelorModel.Store, while the key and source
            // use the Solrelor containers. Entity Framework resolves this name against the loaded
            // store schema, so the name must match the namespace declared there.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_SalidasAceiteGranelOPVentas\r\n        [Agroc");
            // The argument list has 26 entries, one for each property, and each entry fills the
            // property at the same position in the constructed type. For example, the third
            // argument, Hora, fills the store type's third property. An argument that is added,
            // dropped or moved therefore changes which column every later property receives.
            builder.Append("oopModel.Store.V_SalidasAceiteGranelOPVentas](T1.[V_SalidasAceiteGranelOPVentas.");
            builder.Append("Id], T1.[V_SalidasAceiteGranelOPVentas.Fecha], T1.[V_SalidasAceiteGranelOPVentas");
            builder.Append(".Hora], T1.[V_SalidasAceiteGranelOPVentas.Litros], T1.[V_SalidasAceiteGranelOPVe");
            builder.Append("ntas.Kilos], T1.[V_SalidasAceiteGranelOPVentas.Capacidad], T1.[V_SalidasAceiteGr");
            builder.Append("anelOPVentas.Fk_do], T1.[V_SalidasAceiteGranelOPVentas.Desc_do], T1.[V_SalidasAc");
            builder.Append("eiteGranelOPVentas.Fk_envase], T1.[V_SalidasAceiteGranelOPVentas.Desc_envase], T");
            builder.Append("1.[V_SalidasAceiteGranelOPVentas.Fk_marca], T1.[V_SalidasAceiteGranelOPVentas.De");
            builder.Append("sc_marca], T1.[V_SalidasAceiteGranelOPVentas.Fk_articulo], T1.[V_SalidasAceiteGr");
            builder.Append("anelOPVentas.Desc_articulo], T1.[V_SalidasAceiteGranelOPVentas.Fk_articulo_op], ");
            builder.Append("T1.[V_SalidasAceiteGranelOPVentas.Desc_articulo_op], T1.[V_SalidasAceiteGranelOP");
            builder.Append("Ventas.Lote], T1.[V_SalidasAceiteGranelOPVentas.Lote_etiqueta], T1.[V_SalidasAce");
            builder.Append("iteGranelOPVentas.Fk_almacen], T1.[V_SalidasAceiteGranelOPVentas.Desc_almacen], ");
            builder.Append("T1.[V_SalidasAceiteGranelOPVentas.SerieTipoDoc], T1.[V_SalidasAceiteGranelOPVent");
            builder.Append("as.Serie], T1.[V_SalidasAceiteGranelOPVentas.Numero], T1.[V_SalidasAceiteGranelO");
            builder.Append("PVentas.Fk_persona], T1.[V_SalidasAceiteGranelOPVentas.NombreCompleto], T1.[V_Sa");
            builder.Append("lidasAceiteGranelOPVentas.Num_sellos_utilizados])\r\n    FROM (\r\n        SELECT \r\n");
            builder.Append("            T.Id AS [V_SalidasAceiteGranelOPVentas.Id], \r\n            T.Fecha AS");
            builder.Append(" [V_SalidasAceiteGranelOPVentas.Fecha], \r\n            T.Hora AS [V_SalidasAceite");
            builder.Append("GranelOPVentas.Hora], \r\n            T.Litros AS [V_SalidasAceiteGranelOPVentas.L");
            builder.Append("itros], \r\n            T.Kilos AS [V_SalidasAceiteGranelOPVentas.Kilos], \r\n      ");
            builder.Append("      T.Capacidad AS [V_SalidasAceiteGranelOPVentas.Capacidad], \r\n            T.");
            builder.Append("Fk_do AS [V_SalidasAceiteGranelOPVentas.Fk_do], \r\n            T.Desc_do AS [V_Sa");
            builder.Append("lidasAceiteGranelOPVentas.Desc_do], \r\n            T.Fk_envase AS [V_SalidasAceit");
            builder.Append("eGranelOPVentas.Fk_envase], \r\n            T.Desc_envase AS [V_SalidasAceiteGrane");
            builder.Append("lOPVentas.Desc_envase], \r\n            T.Fk_marca AS [V_SalidasAceiteGranelOPVent");
            builder.Append("as.Fk_marca], \r\n            T.Desc_marca AS [V_SalidasAceiteGranelOPVentas.Desc_");
            builder.Append("marca], \r\n            T.Fk_articulo AS [V_SalidasAceiteGranelOPVentas.Fk_articul");
            builder.Append("o], \r\n            T.Desc_articulo AS [V_SalidasAceiteGranelOPVentas.Desc_articul");
            builder.Append("o], \r\n            T.Fk_articulo_op AS [V_SalidasAceiteGranelOPVentas.Fk_articulo");
            builder.Append("_op], \r\n            T.Desc_articulo_op AS [V_SalidasAceiteGranelOPVentas.Desc_ar");
            builder.Append("ticulo_op], \r\n            T.Lote AS [V_SalidasAceiteGranelOPVentas.Lote], \r\n    ");
            builder.Append("        T.Lote_etiqueta AS [V_SalidasAceiteGranelOPVentas.Lote_etiqueta], \r\n    ");
            builder.Append("        T.Fk_almacen AS [V_SalidasAceiteGranelOPVentas.Fk_almacen], \r\n          ");
            builder.Append("  T.Desc_almacen AS [V_SalidasAceiteGranelOPVentas.Desc_almacen], \r\n            ");
            builder.Append("T.SerieTipoDoc AS [V_SalidasAceiteGranelOPVentas.SerieTipoDoc], \r\n            T.");
            builder.Append("Serie AS [V_SalidasAceiteGranelOPVentas.Serie], \r\n            T.Numero AS [V_Sal");
            builder.Append("idasAceiteGranelOPVentas.Numero], \r\n            T.Fk_persona AS [V_SalidasAceite");
            builder.Append("GranelOPVentas.Fk_persona], \r\n            T.NombreCompleto AS [V_SalidasAceiteGr");
            builder.Append("anelOPVentas.NombreCompleto], \r\n            T.Num_sellos_utilizados AS [V_Salida");
            // As in the other views, _from0 is a constant column that the outer projection does
            // not use to position arguments. The FROM clause on the next line reads the model set
            // in Entities, which makes this the counterpart of GetView1205.
            builder.Append("sAceiteGranelOPVentas.Num_sellos_utilizados], \r\n            True AS _from0\r\n    ");
            builder.Append("    FROM Entities.V_SalidasAceiteGranelOPVentas AS T\r\n    ) AS T1");
            // The key names the store set defined here, and GetView1205 reads from the same name.
            // The two strings have to stay identical for the pair to line up.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_SalidasAceiteGranelOPVentas", builder.ToString());
        }

        /// <summary>
        /// Builds the model view for V_SalidasAceiteGranelOPVentas from the store set, as the
        /// counterpart of GetView1204. It returns the view under the model set name. Like the other
        /// methods, it reads no state and returns the same text on each call.
        /// </summary>
        private KeyValuePair<string, string> GetView1205()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3358);
            // Here Hora and Kilos are the last two arguments, while the store view passes them
            // third and fifth. Consider copying the store order into this list. The third argument
            // would then be Hora, and it would fill the model's third property, Litros. Kilos
            // would fill Capacidad, and every later property would shift as well. The query would
            // still parse, so the error would show up only in the data.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_SalidasAceiteGranelOPVentas\r\n        [Agroc");
            builder.Append("oopModel.V_SalidasAceiteGranelOPVentas](T1.[V_SalidasAceiteGranelOPVentas.Id], T");
            builder.Append("1.[V_SalidasAceiteGranelOPVentas.Fecha], T1.[V_SalidasAceiteGranelOPVentas.Litro");
            builder.Append("s], T1.[V_SalidasAceiteGranelOPVentas.Capacidad], T1.[V_SalidasAceiteGranelOPVen");
            builder.Append("tas.Fk_do], T1.[V_SalidasAceiteGranelOPVentas.Desc_do], T1.[V_SalidasAceiteGrane");
            builder.Append("lOPVentas.Fk_envase], T1.[V_SalidasAceiteGranelOPVentas.Desc_envase], T1.[V_Sali");
            builder.Append("dasAceiteGranelOPVentas.Fk_marca], T1.[V_SalidasAceiteGranelOPVentas.Desc_marca]");
            builder.Append(", T1.[V_SalidasAceiteGranelOPVentas.Fk_articulo], T1.[V_SalidasAceiteGranelOPVen");
            builder.Append("tas.Desc_articulo], T1.[V_SalidasAceiteGranelOPVentas.Fk_articulo_op], T1.[V_Sal");
            builder.Append("idasAceiteGranelOPVentas.Desc_articulo_op], T1.[V_SalidasAceiteGranelOPVentas.Lo");
            builder.Append("te], T1.[V_SalidasAceiteGranelOPVentas.Lote_etiqueta], T1.[V_SalidasAceiteGranel");
            builder.Append("OPVentas.Fk_almacen], T1.[V_SalidasAceiteGranelOPVentas.Desc_almacen], T1.[V_Sal");
            builder.Append("idasAceiteGranelOPVentas.SerieTipoDoc], T1.[V_SalidasAceiteGranelOPVentas.Serie]");
            builder.Append(", T1.[V_SalidasAceiteGranelOPVentas.Numero], T1.[V_SalidasAceiteGranelOPVentas.F");
            builder.Append("k_persona], T1.[V_SalidasAceiteGranelOPVentas.NombreCompleto], T1.[V_SalidasAcei");
            builder.Append("teGranelOPVentas.Num_sellos_utilizados], T1.[V_SalidasAceiteGranelOPVentas.Hora]");
            builder.Append(", T1.[V_SalidasAceiteGranelOPVentas.Kilos])\r\n    FROM (\r\n        SELECT \r\n      ");
            builder.Append("      T.Id AS [V_SalidasAceiteGranelOPVentas.Id], \r\n            T.Fecha AS [V_Sa");
            builder.Append("lidasAceiteGranelOPVentas.Fecha], \r\n            T.Litros AS [V_SalidasAceiteGran");
            builder.Append("elOPVentas.Litros], \r\n            T.Capacidad AS [V_SalidasAceiteGranelOPVentas.");
            builder.Append("Capacidad], \r\n            T.Fk_do AS [V_SalidasAceiteGranelOPVentas.Fk_do], \r\n  ");
            builder.Append("          T.Desc_do AS [V_SalidasAceiteGranelOPVentas.Desc_do], \r\n            T.");
            builder.Append("Fk_envase AS [V_SalidasAceiteGranelOPVentas.Fk_envase], \r\n            T.Desc_env");
            builder.Append("ase AS [V_SalidasAceiteGranelOPVentas.Desc_envase], \r\n            T.Fk_marca AS ");
            builder.Append("[V_SalidasAceiteGranelOPVentas.Fk_marca], \r\n            T.Desc_marca AS [V_Salid");
            builder.Append("asAceiteGranelOPVentas.Desc_marca], \r\n            T.Fk_articulo AS [V_SalidasAce");
            builder.Append("iteGranelOPVentas.Fk_articulo], \r\n            T.Desc_articulo AS [V_SalidasAceit");
            builder.Append("eGranelOPVentas.Desc_articulo], \r\n            T.Fk_articulo_op AS [V_SalidasAcei");
            builder.Append("teGranelOPVentas.Fk_articulo_op], \r\n            T.Desc_articulo_op AS [V_Salidas");
            builder.Append("AceiteGranelOPVentas.Desc_articulo_op], \r\n            T.Lote AS [V_SalidasAceite");
            builder.Append("GranelOPVentas.Lote], \r\n            T.Lote_etiqueta AS [V_SalidasAceiteGranelOPV");
            builder.Append("entas.Lote_etiqueta], \r\n            T.Fk_almacen AS [V_SalidasAceiteGranelOPVent");
            builder.Append("as.Fk_almacen], \r\n            T.Desc_almacen AS [V_SalidasAceiteGranelOPVentas.D");
            builder.Append("esc_almacen], \r\n            T.SerieTipoDoc AS [V_SalidasAceiteGranelOPVentas.Ser");
            builder.Append("ieTipoDoc], \r\n            T.Serie AS [V_SalidasAceiteGranelOPVentas.Serie], \r\n  ");
            builder.Append("          T.Numero AS [V_SalidasAceiteGranelOPVentas.Numero], \r\n            T.Fk");
            builder.Append("_persona AS [V_SalidasAceiteGranelOPVentas.Fk_persona], \r\n            T.NombreCo");
            builder.Append("mpleto AS [V_SalidasAceiteGranelOPVentas.NombreCompleto], \r\n            T.Num_se");
            builder.Append("llos_utilizados AS [V_SalidasAceiteGranelOPVentas.Num_sellos_utilizados], \r\n    ");
            // Hora and Kilos also come last in the inner select. That position has no effect on
            // the result, because the constructor above finds them by alias. Moving these two
            // lines is harmless, but moving the matching arguments above is not.
            builder.Append("        T.Hora AS [V_SalidasAceiteGranelOPVentas.Hora], \r\n            T.Kilos AS");
            builder.Append(" [V_SalidasAceiteGranelOPVentas.Kilos], \r\n            True AS _from0\r\n        FR");
            // The source is the store set that GetView1204 defines, named with its container
            // prefix, while the result is keyed by the model set in Entities.
            builder.Append("OM SolrelorModelStoreContainer.V_SalidasAceiteGranelOPVentas AS T\r\n    ) AS T1");
            // The key is the model set name, which is the same set GetView1204 reads in its FROM
            // clause.
            return new KeyValuePair<string, string>("Entities.V_SalidasAceiteGranelOPVentas", builder.ToString());
        }
    }
}
