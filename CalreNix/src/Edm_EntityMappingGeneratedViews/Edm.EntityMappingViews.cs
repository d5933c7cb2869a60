#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Linq;
    
    /// <summary>
    /// Views for extent BaseEntitySets
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Builds the store-side view for V_FincasMunicipios. It reads the conceptual set
        /// Entities.V_FincasMunicipios as T, renames every property to a dotted alias inside
        /// subquery T1, and constructs AgrocoopModel.Store.V_FincasMunicipios from those aliases.
        /// It is keyed by the store extent, so it describes how conceptual rows map onto the store
        /// set.
        /// </summary>
        private KeyValuePair<string, string> GetView1224()
        {
            // The capacity is only a starting size: StringBuilder grows if the appended text is
            // longer, so a wrong number after an edit costs a reallocation, not correctness.
            // GetView1225 uses 4747, which is 13 more. Its FROM clause names
            // AgrocoopModelStoreContainer (27 characters) instead of Entities (8), adding 19. Its
            // type prefix AgrocoopModel. (14) is shorter than AgrocoopModel.Store. (20), taking
            // away 6.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4734);
			// The fragments are cut at a fixed width without regard to tokens, so names such as
			// AgrocoopModel.Store and V_FincasMunicipios are split across two Append calls. Any
			// edit has to be checked against the joined text, and the fragments must stay in their
			// current order.
			builder.Append("\r\n    SELECT VALUE -- Constructing V_FincasMunicipios\r\n        [AgrocoopModel.St");
			builder.Append("ore.V_FincasMunicipios](T1.[V_FincasMunicipios.Codigo], T1.[V_FincasMunicipios.I");
			builder.Append("d_finca], T1.[V_FincasMunicipios.Descripcion], T1.[V_FincasMunicipios.Paraje], T");
			builder.Append("1.[V_FincasMunicipios.Fecha_baja], T1.[V_FincasMunicipios.Observaciones], T1.[V_");
			builder.Append("FincasMunicipios.Poligono], T1.[V_FincasMunicipios.Parcela], T1.[V_FincasMunicip");
			builder.Append("ios.Direccion_sigpac], T1.[V_FincasMunicipios.Codigo_postal], T1.[V_FincasMunici");
			builder.Append("pios.Codigo_municipio], T1.[V_FincasMunicipios.Sup_catastro], T1.[V_FincasMunici");
			builder.Append("pios.Sup_secano], T1.[V_FincasMunicipios.Sup_regadio], T1.[V_FincasMunicipios.Su");
			// Constructor arguments are positional, and the shown text does no name check. Here
			// the four audit fields, Usuario_creacion through Fecha_modificacion, come right after
			// Suma_sup_parcelas. GetView1225 puts them last, after Cava_guarda_superior. Moving an
			// argument would feed its value to whatever property sits at that position in the
			// type.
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
			// Each inner column gets a bracketed alias such as [V_FincasMunicipios.Codigo]. The
			// brackets make the dotted name a single identifier, and the outer constructor reads
			// it back as T1.[...]. An alias renamed on one side only would no longer resolve on
			// the other.
			builder.Append("ad], T1.[V_FincasMunicipios.Cava_guarda_superior])\r\n    FROM (\r\n        SELECT ");
			builder.Append("\r\n            T.Codigo AS [V_FincasMunicipios.Codigo], \r\n            T.Id_finca A");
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
			builder.Append("            T.[Año_plantacion] AS [V_FincasMunicipios.Año_plantacion], \r\n       ");
			builder.Append("     T.DescMunicipio AS [V_FincasMunicipios.DescMunicipio], \r\n            T.Nomb");
			builder.Append("reCompletoEntidad AS [V_FincasMunicipios.NombreCompletoEntidad], \r\n            T");
			builder.Append(".TipoIdentificacionEntidad AS [V_FincasMunicipios.TipoIdentificacionEntidad], \r\n");
			builder.Append("            T.IdentificacionEntidad AS [V_FincasMunicipios.IdentificacionEntidad");
			builder.Append("], \r\n            T.Cava_guarda_superior AS [V_FincasMunicipios.Cava_guarda_super");
			builder.Append("ior], \r\n            True AS _from0\r\n        FROM Entities.V_FincasMunicipios AS ");
			builder.Append("T\r\n    ) AS T1");
			// The key names the store extent, while the FROM clause inside the text reads
			// Entities, the opposite container. Swapping the key with that of GetView1225 would
			// register each view under the wrong extent.
			return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_FincasMunicipios", builder.ToString());
        }
        
        /// <summary>
        /// Mirrors GetView1224. It constructs the conceptual type AgrocoopModel.V_FincasMunicipios
        /// from the store set AgrocoopModelStoreContainer.V_FincasMunicipios and is keyed by
        /// Entities.V_FincasMunicipios, so it describes how store rows surface as entities.
        /// </summary>
        private KeyValuePair<string, string> GetView1225()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4747);
			// "-- Constructing V_FincasMunicipios" is an Entity SQL line comment and runs to the
			// next line break. Without the \r\n that follows it, the whole constructor call after
			// it would become part of the comment.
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
			// Here the audit fields follow Cava_guarda_superior, matching the conceptual type's
			// order. Their place in the inner SELECT only changes the column layout of T1, because
			// the constructor picks columns by alias. What matters is the order of arguments on
			// the constructor line.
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
			builder.Append("_superior], \r\n            T.Usuario_creacion AS [V_FincasMunicipios.Usuario_crea");
			builder.Append("cion], \r\n            T.Usuario_modificacion AS [V_FincasMunicipios.Usuario_modif");
			builder.Append("icacion], \r\n            T.Fecha_creacion AS [V_FincasMunicipios.Fecha_creacion],");
			builder.Append(" \r\n            T.Fecha_modificacion AS [V_FincasMunicipios.Fecha_modificacion], ");
			builder.Append("\r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.V_FincasM");
			builder.Append("unicipios AS T\r\n    ) AS T1");
			// Keyed by the conceptual extent, while the text reads from
			// AgrocoopModelStoreContainer. It is the reverse of the pair built in GetView1224.
			return new KeyValuePair<string, string>("Entities.V_FincasMunicipios", builder.ToString());
        }
        
        /// <summary>
        /// Builds the store-side view for Firmas_documentos as one literal, without a
        /// StringBuilder. It has the same shape as the larger views: eleven properties, Id through
        /// Posicion, are copied under dotted aliases from Entities.Firmas_documentos and passed in
        /// that order to AgrocoopModel.Store.Firmas_documentos.
        /// </summary>
        private KeyValuePair<string, string> GetView1226()
        {
            // The \r\n breaks and leading spaces only lay out the query and are read as
            // whitespace, except the one that ends the line comment after SELECT VALUE. The
            // argument list and the inner SELECT name the same eleven columns in the same order,
            // so a property added to the mapping needs an entry in both.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Firmas_documentos", "\r\n    SELECT VALUE -- Constructing Firmas_documentos\r\n        [AgrocoopModel.Store.Firmas_documentos](T1.[Firmas_documentos.Id], T1.[Firmas_documentos.SerieTipoDoc], T1.[Firmas_documentos.Serie], T1.[Firmas_documentos.Numero], T1.[Firmas_documentos.Aux_unique], T1.[Firmas_documentos.Aux_linea], T1.[Firmas_documentos.Usuario], T1.[Firmas_documentos.Fecha_hora], T1.[Firmas_documentos.Clave], T1.[Firmas_documentos.Observaciones], T1.[Firmas_documentos.Posicion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Firmas_documentos.Id], \r\n            T.SerieTipoDoc AS [Firmas_documentos.SerieTipoDoc], \r\n            T.Serie AS [Firmas_documentos.Serie], \r\n            T.Numero AS [Firmas_documentos.Numero], \r\n            T.Aux_unique AS [Firmas_documentos.Aux_unique], \r\n            T.Aux_linea AS [Firmas_documentos.Aux_linea], \r\n            T.Usuario AS [Firmas_documentos.Usuario], \r\n            T.Fecha_hora AS [Firmas_documentos.Fecha_hora], \r\n            T.Clave AS [Firmas_documentos.Clave], \r\n            T.Observaciones AS [Firmas_documentos.Observaciones], \r\n            T.Posicion AS [Firmas_documentos.Posicion], \r\n            True AS _from0\r\n        FROM Entities.Firmas_documentos AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Conceptual counterpart of GetView1226, keyed by Entities.Firmas_documentos and reading
        /// the store set. Unlike V_FincasMunicipios, both types here take the eleven properties in
        /// the same order, so the argument lists of the two methods match one for one.
        /// </summary>
        private KeyValuePair<string, string> GetView1227()
        {
            return new KeyValuePair<string, string>("Entities.Firmas_documentos", "\r\n    SELECT VALUE -- Constructing Firmas_documentos\r\n        [AgrocoopModel.Firmas_documentos](T1.[Firmas_documentos.Id], T1.[Firmas_documentos.SerieTipoDoc], T1.[Firmas_documentos.Serie], T1.[Firmas_documentos.Numero], T1.[Firmas_documentos.Aux_unique], T1.[Firmas_documentos.Aux_linea], T1.[Firmas_documentos.Usuario], T1.[Firmas_documentos.Fecha_hora], T1.[Firmas_documentos.Clave], T1.[Firmas_documentos.Observaciones], T1.[Firmas_documentos.Posicion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Firmas_documentos.Id], \r\n            T.SerieTipoDoc AS [Firmas_documentos.SerieTipoDoc], \r\n            T.Serie AS [Firmas_documentos.Serie], \r\n            T.Numero AS [Firmas_documentos.Numero], \r\n            T.Aux_unique AS [Firmas_documentos.Aux_unique], \r\n            T.Aux_linea AS [Firmas_documentos.Aux_linea], \r\n            T.Usuario AS [Firmas_documentos.Usuario], \r\n            T.Fecha_hora AS [Firmas_documentos.Fecha_hora], \r\n            T.Clave AS [Firmas_documentos.Clave], \r\n            T.Observaciones AS [Firmas_documentos.Observaciones], \r\n            T.Posicion AS [Firmas_documentos.Posicion], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Firmas_documentos AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Store-side view for SerieTipoDoc_param, built from the conceptual set. It carries two
        /// properties, SerieTipoDoc and Numero_firmas, and passes them in that order to
        /// AgrocoopModel.Store.SerieTipoDoc_param.
        /// </summary>
        private KeyValuePair<string, string> GetView1228()
        {
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.SerieTipoDoc_param", "\r\n    SELECT VALUE -- Constructing SerieTipoDoc_param\r\n        [AgrocoopModel.Store.SerieTipoDoc_param](T1.[SerieTipoDoc_param.SerieTipoDoc], T1.[SerieTipoDoc_param.Numero_firmas])\r\n    FROM (\r\n        SELECT \r\n            T.SerieTipoDoc AS [SerieTipoDoc_param.SerieTipoDoc], \r\n            T.Numero_firmas AS [SerieTipoDoc_param.Numero_firmas], \r\n            True AS _from0\r\n        FROM Entities.SerieTipoDoc_param AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Conceptual counterpart of GetView1228. It reads
        /// AgrocoopModelStoreContainer.SerieTipoDoc_param and constructs
        /// AgrocoopModel.SerieTipoDoc_param from the same two columns in the same order.
        /// </summary>
        private KeyValuePair<string, string> GetView1229()
        {
            return new KeyValuePair<string, string>("Entities.SerieTipoDoc_param", "\r\n    SELECT VALUE -- Constructing SerieTipoDoc_param\r\n        [AgrocoopModel.SerieTipoDoc_param](T1.[SerieTipoDoc_param.SerieTipoDoc], T1.[SerieTipoDoc_param.Numero_firmas])\r\n    FROM (\r\n        SELECT \r\n            T.SerieTipoDoc AS [SerieTipoDoc_param.SerieTipoDoc], \r\n            T.Numero_firmas AS [SerieTipoDoc_param.Numero_firmas], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.SerieTipoDoc_param AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Store-side view for V_PedVentaEstados. Eighteen properties, Serie through Fk_empresa,
        /// are read from Entities.V_PedVentaEstados, aliased with the V_PedVentaEstados. prefix and
        /// passed positionally to AgrocoopModel.Store.V_PedVentaEstados.
        /// </summary>
        private KeyValuePair<string, string> GetView1230()
        {
            // The starting capacity of 2104 is 13 below GetView1231's 2117. The difference has the
            // same cause as in the V_FincasMunicipios pair: the store container name in the
            // counterpart's FROM clause is longer, and its type prefix is shorter.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2104);
            builder.Append("\r\n    SELECT VALUE -- Constructing V_PedVentaEstados\r\n        [AgrocoopModel.Sto");
            builder.Append("re.V_PedVentaEstados](T1.[V_PedVentaEstados.Serie], T1.[V_PedVentaEstados.Numero");
            builder.Append("], T1.[V_PedVentaEstados.Estado_asociado], T1.[V_PedVentaEstados.Estado_carga], ");
            builder.Append("T1.[V_PedVentaEstados.Pendiente], T1.[V_PedVentaEstados.AsociadoParcial], T1.[V_");
            builder.Append("PedVentaEstados.Cantidad], T1.[V_PedVentaEstados.Cantidad_anulada], T1.[V_PedVen");
            builder.Append("taEstados.Cantidad_asociada], T1.[V_PedVentaEstados.Cantidad_pendiente], T1.[V_P");
            // In the store type, Su_referencia follows Importe_total_pendiente. GetView1231 places
            // it last, after Fk_empresa. Each argument list follows its own type's property order,
            // so the two cannot be copied into each other.
            builder.Append("edVentaEstados.Importe_total_pendiente], T1.[V_PedVentaEstados.Su_referencia], T");
            builder.Append("1.[V_PedVentaEstados.Fecha_hora], T1.[V_PedVentaEstados.Codigo_cliente], T1.[V_P");
            builder.Append("edVentaEstados.Total_factura], T1.[V_PedVentaEstados.NombreCompleto], T1.[V_PedV");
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
            builder.Append("dos.Fk_empresa], \r\n            True AS _from0\r\n        FROM Entities.V_PedVentaE");
            builder.Append("stados AS T\r\n    ) AS T1");
            // Keyed by the store extent AgrocoopModelStoreContainer.V_PedVentaEstados, while the
            // view text reads the conceptual set.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_PedVentaEstados", builder.ToString());
        }
        
        /// <summary>
        /// Conceptual counterpart of GetView1230. It reads
        /// AgrocoopModelStoreContainer.V_PedVentaEstados and constructs
        /// AgrocoopModel.V_PedVentaEstados with the same eighteen columns, ordered to match the
        /// conceptual type.
        /// </summary>
        private KeyValuePair<string, string> GetView1231()
        {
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
            // Su_referencia comes last here, after Fk_empresa, both as a constructor argument and
            // in the inner SELECT. Only its position in the argument list decides which property
            // receives it.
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
            builder.Append("ferencia], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContaine");
            builder.Append("r.V_PedVentaEstados AS T\r\n    ) AS T1");
            // Keyed by the conceptual extent Entities.V_PedVentaEstados, which completes the pair
            // with GetView1230.
            return new KeyValuePair<string, string>("Entities.V_PedVentaEstados", builder.ToString());
        }
    }
}
