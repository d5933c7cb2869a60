/*
 * Builds the Entity SQL mapping views for three sets: V_ProyectosPersonas,
 * V_ProyectosPersonasContactos and V_ProyectosArticulos. Each private method returns one pair
 * whose key is a set name and whose value is the view text. Query views read a
 * SolrelorModelStoreContainer set and construct a SolrelorModel entity type. Update views read an
 * Entities set and construct a SolrelorModel.Store type. V_ProyectosPersonas has only a query view
 * here, while the other two sets each have a matching query and update view. The methods share no
 * fields, each builds its text in a new StringBuilder, and they can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Query view for the set Entities.V_ProyectosPersonas. It reads each row of the store set
        /// SolrelorModelStoreContainer.V_ProyectosPersonas and builds one conceptual
        /// V_ProyectosPersonas entity from it, column for column, with no filter, join or rename.
        /// The pair returned is the set name as key and the Entity SQL text as value.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1197()
        {
            // The constructor argument only sets the builder's starting capacity. If the appended
            // text runs longer, the StringBuilder grows, so editing the query never needs this
            // number changed for correctness.
            global::System.Text.StringBuilder builder = new System.Text.StringBuilder(2839);
            // The leading line break, like every other "\r\n" and run of spaces in these strings,
            // only lays out the text. Entity SQL treats it as whitespace and ignores it.
            builder.Append("\r\n");
            // SELECT VALUE returns the constructed entities themselves rather than rows that wrap
            // them. The "-- Constructing" part is an Entity SQL comment that runs to the end of
            // the line. The trailing "\r\n" is what ends it: without the line break, the type
            // constructor appended next would become part of the comment, and the query would lose
            // its projection.
            builder.Append("    SELECT VALUE -- Constructing V_ProyectosPersonas\r\n");
            // Type constructor arguments are positional. They fill the properties of
            // SolrelorModel.V_ProyectosPersonas in the order the model declares them, 25 here from
            // Codigo to Fecha, whatever the order of the inner SELECT. Adding, removing or
            // reordering a property in the entity needs the same change in this list and in the
            // inner projection.
            builder.Append("        [SolrelorModel.V_ProyectosPersonas](T1.[V_ProyectosPersonas.Codigo], " +
                    "T1.[V_ProyectosPersonas.Descripcion], T1.[V_ProyectosPersonas.Fecha_inicio]" +
                    ", T1.[V_ProyectosPersonas.Fecha_fin], T1.[V_ProyectosPersonas.Cerrado], T1." +
                    "[V_ProyectosPersonas.Fk_estado], T1.[V_ProyectosPersonas.Desc_estado], T1.[V_P" +
                    "royectosPersonas.Fk_cargo_habitual], T1.[V_ProyectosPersonas.Desc_cargo_proyec" +
                    "to], T1.[V_ProyectosPersonas.Notas], T1.[V_ProyectosPersonas.Importe], T1.[V");
            // Literal pieces join with no separator, both across the + operators and across Append
            // calls, so a split inside a name is harmless. For example, the previous piece ends in
            // "T1.[V" and this one starts with "_ProyectosPersonas.Fk_persona]", which together
            // form one column reference. An edit must keep every such join exact, because a lost
            // or doubled character breaks the name.
            builder.Append("_ProyectosPersonas.Fk_persona], T1.[V_ProyectosPersonas.Notas_persona_proy" +
                    "ecto], T1.[V_ProyectosPersonas.NombreCompleto], T1.[V_ProyectosPersonas.Socio" +
                    "], T1.[V_ProyectosPersonas.Tercero], T1.[V_ProyectosPersonas.Cliente], T1.[V_" +
                    "ProyectosPersonas.Proveedor], T1.[V_ProyectosPersonas.Es_acreedor], T1.[V_Proyec" +
                    "tosPersonas.Transportista], T1.[V_ProyectosPersonas.Representante], T1.[V_Proy" +
                    "ectosPersonas.Identificacion], T1.[V_ProyectosPersonas.NombresGruposPersona], T" +
                    "1.[V_ProyectosPersonas.GruposPersona], T1.[V_ProyectosPersonas.Fecha])\r\n");
            // The constructor reads its arguments from a subquery aliased T1, so each T1.[...]
            // reference above has to match an alias produced inside it.
            builder.Append("    FROM (\r\n");
            // The inner SELECT projects every store column under a new name. It does no computing
            // or filtering, so each value reaches the entity unchanged.
            builder.Append("        SELECT \r\n");
            // The alias has to be in brackets because it contains a dot. The outer query reads it
            // back with the identical bracketed text. For example, T.Codigo becomes
            // [V_ProyectosPersonas.Codigo], and T1.[V_ProyectosPersonas.Codigo] passes it as the
            // first constructor argument. If an alias here is renamed without changing its T1
            // reference, that reference no longer resolves.
            builder.Append("            T.Codigo AS [V_ProyectosPersonas.Codigo], \r\n");
            builder.Append("            T.Descripcion AS [V_ProyectosPersonas.Descripcion], \r\n");
            builder.Append("            T.Fecha_inicio AS [V_ProyectosPersonas.Fecha_inicio], \r\n");
            builder.Append("            T.Fecha_fin AS [V_ProyectosPersonas.Fecha_fin], \r\n");
            builder.Append("            T.Cerrado AS [V_ProyectosPersonas.Cerrado], \r\n");
            builder.Append("            T.Fk_estado AS [V_ProyectosPersonas.Fk_estado], \r\n");
            builder.Append("            T.Desc_estado AS [V_ProyectosPersonas.Desc_estado], \r\n");
            builder.Append("            T.Fk_cargo_habitual AS [V_ProyectosPersonas.Fk_cargo_habitual], \r\n");
            builder.Append("            T.Desc_cargo_proyecto AS [V_ProyectosPersonas.Desc_cargo_proyecto], \r\n");
            builder.Append("            T.Notas AS [V_ProyectosPersonas.Notas], \r\n");
            builder.Append("            T.Importe AS [V_ProyectosPersonas.Importe], \r\n");
            builder.Append("            T.Fk_persona AS [V_ProyectosPersonas.Fk_persona], \r\n");
            // This one literal holds the remaining thirteen column aliases, Notas_persona_proyecto
            // through Fecha. It then adds the constant True AS _from0 column and the FROM clause.
            // The constructor list takes only the named data columns, so _from0 does not reach the
            // entity. There is no WHERE clause, so an empty store set gives an empty result rather
            // than an error.
            builder.Append("            T.Notas_persona_proyecto AS [V_ProyectosPersonas.Notas_pers" +
                    "ona_proyecto], \r\n            T.NombreCompleto AS [V_ProyectosPersonas.NombreCompleto" +
                    "], \r\n            T.Socio AS [V_ProyectosPersonas.Socio], \r\n            T.Tercero AS" +
                    " [V_ProyectosPersonas.Tercero], \r\n            T.Cliente AS [V_ProyectosPersonas.C" +
                    "liente], \r\n            T.Proveedor AS [V_ProyectosPersonas.Proveedor], \r\n            " +
                    "T.Es_acreedor AS [V_ProyectosPersonas.Es_acreedor], \r\n            T.Transportista A" +
                    "S [V_ProyectosPersonas.Transportista], \r\n            T.Representante AS [V_Proyect" +
                    "osPersonas.Representante], \r\n            T.Identificacion AS [V_ProyectosPersonas.Identi" +
                    "ficacion], \r\n            T.NombresGruposPersona AS [V_ProyectosPersonas.NombresGr" +
                    "uposPersona], \r\n            T.GruposPersona AS [V_ProyectosPersonas.GruposPersona]," +
                    " \r\n            T.Fecha AS [V_ProyectosPersonas.Fecha], \r\n            True AS _fr" +
                    "om0\r\n        FROM SolrelorModelStoreContainer.V_ProyectosPersonas AS T\r\n    ) AS T1");
            // The key is the conceptual set name Entities.V_ProyectosPersonas. The value is the
            // whole text joined once by ToString, so a change to any Append above changes only
            // this string.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ProyectosPersonas", builder.ToString());
        }

        /// <summary>
        /// Update view for the store set SolrelorModelStoreContainer.V_ProyectosPersonasContactos.
        /// It runs in the reverse direction of GetView1199, building store rows of type
        /// SolrelorModel.Store.V_ProyectosPersonasContactos from the conceptual set
        /// Entities.V_ProyectosPersonasContactos. Both views carry the same 31 columns under the
        /// same names, from Id to Fk_contacto. A column change must go into both, or the two
        /// mappings stop matching each other.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1198()
        {
            // Each call creates its own builder, so calling this method again returns an equal
            // string and leaves nothing behind.
            global::System.Text.StringBuilder builder = new System.Text.StringBuilder(4248);
            builder.Append("\r\n");
            // The "\r\n" after the comment text ends the Entity SQL comment, as in GetView1197. It
            // must stay, or the store type constructor would be commented out.
            builder.Append("    SELECT VALUE -- Constructing V_ProyectosPersonasContactos\r\n");
            // This constructor names the store type
            // SolrelorModel.Store.V_ProyectosPersonasContactos rather than the conceptual type,
            // which is what makes the result a set of store rows. Its arguments are positional and
            // begin with Id, so they follow the store type's own property order.
            builder.Append("        [SolrelorModel.Store.V_ProyectosPersonasContactos](T1.[V_ProyectosP" +
                    "ersonasContactos.Id], T1.[V_ProyectosPersonasContactos.Codigo], T1.[V_Proyecto" +
                    "sPersonasContactos.Descripcion], T1.[V_ProyectosPersonasContactos.Fecha_inicio" +
                    "], T1.[V_ProyectosPersonasContactos.Fecha_fin], T1.[V_ProyectosPersonasContacto" +
                    "s.Cerrado], T1.[V_ProyectosPersonasContactos.Fk_estado], T1.[V_ProyectosPersonas" +
                    "Contactos.Desc_estado], T1.[V_ProyectosPersonasContactos.Fk_cargo_habitual], T1" +
                    ".[V_ProyectosPersonasContactos.Desc_cargo_proyecto], T1.[V_ProyectosPersonasCont" +
                    "actos.Notas], T1.[V_ProyectosPersonasContactos.Importe], ");
            // This piece starts exactly where the last one stopped, after "Importe], ", and ends
            // with "T1.[". The next Append begins the following name, so the column reference for
            // ContactoDireccion spans two calls.
            builder.Append("T1.[V_ProyectosPersonasContactos.Fk_persona], T1.[V_ProyectosPersonasCont" +
                    "actos.Notas_persona_proyecto], T1.[V_ProyectosPersonasContactos.NombreCompleto" +
                    "], T1.[V_ProyectosPersonasContactos.Fk_cargo], T1.[V_ProyectosPersonasContactos" +
                    ".Desc_cargo_contacto], T1.[V_ProyectosPersonasContactos.Email1], T1.[V_Proyecto" +
                    "sPersonasContactos.Email2], T1.[V_ProyectosPersonasContactos.Telefono_particula" +
                    "r], T1.[V_ProyectosPersonasContactos.Telefono_trabajo], T1.[V_ProyectosPersonasC" +
                    "ontactos.ContactoNombreCompleto], T1.[V_ProyectosPersonasContactos.ContactoEmai" +
                    "l1], T1.[V_ProyectosPersonasContactos.ContactoEmail2], T1.[V_ProyectosPersonasCo" +
                    "ntactos.ContactoTelefono_movil], T1.[V_ProyectosPersonasContactos.ContactoTelefo" +
                    "no_particular], T1.[V_ProyectosPersonasContactos.ContactoTelefono_profesional], " +
                    "T1.[");
            // The break between Append calls does not follow the query's structure. This one piece
            // closes the constructor, opens the FROM subquery and starts the inner projection at
            // Id. An edit should be checked against the joined text, not against the individual
            // pieces.
            builder.Append("V_ProyectosPersonasContactos.ContactoDireccion], T1.[V_ProyectosPersonasCo" +
                    "ntactos.ContactoNotas], T1.[V_ProyectosPersonasContactos.Desc_corta], T1.[V_Pro" +
                    "yectosPersonasContactos.Fk_contacto])\r\n    FROM (\r\n        SELECT \r\n            T.Id" +
                    " AS [V_ProyectosPersonasContactos.Id], \r\n            T.Codigo AS [V_ProyectosPerson" +
                    "asContactos.Codigo], \r\n            T.Descripcion AS [V_ProyectosPersonasContactos.Desc" +
                    "ripcion], \r\n            T.Fecha_inicio AS [V_ProyectosPersonasContactos.Fecha_inicio]" +
                    ", \r\n            T.Fecha_fin AS [V_ProyectosPersonasContactos.Fecha_fin], \r\n          " +
                    "  T.Cerrado AS [V_ProyectosPersonasContactos.Cerrado], \r\n            T.Fk_estado AS" +
                    " [V_ProyectosPersonasContactos.Fk_estado], \r\n            T.Desc_estado AS [V_Proyect" +
                    "osPersonasContactos.Desc_estado], \r\n            T.Fk_cargo_habitual AS [V_ProyectosP" +
                    "ersonasContactos.Fk_cargo_habitual], \r\n            T.Desc_cargo_proyecto AS [V_Proye" +
                    "ctosPersonasContactos.Desc_cargo_proyecto], \r\n            T.Notas AS [V_ProyectosPers" +
                    "onasContactos.Notas], \r\n            T.Importe AS [V_ProyectosPersonasContactos.Importe]" +
                    ", \r\n            T.Fk_persona AS [V_ProyectosPersonasContactos.Fk_persona], \r\n      " +
                    "      T.Notas_persona_proyecto AS [V_ProyectosPersonasContactos.Notas_persona_proyecto" +
                    "], \r\n            T.NombreCompleto AS [V_ProyectosPersonasContactos.NombreCompleto]" +
                    ", \r\n            T.Fk_cargo AS [V_ProyectosPersonasContactos.Fk_cargo], \r\n            " +
                    "T.Desc_cargo_contacto AS [V_ProyectosPersonasContactos.Desc_cargo_contacto], \r\n       " +
                    "     T.Email1 AS [V_ProyectosPersonasContactos.Email1], \r\n            T.Email2 AS [V");
            // The previous piece ends in "T.Email2 AS [V", and this one finishes that alias. The
            // FROM clause at its end reads the conceptual set
            // Entities.V_ProyectosPersonasContactos. That source, together with the Store
            // constructor, is why this is an update view and not a query view.
            builder.Append("_ProyectosPersonasContactos.Email2], \r\n            T.Telefono_particular AS [V" +
                    "_ProyectosPersonasContactos.Telefono_particular], \r\n            T.Telefono_trabajo " +
                    "AS [V_ProyectosPersonasContactos.Telefono_trabajo], \r\n            T.ContactoNombreCom" +
                    "pleto AS [V_ProyectosPersonasContactos.ContactoNombreCompleto], \r\n            T.Conta" +
                    "ctoEmail1 AS [V_ProyectosPersonasContactos.ContactoEmail1], \r\n            T.Contacto" +
                    "Email2 AS [V_ProyectosPersonasContactos.ContactoEmail2], \r\n            T.ContactoTele" +
                    "fono_movil AS [V_ProyectosPersonasContactos.ContactoTelefono_movil], \r\n            T" +
                    ".ContactoTelefono_particular AS [V_ProyectosPersonasContactos.ContactoTelefono_parti" +
                    "cular], \r\n            T.ContactoTelefono_profesional AS [V_ProyectosPersonasContact" +
                    "os.ContactoTelefono_profesional], \r\n            T.ContactoDireccion AS [V_Proyectos" +
                    "PersonasContactos.ContactoDireccion], \r\n            T.ContactoNotas AS [V_ProyectosPer" +
                    "sonasContactos.ContactoNotas], \r\n            T.Desc_corta AS [V_ProyectosPersonasCont" +
                    "actos.Desc_corta], \r\n            T.Fk_contacto AS [V_ProyectosPersonasContactos.Fk_conta" +
                    "cto], \r\n            True AS _from0\r\n        FROM Entities.V_Proyect" +
                    "osPersonasContactos AS T\r\n    ) AS T1");
            // The key is the store set name, because an update view defines the contents of a
            // store set. The Entities set appears only inside the query text.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ProyectosPersonasContactos", builder.ToString());
        }

        /// <summary>
        /// Query view for Entities.V_ProyectosPersonasContactos. It reads the store set
        /// SolrelorModelStoreContainer.V_ProyectosPersonasContactos into conceptual
        /// SolrelorModel.V_ProyectosPersonasContactos entities. Its column list and order must stay
        /// in step with GetView1198, which maps the same 31 columns the other way.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1199()
        {
            // This builder is independent of the one in GetView1198, so the two directions can be
            // built in either order.
            global::System.Text.StringBuilder builder = new System.Text.StringBuilder(4261);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing V_ProyectosPersonasContactos\r\n");
            // This constructor uses the conceptual type
            // SolrelorModel.V_ProyectosPersonasContactos. Its 31 positional arguments appear in
            // the same order as the Store constructor in GetView1198, beginning with Id and ending
            // with Fk_contacto. A reorder in one list has to be mirrored in the other.
            builder.Append("        [SolrelorModel.V_ProyectosPersonasContactos](T1.[V_ProyectosPerson" +
                    "asContactos.Id], T1.[V_ProyectosPersonasContactos.Codigo], T1.[V_ProyectosPerso" +
                    "nasContactos.Descripcion], T1.[V_ProyectosPersonasContactos.Fecha_inicio], T1.[" +
                    "V_ProyectosPersonasContactos.Fecha_fin], T1.[V_ProyectosPersonasContactos.Cerrad" +
                    "o], T1.[V_ProyectosPersonasContactos.Fk_estado], T1.[V_ProyectosPersonasContacto" +
                    "s.Desc_estado], T1.[V_ProyectosPersonasContactos.Fk_cargo_habitual], T1.[V_Proye" +
                    "ctosPersonasContactos.Desc_cargo_proyecto], T1.[V_ProyectosPersonasContactos.Not" +
                    "as], T1.[V_ProyectosPersonasContactos.Importe], T1.[V_ProyectosPersonasContactos" +
                    ".Fk_persona], T1.[");
            // This piece continues the constructor list from "T1.[" and breaks off inside the name
            // V_ProyectosPersonasContactos.Desc_corta. The next Append supplies the rest of that
            // name.
            builder.Append("V_ProyectosPersonasContactos.Notas_persona_proyecto], T1.[V_ProyectosPerso" +
                    "nasContactos.NombreCompleto], T1.[V_ProyectosPersonasContactos.Fk_cargo], T1.[" +
                    "V_ProyectosPersonasContactos.Desc_cargo_contacto], T1.[V_ProyectosPersonasConta" +
                    "ctos.Email1], T1.[V_ProyectosPersonasContactos.Email2], T1.[V_ProyectosPersonasC" +
                    "ontactos.Telefono_particular], T1.[V_ProyectosPersonasContactos.Telefono_trabajo" +
                    "], T1.[V_ProyectosPersonasContactos.ContactoNombreCompleto], T1.[V_ProyectosPers" +
                    "onasContactos.ContactoEmail1], T1.[V_ProyectosPersonasContactos.ContactoEmail2]," +
                    " T1.[V_ProyectosPersonasContactos.ContactoTelefono_movil], T1.[V_ProyectosPersona" +
                    "sContactos.ContactoTelefono_particular], T1.[V_ProyectosPersonasContactos.Contact" +
                    "oTelefono_profesional], T1.[V_ProyectosPersonasContactos.ContactoDireccion], T1." +
                    "[V_ProyectosPersonasContactos.ContactoNotas], T1.[V_Proyectos");
            // After closing the constructor, this literal holds the entire inner projection. It
            // then reads from the store set
            // SolrelorModelStoreContainer.V_ProyectosPersonasContactos, the reverse of the source
            // in GetView1198. There is no filter, so each store row yields one entity.
            builder.Append("PersonasContactos.Desc_corta], T1.[V_ProyectosPersonasContactos.Fk_contacto]" +
                    ")\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_ProyectosPersonasContactos" +
                    ".Id], \r\n            T.Codigo AS [V_ProyectosPersonasContactos.Codigo], \r\n            T" +
                    ".Descripcion AS [V_ProyectosPersonasContactos.Descripcion], \r\n            T.Fecha_ini" +
                    "cio AS [V_ProyectosPersonasContactos.Fecha_inicio], \r\n            T.Fecha_fin AS [V_P" +
                    "royectosPersonasContactos.Fecha_fin], \r\n            T.Cerrado AS [V_ProyectosPersonasC" +
                    "ontactos.Cerrado], \r\n            T.Fk_estado AS [V_ProyectosPersonasContactos.Fk_estad" +
                    "o], \r\n            T.Desc_estado AS [V_ProyectosPersonasContactos.Desc_estado], \r\n   " +
                    "         T.Fk_cargo_habitual AS [V_ProyectosPersonasContactos.Fk_cargo_habitual], \r\n   " +
                    "         T.Desc_cargo_proyecto AS [V_ProyectosPersonasContactos.Desc_cargo_proyecto]" +
                    ", \r\n            T.Notas AS [V_ProyectosPersonasContactos.Notas], \r\n            T.Impor" +
                    "te AS [V_ProyectosPersonasContactos.Importe], \r\n            T.Fk_persona AS [V_Proyec" +
                    "tosPersonasContactos.Fk_persona], \r\n            T.Notas_persona_proyecto AS [V_Proyect" +
                    "osPersonasContactos.Notas_persona_proyecto], \r\n            T.NombreCompleto AS [V_Pr" +
                    "oyectosPersonasContactos.NombreCompleto], \r\n            T.Fk_cargo AS [V_ProyectosPers" +
                    "onasContactos.Fk_cargo], \r\n            T.Desc_cargo_contacto AS [V_ProyectosPersonasCon" +
                    "tactos.Desc_cargo_contacto], \r\n            T.Email1 AS [V_ProyectosPersonasContactos.E" +
                    "mail1], \r\n            T.Email2 AS [V_ProyectosPersonasContactos.Email2], \r\n            T" +
                    ".Telefono_particular AS [V_ProyectosPersonasContactos.Telefono_particular], \r\n       " +
                    "     T.Telefono_trabajo AS [V_ProyectosPersonasContactos.Telefono_trabajo], \r\n        " +
                    "    T.ContactoNombreCompleto AS [V_ProyectosPersonasContactos.ContactoNombreCompleto" +
                    "], \r\n            T.ContactoEmail1 AS [V_ProyectosPersonasContactos.ContactoEmail1], " +
                    "\r\n            T.ContactoEmail2 AS [V_ProyectosPersonasContactos.ContactoEmail2], \r\n  " +
                    "          T.ContactoTelefono_movil AS [V_ProyectosPersonasContactos.ContactoTelefono" +
                    "_movil], \r\n            T.ContactoTelefono_particular AS [V_ProyectosPersonasContacto" +
                    "s.ContactoTelefono_particular], \r\n            T.ContactoTelefono_profesional AS [V_Proy" +
                    "ectosPersonasContactos.ContactoTelefono_profesional], \r\n            T.ContactoDireccio" +
                    "n AS [V_ProyectosPersonasContactos.ContactoDireccion], \r\n            T.ContactoNotas AS" +
                    " [V_ProyectosPersonasContactos.ContactoNotas], \r\n            T.Desc_corta AS [V_Proyect" +
                    "osPersonasContactos.Desc_corta], \r\n            T.Fk_contacto AS [V_ProyectosPersonasCon" +
                    "tactos.Fk_contacto], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_ProyectosPersonasC" +
                    "ontactos AS T\r\n    ) AS T1");
            // The key is the conceptual set name, because this query view defines how
            // Entities.V_ProyectosPersonasContactos is read from the store.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ProyectosPersonasContactos", builder.ToString());
        }

        /// <summary>
        /// Update view for the store set SolrelorModelStoreContainer.V_ProyectosArticulos. It builds
        /// store rows of type SolrelorModel.Store.V_ProyectosArticulos from the conceptual set
        /// Entities.V_ProyectosArticulos. It carries 37 columns, from Codigo to Fecha, under the
        /// same names as GetView1201, which maps them the other way. Any column change must be made
        /// in both methods.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1200()
        {
            // As in the other methods, the capacity is only a starting size, and a new builder is
            // made on every call.
            global::System.Text.StringBuilder builder = new System.Text.StringBuilder(4172);
            builder.Append("\r\n");
            // The Entity SQL comment on this line again depends on its trailing "\r\n" to end
            // before the constructor text begins.
            builder.Append("    SELECT VALUE -- Constructing V_ProyectosArticulos\r\n");
            // This constructor builds the store type SolrelorModel.Store.V_ProyectosArticulos. Its
            // positional list starts at Codigo, and Id comes 35th of 37, near the end. The
            // argument order therefore comes from the type's declared property order, not from
            // which column is the key. An argument placed by guesswork would land in the wrong
            // property.
            builder.Append("        [SolrelorModel.Store.V_ProyectosArticulos](T1.[V_ProyectosArticulos" +
                    ".Codigo], T1.[V_ProyectosArticulos.Desc_proyecto], T1.[V_ProyectosArticulos.Fe" +
                    "cha_inicio], T1.[V_ProyectosArticulos.Fecha_fin], T1.[V_ProyectosArticulos.Cerr" +
                    "ado], T1.[V_ProyectosArticulos.Fk_estado], T1.[V_ProyectosArticulos.Desc_estado" +
                    "], T1.[V_ProyectosArticulos.Fk_cargo_habitual], T1.[V_ProyectosArticulos.Desc_ca" +
                    "rgo], T1.[V_ProyectosArticulos.Notas], T1.[V_ProyectosArticulos.Importe], ");
            // This single literal finishes the constructor at Fk_pais through Fecha, then opens
            // the FROM subquery and projects all 37 columns under their bracketed aliases. It
            // reads them from the conceptual set Entities.V_ProyectosArticulos. Every alias inside
            // must match a T1 reference character for character.
            builder.Append("T1.[V_ProyectosArticulos.Fk_pais], T1.[V_ProyectosArticulos.Desc_pais], T1" +
                    ".[V_ProyectosArticulos.Id_iso2], T1.[V_ProyectosArticulos.Fk_provincia], T1.[V_" +
                    "ProyectosArticulos.Desc_provincia], T1.[V_ProyectosArticulos.Fk_municipio], T1.[" +
                    "V_ProyectosArticulos.Desc_municipio], T1.[V_ProyectosArticulos.Direccion], T1.[V_" +
                    "ProyectosArticulos.Fk_responsable], T1.[V_ProyectosArticulos.NombreResponsable], T" +
                    "1.[V_ProyectosArticulos.Fk_grupo_persona], T1.[V_ProyectosArticulos.Desc_grupo_pe" +
                    "rsona], T1.[V_ProyectosArticulos.Fk_resultado], T1.[V_ProyectosArticulos.Desc_resu" +
                    "ltado], T1.[V_ProyectosArticulos.Codigo_postal], T1.[V_ProyectosArticulos.Cantidad" +
                    "], T1.[V_ProyectosArticulos.Precio], T1.[V_ProyectosArticulos.Notas_proyecto_artic" +
                    "ulo], T1.[V_ProyectosArticulos.Descuento], T1.[V_ProyectosArticulos.Desc_articulo" +
                    "], T1.[V_ProyectosArticulos.Fk_persona], T1.[V_ProyectosArticulos.Desc_persona], T" +
                    "1.[V_ProyectosArticulos.NombresGruposArticulos], T1.[V_ProyectosArticulos.Id], T1" +
                    ".[V_ProyectosArticulos.Fk_articulo], T1.[V_ProyectosArticulos.Fecha])\r\n    FROM (\r\n  " +
                    "      SELECT \r\n            T.Codigo AS [V_ProyectosArticulos.Codigo], \r\n            T.D" +
                    "esc_proyecto AS [V_ProyectosArticulos.Desc_proyecto], \r\n            T.Fecha_inicio AS " +
                    "[V_ProyectosArticulos.Fecha_inicio], \r\n            T.Fecha_fin AS [V_ProyectosArticulos" +
                    ".Fecha_fin], \r\n            T.Cerrado AS [V_ProyectosArticulos.Cerrado], \r\n            T.F" +
                    "k_estado AS [V_ProyectosArticulos.Fk_estado], \r\n            T.Desc_estado AS [V_Proyect" +
                    "osArticulos.Desc_estado], \r\n            T.Fk_cargo_habitual AS [V_ProyectosArticulos.Fk_c" +
                    "argo_habitual], \r\n            T.Desc_cargo AS [V_ProyectosArticulos.Desc_cargo], \r\n   " +
                    "         T.Notas AS [V_ProyectosArticulos.Notas], \r\n            T.Importe AS [V_Proyect" +
                    "osArticulos.Importe], \r\n            T.Fk_pais AS [V_ProyectosArticulos.Fk_pais], \r\n    " +
                    "        T.Desc_pais AS [V_ProyectosArticulos.Desc_pais], \r\n            T.Id_iso2 AS " +
                    "[V_ProyectosArticulos.Id_iso2], \r\n            T.Fk_provincia AS [V_ProyectosArticulos.Fk_" +
                    "provincia], \r\n            T.Desc_provincia AS [V_ProyectosArticulos.Desc_provincia]" +
                    ", \r\n            T.Fk_municipio AS [V_ProyectosArticulos.Fk_municipio], \r\n            T.D" +
                    "esc_municipio AS [V_ProyectosArticulos.Desc_municipio], \r\n            T.Direccion AS " +
                    "[V_ProyectosArticulos.Direccion], \r\n            T.Fk_responsable AS [V_ProyectosArticul" +
                    "os.Fk_responsable], \r\n            T.NombreResponsable AS [V_ProyectosArticulos.Nombre" +
                    "Responsable], \r\n            T.Fk_grupo_persona AS [V_ProyectosArticulos.Fk_grupo_pers" +
                    "ona], \r\n            T.Desc_grupo_persona AS [V_ProyectosArticulos.Desc_grupo_persona" +
                    "], \r\n            T.Fk_resultado AS [V_ProyectosArticulos.Fk_resultado], \r\n            T" +
                    ".Desc_resultado AS [V_ProyectosArticulos.Desc_resultado], \r\n            T.Codigo_posta" +
                    "l AS [V_ProyectosArticulos.Codigo_postal], \r\n            T.Cantidad AS [V_ProyectosAr" +
                    "ticulos.Cantidad], \r\n            T.Precio AS [V_ProyectosArticulos.Precio], \r\n          " +
                    "  T.Notas_proyecto_articulo AS [V_ProyectosArticulos.Notas_proyecto_articulo], \r\n     " +
                    "       T.Descuento AS [V_ProyectosArticulos.Descuento], \r\n            T.Desc_articulo" +
                    " AS [V_ProyectosArticulos.Desc_articulo], \r\n            T.Fk_persona AS [V_ProyectosArt" +
                    "iculos.Fk_persona], \r\n            T.Desc_persona AS [V_ProyectosArticulos.Desc_person" +
                    "a], \r\n            T.NombresGruposArticulos AS [V_ProyectosArticulos.NombresGruposArtic" +
                    "ulos], \r\n            T.Id AS [V_ProyectosArticulos.Id], \r\n            T.Fk_articulo AS " +
                    "[V_ProyectosArticulos.Fk_articulo], \r\n            T.Fecha AS [V_ProyectosArticulos.Fecha" +
                    "], \r\n            True AS _from0\r\n        FROM Entities.V_ProyectosArticulos AS T\r\n    " +
                    ") AS T1");
            // The key names the store set, which pairs this update view with the store side of
            // V_ProyectosArticulos.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ProyectosArticulos", builder.ToString());
        }

        /// <summary>
        /// Query view for Entities.V_ProyectosArticulos. It reads the store set
        /// SolrelorModelStoreContainer.V_ProyectosArticulos into conceptual
        /// SolrelorModel.V_ProyectosArticulos entities. The 37 columns are copied one to one, with
        /// no filter, so every store row yields exactly one entity.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1201()
        {
            // This is a new builder for the query direction, and it is not linked to the text
            // built by GetView1200.
            global::System.Text.StringBuilder builder = new System.Text.StringBuilder(4185);
            builder.Append("\r\n");
            // The trailing "\r\n" ends the Entity SQL comment, so the constructor that follows is
            // parsed as query text.
            builder.Append("    SELECT VALUE -- Constructing V_ProyectosArticulos\r\n");
            // The conceptual type constructor takes the same 37 arguments, in the same order, as
            // the Store constructor in GetView1200. That includes Id in 35th place. A property
            // added to or moved within SolrelorModel.V_ProyectosArticulos has to be changed here,
            // in the inner projection, and in GetView1200 together.
            builder.Append("        [SolrelorModel.V_ProyectosArticulos](T1.[V_ProyectosArticulos.Codig" +
                    "o], T1.[V_ProyectosArticulos.Desc_proyecto], T1.[V_ProyectosArticulos.Fecha_ini" +
                    "cio], T1.[V_ProyectosArticulos.Fecha_fin], T1.[V_ProyectosArticulos.Cerrado], T" +
                    "1.[V_ProyectosArticulos.Fk_estado], T1.[V_ProyectosArticulos.Desc_estado], T1.[V_" +
                    "ProyectosArticulos.Fk_cargo_habitual], T1.[V_ProyectosArticulos.Desc_cargo], T1.[" +
                    "V_ProyectosArticulos.Notas], T1.[V_ProyectosArticulos.Importe], T1.[V_ProyectosAr" +
                    "ticulos.Fk_pais], T1.[V_ProyectosArticulos.Desc_pais], T1.[V_ProyectosArticulos.Id" +
                    "_iso2], T1.[V_ProyectosArticulos.Fk_provincia], T1.[V_ProyectosArticulos.Desc_prov" +
                    "incia], T1.[V_ProyectosArticulos.Fk_municipio], T1.[V_ProyectosArticulos.Desc_munic" +
                    "ipio], T1.[V_ProyectosArticulos.Direccion], T1.[V_ProyectosArticulos.Fk_responsable]" +
                    ", T1.[V_ProyectosArticulos.NombreResponsable], T1.[V_ProyectosArticulos.Fk_grupo_pe" +
                    "rsona], T1.[V_ProyectosArticulos.Desc_grupo_persona], T1.[V_ProyectosArticulos.Fk_r" +
                    "esultado], T1.[V_ProyectosArticulos.Desc_resultado], T1.[V_ProyectosArticulos.Codigo" +
                    "_postal], T1.[V_ProyectosArticulos.Cantidad], T1.[V_ProyectosArticulos.Precio], T1.[" +
                    "V_ProyectosArticulos.Notas_proyecto_articulo], T1.[V_ProyectosArticulos.Descuento], " +
                    "T1.[V_ProyectosArticulos.Desc_articulo], T1.[V_ProyectosArticulos.Fk_persona], T1.[V" +
                    "_ProyectosArticulos.Desc_persona], T1.[V_ProyectosArticulos.NombresGruposArticulos]," +
                    " T1.[V_ProyectosArticulos.Id], T1.[V_ProyectosArticulos.Fk_articulo], T1.[V_Proyectos" +
                    "Articulos.Fecha])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [V_Proyectos" +
                    "Articulos.Codigo], \r\n            T.Desc_proyecto AS [V_ProyectosArticulos.Desc_pro" +
                    "yecto], \r\n            T.Fecha_inicio AS [V_ProyectosArticulos.Fecha_inicio], \r\n      " +
                    "      T.Fecha_fin AS [V_ProyectosArticulos.Fecha_fin], \r\n            T.Cerrado AS [V_" +
                    "ProyectosArticulos.Cerrado], \r\n            T.Fk_estado AS [V_ProyectosArticulos.Fk_es" +
                    "tado], \r\n            T.Desc_estado AS [V_ProyectosArticulos.Desc_estado], \r\n          " +
                    "  T.Fk_cargo_habitual AS [V_ProyectosArticulos.Fk_cargo_habitual], \r\n            T.Des" +
                    "c_cargo AS [V_ProyectosArticulos.Desc_cargo], \r\n            T.Notas AS [V_ProyectosAr" +
                    "ticulos.Notas], \r\n            T.Importe AS [V_ProyectosArticulos.Importe], \r\n          " +
                    "  T.Fk_pais AS [V_ProyectosArticulos.Fk_pais], \r\n            T.Desc_pais AS [V_Proye" +
                    "ctosArticulos.Desc_pais], \r\n            T.Id_iso2 AS [V_ProyectosArticulos.Id_iso2], " +
                    "\r\n            T.Fk_provincia AS [V_ProyectosArticulos.Fk_provincia], \r\n            T.D" +
                    "esc_provincia AS [V_ProyectosArticulos.Desc_provincia], \r\n            T.Fk_municipi" +
                    "o AS [V_ProyectosArticulos.Fk_municipio], \r\n            T.Desc_municipio AS [V_Proye" +
                    "ctosArticulos.Desc_municipio], \r\n            T.Direccion AS [V_ProyectosArticulos.Di" +
                    "reccion], \r\n            T.Fk_responsable AS [V_ProyectosArticulos.Fk_responsable], \r" +
                    "\n            T.NombreResponsable AS [V_ProyectosArticulos.NombreResponsable], \r\n       " +
                    "     T.Fk_grupo_persona AS [V_ProyectosArticulos.Fk_grupo_persona], \r\n            T.Des" +
                    "c_grupo_persona AS [V_ProyectosArticulos.Desc_grupo_persona], \r\n            T.Fk_resul" +
                    "tado AS [V_ProyectosArticulos.Fk_resultado], \r\n            T.Desc_resultado AS [V_Proye" +
                    "ctosArticulos.Desc_resultado], \r\n            T.Codigo_postal AS [V_ProyectosArticulos" +
                    ".Codigo_postal], \r\n            T.Cantidad AS [V_ProyectosArticulos.Cantidad], \r\n          " +
                    "  T.Precio AS [V_ProyectosArticulos.Precio], \r\n            T.Notas_proyecto_articulo " +
                    "AS [V_ProyectosArticulos.Notas_proyecto_articulo], \r\n            T.Descuento AS [V" +
                    "_ProyectosArticulos.Descuento], \r\n            T.Desc_articulo AS [V_ProyectosArticulos" +
                    ".Desc_articulo], \r\n            T.Fk_persona AS [V_ProyectosArticulos.Fk_persona], \r\n      " +
                    "      T.Desc_persona AS [V_ProyectosArticulos.Desc_persona], \r\n            T.NombresGr" +
                    "uposArticulos AS [V_ProyectosArticulos.NombresGruposArticulos], \r\n            T.Id AS" +
                    " [V_ProyectosArticulos.Id], \r\n            T.Fk_articulo AS [V_ProyectosArticulos.Fk_art" +
                    "iculo], \r\n            T.Fecha AS [V_ProyectosArticulos.Fecha], \r\n            True AS" +
                    " _from0\r\n        FROM SolrelorModelStoreContainer.V_ProyectosArticulos AS T\r\n    ) AS T1");
            // The key is the conceptual set name. The inner query read
            // SolrelorModelStoreContainer.V_ProyectosArticulos with no WHERE clause, so the entity
            // count always equals the store row count.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ProyectosArticulos", builder.ToString());
        }
    }
}
