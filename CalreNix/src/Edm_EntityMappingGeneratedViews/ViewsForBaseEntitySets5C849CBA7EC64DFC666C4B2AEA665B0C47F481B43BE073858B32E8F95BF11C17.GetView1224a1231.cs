/*
 * Supplies Entity SQL mapping views to the entity container base class as name/text pairs, two for
 * each mapped set: one rebuilds a storage-model row type from the matching conceptual entity set,
 * and the other rebuilds the conceptual entity type from the storage set. Each private method
 * produces its query text, either by appending fixed fragments to a StringBuilder or from a single
 * verbatim literal, and returns it keyed by the fully qualified extent it defines. The methods
 * share no state and can be called in any order. Each key must match its query body, because the
 * key names the extent that the text populates. Column lists are positional constructor arguments,
 * so their order must follow the property order of the target type.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the storage-side view for AgrocoopModelStoreContainer.V_FincasMunicipios. It
        /// reads the conceptual set Entities.V_FincasMunicipios, gives every column a dotted alias
        /// in the inner SELECT, and passes those aliases to the
        /// AgrocoopModel.Store.V_FincasMunicipios constructor. Here the audit columns
        /// Usuario_creacion through Fecha_modificacion sit in the middle of the argument list,
        /// after Suma_sup_parcelas. GetView1225 puts them last. Each order follows its own target
        /// type, so neither list can be pasted over the other.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1224()
        {
            // The capacity of 4734 is only the starting buffer size. If the appended text grows
            // past it, the builder expands, so editing the fragments does not require touching
            // this number. Keeping it close to the final length avoids a reallocation.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4734);
            // Fragments are cut at a fixed width with no regard for identifiers, so a single name
            // such as AgrocoopModel.Store.V_FincasMunicipios is split across two Append calls. Any
            // edit has to be checked against the concatenated string, not against a single
            // fragment.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_FincasMunicipios\r\n        [AgrocoopModel.St");
            builder.Append("ore.V_FincasMunicipios](T1.[V_FincasMunicipios.Codigo], T1.[V_FincasMunicipios.I");
            builder.Append("d_finca], T1.[V_FincasMunicipios.Descripcion], T1.[V_FincasMunicipios.Paraje], T");
            builder.Append("1.[V_FincasMunicipios.Fecha_baja], T1.[V_FincasMunicipios.Observaciones], T1.[V_");
            builder.Append("FincasMunicipios.Poligono], T1.[V_FincasMunicipios.Parcela], T1.[V_FincasMunicip");
            builder.Append("ios.Direccion_sigpac], T1.[V_FincasMunicipios.Codigo_postal], T1.[V_FincasMunici");
            builder.Append("pios.Codigo_municipio], T1.[V_FincasMunicipios.Sup_catastro], T1.[V_FincasMunici");
            builder.Append("pios.Sup_secano], T1.[V_FincasMunicipios.Sup_regadio], T1.[V_FincasMunicipios.Su");
            builder.Append("ma_sup_parcelas], T1.[V_FincasMunicipios.Usuario_creacion], T1.[V_FincasMunicipi");
            builder.Append("os.Usuario_modificacion], T1.[V_FincasMunicipios.Fecha_creacion], T1.[V_FincasMu");
            builder.Append("nicipios.Fecha_modificacion], T1.[V_FincasMunicipios.Dif_sup_catastro_parcela], ");
            builder.Append("T1.[V_FincasMunicipios.Suma_sup_personas], T1.[V_FincasMunicipios.Dif_sup_catast");
            builder.Append("ro_persona], T1.[V_FincasMunicipios.Zona_vitinicola], T1.[V_FincasMunicipios.Par");
            builder.Append("cela_vitivinicola], T1.[V_FincasMunicipios.Tipo_agricultura], T1.[V_FincasMunici");
            builder.Append("pios.Estado], T1.[V_FincasMunicipios.Secano_regadio], T1.[V_FincasMunicipios.Sig");
            builder.Append("pac], T1.[V_FincasMunicipios.Recinto], T1.[V_FincasMunicipios.Dun], T1.[V_Fincas");
            builder.Append("Municipios.Fk_entidad], T1.[V_FincasMunicipios.Paraje2], T1.[V_FincasMunicipios.");
            builder.Append("Estado_bodega], T1.[V_FincasMunicipios.Codigo_pv_rvc], T1.[V_FincasMunicipios.Re");
            builder.Append("f_catastral_urbana], T1.[V_FincasMunicipios.Año_plantacion], T1.[V_FincasMunicip");
            builder.Append("ios.DescMunicipio], T1.[V_FincasMunicipios.NombreCompletoEntidad], T1.[V_FincasM");
            builder.Append("unicipios.TipoIdentificacionEntidad], T1.[V_FincasMunicipios.IdentificacionEntid");
            // The outer SELECT VALUE yields one constructed Store object per row of the derived
            // table T1, not a row of loose columns. The closing parenthesis of the constructor and
            // the start of FROM share this fragment.
            builder.Append("ad], T1.[V_FincasMunicipios.Cava_guarda_superior])\r\n    FROM (\r\n        SELECT \r");
            // The inner SELECT renames each source column to the dotted alias that the outer
            // constructor reads. Renaming an alias here without renaming it in the argument list
            // above would leave the outer reference unresolved.
            builder.Append("\n            T.Codigo AS [V_FincasMunicipios.Codigo], \r\n            T.Id_finca A");
            builder.Append("S [V_FincasMunicipios.Id_finca], \r\n            T.Descripcion AS [V_FincasMunicip");
            builder.Append("ios.Descripcion], \r\n            T.Paraje AS [V_FincasMunicipios.Paraje], \r\n     ");
            builder.Append("       T.Fecha_baja AS [V_FincasMunicipios.Fecha_baja], \r\n            T.Observac");
            builder.Append("iones AS [V_FincasMunicipios.Observaciones], \r\n            T.Poligono AS [V_Finc");
            builder.Append("asMunicipios.Poligono], \r\n            T.Parcela AS [V_FincasMunicipios.Parcela],");
            builder.Append(" \r\n            T.Direccion_sigpac AS [V_FincasMunicipios.Direccion_sigpac], \r\n  ");
            builder.Append("          T.Codigo_postal AS [V_FincasMunicipios.Codigo_postal], \r\n            T");
            builder.Append(".Codigo_municipio AS [V_FincasMunicipios.Codigo_municipio], \r\n            T.Sup_");
            builder.Append("catastro AS [V_FincasMunicipios.Sup_catastro], \r\n            T.Sup_secano AS [V_");
            builder.Append("FincasMunicipios.Sup_secano], \r\n            T.Sup_regadio AS [V_FincasMunicipios");
            builder.Append(".Sup_regadio], \r\n            T.Suma_sup_parcelas AS [V_FincasMunicipios.Suma_sup");
            builder.Append("_parcelas], \r\n            T.Usuario_creacion AS [V_FincasMunicipios.Usuario_crea");
            builder.Append("cion], \r\n            T.Usuario_modificacion AS [V_FincasMunicipios.Usuario_modif");
            builder.Append("icacion], \r\n            T.Fecha_creacion AS [V_FincasMunicipios.Fecha_creacion],");
            builder.Append(" \r\n            T.Fecha_modificacion AS [V_FincasMunicipios.Fecha_modificacion], ");
            builder.Append("\r\n            T.Dif_sup_catastro_parcela AS [V_FincasMunicipios.Dif_sup_catastro");
            builder.Append("_parcela], \r\n            T.Suma_sup_personas AS [V_FincasMunicipios.Suma_sup_per");
            builder.Append("sonas], \r\n            T.Dif_sup_catastro_persona AS [V_FincasMunicipios.Dif_sup_");
            builder.Append("catastro_persona], \r\n            T.Zona_vitinicola AS [V_FincasMunicipios.Zona_v");
            builder.Append("itinicola], \r\n            T.Parcela_vitivinicola AS [V_FincasMunicipios.Parcela_");
            builder.Append("vitivinicola], \r\n            T.Tipo_agricultura AS [V_FincasMunicipios.Tipo_agri");
            builder.Append("cultura], \r\n            T.Estado AS [V_FincasMunicipios.Estado], \r\n            T");
            builder.Append(".Secano_regadio AS [V_FincasMunicipios.Secano_regadio], \r\n            T.Sigpac A");
            builder.Append("S [V_FincasMunicipios.Sigpac], \r\n            T.Recinto AS [V_FincasMunicipios.Re");
            builder.Append("cinto], \r\n            T.Dun AS [V_FincasMunicipios.Dun], \r\n            T.Fk_enti");
            builder.Append("dad AS [V_FincasMunicipios.Fk_entidad], \r\n            T.Paraje2 AS [V_FincasMuni");
            builder.Append("cipios.Paraje2], \r\n            T.Estado_bodega AS [V_FincasMunicipios.Estado_bod");
            builder.Append("ega], \r\n            T.Codigo_pv_rvc AS [V_FincasMunicipios.Codigo_pv_rvc], \r\n   ");
            builder.Append("         T.Ref_catastral_urbana AS [V_FincasMunicipios.Ref_catastral_urbana], \r\n");
            // Año_plantacion contains a non-ASCII letter. Here it is written in brackets as
            // T.[Año_plantacion], whereas the other source columns in this SELECT appear bare.
            builder.Append("            T.[Año_plantacion] AS [V_FincasMunicipios.Año_plantacion], \r\n       ");
            builder.Append("     T.DescMunicipio AS [V_FincasMunicipios.DescMunicipio], \r\n            T.Nomb");
            builder.Append("reCompletoEntidad AS [V_FincasMunicipios.NombreCompletoEntidad], \r\n            T");
            builder.Append(".TipoIdentificacionEntidad AS [V_FincasMunicipios.TipoIdentificacionEntidad], \r\n");
            builder.Append("            T.IdentificacionEntidad AS [V_FincasMunicipios.IdentificacionEntidad");
            builder.Append("], \r\n            T.Cava_guarda_superior AS [V_FincasMunicipios.Cava_guarda_super");
            // The constant _from0 column is True for every row because this view reads a single
            // source set. The outer constructor's argument list does not include it, so it adds no
            // field to the result.
            builder.Append("ior], \r\n            True AS _from0\r\n        FROM Entities.V_FincasMunicipios AS ");
            // The text ends at the derived-table alias T1 with no trailing newline or semicolon.
            // The returned string is exactly the concatenation of the fragments in call order.
            builder.Append("T\r\n    ) AS T1");
            // The key is the storage extent that this query defines, while the FROM clause reads
            // the conceptual set. Swapping either name would register the text under the wrong
            // direction of the mapping.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_FincasMunicipios", builder.ToString());
        }
        /// <summary>
        /// Reverse direction of GetView1224: it builds the conceptual entity
        /// AgrocoopModel.V_FincasMunicipios from the storage set
        /// AgrocoopModelStoreContainer.V_FincasMunicipios. The same columns are carried over, but
        /// Usuario_creacion, Usuario_modificacion, Fecha_creacion and Fecha_modificacion come after
        /// Cava_guarda_superior, matching this type's own property order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1225()
        {
            // The capacity 4747 is 13 more than the 4734 in GetView1224, and that difference comes
            // from the names alone. The target type AgrocoopModel.V_FincasMunicipios drops the 6
            // characters of "Store.", and the FROM source AgrocoopModelStoreContainer (27
            // characters) replaces Entities (8), adding 19. That gives 19 − 6 = 13.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4747);
            // The constructed type has no Store segment, which marks it as the conceptual entity
            // type and not the storage row type built in GetView1224.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_FincasMunicipios\r\n        [AgrocoopModel.V_");
            builder.Append("FincasMunicipios](T1.[V_FincasMunicipios.Codigo], T1.[V_FincasMunicipios.Id_finc");
            builder.Append("a], T1.[V_FincasMunicipios.Descripcion], T1.[V_FincasMunicipios.Paraje], T1.[V_F");
            builder.Append("incasMunicipios.Fecha_baja], T1.[V_FincasMunicipios.Observaciones], T1.[V_Fincas");
            builder.Append("Municipios.Poligono], T1.[V_FincasMunicipios.Parcela], T1.[V_FincasMunicipios.Di");
            builder.Append("reccion_sigpac], T1.[V_FincasMunicipios.Codigo_postal], T1.[V_FincasMunicipios.C");
            builder.Append("odigo_municipio], T1.[V_FincasMunicipios.Sup_catastro], T1.[V_FincasMunicipios.S");
            builder.Append("up_secano], T1.[V_FincasMunicipios.Sup_regadio], T1.[V_FincasMunicipios.Suma_sup");
            builder.Append("_parcelas], T1.[V_FincasMunicipios.Dif_sup_catastro_parcela], T1.[V_FincasMunici");
            builder.Append("pios.Suma_sup_personas], T1.[V_FincasMunicipios.Dif_sup_catastro_persona], T1.[V");
            builder.Append("_FincasMunicipios.Zona_vitinicola], T1.[V_FincasMunicipios.Parcela_vitivinicola]");
            builder.Append(", T1.[V_FincasMunicipios.Tipo_agricultura], T1.[V_FincasMunicipios.Estado], T1.[");
            builder.Append("V_FincasMunicipios.Secano_regadio], T1.[V_FincasMunicipios.Sigpac], T1.[V_Fincas");
            builder.Append("Municipios.Recinto], T1.[V_FincasMunicipios.Dun], T1.[V_FincasMunicipios.Fk_enti");
            builder.Append("dad], T1.[V_FincasMunicipios.Paraje2], T1.[V_FincasMunicipios.Estado_bodega], T1");
            builder.Append(".[V_FincasMunicipios.Codigo_pv_rvc], T1.[V_FincasMunicipios.Ref_catastral_urbana");
            builder.Append("], T1.[V_FincasMunicipios.Año_plantacion], T1.[V_FincasMunicipios.DescMunicipio]");
            builder.Append(", T1.[V_FincasMunicipios.NombreCompletoEntidad], T1.[V_FincasMunicipios.TipoIden");
            builder.Append("tificacionEntidad], T1.[V_FincasMunicipios.IdentificacionEntidad], T1.[V_FincasM");
            // From this point the four audit columns close the argument list. Their positions must
            // line up with the last four properties of the conceptual type.
            builder.Append("unicipios.Cava_guarda_superior], T1.[V_FincasMunicipios.Usuario_creacion], T1.[V");
            builder.Append("_FincasMunicipios.Usuario_modificacion], T1.[V_FincasMunicipios.Fecha_creacion],");
            builder.Append(" T1.[V_FincasMunicipios.Fecha_modificacion])\r\n    FROM (\r\n        SELECT \r\n     ");
            builder.Append("       T.Codigo AS [V_FincasMunicipios.Codigo], \r\n            T.Id_finca AS [V_F");
            builder.Append("incasMunicipios.Id_finca], \r\n            T.Descripcion AS [V_FincasMunicipios.De");
            builder.Append("scripcion], \r\n            T.Paraje AS [V_FincasMunicipios.Paraje], \r\n           ");
            builder.Append(" T.Fecha_baja AS [V_FincasMunicipios.Fecha_baja], \r\n            T.Observaciones ");
            builder.Append("AS [V_FincasMunicipios.Observaciones], \r\n            T.Poligono AS [V_FincasMuni");
            builder.Append("cipios.Poligono], \r\n            T.Parcela AS [V_FincasMunicipios.Parcela], \r\n   ");
            builder.Append("         T.Direccion_sigpac AS [V_FincasMunicipios.Direccion_sigpac], \r\n        ");
            builder.Append("    T.Codigo_postal AS [V_FincasMunicipios.Codigo_postal], \r\n            T.Codig");
            builder.Append("o_municipio AS [V_FincasMunicipios.Codigo_municipio], \r\n            T.Sup_catast");
            builder.Append("ro AS [V_FincasMunicipios.Sup_catastro], \r\n            T.Sup_secano AS [V_Fincas");
            builder.Append("Municipios.Sup_secano], \r\n            T.Sup_regadio AS [V_FincasMunicipios.Sup_r");
            builder.Append("egadio], \r\n            T.Suma_sup_parcelas AS [V_FincasMunicipios.Suma_sup_parce");
            builder.Append("las], \r\n            T.Dif_sup_catastro_parcela AS [V_FincasMunicipios.Dif_sup_ca");
            builder.Append("tastro_parcela], \r\n            T.Suma_sup_personas AS [V_FincasMunicipios.Suma_s");
            builder.Append("up_personas], \r\n            T.Dif_sup_catastro_persona AS [V_FincasMunicipios.Di");
            builder.Append("f_sup_catastro_persona], \r\n            T.Zona_vitinicola AS [V_FincasMunicipios.");
            builder.Append("Zona_vitinicola], \r\n            T.Parcela_vitivinicola AS [V_FincasMunicipios.Pa");
            builder.Append("rcela_vitivinicola], \r\n            T.Tipo_agricultura AS [V_FincasMunicipios.Tip");
            builder.Append("o_agricultura], \r\n            T.Estado AS [V_FincasMunicipios.Estado], \r\n       ");
            builder.Append("     T.Secano_regadio AS [V_FincasMunicipios.Secano_regadio], \r\n            T.Si");
            builder.Append("gpac AS [V_FincasMunicipios.Sigpac], \r\n            T.Recinto AS [V_FincasMunicip");
            builder.Append("ios.Recinto], \r\n            T.Dun AS [V_FincasMunicipios.Dun], \r\n            T.F");
            builder.Append("k_entidad AS [V_FincasMunicipios.Fk_entidad], \r\n            T.Paraje2 AS [V_Finc");
            builder.Append("asMunicipios.Paraje2], \r\n            T.Estado_bodega AS [V_FincasMunicipios.Esta");
            builder.Append("do_bodega], \r\n            T.Codigo_pv_rvc AS [V_FincasMunicipios.Codigo_pv_rvc],");
            builder.Append(" \r\n            T.Ref_catastral_urbana AS [V_FincasMunicipios.Ref_catastral_urban");
            builder.Append("a], \r\n            T.[Año_plantacion] AS [V_FincasMunicipios.Año_plantacion], \r\n ");
            builder.Append("           T.DescMunicipio AS [V_FincasMunicipios.DescMunicipio], \r\n            ");
            builder.Append("T.NombreCompletoEntidad AS [V_FincasMunicipios.NombreCompletoEntidad], \r\n       ");
            builder.Append("     T.TipoIdentificacionEntidad AS [V_FincasMunicipios.TipoIdentificacionEntida");
            builder.Append("d], \r\n            T.IdentificacionEntidad AS [V_FincasMunicipios.IdentificacionE");
            builder.Append("ntidad], \r\n            T.Cava_guarda_superior AS [V_FincasMunicipios.Cava_guarda");
            // The inner SELECT also lists the audit columns last. The outer query, however, binds
            // by alias name, so it is the argument order above, not this order, that decides which
            // property receives which value.
            builder.Append("_superior], \r\n            T.Usuario_creacion AS [V_FincasMunicipios.Usuario_crea");
            builder.Append("cion], \r\n            T.Usuario_modificacion AS [V_FincasMunicipios.Usuario_modif");
            builder.Append("icacion], \r\n            T.Fecha_creacion AS [V_FincasMunicipios.Fecha_creacion],");
            builder.Append(" \r\n            T.Fecha_modificacion AS [V_FincasMunicipios.Fecha_modificacion], ");
            // The source here is the storage container's set, the mirror of the Entities source
            // used in GetView1224.
            builder.Append("\r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.V_FincasM");
            builder.Append("unicipios AS T\r\n    ) AS T1");
            // Keyed by the conceptual extent Entities.V_FincasMunicipios, which this text
            // populates from the storage side.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_FincasMunicipios", builder.ToString());
        }
        /// <summary>
        /// Storage-side view for Firmas_documentos, built from the conceptual set
        /// Entities.Firmas_documentos. It uses one verbatim string instead of a StringBuilder, so
        /// the leading line break, the indentation and the line endings inside the @ literal become
        /// part of the query text exactly as they stand in the source. It copies the same eleven
        /// columns, from Id to Posicion, in one fixed order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1226()
        {
            // The literal starts on the line after @", so the returned text begins with a line
            // break, just like the StringBuilder-based methods, whose first fragment starts with
            // CR LF.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Firmas_documentos", @"
    SELECT VALUE -- Constructing Firmas_documentos
        [AgrocoopModel.Store.Firmas_documentos](T1.[Firmas_documentos.Id], T1.[Firmas_documentos.SerieTipoDoc], T1.[Firmas_documentos.Serie], T1.[Firmas_documentos.Numero], T1.[Firmas_documentos.Aux_unique], T1.[Firmas_documentos.Aux_linea], T1.[Firmas_documentos.Usuario], T1.[Firmas_documentos.Fecha_hora], T1.[Firmas_documentos.Clave], T1.[Firmas_documentos.Observaciones], T1.[Firmas_documentos.Posicion])
    FROM (
        SELECT 
            T.Id AS [Firmas_documentos.Id], 
            T.SerieTipoDoc AS [Firmas_documentos.SerieTipoDoc], 
            T.Serie AS [Firmas_documentos.Serie], 
            T.Numero AS [Firmas_documentos.Numero], 
            T.Aux_unique AS [Firmas_documentos.Aux_unique], 
            T.Aux_linea AS [Firmas_documentos.Aux_linea], 
            T.Usuario AS [Firmas_documentos.Usuario], 
            T.Fecha_hora AS [Firmas_documentos.Fecha_hora], 
            T.Clave AS [Firmas_documentos.Clave], 
            T.Observaciones AS [Firmas_documentos.Observaciones], 
            T.Posicion AS [Firmas_documentos.Posicion], 
            True AS _from0
        FROM Entities.Firmas_documentos AS T
    ) AS T1");
        }
        /// <summary>
        /// Reverse of GetView1226: it builds the conceptual AgrocoopModel.Firmas_documentos from
        /// the storage set. Both directions list the eleven columns in the same order, unlike the
        /// V_FincasMunicipios pair, so any column added to one type needs the same position in the
        /// other.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1227()
        {
            // Keyed by Entities.Firmas_documentos. The FROM clause names
            // AgrocoopModelStoreContainer.Firmas_documentos, and the constructed type has no Store
            // segment.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Firmas_documentos", @"
    SELECT VALUE -- Constructing Firmas_documentos
        [AgrocoopModel.Firmas_documentos](T1.[Firmas_documentos.Id], T1.[Firmas_documentos.SerieTipoDoc], T1.[Firmas_documentos.Serie], T1.[Firmas_documentos.Numero], T1.[Firmas_documentos.Aux_unique], T1.[Firmas_documentos.Aux_linea], T1.[Firmas_documentos.Usuario], T1.[Firmas_documentos.Fecha_hora], T1.[Firmas_documentos.Clave], T1.[Firmas_documentos.Observaciones], T1.[Firmas_documentos.Posicion])
    FROM (
        SELECT 
            T.Id AS [Firmas_documentos.Id], 
            T.SerieTipoDoc AS [Firmas_documentos.SerieTipoDoc], 
            T.Serie AS [Firmas_documentos.Serie], 
            T.Numero AS [Firmas_documentos.Numero], 
            T.Aux_unique AS [Firmas_documentos.Aux_unique], 
            T.Aux_linea AS [Firmas_documentos.Aux_linea], 
            T.Usuario AS [Firmas_documentos.Usuario], 
            T.Fecha_hora AS [Firmas_documentos.Fecha_hora], 
            T.Clave AS [Firmas_documentos.Clave], 
            T.Observaciones AS [Firmas_documentos.Observaciones], 
            T.Posicion AS [Firmas_documentos.Posicion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Firmas_documentos AS T
    ) AS T1");
        }
        /// <summary>
        /// Storage-side view for SerieTipoDoc_param. It maps just two columns, SerieTipoDoc and
        /// Numero_firmas, from the conceptual set onto the AgrocoopModel.Store.SerieTipoDoc_param
        /// row type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1228()
        {
            // The key names the storage extent, and the query reads Entities.SerieTipoDoc_param.
            // The key and the FROM source come from opposite containers, as in every other pair
            // here.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.SerieTipoDoc_param", @"
    SELECT VALUE -- Constructing SerieTipoDoc_param
        [AgrocoopModel.Store.SerieTipoDoc_param](T1.[SerieTipoDoc_param.SerieTipoDoc], T1.[SerieTipoDoc_param.Numero_firmas])
    FROM (
        SELECT 
            T.SerieTipoDoc AS [SerieTipoDoc_param.SerieTipoDoc], 
            T.Numero_firmas AS [SerieTipoDoc_param.Numero_firmas], 
            True AS _from0
        FROM Entities.SerieTipoDoc_param AS T
    ) AS T1");
        }
        /// <summary>
        /// Reverse of GetView1228: it constructs the conceptual AgrocoopModel.SerieTipoDoc_param
        /// from the storage set, with the same two columns in the same order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1229()
        {
            // The FROM clause reads the storage container's set, and the key is the conceptual
            // extent Entities.SerieTipoDoc_param.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.SerieTipoDoc_param", @"
    SELECT VALUE -- Constructing SerieTipoDoc_param
        [AgrocoopModel.SerieTipoDoc_param](T1.[SerieTipoDoc_param.SerieTipoDoc], T1.[SerieTipoDoc_param.Numero_firmas])
    FROM (
        SELECT 
            T.SerieTipoDoc AS [SerieTipoDoc_param.SerieTipoDoc], 
            T.Numero_firmas AS [SerieTipoDoc_param.Numero_firmas], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.SerieTipoDoc_param AS T
    ) AS T1");
        }
        /// <summary>
        /// Storage-side view for V_PedVentaEstados, built from Entities.V_PedVentaEstados. In this
        /// direction Su_referencia sits between Importe_total_pendiente and Fecha_hora in the
        /// constructor arguments. GetView1231 moves it to the end, so each list follows its own
        /// target type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1230()
        {
            // The starting capacity 2104 is a sizing hint for the buffer only. The builder grows
            // if the appended text runs longer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2104);
            builder.Append("\r\n    SELECT VALUE -- Constructing V_PedVentaEstados\r\n        [AgrocoopModel.Sto");
            builder.Append("re.V_PedVentaEstados](T1.[V_PedVentaEstados.Serie], T1.[V_PedVentaEstados.Numero");
            builder.Append("], T1.[V_PedVentaEstados.Estado_asociado], T1.[V_PedVentaEstados.Estado_carga], ");
            builder.Append("T1.[V_PedVentaEstados.Pendiente], T1.[V_PedVentaEstados.AsociadoParcial], T1.[V_");
            builder.Append("PedVentaEstados.Cantidad], T1.[V_PedVentaEstados.Cantidad_anulada], T1.[V_PedVen");
            builder.Append("taEstados.Cantidad_asociada], T1.[V_PedVentaEstados.Cantidad_pendiente], T1.[V_P");
            // Su_referencia appears here, right after Importe_total_pendiente, which is the
            // storage row type's position for it.
            builder.Append("edVentaEstados.Importe_total_pendiente], T1.[V_PedVentaEstados.Su_referencia], T");
            builder.Append("1.[V_PedVentaEstados.Fecha_hora], T1.[V_PedVentaEstados.Codigo_cliente], T1.[V_P");
            builder.Append("edVentaEstados.Total_factura], T1.[V_PedVentaEstados.NombreCompleto], T1.[V_PedV");
            // The constructor argument list closes after Fk_empresa, and the derived-table SELECT
            // starts in this same fragment.
            builder.Append("entaEstados.Fk_centro], T1.[V_PedVentaEstados.Fk_empresa])\r\n    FROM (\r\n        ");
            builder.Append("SELECT \r\n            T.Serie AS [V_PedVentaEstados.Serie], \r\n            T.Numer");
            builder.Append("o AS [V_PedVentaEstados.Numero], \r\n            T.Estado_asociado AS [V_PedVentaE");
            builder.Append("stados.Estado_asociado], \r\n            T.Estado_carga AS [V_PedVentaEstados.Esta");
            builder.Append("do_carga], \r\n            T.Pendiente AS [V_PedVentaEstados.Pendiente], \r\n       ");
            builder.Append("     T.AsociadoParcial AS [V_PedVentaEstados.AsociadoParcial], \r\n            T.C");
            builder.Append("antidad AS [V_PedVentaEstados.Cantidad], \r\n            T.Cantidad_anulada AS [V_");
            builder.Append("PedVentaEstados.Cantidad_anulada], \r\n            T.Cantidad_asociada AS [V_PedVe");
            builder.Append("ntaEstados.Cantidad_asociada], \r\n            T.Cantidad_pendiente AS [V_PedVenta");
            builder.Append("Estados.Cantidad_pendiente], \r\n            T.Importe_total_pendiente AS [V_PedVe");
            builder.Append("ntaEstados.Importe_total_pendiente], \r\n            T.Su_referencia AS [V_PedVent");
            builder.Append("aEstados.Su_referencia], \r\n            T.Fecha_hora AS [V_PedVentaEstados.Fecha_");
            builder.Append("hora], \r\n            T.Codigo_cliente AS [V_PedVentaEstados.Codigo_cliente], \r\n ");
            builder.Append("           T.Total_factura AS [V_PedVentaEstados.Total_factura], \r\n            T");
            builder.Append(".NombreCompleto AS [V_PedVentaEstados.NombreCompleto], \r\n            T.Fk_centro");
            builder.Append(" AS [V_PedVentaEstados.Fk_centro], \r\n            T.Fk_empresa AS [V_PedVentaEsta");
            // The constant _from0 marker ends the inner SELECT, followed by the conceptual source
            // Entities.V_PedVentaEstados, whose name continues into the next fragment.
            builder.Append("dos.Fk_empresa], \r\n            True AS _from0\r\n        FROM Entities.V_PedVentaE");
            builder.Append("stados AS T\r\n    ) AS T1");
            // Keyed by the storage extent AgrocoopModelStoreContainer.V_PedVentaEstados, which
            // this text populates from the conceptual side.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_PedVentaEstados", builder.ToString());
        }
        /// <summary>
        /// Reverse of GetView1230: it constructs the conceptual AgrocoopModel.V_PedVentaEstados
        /// from the storage set, with Su_referencia moved to the last argument.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1231()
        {
            // 2117 is 13 more than 2104 for the same reason as in the V_FincasMunicipios pair.
            // Dropping "Store." from the type name removes 6 characters, and replacing Entities
            // with AgrocoopModelStoreContainer in FROM adds 19, so 19 − 6 = 13.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2117);
            builder.Append("\r\n    SELECT VALUE -- Constructing V_PedVentaEstados\r\n        [AgrocoopModel.V_P");
            builder.Append("edVentaEstados](T1.[V_PedVentaEstados.Serie], T1.[V_PedVentaEstados.Numero], T1.");
            builder.Append("[V_PedVentaEstados.Estado_asociado], T1.[V_PedVentaEstados.Estado_carga], T1.[V_");
            builder.Append("PedVentaEstados.Pendiente], T1.[V_PedVentaEstados.AsociadoParcial], T1.[V_PedVen");
            builder.Append("taEstados.Cantidad], T1.[V_PedVentaEstados.Cantidad_anulada], T1.[V_PedVentaEsta");
            builder.Append("dos.Cantidad_asociada], T1.[V_PedVentaEstados.Cantidad_pendiente], T1.[V_PedVent");
            builder.Append("aEstados.Importe_total_pendiente], T1.[V_PedVentaEstados.Fecha_hora], T1.[V_PedV");
            builder.Append("entaEstados.Codigo_cliente], T1.[V_PedVentaEstados.Total_factura], T1.[V_PedVent");
            builder.Append("aEstados.NombreCompleto], T1.[V_PedVentaEstados.Fk_centro], T1.[V_PedVentaEstado");
            // Su_referencia closes the conceptual argument list here. Its inner-SELECT alias also
            // moves to the end, just before _from0.
            builder.Append("s.Fk_empresa], T1.[V_PedVentaEstados.Su_referencia])\r\n    FROM (\r\n        SELECT");
            builder.Append(" \r\n            T.Serie AS [V_PedVentaEstados.Serie], \r\n            T.Numero AS [");
            builder.Append("V_PedVentaEstados.Numero], \r\n            T.Estado_asociado AS [V_PedVentaEstados");
            builder.Append(".Estado_asociado], \r\n            T.Estado_carga AS [V_PedVentaEstados.Estado_car");
            builder.Append("ga], \r\n            T.Pendiente AS [V_PedVentaEstados.Pendiente], \r\n            T");
            builder.Append(".AsociadoParcial AS [V_PedVentaEstados.AsociadoParcial], \r\n            T.Cantida");
            builder.Append("d AS [V_PedVentaEstados.Cantidad], \r\n            T.Cantidad_anulada AS [V_PedVen");
            builder.Append("taEstados.Cantidad_anulada], \r\n            T.Cantidad_asociada AS [V_PedVentaEst");
            builder.Append("ados.Cantidad_asociada], \r\n            T.Cantidad_pendiente AS [V_PedVentaEstado");
            builder.Append("s.Cantidad_pendiente], \r\n            T.Importe_total_pendiente AS [V_PedVentaEst");
            builder.Append("ados.Importe_total_pendiente], \r\n            T.Fecha_hora AS [V_PedVentaEstados.");
            builder.Append("Fecha_hora], \r\n            T.Codigo_cliente AS [V_PedVentaEstados.Codigo_cliente");
            builder.Append("], \r\n            T.Total_factura AS [V_PedVentaEstados.Total_factura], \r\n       ");
            builder.Append("     T.NombreCompleto AS [V_PedVentaEstados.NombreCompleto], \r\n            T.Fk_");
            builder.Append("centro AS [V_PedVentaEstados.Fk_centro], \r\n            T.Fk_empresa AS [V_PedVen");
            builder.Append("taEstados.Fk_empresa], \r\n            T.Su_referencia AS [V_PedVentaEstados.Su_re");
            // The source is the storage container's V_PedVentaEstados. Its name is split across
            // this fragment and the next.
            builder.Append("ferencia], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContaine");
            builder.Append("r.V_PedVentaEstados AS T\r\n    ) AS T1");
            // Keyed by Entities.V_PedVentaEstados, the conceptual extent that this query builds
            // from storage rows.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_PedVentaEstados", builder.ToString());
        }
    }
}
