/*
 * Supplies Entity Framework with ready-made mapping views written in Entity SQL, one private
 * method per view. Each method returns a pair. The key names the entity set being defined, as
 * container.set, and the value is the query that produces that set. GetView1360 to GetView1365
 * form three mirrored pairs: the store-side view reads the conceptual set under Entities and
 * constructs the store type, and the conceptual-side view reads the store container and constructs
 * the model type. Every view copies each column one to one, with no filter or join, and the
 * methods share no state, so they can run in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Linq;

    /// <summary>
    /// Represents the Entity Framework mapping for all member sets in the model.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Builds the store-side view for V_Contactos. Each row of the conceptual set
        /// Entities.V_Contactos becomes one SolrelorModel.Store.V_Contactos instance, with all 27
        /// columns passed through unchanged. SELECT VALUE makes the query yield those constructed
        /// instances rather than rows of named columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1360()
        {
            // The initial capacity is 1358 + 1439 = 2797 characters. It only sets the starting
            // size: if the appended text runs longer, the builder grows on its own, so an edit
            // that lengthens the query costs at most an extra reallocation and never truncates the
            // text.
            var builder = new System.Text.StringBuilder(1358 + 1439);
            builder.Append("\r\n");
            // The text after -- is an Entity SQL line comment, so the trailing \r\n is required.
            // Without it, the constructor call on the next line would be swallowed into the
            // comment and the query would lose its projection.
            builder.Append("    SELECT VALUE -- Constructing V_Contactos\r\n");
            // The constructor arguments are positional and must follow the member order of
            // SolrelorModel.Store.V_Contactos. Here Id comes first, unlike the conceptual view
            // below. Reordering, adding or dropping a column here without the same change to the
            // type breaks construction.
            builder.Append("        [SolrelorModel.Store.V_Contactos](T1.[V_Contactos.Id], T1.[V_Contactos.Codigo_contacto], T1.");
            // These fragments are cut at arbitrary points, even inside bracketed names such as
            // T1.[V_Co and ntactos.Cargos], so the query is only valid once every piece has been
            // appended in sequence. When editing, work on the joined text rather than on one
            // fragment alone.
            builder.Append("[V_Contactos.ContactoNombreCompleto], T1.[V_Contactos.ContactoEmail1], T1.[V_Contactos.ContactoEmail2]");
            builder.Append(", T1.[V_Contactos.ContactoTelefono_movil], T1.[V_Contactos.ContactoTelefono_particular], T1.[V_Contactos");
            builder.Append(".ContactoTelefono_profesional], T1.[V_Contactos.ContactoDireccion], T1.[V_Contactos.ContactoNotas], T1.[V_Co");
            builder.Append("ntactos.Cargos], T1.[V_Contactos.Desc_cargos], T1.[V_Contactos.Fk_persona], T1.[V_Contactos.NombreCompleto");
            builder.Append("], T1.[V_Contactos.Email1], T1.[V_Contactos.Email2], T1.[V_Contactos.Telefono_particular], T1.[V_Contactos.T");
            builder.Append("elefono_trabajo], T1.[V_Contactos.GruposPersona], T1.[V_Contactos.NombresGruposPersona], T1.[V_Contactos.Ide");
            builder.Append("ntificacion], T1.[V_Contactos.Fis_municipio], T1.[V_Contactos.Fis_comarca], T1.[V_Contactos.Fis_provincia], T");
            // The closing parenthesis ends the constructor argument list at Fis_codigo_postal. The
            // 27 arguments here must match the 27 aliases defined in the inner SELECT below, one
            // for one.
            builder.Append("1.[V_Contactos.Web], T1.[V_Contactos.Notas], T1.[V_Contactos.Fis_codigo_postal])\r\n");
            builder.Append("    FROM (\r\n");
            // The inner SELECT gives each source column a qualified alias such as
            // [V_Contactos.Id]. The outer constructor reads the values only through those aliases
            // on T1, so an alias renamed in one place but not the other leaves a reference that no
            // longer resolves.
            builder.Append("        SELECT \r\n");
            builder.Append("            T.Id AS [V_Contactos.Id], \r\n");
            builder.Append("            T.Codigo_contacto AS [V_Contactos.Codigo_contacto], \r\n");
            builder.Append("            T.ContactoNombreCompleto AS [V_Contactos.ContactoNombreCompleto], \r\n");
            builder.Append("            T.ContactoEmail1 AS [V_Contactos.ContactoEmail1], \r\n");
            builder.Append("            T.ContactoEmail2 AS [V_Contactos.ContactoEmail2], \r\n");
            builder.Append("            T.ContactoTelefono_movil AS [V_Contactos.ContactoTelefono_movil], \r\n");
            builder.Append("            T.ContactoTelefono_particular AS [V_Contactos.ContactoTelefono_particular], \r\n");
            builder.Append("            T.ContactoTelefono_profesional AS [V_Contactos.ContactoTelefono_profesional], \r\n");
            builder.Append("            T.ContactoDireccion AS [V_Contactos.ContactoDireccion], \r\n");
            builder.Append("            T.ContactoNotas AS [V_Contactos.ContactoNotas], \r\n");
            builder.Append("            T.Cargos AS [V_Contactos.Cargos], \r\n");
            builder.Append("            T.Desc_cargos AS [V_Contactos.Desc_cargos], \r\n");
            builder.Append("            T.Fk_persona AS [V_Contactos.Fk_persona], \r\n");
            builder.Append("            T.NombreCompleto AS [V_Contactos.NombreCompleto], \r\n");
            builder.Append("            T.Email1 AS [V_Contactos.Email1], \r\n");
            builder.Append("            T.Email2 AS [V_Contactos.Email2], \r\n");
            builder.Append("            T.Telefono_particular AS [V_Contactos.Telefono_particular], \r\n");
            builder.Append("            T.Telefono_trabajo AS [V_Contactos.Telefono_trabajo], \r\n");
            builder.Append("            T.GruposPersona AS [V_Contactos.GruposPersona], \r\n");
            builder.Append("            T.NombresGruposPersona AS [V_Contactos.NombresGruposPersona], \r\n");
            builder.Append("            T.Identificacion AS [V_Contactos.Identificacion], \r\n");
            builder.Append("            T.Fis_municipio AS [V_Contactos.Fis_municipio], \r\n");
            builder.Append("            T.Fis_comarca AS [V_Contactos.Fis_comarca], \r\n");
            builder.Append("            T.Fis_provincia AS [V_Contactos.Fis_provincia], \r\n");
            builder.Append("            T.Web AS [V_Contactos.Web], \r\n");
            builder.Append("            T.Notas AS [V_Contactos.Notas], \r\n");
            builder.Append("            T.Fis_codigo_postal AS [V_Contactos.Fis_codigo_postal], \r\n");
            // This is the last item of the inner SELECT, so it has no trailing comma. A new column
            // belongs above it, with a comma of its own.
            builder.Append("            True AS _from0\r\n");
            // Reading from the conceptual container's set is what makes this the store-side view:
            // store instances are expressed in terms of conceptual entities. GetView1361 reads in
            // the opposite direction.
            builder.Append("        FROM Entities.V_Contactos AS T\r\n");
            // No newline follows the alias T1, so the returned string ends exactly here.
            builder.Append("    ) AS T1");
            // The key is the store-side extent this view defines. It names the set the query
            // constructs, not the set the query reads from.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Contactos", builder.ToString());
        }

        /// <summary>
        /// Builds the conceptual-side counterpart of GetView1360. Each row of the store set becomes
        /// a SolrelorModel.V_Contactos entity carrying the same 27 values.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1361()
        {
            // The starting capacity is 1370 + 1440 = 2810 characters. As in GetView1360, this only
            // presizes the buffer.
            var builder = new System.Text.StringBuilder(1370 + 1440);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing V_Contactos\r\n");
            // Arguments follow the member order of SolrelorModel.V_Contactos, where Id comes last.
            // The inner SELECT lists Id last too. Keeping both lists in the same order as the
            // type's members is what lets the positional constructor bind each value to the right
            // property.
            builder.Append("        [SolrelorModel.V_Contactos](T1.[V_Contactos.Codigo_contacto], T1.[V_Contactos.ContactoNombreCo");
            builder.Append("mpleto], T1.[V_Contactos.ContactoEmail1], T1.[V_Contactos.ContactoEmail2], T1.[V_Contactos.ContactoTelefono_movil], ");
            builder.Append("T1.[V_Contactos.ContactoTelefono_particular], T1.[V_Contactos.ContactoTelefono_profesional], T1.[V_Contactos.Contac");
            builder.Append("toDireccion], T1.[V_Contactos.ContactoNotas], T1.[V_Contactos.Cargos], T1.[V_Contactos.Desc_cargos], T1.[V_Contactos");
            builder.Append(".Fk_persona], T1.[V_Contactos.NombreCompleto], T1.[V_Contactos.Email1], T1.[V_Contactos.Email2], T1.[V_Contactos.Telef");
            builder.Append("ono_particular], T1.[V_Contactos.Telefono_trabajo], T1.[V_Contactos.GruposPersona], T1.[V_Contactos.NombresGruposPersona");
            builder.Append("], T1.[V_Contactos.Identificacion], T1.[V_Contactos.Fis_municipio], T1.[V_Contactos.Fis_comarca], T1.[V_Contactos.Fis_prov");
            builder.Append("incia], T1.[V_Contactos.Web], T1.[V_Contactos.Notas], T1.[V_Contactos.Fis_codigo_postal], T1.[V_Contactos.Id])\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // Every alias carries the V_Contactos. prefix, and the outer constructor refers to
            // each value by that full bracketed name. The alias names are the same as in
            // GetView1360; only Id's position differs.
            builder.Append("            T.Codigo_contacto AS [V_Contactos.Codigo_contacto], \r\n");
            builder.Append("            T.ContactoNombreCompleto AS [V_Contactos.ContactoNombreCompleto], \r\n");
            builder.Append("            T.ContactoEmail1 AS [V_Contactos.ContactoEmail1], \r\n");
            builder.Append("            T.ContactoEmail2 AS [V_Contactos.ContactoEmail2], \r\n");
            builder.Append("            T.ContactoTelefono_movil AS [V_Contactos.ContactoTelefono_movil], \r\n");
            builder.Append("            T.ContactoTelefono_particular AS [V_Contactos.ContactoTelefono_particular], \r\n");
            builder.Append("            T.ContactoTelefono_profesional AS [V_Contactos.ContactoTelefono_profesional], \r\n");
            builder.Append("            T.ContactoDireccion AS [V_Contactos.ContactoDireccion], \r\n");
            builder.Append("            T.ContactoNotas AS [V_Contactos.ContactoNotas], \r\n");
            builder.Append("            T.Cargos AS [V_Contactos.Cargos], \r\n");
            builder.Append("            T.Desc_cargos AS [V_Contactos.Desc_cargos], \r\n");
            builder.Append("            T.Fk_persona AS [V_Contactos.Fk_persona], \r\n");
            builder.Append("            T.NombreCompleto AS [V_Contactos.NombreCompleto], \r\n");
            builder.Append("            T.Email1 AS [V_Contactos.Email1], \r\n");
            builder.Append("            T.Email2 AS [V_Contactos.Email2], \r\n");
            builder.Append("            T.Telefono_particular AS [V_Contactos.Telefono_particular], \r\n");
            builder.Append("            T.Telefono_trabajo AS [V_Contactos.Telefono_trabajo], \r\n");
            builder.Append("            T.GruposPersona AS [V_Contactos.GruposPersona], \r\n");
            builder.Append("            T.NombresGruposPersona AS [V_Contactos.NombresGruposPersona], \r\n");
            builder.Append("            T.Identificacion AS [V_Contactos.Identificacion], \r\n");
            builder.Append("            T.Fis_municipio AS [V_Contactos.Fis_municipio], \r\n");
            builder.Append("            T.Fis_comarca AS [V_Contactos.Fis_comarca], \r\n");
            builder.Append("            T.Fis_provincia AS [V_Contactos.Fis_provincia], \r\n");
            builder.Append("            T.Web AS [V_Contactos.Web], \r\n");
            builder.Append("            T.Notas AS [V_Contactos.Notas], \r\n");
            builder.Append("            T.Fis_codigo_postal AS [V_Contactos.Fis_codigo_postal], \r\n");
            builder.Append("            T.Id AS [V_Contactos.Id], \r\n");
            builder.Append("            True AS _from0\r\n");
            // Reading from the store container makes this the conceptual-side view: entities of
            // Entities.V_Contactos are produced from SolrelorModelStoreContainer.V_Contactos rows.
            builder.Append("        FROM SolrelorModelStoreContainer.V_Contactos AS T\r\n");
            builder.Append("    ) AS T1");
            // The key Entities.V_Contactos names the conceptual set produced here, the reverse of
            // GetView1360's key.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Contactos", builder.ToString());
        }

        /// <summary>
        /// Store-side view for V_LiquidacionesTerceros. It carries 11 columns from
        /// Entities.V_LiquidacionesTerceros into SolrelorModel.Store.V_LiquidacionesTerceros.
        /// Unlike the V_Contactos views it has no Id column, and Serie leads the argument list.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1362()
        {
            // All the pieces are string literals joined with +, which C# treats as one constant
            // expression. The whole view is therefore a single constant string, and nothing is
            // built at run time. The line breaks in the query come from the embedded \r\n escapes,
            // not from the source layout.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_LiquidacionesTerceros", "\r\n    SELECT VALUE -- Constructing V_LiquidacionesTerceros\r\n        [SolrelorModel.Store.V_LiquidacionesTerceros](T1.[V_LiquidacionesTerceros.Serie], T1.[V_LiquidacionesTerceros.Desc_serie], T1.[V_LiquidacionesTerceros.Numero], T1." +
"[V_LiquidacionesTerceros.Fecha], T1.[V_LiquidacionesTerceros.Tipo_liq_tercero], T1.[V_LiquidacionesTerceros.Tipo_calculo], T1.[V_LiquidacionesTerceros." +
"Fk_operario], T1.[V_LiquidacionesTerceros.Nombre_operario], T1.[V_LiquidacionesTerceros.Total_liquidacion], T1.[V_LiquidacionesTerceros.Usuario_crea" +
"cion], T1.[V_LiquidacionesTerceros.Fecha_creacion])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [V_LiquidacionesTerceros.Serie], \r\n            " +
"T.Desc_serie AS [V_LiquidacionesTerceros.Desc_serie], \r\n            T.Numero AS [V_LiquidacionesTerceros.Numero], \r\n            T.Fecha AS [V_Liquid" +
"acionesTerceros.Fecha], \r\n            T.Tipo_liq_tercero AS [V_LiquidacionesTerceros.Tipo_liq_tercero], \r\n            T.Tipo_calculo AS [V_Liquidacion" +
"esTerceros.Tipo_calculo], \r\n            T.Fk_operario AS [V_LiquidacionesTerceros.Fk_operario], \r\n            T.Nombre_operario AS [V_Liquidacio" +
"nesTerceros.Nombre_operario], \r\n            T.Total_liquidacion AS [V_LiquidacionesTerceros.Total_liquidacion], \r\n            T.Usuario_creacio" +
"n AS [V_LiquidacionesTerceros.Usuario_creacion], \r\n            T.Fecha_creacion AS [V_LiquidacionesTerceros.Fecha_creacion], \r\n            True AS" +
" _from0\r\n        FROM Entities.V_LiquidacionesTerceros AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Conceptual-side mirror of GetView1362. It reads
        /// SolrelorModelStoreContainer.V_LiquidacionesTerceros, constructs
        /// SolrelorModel.V_LiquidacionesTerceros, and is keyed by Entities.V_LiquidacionesTerceros.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1363()
        {
            // The 11 arguments appear in the same order as in the store view, running from Serie,
            // Desc_serie and Numero through to Fecha_creacion. Here the two sides of the pair
            // share one column order.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_LiquidacionesTerceros", "\r\n    SELECT VALUE -- Constructing V_LiquidacionesTerceros\r\n        [SolrelorModel.V_LiquidacionesTerceros](T1.[V_LiquidacionesTerceros.Serie], T1.[V_Liquidacione" +
"sTerceros.Desc_serie], T1.[V_LiquidacionesTerceros.Numero], T1.[V_LiquidacionesTerceros.Fecha], T1.[V_LiquidacionesTerceros.Tipo_liq_tercero], T1.[" +
"V_LiquidacionesTerceros.Tipo_calculo], T1.[V_LiquidacionesTerceros.Fk_operario], T1.[V_LiquidacionesTerceros.Nombre_operario], T1.[V_LiquidacionesT" +
"erceros.Total_liquidacion], T1.[V_LiquidacionesTerceros.Usuario_creacion], T1.[V_LiquidacionesTerceros.Fecha_creacion])\r\n    FROM (\r\n        S" +
"ELECT \r\n            T.Serie AS [V_LiquidacionesTerceros.Serie], \r\n            T.Desc_serie AS [V_LiquidacionesTerceros.Des" +
"c_serie], \r\n            T.Numero AS [V_LiquidacionesTerceros.Numero], \r\n            T.Fecha AS [V_LiquidacionesTerceros.Fecha], \r\n        " +
"    T.Tipo_liq_tercero AS [V_LiquidacionesTerceros.Tipo_liq_tercero], \r\n            T.Tipo_calculo AS [V_LiquidacionesTerceros.Tipo_calculo" +
"], \r\n            T.Fk_operario AS [V_LiquidacionesTerceros.Fk_operario], \r\n            T.Nombre_operario AS [V_LiquidacionesTerceros.No" +
"mbre_operario], \r\n            T.Total_liquidacion AS [V_LiquidacionesTerceros.Total_liquidacion], \r\n            T.Usuario_creacion AS [V_Li" +
"quidacionesTerceros.Usuario_creacion], \r\n            T.Fecha_creacion AS [V_LiquidacionesTerceros.Fecha_creacion], \r\n            True AS" +
" _from0\r\n        FROM SolrelorModelStoreContainer.V_LiquidacionesTerceros AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Store-side view for V_LiquidacionesTercerosLineas, the widest set here at 35 columns,
        /// built from Entities.V_LiquidacionesTercerosLineas. Its first twelve columns are Id
        /// followed by the 11 column names of V_LiquidacionesTerceros, with Numero placed before
        /// Desc_serie. The remaining 23 columns run from Linea to Desc_maquina.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1364()
        {
            // The starting capacity is 3238 + 1649 = 4887 characters. As elsewhere, it only sets
            // the starting size.
            var builder = new System.Text.StringBuilder(3238 + 1649);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing V_LiquidacionesTercerosLineas\r\n");
            // The 35 values are positional and follow the member order of
            // SolrelorModel.Store.V_LiquidacionesTercerosLineas. Numero comes before Desc_serie
            // here, the reverse of the V_LiquidacionesTerceros views, because each constructor
            // follows its own type.
            builder.Append("        [SolrelorModel.Store.V_LiquidacionesTercerosLineas](T1.[V_LiquidacionesTercerosLineas.Id], T");
            builder.Append("1.[V_LiquidacionesTercerosLineas.Serie], T1.[V_LiquidacionesTercerosLineas.Numero], T1.[V_LiquidacionesTercerosLin");
            builder.Append("eas.Desc_serie], T1.[V_LiquidacionesTercerosLineas.Fecha], T1.[V_LiquidacionesTercerosLineas.Tipo_liq_tercero], T");
            builder.Append("1.[V_LiquidacionesTercerosLineas.Tipo_calculo], T1.[V_LiquidacionesTercerosLineas.Fk_operario], T1.[V_LiquidacionesT");
            builder.Append("ercerosLineas.Nombre_operario], T1.[V_LiquidacionesTercerosLineas.Total_liquidacion], T1.[V_LiquidacionesTerceros");
            builder.Append("Lineas.Usuario_creacion], T1.[V_LiquidacionesTercerosLineas.Fecha_creacion], T1.[V_LiquidacionesTercerosLineas.Lin");
            builder.Append("ea], T1.[V_LiquidacionesTercerosLineas.SerieTipoDoc], T1.[V_LiquidacionesTercerosLineas.Serie_doc], T1.[V_Liquidaci");
            builder.Append("onesTercerosLineas.Numero_doc], T1.[V_LiquidacionesTercerosLineas.Fecha_doc], T1.[V_LiquidacionesTercerosLineas.Cant");
            builder.Append("idad_doc], T1.[V_LiquidacionesTercerosLineas.Fk_centro], T1.[V_LiquidacionesTercerosLineas.Fk_maquina], T1.[V_Liquid");
            builder.Append("acionesTercerosLineas.Prod_por_hora_teorico], T1.[V_LiquidacionesTercerosLineas.PPH_teorico], T1.[V_LiquidacionesTer");
            builder.Append("cerosLineas.Personas_por_turno_teorico], T1.[V_LiquidacionesTercerosLineas.Personas_por_turno_real], T1.[V_Liquidac");
            builder.Append("ionesTercerosLineas.Prima_prod_personal_directo], T1.[V_LiquidacionesTercerosLineas.Prima_prod_personasl_indirecto]");
            builder.Append(", T1.[V_LiquidacionesTercerosLineas.Cantidad_horas_prod], T1.[V_LiquidacionesTercerosLineas.Prod_por_hora_real], T1.[V_L");
            builder.Append("iquidacionesTercerosLineas.PPH_real], T1.[V_LiquidacionesTercerosLineas.Cantidad_a_primar], T1.[V_LiquidacionesTerce");
            builder.Append("rosLineas.Total_linea], T1.[V_LiquidacionesTercerosLineas.Importe_prima_directa], T1.[V_LiquidacionesTercerosLineas");
            builder.Append(".Importe_prima_indirecta], T1.[V_LiquidacionesTercerosLineas.Desc_centro], T1.[V_LiquidacionesTercerosLineas.Desc_ma");
            // This closes the constructor call begun on the SELECT VALUE line; the 35 arguments
            // end at Desc_maquina.
            builder.Append("quina])\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // The constructor takes its values from the inner SELECT by alias name, not by
            // position, so these lines could be ordered differently from the argument list. They
            // are kept in the same order, which makes the two lists easy to compare.
            builder.Append("            T.Id AS [V_LiquidacionesTercerosLineas.Id], \r\n");
            builder.Append("            T.Serie AS [V_LiquidacionesTercerosLineas.Serie], \r\n");
            builder.Append("            T.Numero AS [V_LiquidacionesTercerosLineas.Numero], \r\n");
            builder.Append("            T.Desc_serie AS [V_LiquidacionesTercerosLineas.Desc_serie], \r\n");
            builder.Append("            T.Fecha AS [V_LiquidacionesTercerosLineas.Fecha], \r\n");
            builder.Append("            T.Tipo_liq_tercero AS [V_LiquidacionesTercerosLineas.Tipo_liq_tercero], \r\n");
            builder.Append("            T.Tipo_calculo AS [V_LiquidacionesTercerosLineas.Tipo_calculo], \r\n");
            builder.Append("            T.Fk_operario AS [V_LiquidacionesTercerosLineas.Fk_operario], \r\n");
            builder.Append("            T.Nombre_operario AS [V_LiquidacionesTercerosLineas.Nombre_operario], \r\n");
            builder.Append("            T.Total_liquidacion AS [V_LiquidacionesTercerosLineas.Total_liquidacion], \r\n");
            builder.Append("            T.Usuario_creacion AS [V_LiquidacionesTercerosLineas.Usuario_creacion], \r\n");
            builder.Append("            T.Fecha_creacion AS [V_LiquidacionesTercerosLineas.Fecha_creacion], \r\n");
            builder.Append("            T.Linea AS [V_LiquidacionesTercerosLineas.Linea], \r\n");
            builder.Append("            T.SerieTipoDoc AS [V_LiquidacionesTercerosLineas.SerieTipoDoc], \r\n");
            builder.Append("            T.Serie_doc AS [V_LiquidacionesTercerosLineas.Serie_doc], \r\n");
            builder.Append("            T.Numero_doc AS [V_LiquidacionesTercerosLineas.Numero_doc], \r\n");
            builder.Append("            T.Fecha_doc AS [V_LiquidacionesTercerosLineas.Fecha_doc], \r\n");
            builder.Append("            T.Cantidad_doc AS [V_LiquidacionesTercerosLineas.Cantidad_doc], \r\n");
            builder.Append("            T.Fk_centro AS [V_LiquidacionesTercerosLineas.Fk_centro], \r\n");
            builder.Append("            T.Fk_maquina AS [V_LiquidacionesTercerosLineas.Fk_maquina], \r\n");
            builder.Append("            T.Prod_por_hora_teorico AS [V_LiquidacionesTercerosLineas.Prod_por_hora_teorico], \r\n");
            builder.Append("            T.PPH_teorico AS [V_LiquidacionesTercerosLineas.PPH_teorico], \r\n");
            builder.Append("            T.Personas_por_turno_teorico AS [V_LiquidacionesTercerosLineas.Personas_por_turno_teorico], \r\n");
            builder.Append("            T.Personas_por_turno_real AS [V_LiquidacionesTercerosLineas.Personas_por_turno_real], \r\n");
            // This entry is split over two source lines with +. The pieces form one literal, so
            // the comma and \r\n still end the same line of query text.
            builder.Append("            T.Prima_prod_personal_directo AS [V_LiquidacionesTercerosLineas.Prima_prod_personal_directo" +
                    "], \r\n");
            builder.Append("            T.Prima_prod_personasl_indirecto AS [V_LiquidacionesTercerosLineas.Prima_prod_personasl_indirecto], " +
                    "\r\n");
            builder.Append("            T.Cantidad_horas_prod AS [V_LiquidacionesTercerosLineas.Cantidad_horas_prod], \r\n");
            builder.Append("            T.Prod_por_hora_real AS [V_LiquidacionesTercerosLineas.Prod_por_hora_real], \r\n");
            builder.Append("            T.PPH_real AS [V_LiquidacionesTercerosLineas.PPH_real], \r\n");
            builder.Append("            T.Cantidad_a_primar AS [V_LiquidacionesTercerosLineas.Cantidad_a_primar], \r\n");
            builder.Append("            T.Total_linea AS [V_LiquidacionesTercerosLineas.Total_linea], \r\n");
            builder.Append("            T.Importe_prima_directa AS [V_LiquidacionesTercerosLineas.Importe_prima_directa], \r\n");
            builder.Append("            T.Importe_prima_indirecta AS [V_LiquidacionesTercerosLineas.Importe_prima_indirecta], \r\n");
            builder.Append("            T.Desc_centro AS [V_LiquidacionesTercerosLineas.Desc_centro], \r\n");
            builder.Append("            T.Desc_maquina AS [V_LiquidacionesTercerosLineas.Desc_maquina], \r\n");
            builder.Append("            True AS _from0\r\n");
            // Reading the conceptual set makes this the store-side view, which matches the
            // store-container key on the return line.
            builder.Append("        FROM Entities.V_LiquidacionesTercerosLineas AS T\r\n");
            builder.Append("    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_LiquidacionesTercerosLineas", builder.ToString());
        }

        /// <summary>
        /// Conceptual-side mirror of GetView1364. Rows of
        /// SolrelorModelStoreContainer.V_LiquidacionesTercerosLineas become
        /// SolrelorModel.V_LiquidacionesTercerosLineas entities with the same 35 columns, in the
        /// same order, Id first.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1365()
        {
            // The starting capacity is 3251 + 1649 = 4900 characters; this is a starting size
            // only.
            var builder = new System.Text.StringBuilder(3251 + 1649);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing V_LiquidacionesTercerosLineas\r\n");
            // Here the constructor call is one long literal chained with +, rather than line-sized
            // Append calls as in the store view. Only the joined text matters, so a name split
            // across pieces, such as [V_Liqu followed by idaciones, must stay joined.
            builder.Append("        [SolrelorModel.V_LiquidacionesTercerosLineas](T1.[V_LiquidacionesTercerosLineas.Id], T1.[V_Liqu" +
                    "idacionesTercerosLineas.Serie], T1.[V_LiquidacionesTercerosLineas.Numero], T1.[V_LiquidacionesTercerosLineas.Desc_serie],");
            builder.Append(" T1.[V_LiquidacionesTercerosLineas.Fecha], T1.[V_LiquidacionesTercerosLineas.Tipo_liq_tercero], T1.[V_LiquidacionesT" +
                    "ercerosLineas.Tipo_calculo], T1.[V_LiquidacionesTercerosLineas.Fk_operario], T1.[V_LiquidacionesTercerosLineas.Nombre" +
                    "_operario], T1.[V_LiquidacionesTercerosLineas.Total_liquidacion], T1.[V_LiquidacionesTercerosLineas.Usuario_creacion]" +
                    ", T1.[V_LiquidacionesTercerosLineas.Fecha_creacion], T1.[V_LiquidacionesTercerosLineas.Linea], T1.[V_LiquidacionesTerc" +
                    "erosLineas.SerieTipoDoc], T1.[V_LiquidacionesTercerosLineas.Serie_doc], T1.[V_LiquidacionesTercerosLineas.Numero_doc]" +
                    ", T1.[V_LiquidacionesTercerosLineas.Fecha_doc], T1.[V_LiquidacionesTercerosLineas.Cantidad_doc], T1.[V_LiquidacionesTer" +
                    "cerosLineas.Fk_centro], T1.[V_LiquidacionesTercerosLineas.Fk_maquina], T1.[V_LiquidacionesTercerosLineas.Prod_por_hor" +
                    "a_teorico], T1.[V_LiquidacionesTercerosLineas.PPH_teorico], T1.[V_LiquidacionesTercerosLineas.Personas_por_turno_teori" +
                    "co], T1.[V_LiquidacionesTercerosLineas.Personas_por_turno_real], T1.[V_LiquidacionesTercerosLineas.Prima_prod_personal" +
                    "_directo], T1.[V_LiquidacionesTercerosLineas.Prima_prod_personasl_indirecto], T1.[V_LiquidacionesTercerosLineas.Cantida" +
                    "d_horas_prod], T1.[V_LiquidacionesTercerosLineas.Prod_por_hora_real], T1.[V_LiquidacionesTercerosLineas.PPH_real], T1.[" +
                    "V_LiquidacionesTercerosLineas.Cantidad_a_primar], T1.[V_LiquidacionesTercerosLineas.Total_linea], T1.[V_LiquidacionesTer" +
                    "cerosLineas.Importe_prima_directa], T1.[V_LiquidacionesTercerosLineas.Importe_prima_indirecta], T1.[V_LiquidacionesTer" +
                    "cerosLineas.Desc_centro], T1.[V_LiquidacionesTercerosLineas.Desc_maquina])\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // The 35 aliases are the same as in GetView1364. Only the FROM clause, the constructed
            // type and the key differ between the two methods.
            builder.Append("            T.Id AS [V_LiquidacionesTercerosLineas.Id], \r\n");
            builder.Append("            T.Serie AS [V_LiquidacionesTercerosLineas.Serie], \r\n");
            builder.Append("            T.Numero AS [V_LiquidacionesTercerosLineas.Numero], \r\n");
            builder.Append("            T.Desc_serie AS [V_LiquidacionesTercerosLineas.Desc_serie], \r\n");
            builder.Append("            T.Fecha AS [V_LiquidacionesTercerosLineas.Fecha], \r\n");
            builder.Append("            T.Tipo_liq_tercero AS [V_LiquidacionesTercerosLineas.Tipo_liq_tercero], \r\n");
            builder.Append("            T.Tipo_calculo AS [V_LiquidacionesTercerosLineas.Tipo_calculo], \r\n");
            builder.Append("            T.Fk_operario AS [V_LiquidacionesTercerosLineas.Fk_operario], \r\n");
            builder.Append("            T.Nombre_operario AS [V_LiquidacionesTercerosLineas.Nombre_operario], \r\n");
            builder.Append("            T.Total_liquidacion AS [V_LiquidacionesTercerosLineas.Total_liquidacion], \r\n");
            builder.Append("            T.Usuario_creacion AS [V_LiquidacionesTercerosLineas.Usuario_creacion], \r\n");
            builder.Append("            T.Fecha_creacion AS [V_LiquidacionesTercerosLineas.Fecha_creacion], \r\n");
            builder.Append("            T.Linea AS [V_LiquidacionesTercerosLineas.Linea], \r\n");
            builder.Append("            T.SerieTipoDoc AS [V_LiquidacionesTercerosLineas.SerieTipoDoc], \r\n");
            builder.Append("            T.Serie_doc AS [V_LiquidacionesTercerosLineas.Serie_doc], \r\n");
            builder.Append("            T.Numero_doc AS [V_LiquidacionesTercerosLineas.Numero_doc], \r\n");
            builder.Append("            T.Fecha_doc AS [V_LiquidacionesTercerosLineas.Fecha_doc], \r\n");
            builder.Append("            T.Cantidad_doc AS [V_LiquidacionesTercerosLineas.Cantidad_doc], \r\n");
            builder.Append("            T.Fk_centro AS [V_LiquidacionesTercerosLineas.Fk_centro], \r\n");
            builder.Append("            T.Fk_maquina AS [V_LiquidacionesTercerosLineas.Fk_maquina], \r\n");
            builder.Append("            T.Prod_por_hora_teorico AS [V_LiquidacionesTercerosLineas.Prod_por_hora_teorico], \r\n");
            builder.Append("            T.PPH_teorico AS [V_LiquidacionesTercerosLineas.PPH_teorico], \r\n");
            builder.Append("            T.Personas_por_turno_teorico AS [V_LiquidacionesTercerosLineas.Personas_por_turno_teorico], " +
                    "\r\n");
            builder.Append("            T.Personas_por_turno_real AS [V_LiquidacionesTercerosLineas.Personas_por_turno_real], \r\n");
            builder.Append("            T.Prima_prod_personal_directo AS [V_LiquidacionesTercerosLineas.Prima_prod_personal_directo]" +
                    ", \r\n");
            builder.Append("            T.Prima_prod_personasl_indirecto AS [V_LiquidacionesTercerosLineas.Prima_prod_personasl_indir" +
                    "ecto], \r\n");
            builder.Append("            T.Cantidad_horas_prod AS [V_LiquidacionesTercerosLineas.Cantidad_horas_prod], \r\n");
            builder.Append("            T.Prod_por_hora_real AS [V_LiquidacionesTercerosLineas.Prod_por_hora_real], \r\n");
            builder.Append("            T.PPH_real AS [V_LiquidacionesTercerosLineas.PPH_real], \r\n");
            builder.Append("            T.Cantidad_a_primar AS [V_LiquidacionesTercerosLineas.Cantidad_a_primar], \r\n");
            builder.Append("            T.Total_linea AS [V_LiquidacionesTercerosLineas.Total_linea], \r\n");
            builder.Append("            T.Importe_prima_directa AS [V_LiquidacionesTercerosLineas.Importe_prima_directa], \r\n");
            builder.Append("            T.Importe_prima_indirecta AS [V_LiquidacionesTercerosLineas.Importe_prima_indirecta], \r\n");
            builder.Append("            T.Desc_centro AS [V_LiquidacionesTercerosLineas.Desc_centro], \r\n");
            builder.Append("            T.Desc_maquina AS [V_LiquidacionesTercerosLineas.Desc_maquina], \r\n");
            builder.Append("            True AS _from0\r\n");
            // The store container is the source here, the opposite of GetView1364.
            builder.Append("        FROM SolrelorModelStoreContainer.V_LiquidacionesTercerosLineas AS T\r\n");
            builder.Append("    ) AS T1");
            // Keyed by the conceptual set, matching the
            // SolrelorModel.V_LiquidacionesTercerosLineas type constructed above.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_LiquidacionesTercerosLineas", builder.ToString());
        }

        /// <summary>
        /// Store-side view for V_OperariosHistorico. It copies 7 columns, Id through Observaciones,
        /// from Entities.V_OperariosHistorico into SolrelorModel.Store.V_OperariosHistorico.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1366()
        {
            // Like GetView1362, this is one constant string built from literals joined with +. The
            // 7 constructor arguments and the 7 inner aliases must stay in step. The key names the
            // store set, while the FROM clause names the conceptual one.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_OperariosHistorico", "\r\n    SELECT VALUE -- Constructing V_OperariosHistorico\r\n        [SolrelorModel.Store.V_OperariosHist" +
"orico](T1.[V_OperariosHistorico.Id], T1.[V_OperariosHistorico.Fk_operario], T1.[V_OperariosHistorico.Nombre], T1.[V_OperariosHistorico.Identificaci" +
"on], T1.[V_OperariosHistorico.Fecha_alta], T1.[V_OperariosHistorico.Fecha_baja], T1.[V_OperariosHistorico.Observaciones])\r\n    FROM (\r\n        SE" +
"LECT \r\n            T.Id AS [V_OperariosHistorico.Id], \r\n            T.Fk_operario AS [V_OperariosHistorico.Fk_operario], \r\n            T.Nombre AS" +
" [V_OperariosHistorico.Nombre], \r\n            T.Identificacion AS [V_OperariosHistorico.Identificacion], \r\n            T.Fecha_alta AS [V_Op" +
"erariosHistorico.Fecha_alta], \r\n            T.Fecha_baja AS [V_OperariosHistorico.Fecha_baja], \r\n            T.Observaciones AS [V_OperariosHis" +
"torico.Observaciones], \r\n            True AS _from0\r\n        FROM Entities.V_OperariosHistorico AS T\r\n    ) AS T1");
        }
    }
}
