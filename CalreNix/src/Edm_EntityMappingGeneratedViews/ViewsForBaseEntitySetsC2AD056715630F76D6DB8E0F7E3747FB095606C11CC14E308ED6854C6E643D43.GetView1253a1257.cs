/*
 * Builds five Entity SQL views as text, one per method, and returns each with the name of the
 * entity set it defines. Each view reads every column of one view-backed set, renames the columns
 * into a derived table T1 with dotted aliases, and passes those aliases, in order, to the
 * constructor of the matching entity type on the other side of the mapping. Views keyed by an
 * Entities set read from the AgrocoopModelStoreContainer store container, and views keyed by a
 * store set read from Entities. So GetView1254/1255 and GetView1256/1257 are mirrored pairs for
 * the same set. The methods share no state: each allocates its own StringBuilder, so they can be
 * called in any order and as often as needed.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// View 1253 for the Entities.V_LotesVariedades entity set
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1253()
        {
            // The capacity only sizes the first buffer. Longer text would make the builder grow
            // and shorter text would leave spare room, so the query comes out the same either way.
            // Keeping it in step with the text only avoids reallocation while appending.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2596);
            // The -- text after SELECT VALUE is an Entity SQL comment that the parser skips.
            // SELECT VALUE makes each result a single constructed V_LotesVariedades object rather
            // than a row of columns. The type name is cut mid-word: this piece ends in "V_L" and
            // the next supplies "otesVariedades]", which together give
            // [AgrocoopModel.V_LotesVariedades].
            builder.Append("\r\n" +
"    SELECT VALUE -- Constructing V_LotesVariedades\r\n" +
"        [AgrocoopModel.V_L");
            // The type constructor takes its arguments by position, so the T1 columns must stay in
            // the order the entity type declares its properties. Swapping two entries would still
            // parse, because each alias still resolves, but it would put one column's value into
            // another property.
            builder.Append("otesVariedades](T1.[V_LotesVariedades.Id], T1.[V_LotesVariedades.Id_lotes_varied");
            builder.Append("ades], T1.[V_LotesVariedades.Id_lotes], T1.[V_LotesVariedades.Art_variedad], T1.");
            // Pieces break at arbitrary characters: "[V_Lote" here and
            // "sVariedades.Articulo_lote]" next join into [V_LotesVariedades.Articulo_lote]. Only
            // the joined string matters, so make an edit on the joined text and then split it
            // again. Otherwise a property name can end up torn at the wrong boundary or
            // duplicated.
            builder.Append("[V_LotesVariedades.Desc_variedad], T1.[V_LotesVariedades.Proporcion], T1.[V_Lote");
            builder.Append("sVariedades.Articulo_lote], T1.[V_LotesVariedades.Desc_articulo_lote], T1.[V_Lot");
            builder.Append("esVariedades.Lote], T1.[V_LotesVariedades.Fecha_lote], T1.[V_LotesVariedades.Lot");
            builder.Append("e_etiqueta], T1.[V_LotesVariedades.Anada], T1.[V_LotesVariedades.Fecha_caducidad");
            builder.Append("], T1.[V_LotesVariedades.Grado], T1.[V_LotesVariedades.Grado_oficial], T1.[V_Lot");
            builder.Append("esVariedades.Fecha_consumo_preferente], T1.[V_LotesVariedades.Lote_granel], T1.[");
            builder.Append("V_LotesVariedades.Tipo_lote], T1.[V_LotesVariedades.Fk_persona], T1.[V_LotesVari");
            builder.Append("edades.NombreCompleto], T1.[V_LotesVariedades.Fk_ficha_tecnica], T1.[V_LotesVari");
            // The closing parenthesis ends the constructor call. FROM then opens a derived table
            // whose SELECT gives each source column a bracketed, dotted alias. The brackets make
            // the dot part of a single identifier, so T1.[V_LotesVariedades.Id] above names this
            // alias and not a member called Id of something called V_LotesVariedades.
            builder.Append("edades.Desc_ficha_tecnica], T1.[V_LotesVariedades.Observaciones])\r\n" +
"    FROM (\r\n" +
"        SELECT \r\n" +
"            T.Id AS [V_LotesVariedades.Id], \r\n" +
"            T.Id_l");
            // Every entry has the form T.Column AS [V_LotesVariedades.Column], so source column
            // and property share a name. Renaming either one means changing the T. side, the alias
            // here and the matching argument in the constructor list.
            builder.Append("otes_variedades AS [V_LotesVariedades.Id_lotes_variedades], \r\n" +
"            T.Id_l");
            builder.Append("otes AS [V_LotesVariedades.Id_lotes], \r\n" +
"            T.Art_variedad AS [V_LotesVa");
            builder.Append("riedades.Art_variedad], \r\n" +
"            T.Desc_variedad AS [V_LotesVariedades.Desc");
            builder.Append("_variedad], \r\n" +
"            T.Proporcion AS [V_LotesVariedades.Proporcion], \r\n    ");
            // Indentation can be split too: the previous piece ends with four spaces and this one
            // starts with eight, giving the twelve used on the other lines. Whitespace and the
            // \r\n breaks carry no meaning for the parser, so they only affect how the query text
            // reads.
            builder.Append("        T.Articulo_lote AS [V_LotesVariedades.Articulo_lote], \r\n" +
"            T.De");
            builder.Append("sc_articulo_lote AS [V_LotesVariedades.Desc_articulo_lote], \r\n" +
"            T.Lote");
            builder.Append(" AS [V_LotesVariedades.Lote], \r\n" +
"            T.Fecha_lote AS [V_LotesVariedades.F");
            builder.Append("echa_lote], \r\n" +
"            T.Lote_etiqueta AS [V_LotesVariedades.Lote_etiqueta], ");
            builder.Append("\r\n            T.Anada AS [V_LotesVariedades.Anada], \r\n" +
"            T.Fecha_caduci");
            builder.Append("dad AS [V_LotesVariedades.Fecha_caducidad], \r\n" +
"            T.Grado AS [V_LotesVar");
            builder.Append("iedades.Grado], \r\n" +
"            T.Grado_oficial AS [V_LotesVariedades.Grado_oficia");
            builder.Append("l], \r\n" +
"            T.Fecha_consumo_preferente AS [V_LotesVariedades.Fecha_consumo");
            builder.Append("_preferente], \r\n" +
"            T.Lote_granel AS [V_LotesVariedades.Lote_granel], \r\n");
            builder.Append("            T.Tipo_lote AS [V_LotesVariedades.Tipo_lote], \r\n" +
"            T.Fk_per");
            builder.Append("sona AS [V_LotesVariedades.Fk_persona], \r\n" +
"            T.NombreCompleto AS [V_Lot");
            builder.Append("esVariedades.NombreCompleto], \r\n" +
"            T.Fk_ficha_tecnica AS [V_LotesVaried");
            builder.Append("ades.Fk_ficha_tecnica], \r\n" +
"            T.Desc_ficha_tecnica AS [V_LotesVariedades");
            builder.Append(".Desc_ficha_tecnica], \r\n" +
"            T.Observaciones AS [V_LotesVariedades.Observ");
            builder.Append("aciones], \r\n" +
"            True AS _from0\r\n" +
"        FROM AgrocoopModelStoreContainer");
            // The source is the store container's V_LotesVariedades set, so this view describes
            // how conceptual Entities.V_LotesVariedades objects are built from stored rows. There
            // is no WHERE clause and no CAST, so every stored row yields one object with every
            // column copied unchanged.
            builder.Append(".V_LotesVariedades AS T\r\n" +
"    ) AS T1");
            // The key is the set named in the summary and belongs to the opposite container from
            // the FROM clause; this holds in every method here. ToString joins all the appended
            // pieces into the one query string paired with that key.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_LotesVariedades", builder.ToString());
        }
        
        /// <summary>
        /// View 1254 for the AgrocoopModelStoreContainer.V_PersonasTarjetas entity set
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1254()
        {
            // 2503 is 13 less than the 2516 used by GetView1255 for the same columns, which
            // matches the text differences. The source name Entities is 19 characters shorter than
            // AgrocoopModelStoreContainer, and the type prefix AgrocoopModel.Store. is 6
            // characters longer than AgrocoopModel.; 19 − 6 = 13.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2503);
            // Because its key names a store set, this view constructs the store type
            // AgrocoopModel.Store.V_PersonasTarjetas, not the conceptual V_PersonasTarjetas built
            // by GetView1255.
            builder.Append("\r\n" +
"    SELECT VALUE -- Constructing V_PersonasTarjetas\r\n" +
"        [AgrocoopModel.St");
            // The argument order matches the alias list below entry for entry. Adding a property
            // means adding it to both lists, at the same position in each, and in the same place
            // as in GetView1255 so the two directions stay symmetric.
            builder.Append("ore.V_PersonasTarjetas](T1.[V_PersonasTarjetas.Codigo], T1.[V_PersonasTarjetas.N");
            builder.Append("ombreCompleto], T1.[V_PersonasTarjetas.Tipo_identificacion], T1.[V_PersonasTarje");
            builder.Append("tas.Identificacion], T1.[V_PersonasTarjetas.Telefono1], T1.[V_PersonasTarjetas.E");
            builder.Append("mail1], T1.[V_PersonasTarjetas.Fis_municipio], T1.[V_PersonasTarjetas.Fis_direcc");
            builder.Append("ion], T1.[V_PersonasTarjetas.Tipo], T1.[V_PersonasTarjetas.Numero_tarjeta], T1.[");
            builder.Append("V_PersonasTarjetas.Fecha_alta], T1.[V_PersonasTarjetas.Fecha_baja], T1.[V_Person");
            builder.Append("asTarjetas.Caducidad_MMAA], T1.[V_PersonasTarjetas.No_confidencial], T1.[V_Perso");
            builder.Append("nasTarjetas.Fk_representante1], T1.[V_PersonasTarjetas.Cliente], T1.[V_PersonasT");
            builder.Append("arjetas.Proveedor], T1.[V_PersonasTarjetas.Transportista], T1.[V_PersonasTarjeta");
            builder.Append("s.Representante], T1.[V_PersonasTarjetas.Cliente_seccion_credito], T1.[V_Persona");
            builder.Append("sTarjetas.Socio], T1.[V_PersonasTarjetas.Tercero])\r\n" +
"    FROM (\r\n" +
"        SELECT \r");
            // The line break is split across two pieces: "\r" ends the previous Append and "\n"
            // starts this one, and they form CRLF only once joined. Deleting either piece leaves a
            // bare CR or LF, which the parser still reads as whitespace.
            builder.Append("\n" +
"            T.Codigo AS [V_PersonasTarjetas.Codigo], \r\n" +
"            T.NombreComp");
            builder.Append("leto AS [V_PersonasTarjetas.NombreCompleto], \r\n" +
"            T.Tipo_identificacion");
            builder.Append(" AS [V_PersonasTarjetas.Tipo_identificacion], \r\n" +
"            T.Identificacion AS ");
            builder.Append("[V_PersonasTarjetas.Identificacion], \r\n" +
"            T.Telefono1 AS [V_PersonasTar");
            builder.Append("jetas.Telefono1], \r\n" +
"            T.Email1 AS [V_PersonasTarjetas.Email1], \r\n     ");
            builder.Append("       T.Fis_municipio AS [V_PersonasTarjetas.Fis_municipio], \r\n" +
"            T.Fi");
            builder.Append("s_direccion AS [V_PersonasTarjetas.Fis_direccion], \r\n" +
"            T.Tipo AS [V_Pe");
            builder.Append("rsonasTarjetas.Tipo], \r\n" +
"            T.Numero_tarjeta AS [V_PersonasTarjetas.Nume");
            builder.Append("ro_tarjeta], \r\n" +
"            T.Fecha_alta AS [V_PersonasTarjetas.Fecha_alta], \r\n  ");
            builder.Append("          T.Fecha_baja AS [V_PersonasTarjetas.Fecha_baja], \r\n" +
"            T.Caduc");
            builder.Append("idad_MMAA AS [V_PersonasTarjetas.Caducidad_MMAA], \r\n" +
"            T.No_confidencia");
            builder.Append("l AS [V_PersonasTarjetas.No_confidencial], \r\n" +
"            T.Fk_representante1 AS ");
            builder.Append("[V_PersonasTarjetas.Fk_representante1], \r\n" +
"            T.Cliente AS [V_PersonasTa");
            builder.Append("rjetas.Cliente], \r\n" +
"            T.Proveedor AS [V_PersonasTarjetas.Proveedor], \r\n");
            builder.Append("            T.Transportista AS [V_PersonasTarjetas.Transportista], \r\n           ");
            builder.Append(" T.Representante AS [V_PersonasTarjetas.Representante], \r\n" +
"            T.Cliente_");
            builder.Append("seccion_credito AS [V_PersonasTarjetas.Cliente_seccion_credito], \r\n" +
"            T");
            builder.Append(".Socio AS [V_PersonasTarjetas.Socio], \r\n" +
"            T.Tercero AS [V_PersonasTarj");
            builder.Append("etas.Tercero], \r\n" +
"            True AS _from0\r\n" +
"        FROM Entities.V_PersonasTar");
            // Reading Entities.V_PersonasTarjetas makes this the view that expresses store rows in
            // terms of conceptual entities. GetView1255 is its mirror, reading the store set to
            // build conceptual objects. Both pass every column straight through.
            builder.Append("jetas AS T\r\n" +
"    ) AS T1");
            // The key is the store-side set name, the opposite of the Entities container that the
            // query reads from.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_PersonasTarjetas", builder.ToString());
        }
        
        /// <summary>
        /// View 1255 for the Entities.V_PersonasTarjetas entity set
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1255()
        {
            // The column list is the same as GetView1254's, with the direction reversed. The
            // capacity differs only by the longer source name and the shorter type name.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2516);
            // "[AgrocoopModel.V_" plus "PersonasTarjetas]" names the conceptual entity type, the
            // counterpart of the AgrocoopModel.Store type built in GetView1254.
            builder.Append("\r\n" +
"    SELECT VALUE -- Constructing V_PersonasTarjetas\r\n" +
"        [AgrocoopModel.V_");
            builder.Append("PersonasTarjetas](T1.[V_PersonasTarjetas.Codigo], T1.[V_PersonasTarjetas.NombreC");
            builder.Append("ompleto], T1.[V_PersonasTarjetas.Tipo_identificacion], T1.[V_PersonasTarjetas.Id");
            builder.Append("entificacion], T1.[V_PersonasTarjetas.Telefono1], T1.[V_PersonasTarjetas.Email1]");
            builder.Append(", T1.[V_PersonasTarjetas.Fis_municipio], T1.[V_PersonasTarjetas.Fis_direccion], ");
            builder.Append("T1.[V_PersonasTarjetas.Tipo], T1.[V_PersonasTarjetas.Numero_tarjeta], T1.[V_Pers");
            builder.Append("onasTarjetas.Fecha_alta], T1.[V_PersonasTarjetas.Fecha_baja], T1.[V_PersonasTarj");
            builder.Append("etas.Caducidad_MMAA], T1.[V_PersonasTarjetas.No_confidencial], T1.[V_PersonasTar");
            builder.Append("jetas.Fk_representante1], T1.[V_PersonasTarjetas.Cliente], T1.[V_PersonasTarjeta");
            builder.Append("s.Proveedor], T1.[V_PersonasTarjetas.Transportista], T1.[V_PersonasTarjetas.Repr");
            builder.Append("esentante], T1.[V_PersonasTarjetas.Cliente_seccion_credito], T1.[V_PersonasTarje");
            // As in the other views, the constructor's parentheses close here, just before FROM
            // opens the derived table that T1 refers to. Moving the closing parenthesis or the ")
            // AS T1" at the end would leave the T1 references without a source.
            builder.Append("tas.Socio], T1.[V_PersonasTarjetas.Tercero])\r\n" +
"    FROM (\r\n" +
"        SELECT \r\n     ");
            builder.Append("       T.Codigo AS [V_PersonasTarjetas.Codigo], \r\n" +
"            T.NombreCompleto A");
            builder.Append("S [V_PersonasTarjetas.NombreCompleto], \r\n" +
"            T.Tipo_identificacion AS [V");
            builder.Append("_PersonasTarjetas.Tipo_identificacion], \r\n" +
"            T.Identificacion AS [V_Per");
            builder.Append("sonasTarjetas.Identificacion], \r\n" +
"            T.Telefono1 AS [V_PersonasTarjetas.");
            builder.Append("Telefono1], \r\n" +
"            T.Email1 AS [V_PersonasTarjetas.Email1], \r\n           ");
            builder.Append(" T.Fis_municipio AS [V_PersonasTarjetas.Fis_municipio], \r\n" +
"            T.Fis_dire");
            builder.Append("ccion AS [V_PersonasTarjetas.Fis_direccion], \r\n" +
"            T.Tipo AS [V_Personas");
            builder.Append("Tarjetas.Tipo], \r\n" +
"            T.Numero_tarjeta AS [V_PersonasTarjetas.Numero_tar");
            builder.Append("jeta], \r\n" +
"            T.Fecha_alta AS [V_PersonasTarjetas.Fecha_alta], \r\n        ");
            builder.Append("    T.Fecha_baja AS [V_PersonasTarjetas.Fecha_baja], \r\n" +
"            T.Caducidad_M");
            builder.Append("MAA AS [V_PersonasTarjetas.Caducidad_MMAA], \r\n" +
"            T.No_confidencial AS [");
            builder.Append("V_PersonasTarjetas.No_confidencial], \r\n" +
"            T.Fk_representante1 AS [V_Per");
            builder.Append("sonasTarjetas.Fk_representante1], \r\n" +
"            T.Cliente AS [V_PersonasTarjetas");
            builder.Append(".Cliente], \r\n" +
"            T.Proveedor AS [V_PersonasTarjetas.Proveedor], \r\n      ");
            builder.Append("      T.Transportista AS [V_PersonasTarjetas.Transportista], \r\n" +
"            T.Rep");
            builder.Append("resentante AS [V_PersonasTarjetas.Representante], \r\n" +
"            T.Cliente_seccio");
            builder.Append("n_credito AS [V_PersonasTarjetas.Cliente_seccion_credito], \r\n" +
"            T.Socio");
            builder.Append(" AS [V_PersonasTarjetas.Socio], \r\n" +
"            T.Tercero AS [V_PersonasTarjetas.T");
            builder.Append("ercero], \r\n" +
"            True AS _from0\r\n" +
"        FROM AgrocoopModelStoreContainer.");
            // The FROM clause reads the store set, so this is the view used to build
            // Entities.V_PersonasTarjetas objects. No CAST appears in it, unlike the hour columns
            // of V_Operarios, so each stored value reaches its property as it is.
            builder.Append("V_PersonasTarjetas AS T\r\n" +
"    ) AS T1");
            // The key is the conceptual set name, paired with a query that reads the store
            // container.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_PersonasTarjetas", builder.ToString());
        }
        
        /// <summary>
        /// View 1256 for the AgrocoopModelStoreContainer.V_Operarios entity set
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1256()
        {
            // 5465 is 7 less than GetView1257's 5472. The source name is 19 characters shorter and
            // the Store. prefix adds 6. The three casts name Edm.Decimal (11 characters) instead
            // of Edm.Int32 (9), adding 6 more: 19 − 6 − 6 = 7.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5465);
            // This view builds the store type AgrocoopModel.Store.V_Operarios from conceptual
            // entities, the same direction as GetView1254.
            builder.Append("\r\n" +
"    SELECT VALUE -- Constructing V_Operarios\r\n" +
"        [AgrocoopModel.Store.V_O");
            // This is the longest argument list in the file, so a misplaced entry is easy to miss.
            // Each T1 alias here must line up with the SELECT entry at the same position below and
            // with the store type's property at that position.
            builder.Append("perarios](T1.[V_Operarios.Codigo], T1.[V_Operarios.Nombre], T1.[V_Operarios.Matr");
            builder.Append("icula], T1.[V_Operarios.Fecha_antiguedad], T1.[V_Operarios.Identificacion], T1.[");
            builder.Append("V_Operarios.Fk_categoria_profesional], T1.[V_Operarios.Contrasenya], T1.[V_Opera");
            builder.Append("rios.Direccion], T1.[V_Operarios.Fk_municipio], T1.[V_Operarios.Codigo_postal], ");
            builder.Append("T1.[V_Operarios.Fk_comarca], T1.[V_Operarios.Fk_provincia], T1.[V_Operarios.Fk_p");
            builder.Append("ais], T1.[V_Operarios.Telefono_empresa], T1.[V_Operarios.Extension], T1.[V_Opera");
            builder.Append("rios.Telefono_particular], T1.[V_Operarios.Email_empresa], T1.[V_Operarios.Email");
            builder.Append("_particular], T1.[V_Operarios.Notas], T1.[V_Operarios.Notas_internas], T1.[V_Ope");
            builder.Append("rarios.Fk_centro], T1.[V_Operarios.Fk_empresa], T1.[V_Operarios.Fk_cargo], T1.[V");
            builder.Append("_Operarios.Categoria_profesional], T1.[V_Operarios.Centro], T1.[V_Operarios.Empr");
            builder.Append("esa], T1.[V_Operarios.Municipio], T1.[V_Operarios.Comarca], T1.[V_Operarios.Prov");
            builder.Append("incia], T1.[V_Operarios.Cargo], T1.[V_Operarios.Precio_hora], T1.[V_Operarios.Id");
            builder.Append("_fichaje], T1.[V_Operarios.Pwd_fichaje], T1.[V_Operarios.Card_id_fichaje], T1.[V");
            builder.Append("_Operarios.Num_afiliacion_ss], T1.[V_Operarios.Fk_perfil_jornada], T1.[V_Operari");
            builder.Append("os.DescPerfilJornada], T1.[V_Operarios.Fk_proyecto], T1.[V_Operarios.DescProyect");
            builder.Append("o], T1.[V_Operarios.Fk_tipo_indicencia], T1.[V_Operarios.DescTipoIncidencia], T1");
            builder.Append(".[V_Operarios.Fk_tipo_contrato], T1.[V_Operarios.DescTipoContrato], T1.[V_Operar");
            builder.Append("ios.Fk_departamento], T1.[V_Operarios.Desc_departamento], T1.[V_Operarios.Fecha_");
            builder.Append("baja], T1.[V_Operarios.Grupo_cotizacion], T1.[V_Operarios.Horas_semanales], T1.[");
            builder.Append("V_Operarios.Horas_complementarias], T1.[V_Operarios.Horas_comp_voluntarias], T1.");
            builder.Append("[V_Operarios.Taquilla], T1.[V_Operarios.Supervisor], T1.[V_Operarios.Cp_fraccion");
            builder.Append("_minutos], T1.[V_Operarios.Cp_desprecio_primeros_minutos], T1.[V_Operarios.No_de");
            // This closes the constructor call. The derived table below lists the same columns, in
            // the same order, each renamed with a dotted alias.
            builder.Append("spreciar_minutos])\r\n" +
"    FROM (\r\n" +
"        SELECT \r\n" +
"            T.Codigo AS [V_Oper");
            builder.Append("arios.Codigo], \r\n" +
"            T.Nombre AS [V_Operarios.Nombre], \r\n" +
"            T.M");
            builder.Append("atricula AS [V_Operarios.Matricula], \r\n" +
"            T.Fecha_antiguedad AS [V_Oper");
            builder.Append("arios.Fecha_antiguedad], \r\n" +
"            T.Identificacion AS [V_Operarios.Identifi");
            builder.Append("cacion], \r\n" +
"            T.Fk_categoria_profesional AS [V_Operarios.Fk_categoria_p");
            builder.Append("rofesional], \r\n" +
"            T.Contrasenya AS [V_Operarios.Contrasenya], \r\n       ");
            builder.Append("     T.Direccion AS [V_Operarios.Direccion], \r\n" +
"            T.Fk_municipio AS [V_");
            builder.Append("Operarios.Fk_municipio], \r\n" +
"            T.Codigo_postal AS [V_Operarios.Codigo_po");
            builder.Append("stal], \r\n" +
"            T.Fk_comarca AS [V_Operarios.Fk_comarca], \r\n" +
"            T.F");
            builder.Append("k_provincia AS [V_Operarios.Fk_provincia], \r\n" +
"            T.Fk_pais AS [V_Operari");
            builder.Append("os.Fk_pais], \r\n" +
"            T.Telefono_empresa AS [V_Operarios.Telefono_empresa],");
            builder.Append(" \r\n" +
"            T.Extension AS [V_Operarios.Extension], \r\n" +
"            T.Telefono_");
            builder.Append("particular AS [V_Operarios.Telefono_particular], \r\n" +
"            T.Email_empresa A");
            builder.Append("S [V_Operarios.Email_empresa], \r\n" +
"            T.Email_particular AS [V_Operarios.");
            builder.Append("Email_particular], \r\n" +
"            T.Notas AS [V_Operarios.Notas], \r\n" +
"            T");
            builder.Append(".Notas_internas AS [V_Operarios.Notas_internas], \r\n" +
"            T.Fk_centro AS [V");
            builder.Append("_Operarios.Fk_centro], \r\n" +
"            T.Fk_empresa AS [V_Operarios.Fk_empresa], \r");
            // The CRLF is split again, "\r" at the end of the previous piece and "\n" here, so the
            // two pieces must stay adjacent.
            builder.Append("\n" +
"            T.Fk_cargo AS [V_Operarios.Fk_cargo], \r\n" +
"            T.Categoria_pro");
            builder.Append("fesional AS [V_Operarios.Categoria_profesional], \r\n" +
"            T.Centro AS [V_Op");
            builder.Append("erarios.Centro], \r\n" +
"            T.Empresa AS [V_Operarios.Empresa], \r\n           ");
            builder.Append(" T.Municipio AS [V_Operarios.Municipio], \r\n" +
"            T.Comarca AS [V_Operarios");
            builder.Append(".Comarca], \r\n" +
"            T.Provincia AS [V_Operarios.Provincia], \r\n            T");
            builder.Append(".Cargo AS [V_Operarios.Cargo], \r\n" +
"            T.Precio_hora AS [V_Operarios.Preci");
            builder.Append("o_hora], \r\n" +
"            T.Id_fichaje AS [V_Operarios.Id_fichaje], \r\n            T");
            builder.Append(".Pwd_fichaje AS [V_Operarios.Pwd_fichaje], \r\n" +
"            T.Card_id_fichaje AS [V");
            builder.Append("_Operarios.Card_id_fichaje], \r\n" +
"            T.Num_afiliacion_ss AS [V_Operarios.N");
            builder.Append("um_afiliacion_ss], \r\n" +
"            T.Fk_perfil_jornada AS [V_Operarios.Fk_perfil_j");
            builder.Append("ornada], \r\n" +
"            T.DescPerfilJornada AS [V_Operarios.DescPerfilJornada], \r");
            builder.Append("\n" +
"            T.Fk_proyecto AS [V_Operarios.Fk_proyecto], \r\n" +
"            T.DescPro");
            builder.Append("yecto AS [V_Operarios.DescProyecto], \r\n" +
"            T.Fk_tipo_indicencia AS [V_Op");
            builder.Append("erarios.Fk_tipo_indicencia], \r\n" +
"            T.DescTipoIncidencia AS [V_Operarios.");
            builder.Append("DescTipoIncidencia], \r\n" +
"            T.Fk_tipo_contrato AS [V_Operarios.Fk_tipo_co");
            builder.Append("ntrato], \r\n" +
"            T.DescTipoContrato AS [V_Operarios.DescTipoContrato], \r\n ");
            builder.Append("           T.Fk_departamento AS [V_Operarios.Fk_departamento], \r\n" +
"            T.D");
            builder.Append("esc_departamento AS [V_Operarios.Desc_departamento], \r\n" +
"            T.Fecha_baja ");
            builder.Append("AS [V_Operarios.Fecha_baja], \r\n" +
"            T.Grupo_cotizacion AS [V_Operarios.Gr");
            builder.Append("upo_cotizacion], \r\n" +
"            CAST(T.Horas_semanales AS [Edm.Decimal]) AS [V_Op");
            builder.Append("erarios.Horas_semanales], \r\n" +
"            CAST(T.Horas_complementarias AS [Edm.Dec");
            builder.Append("imal]) AS [V_Operarios.Horas_complementarias], \r\n" +
"            CAST(T.Horas_comp_v");
            // This CAST is split inside the column name: "Horas_comp_v" plus "oluntarias". The
            // target type comes after the split, so changing it means editing this piece, not the
            // previous one.
            builder.Append("oluntarias AS [Edm.Decimal]) AS [V_Operarios.Horas_comp_voluntarias], \r\n        ");
            builder.Append("    T.Taquilla AS [V_Operarios.Taquilla], \r\n" +
"            T.Supervisor AS [V_Opera");
            builder.Append("rios.Supervisor], \r\n" +
"            T.Cp_fraccion_minutos AS [V_Operarios.Cp_fraccio");
            builder.Append("n_minutos], \r\n" +
"            T.Cp_desprecio_primeros_minutos AS [V_Operarios.Cp_des");
            builder.Append("precio_primeros_minutos], \r\n" +
"            T.No_despreciar_minutos AS [V_Operarios.");
            builder.Append("No_despreciar_minutos], \r\n" +
"            True AS _from0\r\n" +
"        FROM Entities.V_Op");
            // Reading Entities.V_Operarios makes this the store-side view. GetView1257 reads the
            // store set back with casts to Edm.Int32, so the two views convert the three hour
            // columns in opposite directions.
            builder.Append("erarios AS T\r\n" +
"    ) AS T1");
            // The key is the store set name, paired with a query that reads the Entities
            // container.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Operarios", builder.ToString());
        }
        
        /// <summary>
        /// View 1257 for the Entities.V_Operarios entity set
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1257()
        {
            // 5472 exceeds GetView1256's 5465 by 7, for the reasons traced there: a longer source
            // name, a shorter type prefix and shorter cast type names.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5472);
            // This view constructs the conceptual type AgrocoopModel.V_Operarios from stored rows.
            // It is the query-side mirror of GetView1256.
            builder.Append("\r\n" +
"    SELECT VALUE -- Constructing V_Operarios\r\n" +
"        [AgrocoopModel.V_Operari");
            // The arguments follow the same order as in GetView1256. Keeping the two lists
            // identical apart from the type name keeps the two directions aligned property for
            // property.
            builder.Append("os](T1.[V_Operarios.Codigo], T1.[V_Operarios.Nombre], T1.[V_Operarios.Matricula]");
            builder.Append(", T1.[V_Operarios.Fecha_antiguedad], T1.[V_Operarios.Identificacion], T1.[V_Oper");
            builder.Append("arios.Fk_categoria_profesional], T1.[V_Operarios.Contrasenya], T1.[V_Operarios.D");
            builder.Append("ireccion], T1.[V_Operarios.Fk_municipio], T1.[V_Operarios.Codigo_postal], T1.[V_");
            builder.Append("Operarios.Fk_comarca], T1.[V_Operarios.Fk_provincia], T1.[V_Operarios.Fk_pais], ");
            builder.Append("T1.[V_Operarios.Telefono_empresa], T1.[V_Operarios.Extension], T1.[V_Operarios.T");
            builder.Append("elefono_particular], T1.[V_Operarios.Email_empresa], T1.[V_Operarios.Email_parti");
            builder.Append("cular], T1.[V_Operarios.Notas], T1.[V_Operarios.Notas_internas], T1.[V_Operarios");
            builder.Append(".Fk_centro], T1.[V_Operarios.Fk_empresa], T1.[V_Operarios.Fk_cargo], T1.[V_Opera");
            builder.Append("rios.Categoria_profesional], T1.[V_Operarios.Centro], T1.[V_Operarios.Empresa], ");
            builder.Append("T1.[V_Operarios.Municipio], T1.[V_Operarios.Comarca], T1.[V_Operarios.Provincia]");
            builder.Append(", T1.[V_Operarios.Cargo], T1.[V_Operarios.Precio_hora], T1.[V_Operarios.Id_ficha");
            builder.Append("je], T1.[V_Operarios.Pwd_fichaje], T1.[V_Operarios.Card_id_fichaje], T1.[V_Opera");
            builder.Append("rios.Num_afiliacion_ss], T1.[V_Operarios.Fk_perfil_jornada], T1.[V_Operarios.Des");
            builder.Append("cPerfilJornada], T1.[V_Operarios.Fk_proyecto], T1.[V_Operarios.DescProyecto], T1");
            builder.Append(".[V_Operarios.Fk_tipo_indicencia], T1.[V_Operarios.DescTipoIncidencia], T1.[V_Op");
            builder.Append("erarios.Fk_tipo_contrato], T1.[V_Operarios.DescTipoContrato], T1.[V_Operarios.Fk");
            builder.Append("_departamento], T1.[V_Operarios.Desc_departamento], T1.[V_Operarios.Fecha_baja],");
            builder.Append(" T1.[V_Operarios.Grupo_cotizacion], T1.[V_Operarios.Horas_semanales], T1.[V_Oper");
            builder.Append("arios.Horas_complementarias], T1.[V_Operarios.Horas_comp_voluntarias], T1.[V_Ope");
            builder.Append("rarios.Taquilla], T1.[V_Operarios.Supervisor], T1.[V_Operarios.Cp_fraccion_minut");
            builder.Append("os], T1.[V_Operarios.Cp_desprecio_primeros_minutos], T1.[V_Operarios.No_despreci");
            // Closing the constructor here, the derived table repeats the same column sequence
            // with dotted aliases that the list above reads.
            builder.Append("ar_minutos])\r\n" +
"    FROM (\r\n" +
"        SELECT \r\n" +
"            T.Codigo AS [V_Operarios.");
            builder.Append("Codigo], \r\n" +
"            T.Nombre AS [V_Operarios.Nombre], \r\n" +
"            T.Matricu");
            builder.Append("la AS [V_Operarios.Matricula], \r\n" +
"            T.Fecha_antiguedad AS [V_Operarios.");
            builder.Append("Fecha_antiguedad], \r\n" +
"            T.Identificacion AS [V_Operarios.Identificacion");
            builder.Append("], \r\n" +
"            T.Fk_categoria_profesional AS [V_Operarios.Fk_categoria_profesi");
            builder.Append("onal], \r\n" +
"            T.Contrasenya AS [V_Operarios.Contrasenya], \r\n            T");
            builder.Append(".Direccion AS [V_Operarios.Direccion], \r\n" +
"            T.Fk_municipio AS [V_Operar");
            builder.Append("ios.Fk_municipio], \r\n" +
"            T.Codigo_postal AS [V_Operarios.Codigo_postal],");
            builder.Append(" \r\n" +
"            T.Fk_comarca AS [V_Operarios.Fk_comarca], \r\n" +
"            T.Fk_prov");
            builder.Append("incia AS [V_Operarios.Fk_provincia], \r\n" +
"            T.Fk_pais AS [V_Operarios.Fk_");
            builder.Append("pais], \r\n" +
"            T.Telefono_empresa AS [V_Operarios.Telefono_empresa], \r\n   ");
            builder.Append("         T.Extension AS [V_Operarios.Extension], \r\n" +
"            T.Telefono_partic");
            builder.Append("ular AS [V_Operarios.Telefono_particular], \r\n" +
"            T.Email_empresa AS [V_O");
            builder.Append("perarios.Email_empresa], \r\n" +
"            T.Email_particular AS [V_Operarios.Email_");
            builder.Append("particular], \r\n" +
"            T.Notas AS [V_Operarios.Notas], \r\n" +
"            T.Notas");
            builder.Append("_internas AS [V_Operarios.Notas_internas], \r\n" +
"            T.Fk_centro AS [V_Opera");
            builder.Append("rios.Fk_centro], \r\n" +
"            T.Fk_empresa AS [V_Operarios.Fk_empresa], \r\n     ");
            builder.Append("       T.Fk_cargo AS [V_Operarios.Fk_cargo], \r\n" +
"            T.Categoria_profesion");
            builder.Append("al AS [V_Operarios.Categoria_profesional], \r\n" +
"            T.Centro AS [V_Operario");
            builder.Append("s.Centro], \r\n" +
"            T.Empresa AS [V_Operarios.Empresa], \r\n            T.Mun");
            builder.Append("icipio AS [V_Operarios.Municipio], \r\n" +
"            T.Comarca AS [V_Operarios.Comar");
            builder.Append("ca], \r\n" +
"            T.Provincia AS [V_Operarios.Provincia], \r\n" +
"            T.Cargo");
            builder.Append(" AS [V_Operarios.Cargo], \r\n" +
"            T.Precio_hora AS [V_Operarios.Precio_hora");
            builder.Append("], \r\n" +
"            T.Id_fichaje AS [V_Operarios.Id_fichaje], \r\n" +
"            T.Pwd_f");
            builder.Append("ichaje AS [V_Operarios.Pwd_fichaje], \r\n" +
"            T.Card_id_fichaje AS [V_Opera");
            builder.Append("rios.Card_id_fichaje], \r\n" +
"            T.Num_afiliacion_ss AS [V_Operarios.Num_afi");
            builder.Append("liacion_ss], \r\n" +
"            T.Fk_perfil_jornada AS [V_Operarios.Fk_perfil_jornada");
            builder.Append("], \r\n" +
"            T.DescPerfilJornada AS [V_Operarios.DescPerfilJornada], \r\n     ");
            builder.Append("       T.Fk_proyecto AS [V_Operarios.Fk_proyecto], \r\n" +
"            T.DescProyecto ");
            builder.Append("AS [V_Operarios.DescProyecto], \r\n" +
"            T.Fk_tipo_indicencia AS [V_Operario");
            builder.Append("s.Fk_tipo_indicencia], \r\n" +
"            T.DescTipoIncidencia AS [V_Operarios.DescTi");
            builder.Append("poIncidencia], \r\n" +
"            T.Fk_tipo_contrato AS [V_Operarios.Fk_tipo_contrato");
            builder.Append("], \r\n" +
"            T.DescTipoContrato AS [V_Operarios.DescTipoContrato], \r\n       ");
            builder.Append("     T.Fk_departamento AS [V_Operarios.Fk_departamento], \r\n" +
"            T.Desc_de");
            builder.Append("partamento AS [V_Operarios.Desc_departamento], \r\n" +
"            T.Fecha_baja AS [V_");
            builder.Append("Operarios.Fecha_baja], \r\n" +
"            T.Grupo_cotizacion AS [V_Operarios.Grupo_co");
            builder.Append("tizacion], \r\n" +
"            CAST(T.Horas_semanales AS [Edm.Int32]) AS [V_Operarios.");
            builder.Append("Horas_semanales], \r\n" +
"            CAST(T.Horas_complementarias AS [Edm.Int32]) AS ");
            builder.Append("[V_Operarios.Horas_complementarias], \r\n" +
"            CAST(T.Horas_comp_voluntarias");
            builder.Append(" AS [Edm.Int32]) AS [V_Operarios.Horas_comp_voluntarias], \r\n" +
"            T.Taquil");
            builder.Append("la AS [V_Operarios.Taquilla], \r\n" +
"            T.Supervisor AS [V_Operarios.Supervi");
            builder.Append("sor], \r\n" +
"            T.Cp_fraccion_minutos AS [V_Operarios.Cp_fraccion_minutos], ");
            builder.Append("\r\n" +
"            T.Cp_desprecio_primeros_minutos AS [V_Operarios.Cp_desprecio_prime");
            builder.Append("ros_minutos], \r\n" +
"            T.No_despreciar_minutos AS [V_Operarios.No_desprecia");
            builder.Append("r_minutos], \r\n" +
"            True AS _from0\r\n" +
"        FROM AgrocoopModelStoreContain");
            // "AgrocoopModelStoreContain" plus "er.V_Operarios" joins into
            // AgrocoopModelStoreContainer.V_Operarios. Reading the store set marks this as the
            // view for the conceptual Entities.V_Operarios set.
            builder.Append("er.V_Operarios AS T\r\n" +
"    ) AS T1");
            // This returns the conceptual set name with the finished query. Like the other
            // methods, it builds a new builder and string on each call, so nothing is cached or
            // shared between calls.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Operarios", builder.ToString());
        }
    }
}
