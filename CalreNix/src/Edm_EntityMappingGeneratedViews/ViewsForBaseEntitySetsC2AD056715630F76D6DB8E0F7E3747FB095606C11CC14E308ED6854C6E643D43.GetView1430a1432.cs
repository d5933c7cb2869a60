/*
 * Supplies Entity SQL view definitions to the Entity Framework mapping layer through a partial
 * EntityViewContainer class. Each method fills a StringBuilder with one query and returns it
 * paired with the name of the entity set that the query defines. The key names the set being
 * described, while the query's FROM clause names the set it reads from, on the other side of the
 * mapping. GetView1430 and GetView1431 are a mirrored pair for V_PersonasDirecciones: one builds
 * the store type from the Entities model set, and the other builds the model type from the store
 * set, over the same column list. GetView1432 builds the store-side V_Dav type from the
 * Entities.V_Dav set, and none of the methods share state, so each call builds a fresh string in
 * any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Describes the store set SolrelorModelStoreContainer.V_PersonasDirecciones in terms of
        /// the model set Entities.V_PersonasDirecciones. The Key of the returned pair is that store
        /// set name and the Value is the full query text. Every column is copied across under the
        /// same name with no filtering or conversion. This keeps it the exact mirror of
        /// GetView1431, so a column added, removed or renamed here needs the same change in both
        /// methods.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1430()
        {
            // The number passed in is only the builder's starting capacity. If the appended text
            // is longer, the builder grows, and if it is shorter, the spare room goes unused, so
            // the returned query is the same either way.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6550);
            // The leading line break and spaces are just whitespace in the query. The text after
            // "--" is an Entity SQL line comment that runs until the next "\r\n". That line break
            // is needed, because without it the constructor name
            // "[SolrelorModel.Store.V_PersonasDirecciones](" would be swallowed into the comment
            // and the query would no longer parse.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_PersonasDirecciones\r\n        [SolrelorModel");
            // The literals are cut at arbitrary points, even inside names, and only make sense
            // once concatenated. For example, this piece ends with "T1.[V_Pers" and "onasD", and
            // the next one starts with "irecciones.Codigo_persona]". Together they give
            // "T1.[V_PersonasDirecciones.Codigo_persona]", so an edit must keep every split name
            // whole across the joins.
            builder.Append(".Store.V_PersonasDirecciones](T1.[V_PersonasDirecciones.Codigo], T1.[V_Pers" +
                    "onasD");
            // Each T1 reference names a column of the derived table built further down. A
            // bracketed name must match one of the inner SELECT's aliases character for character,
            // or the query fails to resolve that column.
            builder.Append("irecciones.Codigo_persona], T1.[V_PersonasDirecciones.Descripcion], T1.[V_Pe" +
                    "rsonas");
            builder.Append("Direcciones.Via_publica], T1.[V_PersonasDirecciones.Desc_via_publica], T1.[" +
                    "V_P");
            builder.Append("ersonasDirecciones.Direccion], T1.[V_PersonasDirecciones.Numero], T1.[V_Per" +
                    "sonas");
            builder.Append("Direcciones.Piso], T1.[V_PersonasDirecciones.Puerta], T1.[V_PersonasDirecci" +
                    "ones.");
            builder.Append("Municipio], T1.[V_PersonasDirecciones.Codigo_postal], T1.[V_PersonasDirecci" +
                    "ones.");
            builder.Append("Fiscal_habitual], T1.[V_PersonasDirecciones.Envio_habitual], T1.[V_PersonasD" +
                    "irec");
            builder.Append("ciones.Predeterminada], T1.[V_PersonasDirecciones.fk_comarca], T1.[V_Persona" +
                    "sDir");
            builder.Append("ecciones.fk_provincia], T1.[V_PersonasDirecciones.fk_pais], T1.[V_PersonasD" +
                    "irecc");
            builder.Append("iones.fk_municipio], T1.[V_PersonasDirecciones.Cae], T1.[V_PersonasDirecciones" +
                    ".T");
            builder.Append("elefono], T1.[V_PersonasDirecciones.email], T1.[V_PersonasDirecciones.Notas]" +
                    ", T1");
            builder.Append(".[V_PersonasDirecciones.Direccion2], T1.[V_PersonasDirecciones.Descripcion2]" +
                    ", T1");
            builder.Append(".[V_PersonasDirecciones.Pais], T1.[V_PersonasDirecciones.Comarca], T1.[V_Per" +
                    "sonas");
            builder.Append("Direcciones.Provincia], T1.[V_PersonasDirecciones.Warehouse], T1.[V_Personas" +
                    "Direc");
            builder.Append("ciones.Id_auxiliar], T1.[V_PersonasDirecciones.Id_numero], T1.[V_PersonasDir" +
                    "ecci");
            builder.Append("ones.Rc], T1.[V_PersonasDirecciones.Vat], T1.[V_PersonasDirecciones.Nombre]" +
                    ", T");
            builder.Append("1.[V_PersonasDirecciones.Email1], T1.[V_PersonasDirecciones.Telefono_partic" +
                    "ular]");
            builder.Append(", T1.[V_PersonasDirecciones.Telefono_trabajo], T1.[V_PersonasDirecciones.Id" +
                    "entif");
            // The constructor takes its arguments by position, not by name. Each T1 column lands
            // in whichever property of SolrelorModel.Store.V_PersonasDirecciones sits at the same
            // place in the declared order, so two swapped entries here would silently put values
            // into the wrong properties.
            builder.Append("icacion], T1.[V_PersonasDirecciones.Estado_descripcion], T1.[V_PersonasDire" +
                    "cciones.Tipo_direccion], T1.[V_PersonasDirecciones.NombreCompleto], T1.[V_PersonasD" +
                    "irec");
            builder.Append("ciones.Dir_postal_facturas], T1.[V_PersonasDirecciones.Codigo_chep], T1.[V_" +
                    "Pers");
            builder.Append("onasDirecciones.Codigos_ean], T1.[V_PersonasDirecciones.DOs], T1.[V_Personas" +
                    "Direc");
            builder.Append("ciones.No_confidencial], T1.[V_PersonasDirecciones.Fk_representante1], T1.[" +
                    "V_P");
            builder.Append("ersonasDirecciones.Cliente], T1.[V_PersonasDirecciones.Proveedor], T1.[V_Per" +
                    "sonas");
            builder.Append("Direcciones.Transportista], T1.[V_PersonasDirecciones.Representante], T1.[V" +
                    "_Pe");
            builder.Append("rsonasDirecciones.Cliente_seccion_credito], T1.[V_PersonasDirecciones.Socio" +
                    "], T1");
            builder.Append(".[V_PersonasDirecciones.Tercero], T1.[V_PersonasDirecciones.Inactiva], T1.[" +
                    "V_Pe");
            builder.Append("rsonasDirecciones.Estado], T1.[V_PersonasDirecciones.Fecha_estado], T1.[V_P" +
                    "erson");
            builder.Append("asDirecciones.Usuario_estado], T1.[V_PersonasDirecciones.Identificacion_empr" +
                    "esa1]");
            // The closing parenthesis ends the constructor's argument list, and the FROM that
            // follows opens a nested SELECT. The outer query reads its columns from that nested
            // SELECT as T1.
            builder.Append(", T1.[V_PersonasDirecciones.Identificacion_empresa2])\r\n    FROM (\r\n       " +
                    " SELECT ");
            // Each source column is given an alias such as [V_PersonasDirecciones.Codigo]. Because
            // of the brackets, the dot is part of one column name rather than member access, which
            // is why the outer query can refer to it as T1.[V_PersonasDirecciones.Codigo].
            builder.Append("\r\n            T.Codigo AS [V_PersonasDirecciones.Codigo], \r\n            T.Cod" +
                    "igo_pe");
            builder.Append("rsona AS [V_PersonasDirecciones.Codigo_persona], \r\n            T.Descripcion" +
                    " AS [V");
            builder.Append("_PersonasDirecciones.Descripcion], \r\n            T.Via_publica AS [V_Person" +
                    "asDireccio");
            builder.Append("nes.Via_publica], \r\n            T.Desc_via_publica AS [V_PersonasDirecciones" +
                    ".Desc");
            builder.Append("_via_publica], \r\n            T.Direccion AS [V_PersonasDirecciones.Direcci" +
                    "on], ");
            builder.Append("\r\n            T.Numero AS [V_PersonasDirecciones.Numero], \r\n            T.Pis" +
                    "o AS [");
            builder.Append("V_PersonasDirecciones.Piso], \r\n            T.Puerta AS [V_PersonasDirecciones" +
                    ".Puert");
            builder.Append("a], \r\n            T.Municipio AS [V_PersonasDirecciones.Municipio], \r\n     " +
                    "       T.Cod");
            builder.Append("igo_postal AS [V_PersonasDirecciones.Codigo_postal], \r\n            T.Fiscal" +
                    "_hab");
            builder.Append("itual AS [V_PersonasDirecciones.Fiscal_habitual], \r\n            T.Envio_hab" +
                    "itual");
            builder.Append(" AS [V_PersonasDirecciones.Envio_habitual], \r\n            T.Predeterminada " +
                    "AS [");
            builder.Append("V_PersonasDirecciones.Predeterminada], \r\n            T.fk_comarca AS [V_Pe" +
                    "rsona");
            builder.Append("sDirecciones.fk_comarca], \r\n            T.fk_provincia AS [V_PersonasDirecc" +
                    "iones");
            builder.Append(".fk_provincia], \r\n            T.fk_pais AS [V_PersonasDirecciones.fk_pais]" +
                    ", \r\n   ");
            builder.Append("         T.fk_municipio AS [V_PersonasDirecciones.fk_municipio], \r\n           " +
                    " T.Cae");
            builder.Append(" AS [V_PersonasDirecciones.Cae], \r\n            T.Telefono AS [V_PersonasDire" +
                    "ccion");
            builder.Append("es.Telefono], \r\n            T.email AS [V_PersonasDirecciones.email], \r\n" +
                    "         ");
            builder.Append("   T.Notas AS [V_PersonasDirecciones.Notas], \r\n            T.Direccion2 AS" +
                    " [V_Pe");
            builder.Append("rsonasDirecciones.Direccion2], \r\n            T.Descripcion2 AS [V_PersonasDir" +
                    "eccio");
            builder.Append("nes.Descripcion2], \r\n            T.Pais AS [V_PersonasDirecciones.Pais], \r\n" +
                    "         ");
            builder.Append("   T.Comarca AS [V_PersonasDirecciones.Comarca], \r\n            T.Provincia AS" +
                    " [V_Per");
            builder.Append("sonasDirecciones.Provincia], \r\n            T.Warehouse AS [V_PersonasDirecci" +
                    "ones.W");
            builder.Append("arehouse], \r\n            T.Id_auxiliar AS [V_PersonasDirecciones.Id_auxiliar]" +
                    ", \r\n   ");
            builder.Append("         T.Id_numero AS [V_PersonasDirecciones.Id_numero], \r\n            T.Rc A" +
                    "S [V_Per");
            builder.Append("sonasDirecciones.Rc], \r\n            T.Vat AS [V_PersonasDirecciones.Vat], \r\n" +
                    "    ");
            builder.Append("        T.Nombre AS [V_PersonasDirecciones.Nombre], \r\n            T.Email1 AS" +
                    " [V_Per");
            builder.Append("sonasDirecciones.Email1], \r\n            T.Telefono_particular AS [V_Personas" +
                    "Direcc");
            builder.Append("iones.Telefono_particular], \r\n            T.Telefono_trabajo AS [V_PersonasDi" +
                    "rec");
            builder.Append("ciones.Telefono_trabajo], \r\n            T.Identificacion AS [V_PersonasDirecc" +
                    "iones.");
            // The inner SELECT also emits the constant column "True AS _from0", which the outer
            // constructor never reads. The source is "Entities.V_PersonasDirecciones AS T", and
            // since there is no WHERE clause, each row of that set yields exactly one constructed
            // row.
            builder.Append("Identificacion], \r\n            T.Estado_descripcion AS [V_PersonasDirecciones.Estad" +
                    "o_descripcion], \r\n            T.Tipo_direccion AS [V_PersonasDirecciones.Tipo_direccion], \r\n   " +
                    "         T.NombreCompleto AS [V_PersonasDirecciones.NombreCompleto], \r\n            T.Di" +
                    "r_postal_facturas AS [V_PersonasDirecciones.Dir_postal_facturas], \r\n            T.Cod" +
                    "igo_chep AS [V_PersonasDirecciones.Codigo_chep], \r\n            T.Codigos_ean AS [V_P" +
                    "ersonasDirecciones.Codigos_ean], \r\n            T.DOs AS [V_PersonasDirecciones.DOs]" +
                    ", \r\n            T.No_confidencial AS [V_PersonasDirecciones.No_confidencial], \r\n   " +
                    "         T.Fk_representante1 AS [V_PersonasDirecciones.Fk_representante1], \r\n          " +
                    "  T.Cliente AS [V_PersonasDirecciones.Cliente], \r\n            T.Proveedor AS [V_Pe" +
                    "rsonasDirecciones.Proveedor], \r\n            T.Transportista AS [V_PersonasDirecciones" +
                    ".Transportista], \r\n            T.Representante AS [V_PersonasDirecciones.Representan" +
                    "te], \r\n            T.Cliente_seccion_credito AS [V_PersonasDirecciones.Cliente_seccion" +
                    "_credito], \r\n            T.Socio AS [V_PersonasDirecciones.Socio], \r\n            T.T" +
                    "ercero AS [V_PersonasDirecciones.Tercero], \r\n            T.Inactiva AS [V_PersonasDir" +
                    "ecciones.Inactiva], \r\n            T.Estado AS [V_PersonasDirecciones.Estado], \r\n      " +
                    "      T.Fecha_estado AS [V_PersonasDirecciones.Fecha_estado], \r\n            T.Usuario_estad" +
                    "o AS [V_PersonasDirecciones.Usuario_estado], \r\n            T.Identificacion_empresa" +
                    "1 AS [V_PersonasDirecciones.Identificacion_empresa1], \r\n            T.Identificacion_em" +
                    "presa2 AS [V_PersonasDirecciones.Identificacion_empresa2], \r\n            True AS _from0" +
                    "\r\n        FROM Entities.V_PersonasDirecciones AS T\r\n    ) AS T1");
            // The key names the store container, while the query's FROM clause names the Entities
            // container. This is the reverse of GetView1431's pair, so one set is always defined
            // in terms of the other.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PersonasDirecciones", builder.ToString());
        }
        /// <summary>
        /// Builds the view for the opposite direction. It reads the store set
        /// SolrelorModelStoreContainer.V_PersonasDirecciones and constructs
        /// SolrelorModel.V_PersonasDirecciones entities, so it is the view used when querying
        /// through the model.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1431()
        {
            // This is again only an initial capacity hint. Its small difference from GetView1430's
            // value does not affect the text that is produced.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6563);
            // The constructor here is [SolrelorModel.V_PersonasDirecciones], without the ".Store"
            // segment that GetView1430 uses. That single segment decides whether the query builds
            // the model type or the store type.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_PersonasDirecciones\r\n        [SolrelorModel");
            builder.Append(".V_PersonasDirecciones](T1.[V_PersonasDirecciones.Codigo], T1.[V_PersonasDire" +
                    "cci");
            builder.Append("ones.Codigo_persona], T1.[V_PersonasDirecciones.Descripcion], T1.[V_Personas" +
                    "Direc");
            builder.Append("ciones.Via_publica], T1.[V_PersonasDirecciones.Desc_via_publica], T1.[V_Perso" +
                    "nasD");
            builder.Append("irecciones.Direccion], T1.[V_PersonasDirecciones.Numero], T1.[V_PersonasDirec" +
                    "cione");
            builder.Append("s.Piso], T1.[V_PersonasDirecciones.Puerta], T1.[V_PersonasDirecciones.Municip" +
                    "io], ");
            builder.Append("T1.[V_PersonasDirecciones.Codigo_postal], T1.[V_PersonasDirecciones.Fiscal_ha" +
                    "bitual");
            builder.Append("], T1.[V_PersonasDirecciones.Envio_habitual], T1.[V_PersonasDirecciones.Prede" +
                    "termina");
            builder.Append("da], T1.[V_PersonasDirecciones.fk_comarca], T1.[V_PersonasDirecciones.fk_prov" +
                    "inci");
            builder.Append("a], T1.[V_PersonasDirecciones.fk_pais], T1.[V_PersonasDirecciones.fk_municipi" +
                    "o], T1");
            builder.Append(".[V_PersonasDirecciones.Cae], T1.[V_PersonasDirecciones.Telefono], T1.[V_Perso" +
                    "nasDi");
            builder.Append("recciones.email], T1.[V_PersonasDirecciones.Notas], T1.[V_PersonasDirecciones" +
                    ".Dire");
            builder.Append("ccion2], T1.[V_PersonasDirecciones.Descripcion2], T1.[V_PersonasDirecciones.P" +
                    "ais], ");
            builder.Append("T1.[V_PersonasDirecciones.Comarca], T1.[V_PersonasDirecciones.Provincia], T1.[" +
                    "V_Pe");
            builder.Append("rsonasDirecciones.Warehouse], T1.[V_PersonasDirecciones.Id_auxiliar], T1.[V_P" +
                    "erson");
            builder.Append("asDirecciones.Id_numero], T1.[V_PersonasDirecciones.Rc], T1.[V_PersonasDirecc" +
                    "iones");
            builder.Append(".Vat], T1.[V_PersonasDirecciones.Nombre], T1.[V_PersonasDirecciones.Email1], " +
                    "T1");
            builder.Append(".[V_PersonasDirecciones.Telefono_particular], T1.[V_PersonasDirecciones.Telef" +
                    "ono_");
            builder.Append("trabajo], T1.[V_PersonasDirecciones.Identificacion], T1.[V_PersonasDirecciones" +
                    ".Esta");
            builder.Append("do_descripcion], T1.[V_PersonasDirecciones.Tipo_direccion], T1.[V_PersonasDire" +
                    "cci");
            builder.Append("ones.NombreCompleto], T1.[V_PersonasDirecciones.Dir_postal_facturas], T1.[V_P" +
                    "erson");
            builder.Append("asDirecciones.Codigo_chep], T1.[V_PersonasDirecciones.Codigos_ean], T1.[V_Per" +
                    "sonas");
            builder.Append("Direcciones.DOs], T1.[V_PersonasDirecciones.No_confidencial], T1.[V_PersonasD" +
                    "irecc");
            builder.Append("iones.Fk_representante1], T1.[V_PersonasDirecciones.Cliente], T1.[V_PersonasD" +
                    "irecc");
            builder.Append("iones.Proveedor], T1.[V_PersonasDirecciones.Transportista], T1.[V_PersonasDire" +
                    "cciones.");
            builder.Append("Representante], T1.[V_PersonasDirecciones.Cliente_seccion_credito], T1.[V_Per" +
                    "sonas");
            builder.Append("Direcciones.Socio], T1.[V_PersonasDirecciones.Tercero], T1.[V_PersonasDireccio" +
                    "nes.I");
            builder.Append("nactiva], T1.[V_PersonasDirecciones.Estado], T1.[V_PersonasDirecciones.Fecha_" +
                    "estad");
            builder.Append("o], T1.[V_PersonasDirecciones.Usuario_estado], T1.[V_PersonasDirecciones.Iden" +
                    "tific");
            // This literal closes the argument list and opens the nested SELECT in one piece. The
            // rest of the text follows the same shape as GetView1430: aliased columns from T, then
            // a derived table T1.
            builder.Append("acion_empresa1], T1.[V_PersonasDirecciones.Identificacion_empresa2])\r\n    FRO" +
                    "M (\r\n        SELECT ");
            builder.Append("\r\n            T.Codigo AS [V_PersonasDirecciones.Codigo], \r\n            T.Cod" +
                    "igo_per");
            builder.Append("sona AS [V_PersonasDirecciones.Codigo_persona], \r\n            T.Descripcion " +
                    "AS [V_");
            builder.Append("PersonasDirecciones.Descripcion], \r\n            T.Via_publica AS [V_Personas" +
                    "Direcc");
            builder.Append("iones.Via_publica], \r\n            T.Desc_via_publica AS [V_PersonasDireccio" +
                    "nes.De");
            builder.Append("sc_via_publica], \r\n            T.Direccion AS [V_PersonasDirecciones.Direccio" +
                    "n], \r\n");
            builder.Append("            T.Numero AS [V_PersonasDirecciones.Numero], \r\n            T.Piso A" +
                    "S [V_Per");
            builder.Append("sonasDirecciones.Piso], \r\n            T.Puerta AS [V_PersonasDirecciones.Puer" +
                    "ta], \r");
            builder.Append("\n            T.Municipio AS [V_PersonasDirecciones.Municipio], \r\n            T." +
                    "Codigo_pos");
            builder.Append("tal AS [V_PersonasDirecciones.Codigo_postal], \r\n            T.Fiscal_habitual" +
                    " AS [V_P");
            builder.Append("ersonasDirecciones.Fiscal_habitual], \r\n            T.Envio_habitual AS [V_Pe" +
                    "rsonasD");
            builder.Append("irecciones.Envio_habitual], \r\n            T.Predeterminada AS [V_PersonasDire" +
                    "ccione");
            builder.Append("s.Predeterminada], \r\n            T.fk_comarca AS [V_PersonasDirecciones.fk_c" +
                    "omarca");
            // Each alias must appear, spelled the same way, in the constructor list above. A
            // missing or misspelled alias would leave a T1 reference with nothing to resolve to.
            builder.Append("], \r\n            T.fk_provincia AS [V_PersonasDirecciones.fk_provincia], \r\n   " +
                    "         T.fk_pais AS [V_PersonasDirecciones.fk_pais], \r\n            T.fk_municipio" +
                    " AS [V");
            builder.Append("_PersonasDirecciones.fk_municipio], \r\n            T.Cae AS [V_PersonasDirecci" +
                    "ones.Cae");
            builder.Append("], \r\n            T.Telefono AS [V_PersonasDirecciones.Telefono], \r\n         " +
                    "   T.email");
            builder.Append(" AS [V_PersonasDirecciones.email], \r\n            T.Notas AS [V_PersonasDirecc" +
                    "iones.");
            builder.Append("Notas], \r\n            T.Direccion2 AS [V_PersonasDirecciones.Direccion2], " +
                    "\r\n        ");
            // This single statement joins many literals into the rest of the column list. It ends
            // with "FROM SolrelorModelStoreContainer.V_PersonasDirecciones AS T", so here the
            // store set is the source and the model set is the one being defined.
            builder.Append("    T.Descripcion2 AS [V_PersonasDirecciones.Descripcion2], \r\n            T.Pai" +
                    "s AS [V_PersonasDirecciones.Pais], \r\n            T.Comarca AS [V_PersonasDirecciones" +
                    ".Comarca], \r\n            T.Provincia AS [V_PersonasDirecciones.Provincia], \r\n         " +
                    "   T.Warehouse AS [V_PersonasDirecciones.Warehouse], \r\n            T.Id_auxiliar AS " +
                    "[V_PersonasDirecciones.Id_auxiliar], \r\n            T.Id_numero AS [V_PersonasDirecci" +
                    "ones.Id_numero], \r\n            T.Rc AS [V_PersonasDirecciones.Rc], \r\n            T.Va" +
                    "t AS [V_PersonasDirecciones.Vat], \r\n            T.Nombre AS [V_PersonasDirecciones.Nom" +
                    "bre], \r\n            T.Email1 AS [V_PersonasDirecciones.Email1], \r\n            T.Telefo" +
                    "no_particular AS [V_PersonasDirecciones.Telefono_particular], \r\n            T.Telefon" +
                    "o_trabajo AS [V_PersonasDirecciones.Telefono_trabajo], \r\n            T.Identificacion AS" +
                    " [V_PersonasDirecciones.Identificacion], \r\n            T.Estado_descripcion AS [V_Person" +
                    "asDirecciones.Estado_descripcion], \r\n            T.Tipo_direccion AS [V_PersonasDireccio" +
                    "nes.Tipo_direccion], \r\n            T.NombreCompleto AS [V_PersonasDirecciones.Nombre" +
                    "Completo], \r\n            T.Dir_postal_facturas AS [V_PersonasDirecciones.Dir_postal_f" +
                    "acturas], \r\n            T.Codigo_chep AS [V_PersonasDirecciones.Codigo_chep], \r\n          " +
                    "  T.Codigos_ean AS [V_PersonasDirecciones.Codigos_ean], \r\n            T.DOs AS [V_Pe" +
                    "rsonasDirecciones.DOs], \r\n            T.No_confidencial AS [V_PersonasDirecciones.No_c" +
                    "onfidencial], \r\n            T.Fk_representante1 AS [V_PersonasDirecciones.Fk_represent" +
                    "ante1], \r\n            T.Cliente AS [V_PersonasDirecciones.Cliente], \r\n            T.Prov" +
                    "eedor AS [V_PersonasDirecciones.Proveedor], \r\n            T.Transportista AS [V_Person" +
                    "asDirecciones.Transportista], \r\n            T.Representante AS [V_PersonasDirecciones" +
                    ".Representante], \r\n            T.Cliente_seccion_credito AS [V_PersonasDirecciones.Cl" +
                    "iente_seccion_credito], \r\n            T.Socio AS [V_PersonasDirecciones.Socio], \r\n     " +
                    "       T.Tercero AS [V_PersonasDirecciones.Tercero], \r\n            T.Inactiva AS [V_" +
                    "PersonasDirecciones.Inactiva], \r\n            T.Estado AS [V_PersonasDirecciones.Estado], " +
                    "\r\n            T.Fecha_estado AS [V_PersonasDirecciones.Fecha_estado], \r\n            T" +
                    ".Usuario_estado AS [V_PersonasDirecciones.Usuario_estado], \r\n            T.Identificaci" +
                    "on_empresa1 AS [V_PersonasDirecciones.Identificacion_empresa1], \r\n            T.Identifica" +
                    "cion_empresa2 AS [V_PersonasDirecciones.Identificacion_empresa2], \r\n            True A" +
                    "S _from0\r\n        FROM SolrelorModelStoreContainer.V_PersonasDirecciones AS T" +
                    "\r\n    ) AS T1");
            // The key is the model set Entities.V_PersonasDirecciones, which is the same name
            // GetView1430 reads from in its FROM clause. The two methods therefore close the loop
            // between the two sets.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_PersonasDirecciones", builder.ToString());
        }
        /// <summary>
        /// Describes the store set SolrelorModelStoreContainer.V_Dav as a projection of the model
        /// set Entities.V_Dav, with the same structure as GetView1430. It uses a constructor call
        /// over T1 columns, a nested SELECT that aliases each column of T as [V_Dav.Name], the
        /// unused constant _from0, and no filter.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1432()
        {
            // The capacity is smaller than in the V_PersonasDirecciones views because the text is
            // shorter. It only sizes the first buffer and does not limit the output.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3957);
            // The constructor arguments follow the declared property order of
            // SolrelorModel.Store.V_Dav, from Id through Numero_documento. Reordering the model's
            // properties without regenerating this text misaligns the values.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Dav\r\n        [SolrelorModel.Store.V_" +
                    "Dav](T1");
            // This piece shows the split-name pattern. It ends with "T1.[V_Dav.Usuario" followed
            // by "_c", and the next one starts with "reacion]", which together give
            // "T1.[V_Dav.Usuario_creacion]".
            builder.Append(".[V_Dav.Id], T1.[V_Dav.Serie], T1.[V_Dav.Numero_referencia], T1.[V_Dav.Usuario" +
                    "_c");
            builder.Append("reacion], T1.[V_Dav.Usuario_modificacion], T1.[V_Dav.Fecha_creacion], T1.[V_" +
                    "Dav.");
            builder.Append("Fecha_modificacion], T1.[V_Dav.Fecha_expedicion], T1.[V_Dav.Fk_centro_salida" +
                    "], T");
            builder.Append("1.[V_Dav.Fk_destinatario], T1.[V_Dav.Fk_transportista], T1.[V_Dav.Indicacion" +
                    "es_t");
            builder.Append("ransportista], T1.[V_Dav.Lugar_de_entrega], T1.[V_Dav.Autoridad_competente_" +
                    "lugar");
            builder.Append("_salida], T1.[V_Dav.Datos_complementarios_ac], T1.[V_Dav.Certificados], T1." +
                    "[V_Da");
            builder.Append("v.Controles_ac], T1.[V_Dav.Fk_empresa], T1.[V_Dav.Firma_nombre], T1.[V_Dav.F" +
                    "irma");
            builder.Append("_fecha], T1.[V_Dav.Firma_localidad], T1.[V_Dav.Autorizado_por], T1.[V_Dav.Nu" +
                    "mero");
            builder.Append("_autorizacion], T1.[V_Dav.Empresa_descripcion], T1.[V_Dav.Empresa_telefono]" +
                    ", T1.");
            builder.Append("[V_Dav.Empresa_cif], T1.[V_Dav.Nombre_transportista], T1.[V_Dav.Transportist" +
                    "a_ni");
            builder.Append("f], T1.[V_Dav.Desc_centro], T1.[V_Dav.Centro_cae], T1.[V_Dav.Centro_direccio" +
                    "n], ");
            builder.Append("T1.[V_Dav.Centro_municipio], T1.[V_Dav.Centro_cp], T1.[V_Dav.Dest_nif], T1.[" +
                    "V_Da");
            // Three literals are joined here instead of two ("...Dest_muni", "cipio]" and ", ").
            // The result, "T1.[V_Dav.Dest_municipio], ", is the same as it would be with two
            // pieces.
            builder.Append("v.Dest_nombre], T1.[V_Dav.Dest_cae], T1.[V_Dav.Dest_dir], T1.[V_Dav.Dest_muni" +
                    "cipio]" +
                    ", ");
            builder.Append("T1.[V_Dav.Dest_cp], T1.[V_Dav.Medio_transporte], T1.[V_Dav.Matricula], T1.[V_" +
                    "Dav.");
            // One literal finishes the constructor arguments with [V_Dav.Numero_documento]) and
            // then holds the whole nested SELECT. Every alias there has a matching T1 reference
            // above. The literal ends with "FROM Entities.V_Dav AS T" and ") AS T1", which supply
            // the derived table that the constructor reads.
            builder.Append("SerieTipoDoc], T1.[V_Dav.Serie_documento], T1.[V_Dav.Numero_documento])\r\n " +
                    "   FROM (\r\n        SELECT \r\n            T.Id AS [V_Dav.Id], \r\n            T.Serie AS [" +
                    "V_Dav.Serie], \r\n            T.Numero_referencia AS [V_Dav.Numero_referencia], \r\n        " +
                    "    T.Usuario_creacion AS [V_Dav.Usuario_creacion], \r\n            T.Usuario_modifica" +
                    "cion AS [V_Dav.Usuario_modificacion], \r\n            T.Fecha_creacion AS [V_Dav.Fecha_" +
                    "creacion], \r\n            T.Fecha_modificacion AS [V_Dav.Fecha_modificacion], \r\n        " +
                    "    T.Fecha_expedicion AS [V_Dav.Fecha_expedicion], \r\n            T.Fk_centro_salid" +
                    "a AS [V_Dav.Fk_centro_salida], \r\n            T.Fk_destinatario AS [V_Dav.Fk_destinatario]" +
                    ", \r\n            T.Fk_transportista AS [V_Dav.Fk_transportista], \r\n            T.Indicaciones" +
                    "_transportista AS [V_Dav.Indicaciones_transportista], \r\n            T.Lugar_de_entrega" +
                    " AS [V_Dav.Lugar_de_entrega], \r\n            T.Autoridad_competente_lugar_salida AS [V_D" +
                    "av.Autoridad_competente_lugar_salida], \r\n            T.Datos_complementarios_ac AS [" +
                    "V_Dav.Datos_complementarios_ac], \r\n            T.Certificados AS [V_Dav.Certificados]," +
                    " \r\n            T.Controles_ac AS [V_Dav.Controles_ac], \r\n            T.Fk_empresa" +
                    " AS [V_Dav.Fk_empresa], \r\n            T.Firma_nombre AS [V_Dav.Firma_nombre], \r\n       " +
                    "     T.Firma_fecha AS [V_Dav.Firma_fecha], \r\n            T.Firma_localidad AS [V_Da" +
                    "v.Firma_localidad], \r\n            T.Autorizado_por AS [V_Dav.Autorizado_por], \r\n      " +
                    "      T.Numero_autorizacion AS [V_Dav.Numero_autorizacion], \r\n            T.Empresa_des" +
                    "cripcion AS [V_Dav.Empresa_descripcion], \r\n            T.Empresa_telefono AS [V_Dav.E" +
                    "mpresa_telefono], \r\n            T.Empresa_cif AS [V_Dav.Empresa_cif], \r\n            " +
                    "T.Nombre_transportista AS [V_Dav.Nombre_transportista], \r\n            T.Transportista_n" +
                    "if AS [V_Dav.Transportista_nif], \r\n            T.Desc_centro AS [V_Dav.Desc_centro], \r\n     " +
                    "       T.Centro_cae AS [V_Dav.Centro_cae], \r\n            T.Centro_direccion AS [V_Dav.Cen" +
                    "tro_direccion], \r\n            T.Centro_municipio AS [V_Dav.Centro_municipio], \r\n         " +
                    "   T.Centro_cp AS [V_Dav.Centro_cp], \r\n            T.Dest_nif AS [V_Dav.Dest_nif], \r\n        " +
                    "    T.Dest_nombre AS [V_Dav.Dest_nombre], \r\n            T.Dest_cae AS [V_Dav.Dest_cae], \r\n" +
                    "            T.Dest_dir AS [V_Dav.Dest_dir], \r\n            T.Dest_municipio AS [V_Dav.Des" +
                    "t_municipio], \r\n            T.Dest_cp AS [V_Dav.Dest_cp], \r\n            T.Medio_transp" +
                    "orte AS [V_Dav.Medio_transporte], \r\n            T.Matricula AS [V_Dav.Matricula], \r\n        " +
                    "    T.SerieTipoDoc AS [V_Dav.SerieTipoDoc], \r\n            T.Serie_documento AS [V_Dav.Serie_" +
                    "documento], \r\n            T.Numero_documento AS [V_Dav.Numero_documento], \r\n           " +
                    " True AS _from0\r\n        FROM Entities.V_Dav AS T\r\n    ) AS T1");
            // The key names the store set V_Dav in SolrelorModelStoreContainer, which must match
            // the type built at the top of the query.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Dav", builder.ToString());
        }
    }
}
