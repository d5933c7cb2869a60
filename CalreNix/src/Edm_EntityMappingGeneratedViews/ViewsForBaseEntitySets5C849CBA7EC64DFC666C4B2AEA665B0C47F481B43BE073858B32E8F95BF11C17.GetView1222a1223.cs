/*
 * Supplies two Entity SQL views for V_FincasPropuestasModificacion as part of a partial
 * EntityViewContainer. Each view maps the set between the conceptual container Entities and the
 * store container SolrelorModelStoreContainer. GetView1222 defines the store set in terms of the
 * conceptual set, and GetView1223 defines the conceptual set in terms of the store set. Each
 * returns a pair whose key names the extent being defined and whose value is the query text. Both
 * build the text the same way: an inner SELECT reads the source set as T and renames each column
 * to a bracketed, dotted alias, and an outer SELECT VALUE passes those aliases in order to the
 * target type's constructor. The methods share no state and each uses its own StringBuilder, so
 * they can be called in any order, any number of times, and give the same text each time.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Linq;

    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view whose key is the store extent
        /// SolrelorModelStoreContainer.V_FincasPropuestasModificacion and whose rows come from
        /// Entities.V_FincasPropuestasModificacion. As an example, take the Id of one Entities row.
        /// It is read as T.Id, renamed to [V_FincasPropuestasModificacion.Id], read back as
        /// T1.[V_FincasPropuestasModificacion.Id], and passed as the first argument, so it fills
        /// the first member of SolrelorModel.Store.V_FincasPropuestasModificacion.
        /// </summary>
        private KeyValuePair<string, string> GetView1222()
        {
            // The capacity is only an initial size. If edits make the query longer, the builder
            // grows, so the number does not have to change for the text to stay correct; presizing
            // avoids regrowing while the long text is appended.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9736);
            // The leading \r\n makes the view begin with an empty line. The "--" starts an Entity
            // SQL comment that runs to the end of the line, and the line break added by AppendLine
            // is what ends it. If this were Append, the constructor on the next appended line
            // would fall inside the comment and the query would lose its projection.
            builder.AppendLine("\r\n    SELECT VALUE -- Constructing V_FincasPropuestasModificacion");
            // The arguments of this type constructor are positional, so they must follow the
            // member order that SolrelorModel.Store declares for V_FincasPropuestasModificacion.
            // Moving or dropping one name shifts every later value into the wrong member, even
            // when each name is still listed.
            builder.AppendLine("        [SolrelorModel.Store.V_FincasPropuestasModificacion](" +
                    "T1.[V_FincasPropuestasModificacion.Id], " +
                    "T1.[V_FincasPropuestasModificacion.Fk_finca], " +
                    "T1.[V_FincasPropuestasModificacion.Sup_catastro_old], " +
                    "T1.[V_FincasPropuestasModificacion.Sup_catastro], " +
                    "T1.[V_FincasPropuestasModificacion.Sup_secano_old], " +
                    "T1.[V_FincasPropuestasModificacion.Sup_secano], " +
                    "T1.[V_FincasPropuestasModificacion.Sup_regadio_old], " +
                    "T1.[V_FincasPropuestasModificacion.Sup_regadio], " +
                    "T1.[V_FincasPropuestasModificacion.Paraje_old], " +
                    "T1.[V_FincasPropuestasModificacion.Paraje], " +
                    "T1.[V_FincasPropuestasModificacion.Poligono_old], " +
                    "T1.[V_FincasPropuestasModificacion.Poligono], " +
                    "T1.[V_FincasPropuestasModificacion.Parcela_old], " +
                    "T1.[V_FincasPropuestasModificacion.Parcela], " +
                    "T1.[V_FincasPropuestasModificacion.Sigpac_old], " +
                    "T1.[V_FincasPropuestasModificacion.Sigpac], " +
                    "T1.[V_FincasPropuestasModificacion.Codigo_municipio_old], " +
                    "T1.[V_FincasPropuestasModificacion.Codigo_municipio], " +
                    "T1.[V_FincasPropuestasModificacion.NIF_old], " +
                    "T1.[V_FincasPropuestasModificacion.NIF], " +
                    "T1.[V_FincasPropuestasModificacion.Nombre_persona], " +
                    "T1.[V_FincasPropuestasModificacion.Tipo_modif], " +
                    "T1.[V_FincasPropuestasModificacion.Fecha], " +
                    "T1.[V_FincasPropuestasModificacion.Fecha_resolucion], " +
                    "T1.[V_FincasPropuestasModificacion.Aceptada], " +
                    "T1.[V_FincasPropuestasModificacion.Nueva_persona], " +
                    "T1.[V_FincasPropuestasModificacion.Nombre_persona_old], " +
                    "T1.[V_FincasPropuestasModificacion.Observaciones], " +
                    "T1.[V_FincasPropuestasModificacion.Sup_total_old], " +
                    "T1.[V_FincasPropuestasModificacion.Sup_total], " +
                    "T1.[V_FincasPropuestasModificacion.Desc_municipio], " +
                    "T1.[V_FincasPropuestasModificacion.Desc_campaña], " +
                    "T1.[V_FincasPropuestasModificacion.Desc_municipio_old], " +
                    "T1.[V_FincasPropuestasModificacion.NombreCompleto], " +
                    "T1.[V_FincasPropuestasModificacion.Campaña], " +
                    "T1.[V_FincasPropuestasModificacion.Fk_entidad], " +
                    "T1.[V_FincasPropuestasModificacion.Tipo_agricultura_old], " +
                    "T1.[V_FincasPropuestasModificacion.Tipo_agricultura], " +
                    "T1.[V_FincasPropuestasModificacion.Regimen_propiedad_old], " +
                    "T1.[V_FincasPropuestasModificacion.Regimen_propiedad], " +
                    "T1.[V_FincasPropuestasModificacion.Persona_juridica_old], " +
                    "T1.[V_FincasPropuestasModificacion.Persona_juridica], " +
                    "T1.[V_FincasPropuestasModificacion.Declara_DUN_old], " +
                    "T1.[V_FincasPropuestasModificacion.Declara_DUN], " +
                    "T1.[V_FincasPropuestasModificacion.Id_recinto_old], " +
                    "T1.[V_FincasPropuestasModificacion.Id_recinto], " +
                    "T1.[V_FincasPropuestasModificacion.Fk_variedad_old], " +
                    "T1.[V_FincasPropuestasModificacion.Fk_variedad], " +
                    "T1.[V_FincasPropuestasModificacion.Variedad_old], " +
                    "T1.[V_FincasPropuestasModificacion.Variedad], " +
                    "T1.[V_FincasPropuestasModificacion.Nueva_variedad], " +
                    "T1.[V_FincasPropuestasModificacion.Representant_old], " +
                    "T1.[V_FincasPropuestasModificacion.Representant], " +
                    "T1.[V_FincasPropuestasModificacion.Genere_old], " +
                    "T1.[V_FincasPropuestasModificacion.Genere], " +
                    "T1.[V_FincasPropuestasModificacion.Nombre_representante_old], " +
                    "T1.[V_FincasPropuestasModificacion.Nombre_representante], " +
                    "T1.[V_FincasPropuestasModificacion.Nuevo_representante], " +
                    "T1.[V_FincasPropuestasModificacion.Apellido1_persona], " +
                    "T1.[V_FincasPropuestasModificacion.Apellido2_persona], " +
                    "T1.[V_FincasPropuestasModificacion.Apellido1_representante], " +
                    "T1.[V_FincasPropuestasModificacion.Apellido2_representante], " +
                    "T1.[V_FincasPropuestasModificacion.Documentacion], " +
                    "T1.[V_FincasPropuestasModificacion.Documentacion_otros], " +
                    "T1.[V_FincasPropuestasModificacion.Desc_campaña_DUN], " +
                    "T1.[V_FincasPropuestasModificacion.Nombre_entidad_old], " +
                    "T1.[V_FincasPropuestasModificacion.Fk_entidad_old], " +
                    "T1.[V_FincasPropuestasModificacion.Ref_catastral_urbana_old], " +
                    "T1.[V_FincasPropuestasModificacion.Ref_catastral_urbana], " +
                    "T1.[V_FincasPropuestasModificacion.Usuario], " +
                    "T1.[V_FincasPropuestasModificacion.NombreCompletoPersona])");
            // Opens the derived table that the outer constructor reads as T1; the closing
            // parenthesis and the T1 alias are appended at the end of the method.
            builder.AppendLine("    FROM (");
            // Each select item below is on its own appended line and carries its own trailing ",
            // ", so the separators between items are inside the literals rather than added by the
            // builder.
            builder.AppendLine("        SELECT ");
            // The alias holds a dot, so it must stay in brackets; a bare dot would be read as
            // member access on a name V_FincasPropuestasModificacion. The outer constructor refers
            // to the same bracketed text through T1, so both spellings must match character for
            // character, or the constructor argument names a column this SELECT does not produce.
            builder.AppendLine("            T.Id AS [V_FincasPropuestasModificacion.Id], ");
            builder.AppendLine("            T.Fk_finca AS [V_FincasPropuestasModificacion.Fk_finca], ");
            // The two literals concatenate into one line, so the alias reads Sup_catastro_old even
            // though the split falls inside the name. A space or other character added at either
            // side of the join would end up inside the alias and break its match with the
            // constructor argument.
            builder.AppendLine("            T.Sup_catastro_old AS [V_FincasPropuestasModificacion.Sup_catastr" +
                    "o_old], ");
            // The trailing empty literal adds nothing, so this item still ends with the same ", "
            // as the lines around it.
            builder.AppendLine("            T.Sup_catastro AS [V_FincasPropuestasModificacion.Sup_catastro], " +
                    "");
            builder.AppendLine("            T.Sup_secano_old AS [V_FincasPropuestasModificacion.Sup_secano_ol" +
                    "d], ");
            builder.AppendLine("            T.Sup_secano AS [V_FincasPropuestasModificacion.Sup_secano], ");
            builder.AppendLine("            T.Sup_regadio_old AS [V_FincasPropuestasModificacion.Sup_regadio_" +
                    "old], ");
            builder.AppendLine("            T.Sup_regadio AS [V_FincasPropuestasModificacion.Sup_regadio], ");
            builder.AppendLine("            T.Paraje_old AS [V_FincasPropuestasModificacion.Paraje_old], ");
            builder.AppendLine("            T.Paraje AS [V_FincasPropuestasModificacion.Paraje], ");
            builder.AppendLine("            T.Poligono_old AS [V_FincasPropuestasModificacion.Poligono_old], " +
                    "");
            builder.AppendLine("            T.Poligono AS [V_FincasPropuestasModificacion.Poligono], ");
            builder.AppendLine("            T.Parcela_old AS [V_FincasPropuestasModificacion.Parcela_old], ");
            builder.AppendLine("            T.Parcela AS [V_FincasPropuestasModificacion.Parcela], ");
            builder.AppendLine("            T.Sigpac_old AS [V_FincasPropuestasModificacion.Sigpac_old], ");
            builder.AppendLine("            T.Sigpac AS [V_FincasPropuestasModificacion.Sigpac], ");
            builder.AppendLine("            T.Codigo_municipio_old AS [V_FincasPropuestasModificacion.Codigo_" +
                    "municipio_old], ");
            builder.AppendLine("            T.Codigo_municipio AS [V_FincasPropuestasModificacion.Codigo_muni" +
                    "cipio], ");
            // The bare name and the _old name form separate select items with separate aliases,
            // and the constructor takes them as separate positional arguments, so swapping the two
            // lines alone does not swap the members they fill.
            builder.AppendLine("            T.NIF_old AS [V_FincasPropuestasModificacion.NIF_old], ");
            builder.AppendLine("            T.NIF AS [V_FincasPropuestasModificacion.NIF], ");
            builder.AppendLine("            T.Nombre_persona AS [V_FincasPropuestasModificacion.Nombre_perso" +
                    "na], ");
            builder.AppendLine("            T.Tipo_modif AS [V_FincasPropuestasModificacion.Tipo_modif], ");
            builder.AppendLine("            T.Fecha AS [V_FincasPropuestasModificacion.Fecha], ");
            builder.AppendLine("            T.Fecha_resolucion AS [V_FincasPropuestasModificacion.Fecha_resol" +
                    "ucion], ");
            builder.AppendLine("            T.Aceptada AS [V_FincasPropuestasModificacion.Aceptada], ");
            builder.AppendLine("            T.Nueva_persona AS [V_FincasPropuestasModificacion.Nueva_persona]" +
                    ", ");
            builder.AppendLine("            T.Nombre_persona_old AS [V_FincasPropuestasModificacion.Nombre_pe" +
                    "rsona_old], ");
            builder.AppendLine("            T.Observaciones AS [V_FincasPropuestasModificacion.Observaciones]" +
                    ", ");
            builder.AppendLine("            T.Sup_total_old AS [V_FincasPropuestasModificacion.Sup_total_old]" +
                    ", ");
            builder.AppendLine("            T.Sup_total AS [V_FincasPropuestasModificacion.Sup_total], ");
            builder.AppendLine("            T.Desc_municipio AS [V_FincasPropuestasModificacion.Desc_municipi" +
                    "o], ");
            // Source names that contain ñ are written in brackets on the T side, while the names
            // made only of ASCII letters, digits and underscores are left bare. The alias is
            // bracketed in either case because of its dot.
            builder.AppendLine("            T.[Desc_campaña] AS [V_FincasPropuestasModificacion.Desc_campaña]" +
                    ", ");
            builder.AppendLine("            T.Desc_municipio_old AS [V_FincasPropuestasModificacion.Desc_muni" +
                    "cipio_old], ");
            builder.AppendLine("            T.NombreCompleto AS [V_FincasPropuestasModificacion.NombreComplet" +
                    "o], ");
            // The source member and the alias suffix are the same word, Campaña. The constructor
            // picks this value by the full alias through T1, not by the source column name.
            builder.AppendLine("            T.[Campaña] AS [V_FincasPropuestasModificacion.Campaña], ");
            builder.AppendLine("            T.Fk_entidad AS [V_FincasPropuestasModificacion.Fk_entidad], ");
            builder.AppendLine("            T.Tipo_agricultura_old AS [V_FincasPropuestasModificacion.Tipo_ag" +
                    "ricultura_old], ");
            builder.AppendLine("            T.Tipo_agricultura AS [V_FincasPropuestasModificacion.Tipo_agricul" +
                    "tura], ");
            builder.AppendLine("            T.Regimen_propiedad_old AS [V_FincasPropuestasModificacion.Regime" +
                    "n_propiedad_old], ");
            builder.AppendLine("            T.Regimen_propiedad AS [V_FincasPropuestasModificacion.Regimen_pro" +
                    "piedad], ");
            builder.AppendLine("            T.Persona_juridica_old AS [V_FincasPropuestasModificacion.Persona" +
                    "_juridica_old], ");
            builder.AppendLine("            T.Persona_juridica AS [V_FincasPropuestasModificacion.Persona_juri" +
                    "dica], ");
            builder.AppendLine("            T.Declara_DUN_old AS [V_FincasPropuestasModificacion.Declara_DUN_o" +
                    "ld], ");
            builder.AppendLine("            T.Declara_DUN AS [V_FincasPropuestasModificacion.Declara_DUN], ");
            builder.AppendLine("            T.Id_recinto_old AS [V_FincasPropuestasModificacion.Id_recinto_ol" +
                    "d], ");
            builder.AppendLine("            T.Id_recinto AS [V_FincasPropuestasModificacion.Id_recinto], ");
            builder.AppendLine("            T.Fk_variedad_old AS [V_FincasPropuestasModificacion.Fk_variedad_o" +
                    "ld], ");
            builder.AppendLine("            T.Fk_variedad AS [V_FincasPropuestasModificacion.Fk_variedad], ");
            builder.AppendLine("            T.Variedad_old AS [V_FincasPropuestasModificacion.Variedad_old], ");
            builder.AppendLine("            T.Variedad AS [V_FincasPropuestasModificacion.Variedad], ");
            builder.AppendLine("            T.Nueva_variedad AS [V_FincasPropuestasModificacion.Nueva_variedad" +
                    "], ");
            builder.AppendLine("            T.Representant_old AS [V_FincasPropuestasModificacion.Representan" +
                    "t_old], ");
            builder.AppendLine("            T.Representant AS [V_FincasPropuestasModificacion.Representant], " +
                    "");
            builder.AppendLine("            T.Genere_old AS [V_FincasPropuestasModificacion.Genere_old], ");
            // Apart from the brackets noted above, every source column here is taken unchanged
            // from T and only renamed. No expression, cast or filter is applied to any value
            // between the source row and the constructor argument.
            builder.AppendLine("            T.Genere AS [V_FincasPropuestasModificacion.Genere], ");
            builder.AppendLine("            T.Nombre_representante_old AS [V_FincasPropuestasModificacion.Nom" +
                    "bre_representante_old], ");
            builder.AppendLine("            T.Nombre_representante AS [V_FincasPropuestasModificacion.Nombre_" +
                    "representante], ");
            builder.AppendLine("            T.Nuevo_representante AS [V_FincasPropuestasModificacion.Nuevo_re" +
                    "presentante], ");
            builder.AppendLine("            T.Apellido1_persona AS [V_FincasPropuestasModificacion.Apellido1_" +
                    "persona], ");
            builder.AppendLine("            T.Apellido2_persona AS [V_FincasPropuestasModificacion.Apellido2_" +
                    "persona], ");
            builder.AppendLine("            T.Apellido1_representante AS [V_FincasPropuestasModificacion.Apell" +
                    "ido1_representante], ");
            builder.AppendLine("            T.Apellido2_representante AS [V_FincasPropuestasModificacion.Apell" +
                    "ido2_representante], ");
            builder.AppendLine("            T.Documentacion AS [V_FincasPropuestasModificacion.Documentacion]" +
                    ", ");
            builder.AppendLine("            T.Documentacion_otros AS [V_FincasPropuestasModificacion.Documenta" +
                    "cion_otros], ");
            // Desc_campaña_DUN is bracketed on the source side for the same reason as the other ñ
            // names, and its alias must match the Desc_campaña_DUN argument in the constructor
            // exactly.
            builder.AppendLine("            T.[Desc_campaña_DUN] AS [V_FincasPropuestasModificacion.Desc_campa" +
                    "ña_DUN], ");
            builder.AppendLine("            T.Nombre_entidad_old AS [V_FincasPropuestasModificacion.Nombre_ent" +
                    "idad_old], ");
            builder.AppendLine("            T.Fk_entidad_old AS [V_FincasPropuestasModificacion.Fk_entidad_old" +
                    "], ");
            builder.AppendLine("            T.Ref_catastral_urbana_old AS [V_FincasPropuestasModificacion.Ref_" +
                    "catastral_urbana_old], ");
            builder.AppendLine("            T.Ref_catastral_urbana AS [V_FincasPropuestasModificacion.Ref_cata" +
                    "stral_urbana], ");
            builder.AppendLine("            T.Usuario AS [V_FincasPropuestasModificacion.Usuario], ");
            // This is the last renamed column, yet its literal still ends with ", " because one
            // more select item follows it.
            builder.AppendLine("            T.NombreCompletoPersona AS [V_FincasPropuestasModificacion.Nombre" +
                    "CompletoPersona], ");
            // A constant True column closes the select list. It is the only item without a
            // trailing comma, so a column added after NombreCompletoPersona needs its own ", " to
            // stay separated from this line.
            builder.AppendLine("            True AS _from0");
            // The conceptual set named here is the source of the store-side view, aliased T. Every
            // T.member in the select list must be a member of this set's entity type, or the name
            // cannot be resolved.
            builder.AppendLine("        FROM Entities.V_FincasPropuestasModificacion AS T");
            // Append rather than AppendLine, so the view text ends right after "AS T1" with no
            // trailing line break. This line also closes the parenthesis opened before the inner
            // SELECT.
            builder.Append("    ) AS T1");
            // The key is the extent this query defines, which is the store-side set, not the set
            // it reads from. The value is the whole appended text, built anew on every call.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_FincasPropuestasModificacion", builder.ToString());
        }
        
        /// <summary>
        /// Builds the reverse view. It reads the store set
        /// SolrelorModelStoreContainer.V_FincasPropuestasModificacion, constructs
        /// SolrelorModel.V_FincasPropuestasModificacion, and is keyed by
        /// Entities.V_FincasPropuestasModificacion. Its aliases are local to this query, so
        /// renaming one here does not affect GetView1222. What links the two methods is that each
        /// one reads the extent the other one defines.
        /// </summary>
        private KeyValuePair<string, string> GetView1223()
        {
            // This capacity is 13 more than in GetView1222, which matches the net difference in
            // text length. The FROM extent "SolrelorModelStoreContainer." is 28 characters against
            // 9 for "Entities.", which adds 19. The constructor prefix "SolrelorModel." is 14
            // characters against 20 for "SolrelorModel.Store.", which takes away 6, leaving 19 − 6
            // = 13.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9749);
            // The same leading empty line and line-ending comment as in GetView1222. The comment
            // text is identical here because it names only the set, not whether the constructed
            // type is on the store side or the conceptual side.
            builder.AppendLine("\r\n    SELECT VALUE -- Constructing V_FincasPropuestasModificacion");
            // This constructor is positional in the same way, against the member order
            // SolrelorModel declares for the entity. The list must match the store-side list in
            // GetView1222 name for name, or one direction stops mirroring the other.
            builder.AppendLine("        [SolrelorModel.V_FincasPropuestasModificacion](" +
                    "T1.[V_FincasPropuestasModificacion.Id], " +
                    "T1.[V_FincasPropuestasModificacion.Fk_finca], " +
                    "T1.[V_FincasPropuestasModificacion.Sup_catastro_old], " +
                    "T1.[V_FincasPropuestasModificacion.Sup_catastro], " +
                    "T1.[V_FincasPropuestasModificacion.Sup_secano_old], " +
                    "T1.[V_FincasPropuestasModificacion.Sup_secano], " +
                    "T1.[V_FincasPropuestasModificacion.Sup_regadio_old], " +
                    "T1.[V_FincasPropuestasModificacion.Sup_regadio], " +
                    "T1.[V_FincasPropuestasModificacion.Paraje_old], " +
                    "T1.[V_FincasPropuestasModificacion.Paraje], " +
                    "T1.[V_FincasPropuestasModificacion.Poligono_old], " +
                    "T1.[V_FincasPropuestasModificacion.Poligono], " +
                    "T1.[V_FincasPropuestasModificacion.Parcela_old], " +
                    "T1.[V_FincasPropuestasModificacion.Parcela], " +
                    "T1.[V_FincasPropuestasModificacion.Sigpac_old], " +
                    "T1.[V_FincasPropuestasModificacion.Sigpac], " +
                    "T1.[V_FincasPropuestasModificacion.Codigo_municipio_old], " +
                    "T1.[V_FincasPropuestasModificacion.Codigo_municipio], " +
                    "T1.[V_FincasPropuestasModificacion.NIF_old], " +
                    "T1.[V_FincasPropuestasModificacion.NIF], " +
                    "T1.[V_FincasPropuestasModificacion.Nombre_persona], " +
                    "T1.[V_FincasPropuestasModificacion.Tipo_modif], " +
                    "T1.[V_FincasPropuestasModificacion.Fecha], " +
                    "T1.[V_FincasPropuestasModificacion.Fecha_resolucion], " +
                    "T1.[V_FincasPropuestasModificacion.Aceptada], " +
                    "T1.[V_FincasPropuestasModificacion.Nueva_persona], " +
                    "T1.[V_FincasPropuestasModificacion.Nombre_persona_old], " +
                    "T1.[V_FincasPropuestasModificacion.Observaciones], " +
                    "T1.[V_FincasPropuestasModificacion.Sup_total_old], " +
                    "T1.[V_FincasPropuestasModificacion.Sup_total], " +
                    "T1.[V_FincasPropuestasModificacion.Desc_municipio], " +
                    "T1.[V_FincasPropuestasModificacion.Desc_campaña], " +
                    "T1.[V_FincasPropuestasModificacion.Desc_municipio_old], " +
                    "T1.[V_FincasPropuestasModificacion.NombreCompleto], " +
                    "T1.[V_FincasPropuestasModificacion.Campaña], " +
                    "T1.[V_FincasPropuestasModificacion.Fk_entidad], " +
                    "T1.[V_FincasPropuestasModificacion.Tipo_agricultura_old], " +
                    "T1.[V_FincasPropuestasModificacion.Tipo_agricultura], " +
                    "T1.[V_FincasPropuestasModificacion.Regimen_propiedad_old], " +
                    "T1.[V_FincasPropuestasModificacion.Regimen_propiedad], " +
                    "T1.[V_FincasPropuestasModificacion.Persona_juridica_old], " +
                    "T1.[V_FincasPropuestasModificacion.Persona_juridica], " +
                    "T1.[V_FincasPropuestasModificacion.Declara_DUN_old], " +
                    "T1.[V_FincasPropuestasModificacion.Declara_DUN], " +
                    "T1.[V_FincasPropuestasModificacion.Id_recinto_old], " +
                    "T1.[V_FincasPropuestasModificacion.Id_recinto], " +
                    "T1.[V_FincasPropuestasModificacion.Fk_variedad_old], " +
                    "T1.[V_FincasPropuestasModificacion.Fk_variedad], " +
                    "T1.[V_FincasPropuestasModificacion.Variedad_old], " +
                    "T1.[V_FincasPropuestasModificacion.Variedad], " +
                    "T1.[V_FincasPropuestasModificacion.Nueva_variedad], " +
                    "T1.[V_FincasPropuestasModificacion.Representant_old], " +
                    "T1.[V_FincasPropuestasModificacion.Representant], " +
                    "T1.[V_FincasPropuestasModificacion.Genere_old], " +
                    "T1.[V_FincasPropuestasModificacion.Genere], " +
                    "T1.[V_FincasPropuestasModificacion.Nombre_representante_old], " +
                    "T1.[V_FincasPropuestasModificacion.Nombre_representante], " +
                    "T1.[V_FincasPropuestasModificacion.Nuevo_representante], " +
                    "T1.[V_FincasPropuestasModificacion.Apellido1_persona], " +
                    "T1.[V_FincasPropuestasModificacion.Apellido2_persona], " +
                    "T1.[V_FincasPropuestasModificacion.Apellido1_representante], " +
                    "T1.[V_FincasPropuestasModificacion.Apellido2_representante], " +
                    "T1.[V_FincasPropuestasModificacion.Documentacion], " +
                    "T1.[V_FincasPropuestasModificacion.Documentacion_otros], " +
                    "T1.[V_FincasPropuestasModificacion.Desc_campaña_DUN], " +
                    "T1.[V_FincasPropuestasModificacion.Nombre_entidad_old], " +
                    "T1.[V_FincasPropuestasModificacion.Fk_entidad_old], " +
                    "T1.[V_FincasPropuestasModificacion.Ref_catastral_urbana_old], " +
                    "T1.[V_FincasPropuestasModificacion.Ref_catastral_urbana], " +
                    "T1.[V_FincasPropuestasModificacion.Usuario], " +
                    "T1.[V_FincasPropuestasModificacion.NombreCompletoPersona])");
            // Opens the derived table read as T1, closed by the final Append of this method.
            builder.AppendLine("    FROM (");
            builder.AppendLine("        SELECT ");
            // Each alias is bracketed for its dot and must match its T1 reference in the
            // constructor above exactly. Here T is the store set, so each T.member must be a
            // member of the store-side entity type.
            builder.AppendLine("            T.Id AS [V_FincasPropuestasModificacion.Id], ");
            builder.AppendLine("            T.Fk_finca AS [V_FincasPropuestasModificacion.Fk_finca], ");
            // As in GetView1222, the literal split inside the name joins into one alias,
            // Sup_catastro_old, and any character added at the join would become part of it.
            builder.AppendLine("            T.Sup_catastro_old AS [V_FincasPropuestasModificacion.Sup_catastr" +
                    "o_old], ");
            builder.AppendLine("            T.Sup_catastro AS [V_FincasPropuestasModificacion.Sup_catastro], " +
                    "");
            builder.AppendLine("            T.Sup_secano_old AS [V_FincasPropuestasModificacion.Sup_secano_ol" +
                    "d], ");
            builder.AppendLine("            T.Sup_secano AS [V_FincasPropuestasModificacion.Sup_secano], ");
            builder.AppendLine("            T.Sup_regadio_old AS [V_FincasPropuestasModificacion.Sup_regadio_" +
                    "old], ");
            builder.AppendLine("            T.Sup_regadio AS [V_FincasPropuestasModificacion.Sup_regadio], ");
            builder.AppendLine("            T.Paraje_old AS [V_FincasPropuestasModificacion.Paraje_old], ");
            builder.AppendLine("            T.Paraje AS [V_FincasPropuestasModificacion.Paraje], ");
            builder.AppendLine("            T.Poligono_old AS [V_FincasPropuestasModificacion.Poligono_old], " +
                    "");
            builder.AppendLine("            T.Poligono AS [V_FincasPropuestasModificacion.Poligono], ");
            builder.AppendLine("            T.Parcela_old AS [V_FincasPropuestasModificacion.Parcela_old], ");
            builder.AppendLine("            T.Parcela AS [V_FincasPropuestasModificacion.Parcela], ");
            builder.AppendLine("            T.Sigpac_old AS [V_FincasPropuestasModificacion.Sigpac_old], ");
            builder.AppendLine("            T.Sigpac AS [V_FincasPropuestasModificacion.Sigpac], ");
            builder.AppendLine("            T.Codigo_municipio_old AS [V_FincasPropuestasModificacion.Codigo_" +
                    "municipio_old], ");
            builder.AppendLine("            T.Codigo_municipio AS [V_FincasPropuestasModificacion.Codigo_muni" +
                    "cipio], ");
            // The _old and bare names are separate columns with separate aliases, each filling its
            // own positional member of the conceptual type.
            builder.AppendLine("            T.NIF_old AS [V_FincasPropuestasModificacion.NIF_old], ");
            builder.AppendLine("            T.NIF AS [V_FincasPropuestasModificacion.NIF], ");
            builder.AppendLine("            T.Nombre_persona AS [V_FincasPropuestasModificacion.Nombre_perso" +
                    "na], ");
            builder.AppendLine("            T.Tipo_modif AS [V_FincasPropuestasModificacion.Tipo_modif], ");
            builder.AppendLine("            T.Fecha AS [V_FincasPropuestasModificacion.Fecha], ");
            builder.AppendLine("            T.Fecha_resolucion AS [V_FincasPropuestasModificacion.Fecha_resol" +
                    "ucion], ");
            builder.AppendLine("            T.Aceptada AS [V_FincasPropuestasModificacion.Aceptada], ");
            builder.AppendLine("            T.Nueva_persona AS [V_FincasPropuestasModificacion.Nueva_persona]" +
                    ", ");
            builder.AppendLine("            T.Nombre_persona_old AS [V_FincasPropuestasModificacion.Nombre_pe" +
                    "rsona_old], ");
            builder.AppendLine("            T.Observaciones AS [V_FincasPropuestasModificacion.Observaciones]" +
                    ", ");
            builder.AppendLine("            T.Sup_total_old AS [V_FincasPropuestasModificacion.Sup_total_old]" +
                    ", ");
            builder.AppendLine("            T.Sup_total AS [V_FincasPropuestasModificacion.Sup_total], ");
            builder.AppendLine("            T.Desc_municipio AS [V_FincasPropuestasModificacion.Desc_municipi" +
                    "o], ");
            // Bracketed on the source side, like every name here that contains ñ; the alias is
            // bracketed for its dot regardless.
            builder.AppendLine("            T.[Desc_campaña] AS [V_FincasPropuestasModificacion.Desc_campaña]" +
                    ", ");
            builder.AppendLine("            T.Desc_municipio_old AS [V_FincasPropuestasModificacion.Desc_muni" +
                    "cipio_old], ");
            builder.AppendLine("            T.NombreCompleto AS [V_FincasPropuestasModificacion.NombreComplet" +
                    "o], ");
            // The constructor selects this value through the alias
            // [V_FincasPropuestasModificacion.Campaña], not through the store column name.
            builder.AppendLine("            T.[Campaña] AS [V_FincasPropuestasModificacion.Campaña], ");
            builder.AppendLine("            T.Fk_entidad AS [V_FincasPropuestasModificacion.Fk_entidad], ");
            builder.AppendLine("            T.Tipo_agricultura_old AS [V_FincasPropuestasModificacion.Tipo_ag" +
                    "ricultura_old], ");
            builder.AppendLine("            T.Tipo_agricultura AS [V_FincasPropuestasModificacion.Tipo_agricul" +
                    "tura], ");
            builder.AppendLine("            T.Regimen_propiedad_old AS [V_FincasPropuestasModificacion.Regime" +
                    "n_propiedad_old], ");
            builder.AppendLine("            T.Regimen_propiedad AS [V_FincasPropuestasModificacion.Regimen_pro" +
                    "piedad], ");
            builder.AppendLine("            T.Persona_juridica_old AS [V_FincasPropuestasModificacion.Persona" +
                    "_juridica_old], ");
            builder.AppendLine("            T.Persona_juridica AS [V_FincasPropuestasModificacion.Persona_juri" +
                    "dica], ");
            builder.AppendLine("            T.Declara_DUN_old AS [V_FincasPropuestasModificacion.Declara_DUN_o" +
                    "ld], ");
            builder.AppendLine("            T.Declara_DUN AS [V_FincasPropuestasModificacion.Declara_DUN], ");
            builder.AppendLine("            T.Id_recinto_old AS [V_FincasPropuestasModificacion.Id_recinto_ol" +
                    "d], ");
            builder.AppendLine("            T.Id_recinto AS [V_FincasPropuestasModificacion.Id_recinto], ");
            builder.AppendLine("            T.Fk_variedad_old AS [V_FincasPropuestasModificacion.Fk_variedad_o" +
                    "ld], ");
            builder.AppendLine("            T.Fk_variedad AS [V_FincasPropuestasModificacion.Fk_variedad], ");
            builder.AppendLine("            T.Variedad_old AS [V_FincasPropuestasModificacion.Variedad_old], ");
            builder.AppendLine("            T.Variedad AS [V_FincasPropuestasModificacion.Variedad], ");
            builder.AppendLine("            T.Nueva_variedad AS [V_FincasPropuestasModificacion.Nueva_variedad" +
                    "], ");
            builder.AppendLine("            T.Representant_old AS [V_FincasPropuestasModificacion.Representan" +
                    "t_old], ");
            builder.AppendLine("            T.Representant AS [V_FincasPropuestasModificacion.Representant], " +
                    "");
            builder.AppendLine("            T.Genere_old AS [V_FincasPropuestasModificacion.Genere_old], ");
            builder.AppendLine("            T.Genere AS [V_FincasPropuestasModificacion.Genere], ");
            builder.AppendLine("            T.Nombre_representante_old AS [V_FincasPropuestasModificacion.Nom" +
                    "bre_representante_old], ");
            builder.AppendLine("            T.Nombre_representante AS [V_FincasPropuestasModificacion.Nombre_" +
                    "representante], ");
            builder.AppendLine("            T.Nuevo_representante AS [V_FincasPropuestasModificacion.Nuevo_re" +
                    "presentante], ");
            builder.AppendLine("            T.Apellido1_persona AS [V_FincasPropuestasModificacion.Apellido1_" +
                    "persona], ");
            builder.AppendLine("            T.Apellido2_persona AS [V_FincasPropuestasModificacion.Apellido2_" +
                    "persona], ");
            builder.AppendLine("            T.Apellido1_representante AS [V_FincasPropuestasModificacion.Apell" +
                    "ido1_representante], ");
            builder.AppendLine("            T.Apellido2_representante AS [V_FincasPropuestasModificacion.Apell" +
                    "ido2_representante], ");
            builder.AppendLine("            T.Documentacion AS [V_FincasPropuestasModificacion.Documentacion]" +
                    ", ");
            builder.AppendLine("            T.Documentacion_otros AS [V_FincasPropuestasModificacion.Documenta" +
                    "cion_otros], ");
            // The bracketed store name and the bracketed alias both contain ñ, and the alias must
            // match the Desc_campaña_DUN argument above exactly.
            builder.AppendLine("            T.[Desc_campaña_DUN] AS [V_FincasPropuestasModificacion.Desc_campa" +
                    "ña_DUN], ");
            builder.AppendLine("            T.Nombre_entidad_old AS [V_FincasPropuestasModificacion.Nombre_ent" +
                    "idad_old], ");
            builder.AppendLine("            T.Fk_entidad_old AS [V_FincasPropuestasModificacion.Fk_entidad_old" +
                    "], ");
            builder.AppendLine("            T.Ref_catastral_urbana_old AS [V_FincasPropuestasModificacion.Ref_" +
                    "catastral_urbana_old], ");
            builder.AppendLine("            T.Ref_catastral_urbana AS [V_FincasPropuestasModificacion.Ref_cata" +
                    "stral_urbana], ");
            // This is kept in the same relative position as the matching argument of the
            // SolrelorModel constructor, which keeps the two lists easy to compare.
            builder.AppendLine("            T.Usuario AS [V_FincasPropuestasModificacion.Usuario], ");
            // The last renamed column keeps its trailing ", " because the constant column follows
            // it.
            builder.AppendLine("            T.NombreCompletoPersona AS [V_FincasPropuestasModificacion.Nombre" +
                    "CompletoPersona], ");
            // Ends the select list and is the only item without a trailing comma, exactly as in
            // GetView1222.
            builder.AppendLine("            True AS _from0");
            // Unlike GetView1222, this reads from the store container's set. Together with the
            // constructed type and the returned key, this is where the two methods differ; the
            // column list and aliases are the same text in both.
            builder.AppendLine("        FROM SolrelorModelStoreContainer.V_FincasPropuestasModificacion AS T");
            // Closes the derived table without a trailing line break, so the returned text ends at
            // "AS T1".
            builder.Append("    ) AS T1");
            // The key names the conceptual extent this query defines. The value is the freshly
            // built text, so repeated calls return equal but separate strings.
            return new KeyValuePair<string, string>("Entities.V_FincasPropuestasModificacion", builder.ToString());
        }
    }
}
