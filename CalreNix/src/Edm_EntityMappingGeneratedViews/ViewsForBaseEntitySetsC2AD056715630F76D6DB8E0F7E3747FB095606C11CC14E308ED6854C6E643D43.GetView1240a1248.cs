/*
 * Supplies Entity SQL view text for nine extents. Each private method returns a pair whose key
 * names an extent and whose value is a query that builds that extent's rows from its counterpart
 * on the other side of the mapping. Store-side views construct SolrelorModel.Store types from the
 * Entities sets, and conceptual-side views construct SolrelorModel types from the
 * SolrelorModelStoreContainer sets, so most tables appear as a matched pair of methods. Every
 * query has the same two layers: an inner SELECT renames each source column to a dotted alias, and
 * an outer SELECT VALUE passes those aliases by position to the target type's constructor. The
 * methods use only locals and literals, so they can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Data.Mapping;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// Represents a mapping from conceptual model to storage model.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for Set SolrelorModelStoreContainer.V_FincasMunicipios.
        /// </summary>
        private KeyValuePair<string, string> GetView1240()
        {
                        // The capacity argument only sizes the buffer up front. StringBuilder
                        // grows if the appended text turns out longer, so editing the query does
                        // not require changing this number. The text is cut into fragments of
                        // fixed width that split identifiers and keywords, for instance "St" +
                        // "ore.V_FincasMunicipios". Only the joined result is valid Entity SQL, so
                        // fragments must stay in this order, with nothing inserted between them.
                        StringBuilder builder = new StringBuilder(4734);
            // This is the store-side view. It builds each SolrelorModel.Store.V_FincasMunicipios
            // row from the conceptual set Entities.V_FincasMunicipios, so it reads in the opposite
            // direction to the view in GetView1241.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_FincasMunicipios\r\n        [SolrelorModel.St");
            // From here to the closing parenthesis, the fragments list the constructor arguments
            // for SolrelorModel.Store.V_FincasMunicipios. Entity SQL binds type constructor
            // arguments by position, so this order must follow the store type's property order,
            // not the conceptual type's.
            builder.Append("ore.V_FincasMunicipios](T1.[V_FincasMunicipios.Codigo], T1.[V_FincasMunicipios.I");
            builder.Append("d_finca], T1.[V_FincasMunicipios.Descripcion], T1.[V_FincasMunicipios.Paraje], T");
            builder.Append("1.[V_FincasMunicipios.Fecha_baja], T1.[V_FincasMunicipios.Observaciones], T1.[V_");
            builder.Append("FincasMunicipios.Poligono], T1.[V_FincasMunicipios.Parcela], T1.[V_FincasMunicip");
            builder.Append("ios.Direccion_sigpac], T1.[V_FincasMunicipios.Codigo_postal], T1.[V_FincasMunici");
            builder.Append("pios.Codigo_municipio], T1.[V_FincasMunicipios.Sup_catastro], T1.[V_FincasMunici");
            builder.Append("pios.Sup_secano], T1.[V_FincasMunicipios.Sup_regadio], T1.[V_FincasMunicipios.Su");
            // Usuario_creacion, Usuario_modificacion, Fecha_creacion and Fecha_modificacion sit
            // here as arguments 16 to 19, directly after Suma_sup_parcelas. In GetView1241 the
            // same four are arguments 38 to 41, so copying the argument order from one view into
            // the other would bind values to different properties.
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
            // The parenthesis after Cava_guarda_superior closes the constructor call at its 41st
            // argument. The derived table that follows must expose an alias for every one of those
            // 41 names, or the outer T1.[...] references cannot be resolved when the query is
            // parsed.
            builder.Append("ad], T1.[V_FincasMunicipios.Cava_guarda_superior])\r\n    FROM (\r\n        SELECT \r");
            // Each inner column gets a bracketed alias such as [V_FincasMunicipios.Codigo]. The
            // brackets make the dot part of a single identifier instead of member access. The
            // outer query reads T1.[V_FincasMunicipios.Codigo] by exactly that text, so renaming
            // an alias means changing both the AS clause and the constructor reference.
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
            // This is the only inner source column written in brackets, which Entity SQL reads as
            // an escaped identifier. The name is therefore taken exactly as written, including the
            // ñ, and the brackets should be kept when editing.
            builder.Append("            T.[Año_plantacion] AS [V_FincasMunicipios.Año_plantacion], \r\n       ");
            builder.Append("     T.DescMunicipio AS [V_FincasMunicipios.DescMunicipio], \r\n            T.Nomb");
            builder.Append("reCompletoEntidad AS [V_FincasMunicipios.NombreCompletoEntidad], \r\n            T");
            builder.Append(".TipoIdentificacionEntidad AS [V_FincasMunicipios.TipoIdentificacionEntidad], \r\n");
            builder.Append("            T.IdentificacionEntidad AS [V_FincasMunicipios.IdentificacionEntidad");
            builder.Append("], \r\n            T.Cava_guarda_superior AS [V_FincasMunicipios.Cava_guarda_super");
            // The source set is aliased T, so every T.Column above names a property of the
            // conceptual entity Entities.V_FincasMunicipios. None of them names a database column
            // directly.
            builder.Append("ior], \r\n            True AS _from0\r\n        FROM Entities.V_FincasMunicipios AS ");
            // T1 is the derived table the outer SELECT VALUE reads. There is no WHERE, join or
            // grouping, so each entity in the source set yields exactly one constructed store row
            // carrying the same 41 values.
            builder.Append("T\r\n    ) AS T1");
            // The key names the store extent this query produces rows for, while the FROM clause
            // names the conceptual set. The key, the constructed Store type and the source set
            // therefore all refer to the same table, V_FincasMunicipios.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_FincasMunicipios", builder.ToString());
        }
        /// <summary>
        /// Returns the view for Set Entities.V_FincasMunicipios.
        /// </summary>
        private KeyValuePair<string, string> GetView1241()
        {
                        // The capacity is 13 more than the 4734 in GetView1240, which matches the
                        // length difference between the two texts. The source name
                        // SolrelorModelStoreContainer is 19 characters longer than Entities, and
                        // the constructor loses the 6 characters of ".Store": 19 - 6 = 13.
                        StringBuilder builder = new StringBuilder(4747);
            // This is the conceptual-side view. It builds SolrelorModel.V_FincasMunicipios entities
            // by reading the store extent SolrelorModelStoreContainer.V_FincasMunicipios.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_FincasMunicipios\r\n        [SolrelorModel.V_");
            // Arguments go to SolrelorModel.V_FincasMunicipios in the conceptual type's property
            // order. Compared with GetView1240, the first 15 match, Codigo through
            // Suma_sup_parcelas. Argument 16 is then Dif_sup_catastro_parcela rather than
            // Usuario_creacion.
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
            // Usuario_creacion through Fecha_modificacion close the argument list here as
            // positions 38 to 41. Moving them next to Suma_sup_parcelas, as the store view does,
            // would shift every later value onto a different property of the conceptual type.
            builder.Append("unicipios.Cava_guarda_superior], T1.[V_FincasMunicipios.Usuario_creacion], T1.[V");
            builder.Append("_FincasMunicipios.Usuario_modificacion], T1.[V_FincasMunicipios.Fecha_creacion],");
            builder.Append(" T1.[V_FincasMunicipios.Fecha_modificacion])\r\n    FROM (\r\n        SELECT \r\n     ");
            // The inner SELECT lists its aliases in the same order as this method's constructor
            // call. Inner order does not affect binding, since the outer query looks up T1 members
            // by name, but keeping the two lists parallel makes a missing or extra column easy to
            // spot.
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
            builder.Append("_superior], \r\n            T.Usuario_creacion AS [V_FincasMunicipios.Usuario_crea");
            builder.Append("cion], \r\n            T.Usuario_modificacion AS [V_FincasMunicipios.Usuario_modif");
            builder.Append("icacion], \r\n            T.Fecha_creacion AS [V_FincasMunicipios.Fecha_creacion],");
            builder.Append(" \r\n            T.Fecha_modificacion AS [V_FincasMunicipios.Fecha_modificacion], ");
            builder.Append("\r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_FincasM");
            builder.Append("unicipios AS T\r\n    ) AS T1");
            // Key and source are swapped relative to GetView1240: here the key is the conceptual
            // set and the FROM reads the store extent. That swap is what tells the two halves of a
            // matched pair apart.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_FincasMunicipios", builder.ToString());
        }
        /// <summary>
        /// Returns the view for Set SolrelorModelStoreContainer.Firmas_documentos.
        /// </summary>
        private KeyValuePair<string, string> GetView1242()
        {
            // Unlike the views above, the whole query is a single string literal with no
            // StringBuilder, so every call returns the same constant string. It constructs
            // SolrelorModel.Store.Firmas_documentos from Entities.Firmas_documentos, with Id as
            // argument 1 and Tipo_notificacion as argument 18. The \r\n after "-- Constructing
            // Firmas_documentos" ends that Entity SQL comment; without it the constructor call
            // would fall inside the comment.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Firmas_documentos", "\r\n    SELECT VALUE -- Constructing Firmas_documentos\r\n        [SolrelorModel.Store.Firmas_documentos](T1.[Firmas_documentos.Id], T1.[Firmas_documentos.SerieTipoDoc], T1.[Firmas_documentos.Serie], T1.[Firmas_documentos.Numero], T1.[Firmas_documentos.Aux_unique], T1.[Firmas_documentos.Aux_linea], T1.[Firmas_documentos.Usuario], T1.[Firmas_documentos.Fecha_hora], T1.[Firmas_documentos.Clave], T1.[Firmas_documentos.Observaciones], T1.[Firmas_documentos.Posicion], T1.[Firmas_documentos.CSV], T1.[Firmas_documentos.Fecha_firma], T1.[Firmas_documentos.Firmafy_email], T1.[Firmas_documentos.Firmafy_movil], T1.[Firmas_documentos.Firmafy_nombre], T1.[Firmas_documentos.Firmafy_nif], T1.[Firmas_documentos.Tipo_notificacion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Firmas_documentos.Id], \r\n            T.SerieTipoDoc AS [Firmas_documentos.SerieTipoDoc], \r\n            T.Serie AS [Firmas_documentos.Serie], \r\n            T.Numero AS [Firmas_documentos.Numero], \r\n            T.Aux_unique AS [Firmas_documentos.Aux_unique], \r\n            T.Aux_linea AS [Firmas_documentos.Aux_linea], \r\n            T.Usuario AS [Firmas_documentos.Usuario], \r\n            T.Fecha_hora AS [Firmas_documentos.Fecha_hora], \r\n            T.Clave AS [Firmas_documentos.Clave], \r\n            T.Observaciones AS [Firmas_documentos.Observaciones], \r\n            T.Posicion AS [Firmas_documentos.Posicion], \r\n            T.CSV AS [Firmas_documentos.CSV], \r\n            T.Fecha_firma AS [Firmas_documentos.Fecha_firma], \r\n            T.Firmafy_email AS [Firmas_documentos.Firmafy_email], \r\n            T.Firmafy_movil AS [Firmas_documentos.Firmafy_movil], \r\n            T.Firmafy_nombre AS [Firmas_documentos.Firmafy_nombre], \r\n            T.Firmafy_nif AS [Firmas_documentos.Firmafy_nif], \r\n            T.Tipo_notificacion AS [Firmas_documentos.Tipo_notificacion], \r\n            True AS _from0\r\n        FROM Entities.Firmas_documentos AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Set SolrelorModelStoreContainer.Firmas_documentos_binarios.
        /// </summary>
        private KeyValuePair<string, string> GetView1243()
        {
            // Four columns, in the order Id, Fk_cabecera, Nombre_pdf, Pdf, feed the store type
            // from the conceptual set Entities.Firmas_documentos_binarios. No filter or join is
            // applied, so each conceptual row yields one store row with the same four values.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Firmas_documentos_binarios", "\r\n    SELECT VALUE -- Constructing Firmas_documentos_binarios\r\n        [SolrelorModel.Store.Firmas_documentos_binarios](T1.[Firmas_documentos_binarios.Id], T1.[Firmas_documentos_binarios.Fk_cabecera], T1.[Firmas_documentos_binarios.Nombre_pdf], T1.[Firmas_documentos_binarios.Pdf])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Firmas_documentos_binarios.Id], \r\n            T.Fk_cabecera AS [Firmas_documentos_binarios.Fk_cabecera], \r\n            T.Nombre_pdf AS [Firmas_documentos_binarios.Nombre_pdf], \r\n            T.Pdf AS [Firmas_documentos_binarios.Pdf], \r\n            True AS _from0\r\n        FROM Entities.Firmas_documentos_binarios AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Set Entities.Firmas_documentos.
        /// </summary>
        private KeyValuePair<string, string> GetView1244()
        {
            // The conceptual counterpart of GetView1242 reads from
            // SolrelorModelStoreContainer.Firmas_documentos. Both directions must list the same 18
            // columns, each in the order of its own type.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Firmas_documentos", "\r\n    SELECT VALUE -- Constructing Firmas_documentos\r\n        [SolrelorModel.Firmas_documentos](T1.[Firmas_documentos.Id], T1.[Firmas_documentos.SerieTipoDoc], T1.[Firmas_documentos.Serie], T1.[Firmas_documentos.Numero], T1.[Firmas_documentos.Aux_unique], T1.[Firmas_documentos.Aux_linea], T1.[Firmas_documentos.Usuario], T1.[Firmas_documentos.Fecha_hora], T1.[Firmas_documentos.Clave], T1.[Firmas_documentos.Observaciones], T1.[Firmas_documentos.Posicion], T1.[Firmas_documentos.CSV], T1.[Firmas_documentos.Fecha_firma], T1.[Firmas_documentos.Firmafy_email], T1.[Firmas_documentos.Firmafy_movil], T1.[Firmas_documentos.Firmafy_nombre], T1.[Firmas_documentos.Firmafy_nif], T1.[Firmas_documentos.Tipo_notificacion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Firmas_documentos.Id], \r\n            T.SerieTipoDoc AS [Firmas_documentos.SerieTipoDoc], \r\n            T.Serie AS [Firmas_documentos.Serie], \r\n            T.Numero AS [Firmas_documentos.Numero], \r\n            T.Aux_unique AS [Firmas_documentos.Aux_unique], \r\n            T.Aux_linea AS [Firmas_documentos.Aux_linea], \r\n            T.Usuario AS [Firmas_documentos.Usuario], \r\n            T.Fecha_hora AS [Firmas_documentos.Fecha_hora], \r\n            T.Clave AS [Firmas_documentos.Clave], \r\n            T.Observaciones AS [Firmas_documentos.Observaciones], \r\n            T.Posicion AS [Firmas_documentos.Posicion], \r\n            T.CSV AS [Firmas_documentos.CSV], \r\n            T.Fecha_firma AS [Firmas_documentos.Fecha_firma], \r\n            T.Firmafy_email AS [Firmas_documentos.Firmafy_email], \r\n            T.Firmafy_movil AS [Firmas_documentos.Firmafy_movil], \r\n            T.Firmafy_nombre AS [Firmas_documentos.Firmafy_nombre], \r\n            T.Firmafy_nif AS [Firmas_documentos.Firmafy_nif], \r\n            T.Tipo_notificacion AS [Firmas_documentos.Tipo_notificacion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Firmas_documentos AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Set Entities.Firmas_documentos_binarios.
        /// </summary>
        private KeyValuePair<string, string> GetView1245()
        {
            // Conceptual counterpart of GetView1243, with the same four aliases in the same order
            // but key and source swapped. Adding a column therefore means editing the constructor
            // list and the inner SELECT in both methods, keeping each list in its own type's
            // property order.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Firmas_documentos_binarios", "\r\n    SELECT VALUE -- Constructing Firmas_documentos_binarios\r\n        [SolrelorModel.Firmas_documentos_binarios](T1.[Firmas_documentos_binarios.Id], T1.[Firmas_documentos_binarios.Fk_cabecera], T1.[Firmas_documentos_binarios.Nombre_pdf], T1.[Firmas_documentos_binarios.Pdf])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Firmas_documentos_binarios.Id], \r\n            T.Fk_cabecera AS [Firmas_documentos_binarios.Fk_cabecera], \r\n            T.Nombre_pdf AS [Firmas_documentos_binarios.Nombre_pdf], \r\n            T.Pdf AS [Firmas_documentos_binarios.Pdf], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Firmas_documentos_binarios AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Set SolrelorModelStoreContainer.SerieTipoDoc_param.
        /// </summary>
        private KeyValuePair<string, string> GetView1246()
        {
            // This is the smallest view in the class. It passes two arguments, SerieTipoDoc then
            // Numero_firmas, to the store type, reading them from Entities.SerieTipoDoc_param. The
            // derived table still carries both dotted aliases, and the outer query reads them by
            // name.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.SerieTipoDoc_param", "\r\n    SELECT VALUE -- Constructing SerieTipoDoc_param\r\n        [SolrelorModel.Store.SerieTipoDoc_param](T1.[SerieTipoDoc_param.SerieTipoDoc], T1.[SerieTipoDoc_param.Numero_firmas])\r\n    FROM (\r\n        SELECT \r\n            T.SerieTipoDoc AS [SerieTipoDoc_param.SerieTipoDoc], \r\n            T.Numero_firmas AS [SerieTipoDoc_param.Numero_firmas], \r\n            True AS _from0\r\n        FROM Entities.SerieTipoDoc_param AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Set Entities.SerieTipoDoc_param.
        /// </summary>
        private KeyValuePair<string, string> GetView1247()
        {
            // Mirror of GetView1246. Both types list SerieTipoDoc before Numero_firmas, so the
            // constructor order is identical in the two directions, unlike the V_FincasMunicipios
            // pair, where four columns change position.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.SerieTipoDoc_param", "\r\n    SELECT VALUE -- Constructing SerieTipoDoc_param\r\n        [SolrelorModel.SerieTipoDoc_param](T1.[SerieTipoDoc_param.SerieTipoDoc], T1.[SerieTipoDoc_param.Numero_firmas])\r\n    FROM (\r\n        SELECT \r\n            T.SerieTipoDoc AS [SerieTipoDoc_param.SerieTipoDoc], \r\n            T.Numero_firmas AS [SerieTipoDoc_param.Numero_firmas], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.SerieTipoDoc_param AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Set SolrelorModelStoreContainer.V_PedVentaEstados.
        /// </summary>
        private KeyValuePair<string, string> GetView1248()
        {
                        // Same fragment-by-fragment construction as GetView1240, here for the
                        // store view of V_PedVentaEstados. The capacity of 2104 only presizes the
                        // buffer for a query with 18 constructor arguments.
                        StringBuilder builder = new StringBuilder(2104);
            // Text after -- is an Entity SQL comment that runs to the end of its line. The \r\n
            // that follows ends it, and without that line break the constructor call on the next
            // line would be read as part of the comment.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_PedVentaEstados\r\n        [SolrelorModel.Sto");
            builder.Append("re.V_PedVentaEstados](T1.[V_PedVentaEstados.Serie], T1.[V_PedVentaEstados.Numero");
            builder.Append("], T1.[V_PedVentaEstados.Estado_asociado], T1.[V_PedVentaEstados.Estado_carga], ");
            builder.Append("T1.[V_PedVentaEstados.Pendiente], T1.[V_PedVentaEstados.AsociadoParcial], T1.[V_");
            builder.Append("PedVentaEstados.Cantidad], T1.[V_PedVentaEstados.Cantidad_anulada], T1.[V_PedVen");
            builder.Append("taEstados.Cantidad_asociada], T1.[V_PedVentaEstados.Cantidad_pendiente], T1.[V_P");
            builder.Append("edVentaEstados.Importe_total_pendiente], T1.[V_PedVentaEstados.Su_referencia], T");
            builder.Append("1.[V_PedVentaEstados.Fecha_hora], T1.[V_PedVentaEstados.Codigo_cliente], T1.[V_P");
            builder.Append("edVentaEstados.Total_factura], T1.[V_PedVentaEstados.NombreCompleto], T1.[V_PedV");
            // Fk_centro and Fk_empresa end the argument list, giving 18 in all from Serie at
            // position 1. The store type's properties must appear in this same order for the
            // positional binding to hold.
            builder.Append("entaEstados.Fk_centro], T1.[V_PedVentaEstados.Fk_empresa])\r\n    FROM (\r\n        ");
            builder.Append("SELECT \r\n            T.Serie AS [V_PedVentaEstados.Serie], \r\n            T.Numer");
            builder.Append("o AS [V_PedVentaEstados.Numero], \r\n            T.Estado_asociado AS [V_PedVentaE");
            builder.Append("stados.Estado_asociado], \r\n            T.Estado_carga AS [V_PedVentaEstados.Esta");
            builder.Append("do_carga], \r\n            T.Pendiente AS [V_PedVentaEstados.Pendiente], \r\n       ");
            builder.Append("     T.AsociadoParcial AS [V_PedVentaEstados.AsociadoParcial], \r\n            T.C");
            // Cantidad, Cantidad_anulada, Cantidad_asociada and Cantidad_pendiente are copied
            // straight from the source entity with no arithmetic here. Any relation between them
            // comes from the source, not from this view.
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
            // The source is the conceptual set Entities.V_PedVentaEstados. Its name is split
            // across this fragment and the next, so the two fragments must stay adjacent for the
            // FROM clause to name the set correctly.
            builder.Append("dos.Fk_empresa], \r\n            True AS _from0\r\n        FROM Entities.V_PedVentaE");
            builder.Append("stados AS T\r\n    ) AS T1");
            // The key is the store extent name, matching the Store type constructed above and the
            // Entities source read below. Keep all three naming the same table when editing.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PedVentaEstados", builder.ToString());
        }
    }
}
