/*
 * Supplies Entity SQL mapping views for a set of entity and store extents. Each method appends
 * fixed text fragments to a StringBuilder and returns a pair made of the name of the set the view
 * feeds and the finished query text. Two kinds of view appear here. Query views read a store view
 * and build conceptual entities (V_ExpDir and V_Dav). The update-direction view reads the
 * conceptual V_Dav set and builds store rows. The methods share no fields and keep no state, so
 * they can be called in any order, and each call builds its text from scratch.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the query view for the conceptual set Entities.V_ExpDir as a key/value pair. The
        /// key is the set the view feeds, and the value is Entity SQL that reads every column of
        /// the store view SolrelorModelStoreContainer.V_ExpDir and builds one V_ExpDir entity per
        /// row. There is no filter, so every store row becomes an entity.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1423()
        {
            // The 3820 passed in is only the builder's starting capacity, not a limit. If the
            // appended text runs longer, StringBuilder grows its buffer and nothing fails. If it
            // runs shorter, the spare room goes unused. Changing the column list does not require
            // changing this number for correctness.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3820);
            // The text after "--" is an Entity SQL line comment, and it ends at the following
            // \r\n. If that line break were removed, the constructor call and everything after it
            // would become part of the comment and the query would not parse. SELECT VALUE returns
            // the constructed entities themselves rather than rows wrapping them.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_ExpDir\r\n        [SolrelorModel.V_ExpDir](T1");
            // The Append boundaries fall inside identifiers; for example, "[V_E" ends this call
            // and "xpDir.Fecha_alta]" starts the next. Only the joined string matters. When
            // editing a name, check the neighbouring fragment as well, because half of the name
            // may sit there.
            builder.Append(".[V_ExpDir.Id], T1.[V_ExpDir.Fk_expediente], T1.[V_ExpDir.Usuario_alta], T1.[V_E");
            builder.Append("xpDir.Fecha_alta], T1.[V_ExpDir.Usuario_baja], T1.[V_ExpDir.Fecha_baja], T1.[V_E");
            builder.Append("xpDir.Codigo], T1.[V_ExpDir.Codigo_persona], T1.[V_ExpDir.Descripcion], T1.[V_Ex");
            builder.Append("pDir.Via_publica], T1.[V_ExpDir.Direccion], T1.[V_ExpDir.Numero], T1.[V_ExpDir.P");
            builder.Append("iso], T1.[V_ExpDir.Puerta], T1.[V_ExpDir.Municipio], T1.[V_ExpDir.Codigo_postal]");
            builder.Append(", T1.[V_ExpDir.Comarca], T1.[V_ExpDir.Provincia], T1.[V_ExpDir.Pais], T1.[V_ExpD");
            // Columns are read by alias, not by table position. T1.[V_ExpDir.Predeterminada] finds
            // its value only because the inner SELECT defines an alias with exactly that text.
            // Renaming it in one place and not the other makes the query fail to resolve the name.
            builder.Append("ir.Fiscal_habitual], T1.[V_ExpDir.Envio_habitual], T1.[V_ExpDir.Predeterminada],");
            builder.Append(" T1.[V_ExpDir.fk_comarca], T1.[V_ExpDir.fk_provincia], T1.[V_ExpDir.fk_pais], T1");
            builder.Append(".[V_ExpDir.fk_municipio], T1.[V_ExpDir.Cae], T1.[V_ExpDir.Telefono], T1.[V_ExpDi");
            builder.Append("r.email], T1.[V_ExpDir.Notas], T1.[V_ExpDir.Direccion2], T1.[V_ExpDir.Descripcio");
            builder.Append("n2], T1.[V_ExpDir.Warehouse], T1.[V_ExpDir.Rc], T1.[V_ExpDir.Tipo_direccion], T1");
            builder.Append(".[V_ExpDir.Vat], T1.[V_ExpDir.Inactiva], T1.[V_ExpDir.Dir_postal_facturas], T1.[");
            builder.Append("V_ExpDir.Id_auxiliar], T1.[V_ExpDir.Codigo_chep], T1.[V_ExpDir.Id_numero], T1.[V");
            // The constructor takes 47 arguments in all, from Id through DOs. The inner SELECT
            // below defines the same 47 aliases, plus the constant _from0.
            builder.Append("_ExpDir.Codigos_ean], T1.[V_ExpDir.Estado], T1.[V_ExpDir.Fecha_estado], T1.[V_Ex");
            // The arguments to the constructor are matched to the properties of
            // SolrelorModel.V_ExpDir by position, not by name. Their order and count must stay in
            // step with the entity type's declared properties. A reordered or missing argument
            // maps a column to the wrong property or fails when the view is loaded.
            builder.Append("pDir.Usuario_estado], T1.[V_ExpDir.Actividades], T1.[V_ExpDir.DOs])\r\n    FROM (\r");
            // The inner SELECT renames each store column T.X to [V_ExpDir.X]. The brackets are
            // needed because the alias contains a dot, which would otherwise be read as member
            // access. For example, T.Piso becomes [V_ExpDir.Piso], and that value becomes the 13th
            // constructor argument above.
            builder.Append("\n        SELECT \r\n            T.Id AS [V_ExpDir.Id], \r\n            T.Fk_expedien");
            builder.Append("te AS [V_ExpDir.Fk_expediente], \r\n            T.Usuario_alta AS [V_ExpDir.Usuari");
            builder.Append("o_alta], \r\n            T.Fecha_alta AS [V_ExpDir.Fecha_alta], \r\n            T.Us");
            builder.Append("uario_baja AS [V_ExpDir.Usuario_baja], \r\n            T.Fecha_baja AS [V_ExpDir.F");
            builder.Append("echa_baja], \r\n            T.Codigo AS [V_ExpDir.Codigo], \r\n            T.Codigo_");
            builder.Append("persona AS [V_ExpDir.Codigo_persona], \r\n            T.Descripcion AS [V_ExpDir.D");
            builder.Append("escripcion], \r\n            T.Via_publica AS [V_ExpDir.Via_publica], \r\n          ");
            builder.Append("  T.Direccion AS [V_ExpDir.Direccion], \r\n            T.Numero AS [V_ExpDir.Numer");
            builder.Append("o], \r\n            T.Piso AS [V_ExpDir.Piso], \r\n            T.Puerta AS [V_ExpDir");
            builder.Append(".Puerta], \r\n            T.Municipio AS [V_ExpDir.Municipio], \r\n            T.Cod");
            builder.Append("igo_postal AS [V_ExpDir.Codigo_postal], \r\n            T.Comarca AS [V_ExpDir.Com");
            builder.Append("arca], \r\n            T.Provincia AS [V_ExpDir.Provincia], \r\n            T.Pais A");
            // Each alias line must keep its trailing comma except the last item in the list. A
            // missing or extra comma makes the whole view text fail to parse, not just one column.
            builder.Append("S [V_ExpDir.Pais], \r\n            T.Fiscal_habitual AS [V_ExpDir.Fiscal_habitual]");
            builder.Append(", \r\n            T.Envio_habitual AS [V_ExpDir.Envio_habitual], \r\n            T.P");
            builder.Append("redeterminada AS [V_ExpDir.Predeterminada], \r\n            T.fk_comarca AS [V_Exp");
            // Column names are copied with the casing they have in the store view, such as
            // lowercase fk_comarca next to capitalised Fk_expediente. Keep that casing when adding
            // or renaming a column.
            builder.Append("Dir.fk_comarca], \r\n            T.fk_provincia AS [V_ExpDir.fk_provincia], \r\n    ");
            builder.Append("        T.fk_pais AS [V_ExpDir.fk_pais], \r\n            T.fk_municipio AS [V_ExpD");
            builder.Append("ir.fk_municipio], \r\n            T.Cae AS [V_ExpDir.Cae], \r\n            T.Telefon");
            builder.Append("o AS [V_ExpDir.Telefono], \r\n            T.email AS [V_ExpDir.email], \r\n         ");
            builder.Append("   T.Notas AS [V_ExpDir.Notas], \r\n            T.Direccion2 AS [V_ExpDir.Direccio");
            builder.Append("n2], \r\n            T.Descripcion2 AS [V_ExpDir.Descripcion2], \r\n            T.Wa");
            builder.Append("rehouse AS [V_ExpDir.Warehouse], \r\n            T.Rc AS [V_ExpDir.Rc], \r\n        ");
            builder.Append("    T.Tipo_direccion AS [V_ExpDir.Tipo_direccion], \r\n            T.Vat AS [V_Exp");
            builder.Append("Dir.Vat], \r\n            T.Inactiva AS [V_ExpDir.Inactiva], \r\n            T.Dir_p");
            builder.Append("ostal_facturas AS [V_ExpDir.Dir_postal_facturas], \r\n            T.Id_auxiliar AS");
            builder.Append(" [V_ExpDir.Id_auxiliar], \r\n            T.Codigo_chep AS [V_ExpDir.Codigo_chep], ");
            builder.Append("\r\n            T.Id_numero AS [V_ExpDir.Id_numero], \r\n            T.Codigos_ean A");
            builder.Append("S [V_ExpDir.Codigos_ean], \r\n            T.Estado AS [V_ExpDir.Estado], \r\n       ");
            builder.Append("     T.Fecha_estado AS [V_ExpDir.Fecha_estado], \r\n            T.Usuario_estado A");
            builder.Append("S [V_ExpDir.Usuario_estado], \r\n            T.Actividades AS [V_ExpDir.Actividade");
            builder.Append("s], \r\n            T.DOs AS [V_ExpDir.DOs], \r\n            True AS _from0\r\n       ");
            // T is the store view and T1 is the derived table that the outer constructor reads
            // from. The ") AS T1" closes the parenthesis opened after FROM in the outer query.
            // Removing the alias would leave the T1.[...] references with nothing to resolve
            // against.
            builder.Append(" FROM SolrelorModelStoreContainer.V_ExpDir AS T\r\n    ) AS T1");
            // The key must name the conceptual set exactly as "Entities.V_ExpDir". The text is
            // produced by ToString at this point, so each call returns a new string.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ExpDir", builder.ToString());
        }
        /// <summary>
        /// Builds the view in the opposite direction from GetView1425. The key is the store set
        /// SolrelorModelStoreContainer.V_Dav, and the text reads from the conceptual set
        /// Entities.V_Dav to build SolrelorModel.Store.V_Dav rows. The two methods must list the
        /// same columns in the same order, or the two directions stop agreeing.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1424()
        {
            // As in the other methods, 3957 is a starting capacity only; longer text makes the
            // builder grow rather than fail.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3957);
            // The store type SolrelorModel.Store.V_Dav is built here, not the conceptual type. The
            // namespace decides which side of the mapping the rows belong to.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Dav\r\n        [SolrelorModel.Store.V_Dav](T1");
            // The 44 constructor arguments run from Id to Numero_documento. Their names match the
            // ones GetView1425 uses, so the two directions pass columns by the same aliases.
            builder.Append(".[V_Dav.Id], T1.[V_Dav.Serie], T1.[V_Dav.Numero_referencia], T1.[V_Dav.Usuario_c");
            builder.Append("reacion], T1.[V_Dav.Usuario_modificacion], T1.[V_Dav.Fecha_creacion], T1.[V_Dav.");
            builder.Append("Fecha_modificacion], T1.[V_Dav.Fecha_expedicion], T1.[V_Dav.Fk_centro_salida], T");
            builder.Append("1.[V_Dav.Fk_destinatario], T1.[V_Dav.Fk_transportista], T1.[V_Dav.Indicaciones_t");
            builder.Append("ransportista], T1.[V_Dav.Lugar_de_entrega], T1.[V_Dav.Autoridad_competente_lugar");
            builder.Append("_salida], T1.[V_Dav.Datos_complementarios_ac], T1.[V_Dav.Certificados], T1.[V_Da");
            builder.Append("v.Controles_ac], T1.[V_Dav.Fk_empresa], T1.[V_Dav.Firma_nombre], T1.[V_Dav.Firma");
            // A fragment boundary splits Firma_localidad, Numero_autorizacion and other names
            // across two Append calls. Edit the joined text, not one piece in isolation.
            builder.Append("_fecha], T1.[V_Dav.Firma_localidad], T1.[V_Dav.Autorizado_por], T1.[V_Dav.Numero");
            builder.Append("_autorizacion], T1.[V_Dav.Empresa_descripcion], T1.[V_Dav.Empresa_telefono], T1.");
            builder.Append("[V_Dav.Empresa_cif], T1.[V_Dav.Nombre_transportista], T1.[V_Dav.Transportista_ni");
            builder.Append("f], T1.[V_Dav.Desc_centro], T1.[V_Dav.Centro_cae], T1.[V_Dav.Centro_direccion], ");
            builder.Append("T1.[V_Dav.Centro_municipio], T1.[V_Dav.Centro_cp], T1.[V_Dav.Dest_nif], T1.[V_Da");
            builder.Append("v.Dest_nombre], T1.[V_Dav.Dest_cae], T1.[V_Dav.Dest_dir], T1.[V_Dav.Dest_municip");
            builder.Append("io], T1.[V_Dav.Dest_cp], T1.[V_Dav.Medio_transporte], T1.[V_Dav.Matricula], T1.[");
            builder.Append("V_Dav.SerieTipoDoc], T1.[V_Dav.Serie_documento], T1.[V_Dav.Numero_documento])\r\n ");
            // The inner SELECT here reads entity properties from T and gives them [V_Dav.X]
            // aliases, the same scheme the query views use in the other direction. The outer
            // constructor then turns each row into a store-side V_Dav.
            builder.Append("   FROM (\r\n        SELECT \r\n            T.Id AS [V_Dav.Id], \r\n            T.Seri");
            builder.Append("e AS [V_Dav.Serie], \r\n            T.Numero_referencia AS [V_Dav.Numero_referenci");
            builder.Append("a], \r\n            T.Usuario_creacion AS [V_Dav.Usuario_creacion], \r\n            ");
            builder.Append("T.Usuario_modificacion AS [V_Dav.Usuario_modificacion], \r\n            T.Fecha_cr");
            builder.Append("eacion AS [V_Dav.Fecha_creacion], \r\n            T.Fecha_modificacion AS [V_Dav.F");
            builder.Append("echa_modificacion], \r\n            T.Fecha_expedicion AS [V_Dav.Fecha_expedicion]");
            builder.Append(", \r\n            T.Fk_centro_salida AS [V_Dav.Fk_centro_salida], \r\n            T.");
            builder.Append("Fk_destinatario AS [V_Dav.Fk_destinatario], \r\n            T.Fk_transportista AS ");
            builder.Append("[V_Dav.Fk_transportista], \r\n            T.Indicaciones_transportista AS [V_Dav.I");
            builder.Append("ndicaciones_transportista], \r\n            T.Lugar_de_entrega AS [V_Dav.Lugar_de_");
            builder.Append("entrega], \r\n            T.Autoridad_competente_lugar_salida AS [V_Dav.Autoridad_");
            builder.Append("competente_lugar_salida], \r\n            T.Datos_complementarios_ac AS [V_Dav.Dat");
            // This fragment ends with a bare line break and the next one starts with indentation.
            // Whitespace between items is free in Entity SQL, so only the names and commas need to
            // stay intact.
            builder.Append("os_complementarios_ac], \r\n            T.Certificados AS [V_Dav.Certificados], \r\n");
            builder.Append("            T.Controles_ac AS [V_Dav.Controles_ac], \r\n            T.Fk_empresa A");
            builder.Append("S [V_Dav.Fk_empresa], \r\n            T.Firma_nombre AS [V_Dav.Firma_nombre], \r\n  ");
            builder.Append("          T.Firma_fecha AS [V_Dav.Firma_fecha], \r\n            T.Firma_localidad ");
            builder.Append("AS [V_Dav.Firma_localidad], \r\n            T.Autorizado_por AS [V_Dav.Autorizado_");
            builder.Append("por], \r\n            T.Numero_autorizacion AS [V_Dav.Numero_autorizacion], \r\n    ");
            builder.Append("        T.Empresa_descripcion AS [V_Dav.Empresa_descripcion], \r\n            T.Em");
            builder.Append("presa_telefono AS [V_Dav.Empresa_telefono], \r\n            T.Empresa_cif AS [V_Da");
            builder.Append("v.Empresa_cif], \r\n            T.Nombre_transportista AS [V_Dav.Nombre_transporti");
            builder.Append("sta], \r\n            T.Transportista_nif AS [V_Dav.Transportista_nif], \r\n        ");
            builder.Append("    T.Desc_centro AS [V_Dav.Desc_centro], \r\n            T.Centro_cae AS [V_Dav.C");
            builder.Append("entro_cae], \r\n            T.Centro_direccion AS [V_Dav.Centro_direccion], \r\n    ");
            builder.Append("        T.Centro_municipio AS [V_Dav.Centro_municipio], \r\n            T.Centro_c");
            builder.Append("p AS [V_Dav.Centro_cp], \r\n            T.Dest_nif AS [V_Dav.Dest_nif], \r\n        ");
            builder.Append("    T.Dest_nombre AS [V_Dav.Dest_nombre], \r\n            T.Dest_cae AS [V_Dav.Des");
            builder.Append("t_cae], \r\n            T.Dest_dir AS [V_Dav.Dest_dir], \r\n            T.Dest_munic");
            builder.Append("ipio AS [V_Dav.Dest_municipio], \r\n            T.Dest_cp AS [V_Dav.Dest_cp], \r\n  ");
            builder.Append("          T.Medio_transporte AS [V_Dav.Medio_transporte], \r\n            T.Matric");
            builder.Append("ula AS [V_Dav.Matricula], \r\n            T.SerieTipoDoc AS [V_Dav.SerieTipoDoc], ");
            builder.Append("\r\n            T.Serie_documento AS [V_Dav.Serie_documento], \r\n            T.Nume");
            // Every inner row also carries the constant True AS _from0 after the last aliased
            // column. The outer constructor's argument list stops at Numero_documento.
            builder.Append("ro_documento AS [V_Dav.Numero_documento], \r\n            True AS _from0\r\n        ");
            // The source here is the conceptual set Entities.V_Dav, so this view describes store
            // rows in terms of entities. This is the opposite of GetView1425, which reads a store
            // set.
            builder.Append("FROM Entities.V_Dav AS T\r\n    ) AS T1");
            // The key is the store set, not the conceptual one. Swapping it with the source named
            // in the FROM clause would register the view against the wrong side of the mapping.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Dav", builder.ToString());
        }
        /// <summary>
        /// Returns the query view for Entities.V_Dav. Every row of the store view is projected into
        /// a SolrelorModel.V_Dav entity with the same columns, in the same order as GetView1424
        /// uses. There is no filter or join, so the number of rows is unchanged.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1425()
        {
            // The starting capacity 3970 differs slightly from GetView1424's 3957 because the
            // texts differ in their type name and source set. It does not affect the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3970);
            // SolrelorModel.V_Dav, without ".Store", is the conceptual entity type. This is how
            // the text differs from GetView1424's constructor.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Dav\r\n        [SolrelorModel.V_Dav](T1.[V_Da");
            builder.Append("v.Id], T1.[V_Dav.Serie], T1.[V_Dav.Numero_referencia], T1.[V_Dav.Usuario_creacio");
            builder.Append("n], T1.[V_Dav.Usuario_modificacion], T1.[V_Dav.Fecha_creacion], T1.[V_Dav.Fecha_");
            builder.Append("modificacion], T1.[V_Dav.Fecha_expedicion], T1.[V_Dav.Fk_centro_salida], T1.[V_D");
            builder.Append("av.Fk_destinatario], T1.[V_Dav.Fk_transportista], T1.[V_Dav.Indicaciones_transpo");
            builder.Append("rtista], T1.[V_Dav.Lugar_de_entrega], T1.[V_Dav.Autoridad_competente_lugar_salid");
            builder.Append("a], T1.[V_Dav.Datos_complementarios_ac], T1.[V_Dav.Certificados], T1.[V_Dav.Cont");
            builder.Append("roles_ac], T1.[V_Dav.Fk_empresa], T1.[V_Dav.Firma_nombre], T1.[V_Dav.Firma_fecha");
            builder.Append("], T1.[V_Dav.Firma_localidad], T1.[V_Dav.Autorizado_por], T1.[V_Dav.Numero_autor");
            builder.Append("izacion], T1.[V_Dav.Empresa_descripcion], T1.[V_Dav.Empresa_telefono], T1.[V_Dav");
            builder.Append(".Empresa_cif], T1.[V_Dav.Nombre_transportista], T1.[V_Dav.Transportista_nif], T1");
            builder.Append(".[V_Dav.Desc_centro], T1.[V_Dav.Centro_cae], T1.[V_Dav.Centro_direccion], T1.[V_");
            builder.Append("Dav.Centro_municipio], T1.[V_Dav.Centro_cp], T1.[V_Dav.Dest_nif], T1.[V_Dav.Dest");
            // The argument order here must match GetView1424 column for column. For example,
            // Dest_cp is the 39th argument in both methods.
            builder.Append("_nombre], T1.[V_Dav.Dest_cae], T1.[V_Dav.Dest_dir], T1.[V_Dav.Dest_municipio], T");
            builder.Append("1.[V_Dav.Dest_cp], T1.[V_Dav.Medio_transporte], T1.[V_Dav.Matricula], T1.[V_Dav.");
            // The positions of the constructor arguments must match the property order of
            // SolrelorModel.V_Dav. Adding a column means updating this list, the inner SELECT and
            // GetView1424 together.
            builder.Append("SerieTipoDoc], T1.[V_Dav.Serie_documento], T1.[V_Dav.Numero_documento])\r\n    FRO");
            // The inner SELECT maps each store column of the source to a [V_Dav.X] alias. For
            // example, T.Serie becomes [V_Dav.Serie], which the outer constructor takes as its
            // second argument.
            builder.Append("M (\r\n        SELECT \r\n            T.Id AS [V_Dav.Id], \r\n            T.Serie AS [");
            builder.Append("V_Dav.Serie], \r\n            T.Numero_referencia AS [V_Dav.Numero_referencia], \r\n");
            builder.Append("            T.Usuario_creacion AS [V_Dav.Usuario_creacion], \r\n            T.Usua");
            builder.Append("rio_modificacion AS [V_Dav.Usuario_modificacion], \r\n            T.Fecha_creacion");
            builder.Append(" AS [V_Dav.Fecha_creacion], \r\n            T.Fecha_modificacion AS [V_Dav.Fecha_m");
            builder.Append("odificacion], \r\n            T.Fecha_expedicion AS [V_Dav.Fecha_expedicion], \r\n  ");
            builder.Append("          T.Fk_centro_salida AS [V_Dav.Fk_centro_salida], \r\n            T.Fk_des");
            builder.Append("tinatario AS [V_Dav.Fk_destinatario], \r\n            T.Fk_transportista AS [V_Dav");
            builder.Append(".Fk_transportista], \r\n            T.Indicaciones_transportista AS [V_Dav.Indicac");
            builder.Append("iones_transportista], \r\n            T.Lugar_de_entrega AS [V_Dav.Lugar_de_entreg");
            builder.Append("a], \r\n            T.Autoridad_competente_lugar_salida AS [V_Dav.Autoridad_compet");
            builder.Append("ente_lugar_salida], \r\n            T.Datos_complementarios_ac AS [V_Dav.Datos_com");
            builder.Append("plementarios_ac], \r\n            T.Certificados AS [V_Dav.Certificados], \r\n      ");
            builder.Append("      T.Controles_ac AS [V_Dav.Controles_ac], \r\n            T.Fk_empresa AS [V_D");
            builder.Append("av.Fk_empresa], \r\n            T.Firma_nombre AS [V_Dav.Firma_nombre], \r\n        ");
            builder.Append("    T.Firma_fecha AS [V_Dav.Firma_fecha], \r\n            T.Firma_localidad AS [V_");
            builder.Append("Dav.Firma_localidad], \r\n            T.Autorizado_por AS [V_Dav.Autorizado_por], ");
            // Each alias text must equal, character for character, the T1.[...] reference in the
            // constructor above. A typo in either place leaves a name that the query cannot
            // resolve.
            builder.Append("\r\n            T.Numero_autorizacion AS [V_Dav.Numero_autorizacion], \r\n          ");
            builder.Append("  T.Empresa_descripcion AS [V_Dav.Empresa_descripcion], \r\n            T.Empresa_");
            builder.Append("telefono AS [V_Dav.Empresa_telefono], \r\n            T.Empresa_cif AS [V_Dav.Empr");
            builder.Append("esa_cif], \r\n            T.Nombre_transportista AS [V_Dav.Nombre_transportista], ");
            builder.Append("\r\n            T.Transportista_nif AS [V_Dav.Transportista_nif], \r\n            T.");
            builder.Append("Desc_centro AS [V_Dav.Desc_centro], \r\n            T.Centro_cae AS [V_Dav.Centro_");
            builder.Append("cae], \r\n            T.Centro_direccion AS [V_Dav.Centro_direccion], \r\n          ");
            builder.Append("  T.Centro_municipio AS [V_Dav.Centro_municipio], \r\n            T.Centro_cp AS [");
            builder.Append("V_Dav.Centro_cp], \r\n            T.Dest_nif AS [V_Dav.Dest_nif], \r\n            T.");
            builder.Append("Dest_nombre AS [V_Dav.Dest_nombre], \r\n            T.Dest_cae AS [V_Dav.Dest_cae]");
            builder.Append(", \r\n            T.Dest_dir AS [V_Dav.Dest_dir], \r\n            T.Dest_municipio A");
            builder.Append("S [V_Dav.Dest_municipio], \r\n            T.Dest_cp AS [V_Dav.Dest_cp], \r\n        ");
            builder.Append("    T.Medio_transporte AS [V_Dav.Medio_transporte], \r\n            T.Matricula AS");
            builder.Append(" [V_Dav.Matricula], \r\n            T.SerieTipoDoc AS [V_Dav.SerieTipoDoc], \r\n    ");
            builder.Append("        T.Serie_documento AS [V_Dav.Serie_documento], \r\n            T.Numero_doc");
            // The FROM target is split across this Append call and the next. The container name
            // starts at the end of this fragment and finishes in the next one.
            builder.Append("umento AS [V_Dav.Numero_documento], \r\n            True AS _from0\r\n        FROM A");
            // The source is a store-container set, while the returned key names the conceptual
            // set. Each view text reads from one side of the mapping and is registered under the
            // other.
            builder.Append("grocoopModelStoreContainer.V_Dav AS T\r\n    ) AS T1");
            // The key must be exactly "Entities.V_Dav". This is the name that GetView1424 reads
            // from in the opposite direction.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Dav", builder.ToString());
        }
    }
}
