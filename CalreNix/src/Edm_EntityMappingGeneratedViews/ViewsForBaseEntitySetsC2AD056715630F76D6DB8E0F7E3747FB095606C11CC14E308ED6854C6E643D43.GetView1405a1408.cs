/*
 * Builds mapping views as Entity SQL text, one view per private method, and returns each as a
 * pair: the key is the set the view defines and the value is the query. Each method creates its
 * own StringBuilder, appends fixed fragments and returns the joined text, so the methods share no
 * state and can be called in any order. Every query has two levels. An inner SELECT renames each
 * source column to an alias qualified with the type name, and an outer SELECT VALUE passes those
 * aliases to a type constructor. Here V_Ofertas is mapped both ways by GetView1406 and
 * GetView1407, while GetView1405 and GetView1408 each map one direction for their sets.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;

   public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
   {
        /// <summary>
        /// Each GetView method builds one mapping view as Entity SQL text and returns it with the
        /// name of the set it serves. There are two directions. Views that read from
        /// SolrelorModelStoreContainer and construct SolrelorModel types turn database rows into
        /// entities. Views that read from Entities and construct SolrelorModel.Store types turn
        /// entities back into store rows.
        /// </summary>
        private KeyValuePair<string, string> GetView1405()
        {
            // The number is only the builder's starting capacity. If the appended text is longer,
            // the builder grows, and if it is shorter, the spare room stays unused. Either way
            // ToString returns the same query, so this value does not have to track column
            // changes.
            System.Text.StringBuilder queryStringBuilder = new System.Text.StringBuilder(9037);
            // The "--" starts an Entity SQL comment that runs to the end of its line. The "\r\n"
            // after "Constructing V_FincasPersonasTercerosEntidad" ends that comment, so the type
            // constructor on the next line is parsed as code. Without it, the rest of the query
            // would be comment text. The constructor's arguments are matched by position, not by
            // name. Their order must follow the declared property order of
            // SolrelorModel.V_FincasPersonasTercerosEntidad. If a column is added, dropped or moved
            // here but not in the type, values land in the wrong property or the view fails to
            // validate.
            queryStringBuilder.Append("\r\n    SELECT VALUE -- Constructing V_FincasPersonasTercerosEntidad\r\n        [SolrelorModel.V_FincasPersonasTercerosEntidad](T1.[V_F");
            // The fragments are cut at arbitrary points, often inside an identifier. For example,
            // "T1.[V_F" at the end of the previous call continues here as
            // "incasPersonasTercerosEntidad.IdAuto]". Append joins them with nothing in between,
            // so search the joined text when editing, and never add a separator at a break.
            queryStringBuilder.Append("incasPersonasTercerosEntidad.IdAuto], T1.[V_FincasPersonasTercerosE");
            queryStringBuilder.Append("ntidad.Codigo_provincia], T1.[V_FincasPersonasTercerosEntidad.Codigo");
            queryStringBuilder.Append("], T1.[V_FincasPersonasTercerosEntidad.Sup_sumar_facturar], T1.[V_Fin");
            queryStringBuilder.Append("casPersonasTercerosEntidad.Dif_catastro_sup_total], T1.[V_Fincas");
            queryStringBuilder.Append("PersonasTercerosEntidad.Sup_catastro], T1.[V_FincasPersonasTercerosEnti");
            queryStringBuilder.Append("dad.Sup_secano], T1.[V_FincasPersonasTercerosEntidad.Sup_regadio], T1.[V");
            queryStringBuilder.Append("_FincasPersonasTercerosEntidad.Sup_total], T1.[V_FincasPersonasTercero");
            queryStringBuilder.Append("sEntidad.SuperficiePersona], T1.[V_FincasPersonasTercerosEntidad.Superficie");
            queryStringBuilder.Append("Parcela], T1.[V_FincasPersonasTercerosEntidad.Id_finca], T1.[V_Fincas");
            queryStringBuilder.Append("PersonasTercerosEntidad.Descripcion], T1.[V_FincasPersonasTercerosEnt");
            queryStringBuilder.Append("idad.Paraje], T1.[V_FincasPersonasTercerosEntidad.Fecha_baja], T1.[V_Fin");
            queryStringBuilder.Append("casPersonasTercerosEntidad.Observaciones], T1.[V_FincasPersonasTercero");
            queryStringBuilder.Append("sEntidad.Poligono], T1.[V_FincasPersonasTercerosEntidad.Parcela], T1.[V_");
            queryStringBuilder.Append("FincasPersonasTercerosEntidad.Ref_catastral_urbana], T1.[V_FincasPersona");
            queryStringBuilder.Append("sTercerosEntidad.Direccion_sigpac], T1.[V_FincasPersonasTercerosEntidad");
            queryStringBuilder.Append(".Codigo_municipio], T1.[V_FincasPersonasTercerosEntidad.Codigo_postal],");
            queryStringBuilder.Append(" T1.[V_FincasPersonasTercerosEntidad.DescMunicipio], T1.[V_FincasPerson");
            queryStringBuilder.Append("asTercerosEntidad.Ine], T1.[V_FincasPersonasTercerosEntidad.Sigpac], T1.");
            queryStringBuilder.Append("[V_FincasPersonasTercerosEntidad.Id_parcela], T1.[V_FincasPersonasTercer");
            queryStringBuilder.Append("osEntidad.Tipo_seccion], T1.[V_FincasPersonasTercerosEntidad.Desc_parcela");
            queryStringBuilder.Append("], T1.[V_FincasPersonasTercerosEntidad.Fk_persona], T1.[V_FincasPersonas");
            queryStringBuilder.Append("TercerosEntidad.Regimen_tenencia], T1.[V_FincasPersonasTercerosEntidad.Nom");
            queryStringBuilder.Append("breCompleto], T1.[V_FincasPersonasTercerosEntidad.IdentificacionPersona]");
            queryStringBuilder.Append(", T1.[V_FincasPersonasTercerosEntidad.Fk_entidad], T1.[V_FincasPersonasTe");
            queryStringBuilder.Append("rcerosEntidad.NombreCompletoEntidad], T1.[V_FincasPersonasTercerosEntidad");
            queryStringBuilder.Append(".IdentificacionEntidad], T1.[V_FincasPersonasTercerosEntidad.Desc_varieda");
            queryStringBuilder.Append("d], T1.[V_FincasPersonasTercerosEntidad.Fk_variedad], T1.[V_FincasPersonas");
            queryStringBuilder.Append("TercerosEntidad.Particion], T1.[V_FincasPersonasTercerosEntidad.Fk_entidad");
            queryStringBuilder.Append("2], T1.[V_FincasPersonasTercerosEntidad.NombreCompletoEntidad2], T1.[V_Fin");
            queryStringBuilder.Append("casPersonasTercerosEntidad.IdentificacionEntidad2], T1.[V_FincasPersonasTe");
            queryStringBuilder.Append("rcerosEntidad.Tipo_agricultura], T1.[V_FincasPersonasTercerosEntidad.Per");
            queryStringBuilder.Append("sona_juridica], T1.[V_FincasPersonasTercerosEntidad.Declara_DUN], T1.[V_Fin");
            queryStringBuilder.Append("casPersonasTercerosEntidad.Id_recinto], T1.[V_FincasPersonasTercerosEntidad");
            queryStringBuilder.Append(".Sexo_codigo], T1.[V_FincasPersonasTercerosEntidad.Fk_representante1], T1.");
            queryStringBuilder.Append("[V_FincasPersonasTercerosEntidad.NombreRepresentante], T1.[V_FincasPersonas");
            queryStringBuilder.Append("TercerosEntidad.Nombre], T1.[V_FincasPersonasTercerosEntidad.Apellido1], T1.");
            queryStringBuilder.Append("[V_FincasPersonasTercerosEntidad.Apellido2], T1.[V_FincasPersonasTercerosEn");
            queryStringBuilder.Append("tidad.Codigo_catastral], T1.[V_FincasPersonasTercerosEntidad.Año_plantacion");
            queryStringBuilder.Append("_finca], T1.[V_FincasPersonasTercerosEntidad.Año_plantacion_parcela], T1.[V");
            queryStringBuilder.Append("_FincasPersonasTercerosEntidad.Diff], T1.[V_FincasPersonasTercerosEntidad.");
            queryStringBuilder.Append("Num_elementos], T1.[V_FincasPersonasTercerosEntidad.CGS_finca], T1.[V_Fincas");
            queryStringBuilder.Append("PersonasTercerosEntidad.CGS_parcela], T1.[V_FincasPersonasTercerosEntidad.Cod");
            queryStringBuilder.Append("igo_pv_rvc_finca], T1.[V_FincasPersonasTercerosEntidad.Codigo_pv_rvc_parcela], T1.");
            queryStringBuilder.Append("[V_FincasPersonasTercerosEntidad.Usuario_creacion], T1.[V_FincasPersonasTercer");
            queryStringBuilder.Append("osEntidad.Usuario_modificacion], T1.[V_FincasPersonasTercerosEntidad.Fecha_cr");
            queryStringBuilder.Append("eacion], T1.[V_FincasPersonasTercerosEntidad.Fecha_modificacion], T1.[V_Fincas");
            // This fragment closes the constructor's argument list after Estado, the 65th
            // argument, and opens the inner query. The inner SELECT gives each store column an
            // alias such as [V_FincasPersonasTercerosEntidad.IdAuto]. The outer constructor reads
            // T1.[...] by that alias, so both spellings must match or the reference cannot be
            // resolved.
            queryStringBuilder.Append("PersonasTercerosEntidad.Estado])\r\n    FROM (\r\n        SELECT \r\n            T.IdAuto AS [V_FincasPersonasTercerosEntidad.IdAuto], \r\n            T.Codigo_provincia AS [V_FincasPersonasTercerosEntidad.Codigo_provincia], \r\n            ");
            // Each alias contains a dot, so it must stay inside square brackets. In brackets it is
            // one escaped name, while bare it would be read as member access. The order of this
            // inner list does not decide which property gets which value, because the outer
            // constructor picks columns by alias, not by position.
            queryStringBuilder.Append("T.Codigo AS [V_FincasPersonasTercerosEntidad.Codigo], \r\n            T.Sup_sumar_facturar AS [V_FincasPersonasTercerosEntidad.Sup_sumar_facturar], \r\n            T.Dif_catastro_sup_total AS [V_FincasPersonasTercerosEntidad.Dif_catastro_sup_total], \r\n            T.S");
            queryStringBuilder.Append("up_catastro AS [V_FincasPersonasTercerosEntidad.Sup_catastro], \r\n            T.Sup_secano AS [V_FincasPersonasTercerosEntidad.Sup_secano], \r\n            ");
            queryStringBuilder.Append("T.Sup_regadio AS [V_FincasPersonasTercerosEntidad.Sup_regadio], \r\n            T.Sup_total AS [V_FincasPersonasTercerosEntidad.Sup_total], \r\n            T.S");
            queryStringBuilder.Append("uperficiePersona AS [V_FincasPersonasTercerosEntidad.SuperficiePersona], \r\n            T.Superficie");
            queryStringBuilder.Append("Parcela AS [V_FincasPersonasTercerosEntidad.SuperficieParcela], \r\n            T.Id_finca AS [V_FincasPersonasTercerosEntidad");
            queryStringBuilder.Append(".Id_finca], \r\n            T.Descripcion AS [V_FincasPersonasTercerosEntidad.Descripcion], \r\n            T.Paraje AS [V_Fincas");
            queryStringBuilder.Append("PersonasTercerosEntidad.Paraje], \r\n            T.Fecha_baja AS [V_FincasPersonasTercerosEntidad.Fecha_baja], \r\n          ");
            queryStringBuilder.Append("  T.Observaciones AS [V_FincasPersonasTercerosEntidad.Observaciones], \r\n            T.Poligono AS [V_Fincas");
            queryStringBuilder.Append("PersonasTercerosEntidad.Poligono], \r\n            T.Parcela AS [V_FincasPersonasTercerosEntidad.Parcela], \r\n          ");
            queryStringBuilder.Append("  T.Ref_catastral_urbana AS [V_FincasPersonasTercerosEntidad.Ref_catastral_urbana], \r\n            T.Direccion_s");
            queryStringBuilder.Append("igpac AS [V_FincasPersonasTercerosEntidad.Direccion_sigpac], \r\n            T.Codigo_municipio AS [V_Fincas");
            queryStringBuilder.Append("PersonasTercerosEntidad.Codigo_municipio], \r\n            T.Codigo_postal AS [V_FincasPersonasTercerosEntidad.Codigo_postal], \r\n  ");
            queryStringBuilder.Append("          T.DescMunicipio AS [V_FincasPersonasTercerosEntidad.DescMunicipio], \r\n            T.Ine AS [V_Fincas");
            queryStringBuilder.Append("PersonasTercerosEntidad.Ine], \r\n            T.Sigpac AS [V_FincasPersonasTercerosEntidad.Sigpac], \r\n      ");
            queryStringBuilder.Append("      T.Id_parcela AS [V_FincasPersonasTercerosEntidad.Id_parcela], \r\n            T.Tipo_secc");
            queryStringBuilder.Append("ion AS [V_FincasPersonasTercerosEntidad.Tipo_seccion], \r\n            T.Desc_parcela AS [V_Fincas");
            queryStringBuilder.Append("PersonasTercerosEntidad.Desc_parcela], \r\n            T.Fk_persona AS [V_FincasPersonasTercerosEntidad.Fk");
            queryStringBuilder.Append("_persona], \r\n            T.Regimen_tenencia AS [V_FincasPersonasTercerosEntidad.Regimen_tenencia], \r\n            T.N");
            queryStringBuilder.Append("ombreCompleto AS [V_FincasPersonasTercerosEntidad.NombreCompleto], \r\n            T.IdentificacionP");
            queryStringBuilder.Append("ersona AS [V_FincasPersonasTercerosEntidad.IdentificacionPersona], \r\n            T.Fk_entidad AS [V_FincasPerson");
            queryStringBuilder.Append("asTercerosEntidad.Fk_entidad], \r\n            T.NombreCompletoEntidad AS [V_FincasPersonasTercerosEntidad.NombreCo");
            queryStringBuilder.Append("mpletoEntidad], \r\n            T.IdentificacionEntidad AS [V_FincasPersonasTercerosEntidad.Identificacion");
            queryStringBuilder.Append("Entidad], \r\n            T.Desc_variedad AS [V_FincasPersonasTercerosEntidad.Desc_variedad], \r\n            T.Fk_va");
            queryStringBuilder.Append("riedad AS [V_FincasPersonasTercerosEntidad.Fk_variedad], \r\n            T.Particion AS [V_FincasPersonasTercerosEntidad.Particion], \r\n  ");
            queryStringBuilder.Append("          T.Fk_entidad2 AS [V_FincasPersonasTercerosEntidad.Fk_entidad2], \r\n            T.Nombre");
            queryStringBuilder.Append("CompletoEntidad2 AS [V_FincasPersonasTercerosEntidad.NombreCompletoEntidad2], \r\n            T.Identificacion");
            queryStringBuilder.Append("Entidad2 AS [V_FincasPersonasTercerosEntidad.IdentificacionEntidad2], \r\n            T.Tipo_agricultura AS [V");
            queryStringBuilder.Append("_FincasPersonasTercerosEntidad.Tipo_agricultura], \r\n            T.Persona_juridica AS [V_FincasPersonasTercerosEntidad");
            queryStringBuilder.Append(".Persona_juridica], \r\n            T.Declara_DUN AS [V_FincasPersonasTercerosEntidad.Declara_DUN], \r\n          ");
            queryStringBuilder.Append("  T.Id_recinto AS [V_FincasPersonasTercerosEntidad.Id_recinto], \r\n            T.Sexo_codigo AS [V_Fincas");
            queryStringBuilder.Append("PersonasTercerosEntidad.Sexo_codigo], \r\n            T.Fk_representante1 AS [V_FincasPersonasTercerosEntidad.Fk_representante1");
            queryStringBuilder.Append("], \r\n            T.NombreRepresentante AS [V_FincasPersonasTercerosEntidad.NombreRepresentante], \r\n            T.Nombr");
            queryStringBuilder.Append("e AS [V_FincasPersonasTercerosEntidad.Nombre], \r\n            T.Apellido1 AS [V_FincasPersonasTercerosEnti");
            queryStringBuilder.Append("dad.Apellido1], \r\n            T.Apellido2 AS [V_FincasPersonasTercerosEntidad.Apellido2], \r\n            T.Codigo_cat");
            // Here the source column is bracketed too, as T.[Año_plantacion_finca], which makes it
            // an escaped identifier taken exactly as written. Keep these brackets when renaming or
            // copying this line, and the same holds for the parcela column in the next call.
            queryStringBuilder.Append("astral AS [V_FincasPersonasTercerosEntidad.Codigo_catastral], \r\n            T.[Año_plantacion_finca] AS [V_");
            queryStringBuilder.Append("FincasPersonasTercerosEntidad.Año_plantacion_finca], \r\n            T.[Año_plantacion_pa");
            queryStringBuilder.Append("rcela] AS [V_FincasPersonasTercerosEntidad.Año_plantacion_parcela], \r\n            T.Diff AS [V_FincasPersonasTercerosE");
            queryStringBuilder.Append("ntidad.Diff], \r\n            T.Num_elementos AS [V_FincasPersonasTercerosEntidad.Num_elementos], \r\n            T.CGS_fin");
            queryStringBuilder.Append("ca AS [V_FincasPersonasTercerosEntidad.CGS_finca], \r\n            T.CGS_parcela AS [V_FincasPersonasTerceros");
            queryStringBuilder.Append("Entidad.CGS_parcela], \r\n            T.Codigo_pv_rvc_finca AS [V_FincasPersonasTercerosEntidad.Codigo_pv_r");
            queryStringBuilder.Append("vc_finca], \r\n            T.Codigo_pv_rvc_parcela AS [V_FincasPersonasTercerosEntidad.Codigo_pv_rvc_parcela], \r\n            T.");
            // This call holds only "Usuari", and the next call continues with "o_creacion", so
            // together they form T.Usuario_creacion. Merging or re-splitting fragments does no
            // harm as long as the joined characters stay the same.
            queryStringBuilder.Append("Usuari");
            queryStringBuilder.Append("o_creacion AS [V_FincasPersonasTercerosEntidad.Usuario_creacion], \r\n            T.Usuario_modif");
            queryStringBuilder.Append("icacion AS [V_FincasPersonasTercerosEntidad.Usuario_modificacion], \r\n            T.Fecha_creacion AS [V_F");
            queryStringBuilder.Append("incasPersonasTercerosEntidad.Fecha_creacion], \r\n            T.Fecha_modificacion AS [V_FincasPersonasTerce");
            queryStringBuilder.Append("rosEntidad.Fecha_modificacion], \r\n            T.Estado AS [V_FincasPersonasTercerosEntidad.Estado], \r\n    ");
            // The query has no WHERE clause, so each row of
            // SolrelorModelStoreContainer.V_FincasPersonasTercerosEntidad yields exactly one
            // entity, and an empty source gives an empty result. T is the alias that every column
            // in the inner list above refers to, so it must match the name given after AS here.
            queryStringBuilder.Append("        True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_FincasPersonasTercerosEntidad AS ");
            // T1 names the inner query, and all 65 arguments of the outer constructor refer to it.
            // Renaming it means changing every one of those references.
            queryStringBuilder.Append("T\r\n    ) AS T1");

            // The key is the set this view defines, not the one it reads: the query reads from
            // SolrelorModelStoreContainer, but the key is
            // Entities.V_FincasPersonasTercerosEntidad. ToString runs once, after every fragment
            // is appended, so the returned value is the complete query text.
            return new KeyValuePair<string, string>("Entities.V_FincasPersonasTercerosEntidad", queryStringBuilder.ToString());
        }
        
        /// <summary>
        /// Returns the view that fills SolrelorModelStoreContainer.V_Ofertas from
        /// Entities.V_Ofertas, and pairs with GetView1407 for the other direction. Like the other
        /// methods, it takes no input and returns the same text on every call.
        /// </summary>
        private KeyValuePair<string, string> GetView1406()
        {
            // As in GetView1405, this is a capacity hint only, not a limit on how long the query
            // can be.
            System.Text.StringBuilder queryStringBuilder = new System.Text.StringBuilder(2293);
            // This is the opposite direction to GetView1407. It builds
            // SolrelorModel.Store.V_Ofertas rows from the conceptual set, so it decides which store
            // column each entity property ends up in. The 23 constructor arguments follow the
            // store type's declared column order.
            queryStringBuilder.Append("\r\n    SELECT VALUE -- Constructing V_Ofertas\r\n        [SolrelorModel.Store.V_Ofertas](T1.[V_Ofertas.Id], T1.");
            // Each T1.[V_Ofertas.X] in this list needs an alias with exactly the same name in the
            // inner SELECT further down. A name present in only one of the two places leaves a
            // reference that cannot be resolved.
            queryStringBuilder.Append("[V_Ofertas.Serie], T1.[V_Ofertas.Desc_serie], T1.[V_Ofertas.Numero], T1.[V");
            queryStringBuilder.Append("_Ofertas.Fecha_propuesta], T1.[V_Ofertas.Fecha_inicio_validez], T1.[V_Ofe");
            queryStringBuilder.Append("rtas.Fecha_fin_validez], T1.[V_Ofertas.Fecha_aprobacion], T1.[V_Ofertas.F");
            queryStringBuilder.Append("k_articulo], T1.[V_Ofertas.Desc_articulo], T1.[V_Ofertas.Fk_cliente], T1.[");
            queryStringBuilder.Append("V_Ofertas.NombreCompleto], T1.[V_Ofertas.Cantidad_por_entrega_minima], T1");
            queryStringBuilder.Append(".[V_Ofertas.Cantidad_consumo_anual_minimo], T1.[V_Ofertas.Estado], T1.[V_");
            queryStringBuilder.Append("Ofertas.Notas], T1.[V_Ofertas.Fecha_creacion], T1.[V_Ofertas.Usuario_Creac");
            queryStringBuilder.Append("ion], T1.[V_Ofertas.Fecha_modificacion], T1.[V_Ofertas.Usuario_modificacion],");
            queryStringBuilder.Append(" T1.[V_Ofertas.Fk_empresa], T1.[V_Ofertas.Desc_empresa], T1.[V_Ofertas.Impor");
            // Importe_final closes the argument list, and the inner query begins. The inner list
            // reads from the conceptual set T, so each T.X here is an entity property name. Each
            // bracketed alias is only a local name shared with the outer constructor.
            queryStringBuilder.Append("te_final])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_Ofertas.Id], \r\n    ");
            queryStringBuilder.Append("        T.Serie AS [V_Ofertas.Serie], \r\n            T.Desc_serie AS [V_Ofertas.Desc_serie], \r\n        ");
            queryStringBuilder.Append("    T.Numero AS [V_Ofertas.Numero], \r\n            T.Fecha_propuesta AS [V_Ofertas.Fecha_propuesta], \r\n    ");
            queryStringBuilder.Append("        T.Fecha_inicio_validez AS [V_Ofertas.Fecha_inicio_validez], \r\n            T.Fecha_fin_valid");
            queryStringBuilder.Append("ez AS [V_Ofertas.Fecha_fin_validez], \r\n            T.Fecha_aprobacion AS [V_Ofertas.Fecha_aprobacion], \r\n    ");
            queryStringBuilder.Append("        T.Fk_articulo AS [V_Ofertas.Fk_articulo], \r\n            T.Desc_articulo AS [V_Ofertas.Desc_articulo], \r\n    ");
            queryStringBuilder.Append("        T.Fk_cliente AS [V_Ofertas.Fk_cliente], \r\n            T.NombreCompleto AS [V_Ofertas.NombreCompleto], \r\n      ");
            queryStringBuilder.Append("      T.Cantidad_por_entrega_minima AS [V_Ofertas.Cantidad_por_entrega_minima], \r\n            T.Cantidad_consumo_anua");
            queryStringBuilder.Append("l_minimo AS [V_Ofertas.Cantidad_consumo_anual_minimo], \r\n            T.Estado AS [V_Ofertas.Estado], \r\n            T.Notas A");
            // Usuario_Creacion is written with a capital C in both V_Ofertas views, while
            // Usuario_modificacion is not. Copy names as they appear here rather than retyping
            // them.
            queryStringBuilder.Append("S [V_Ofertas.Notas], \r\n            T.Fecha_creacion AS [V_Ofertas.Fecha_creacion], \r\n            T.Usuario_Creacio");
            queryStringBuilder.Append("n AS [V_Ofertas.Usuario_Creacion], \r\n            T.Fecha_modificacion AS [V_Ofertas.Fecha_modificacion], \r\n           ");
            queryStringBuilder.Append(" T.Usuario_modificacion AS [V_Ofertas.Usuario_modificacion], \r\n            T.Fk_empresa AS [V_Ofertas.");
            queryStringBuilder.Append("Fk_empresa], \r\n            T.Desc_empresa AS [V_Ofertas.Desc_empresa], \r\n            T.Importe_final AS [V_Ofertas.Impo");
            // Reading from Entities.V_Ofertas, the conceptual set, is what makes this a view
            // toward the store. With no filter, each V_Ofertas entity maps to one store row.
            queryStringBuilder.Append("rte_final], \r\n            True AS _from0\r\n        FROM Entities.V_Ofertas AS T\r\n    ) AS T1");

            // The key is the store-side set, which is the target of this view. GetView1407 returns
            // Entities.V_Ofertas for the reverse mapping, so the two keys differ even though both
            // queries cover V_Ofertas.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Ofertas", queryStringBuilder.ToString());
        }
        
        /// <summary>
        /// Returns the view that builds Entities.V_Ofertas from the store set. Apart from the type
        /// it constructs and its FROM source, its query lists the same columns in the same order as
        /// GetView1406, so a change to the V_Ofertas columns normally means editing both methods
        /// the same way.
        /// </summary>
        private KeyValuePair<string, string> GetView1407()
        {
            // This starting capacity is separate from the one in GetView1406. Each builder is
            // sized on its own, and neither value affects the text that is produced.
            System.Text.StringBuilder queryStringBuilder = new System.Text.StringBuilder(2306);
            // This reads SolrelorModelStoreContainer.V_Ofertas and builds conceptual V_Ofertas
            // entities. It has the same 23 columns as GetView1406, here ordered by the conceptual
            // type's properties. A column added to one view needs a matching entry in the other.
            queryStringBuilder.Append("\r\n    SELECT VALUE -- Constructing V_Ofertas\r\n        [SolrelorModel.V_Ofertas](T1.[V_Ofertas.Id], T1.[V_Ofer");
            // The break points differ from those in GetView1406: here "[V_Ofer" is followed by
            // "tas.Serie]". Compare the two views on their joined text rather than fragment by
            // fragment.
            queryStringBuilder.Append("tas.Serie], T1.[V_Ofertas.Desc_serie], T1.[V_Ofertas.Numero], T1.[V_Ofertas.F");
            queryStringBuilder.Append("echa_propuesta], T1.[V_Ofertas.Fecha_inicio_validez], T1.[V_Ofertas.Fecha_fin_v");
            queryStringBuilder.Append("alidez], T1.[V_Ofertas.Fecha_aprobacion], T1.[V_Ofertas.Fk_articulo], T1.[V_Ofert");
            queryStringBuilder.Append("as.Desc_articulo], T1.[V_Ofertas.Fk_cliente], T1.[V_Ofertas.NombreComplet");
            queryStringBuilder.Append("o], T1.[V_Ofertas.Cantidad_por_entrega_minima], T1.[V_Ofertas.Cantidad_consumo_a");
            queryStringBuilder.Append("nual_minimo], T1.[V_Ofertas.Estado], T1.[V_Ofertas.Notas], T1.[V_Ofertas.Fecha");
            queryStringBuilder.Append("_creacion], T1.[V_Ofertas.Usuario_Creacion], T1.[V_Ofertas.Fecha_modificacion], T1");
            queryStringBuilder.Append(".[V_Ofertas.Usuario_modificacion], T1.[V_Ofertas.Fk_empresa], T1.[V_Ofertas.Desc_emp");
            // After Importe_final, the 23rd argument, the constructor call ends and the inner
            // SELECT starts. Its aliases reuse the V_Ofertas.X form, so that each outer T1
            // reference finds its column.
            queryStringBuilder.Append("resa], T1.[V_Ofertas.Importe_final])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_Ofer");
            queryStringBuilder.Append("tas.Id], \r\n            T.Serie AS [V_Ofertas.Serie], \r\n            T.Desc_serie AS [V_Ofertas.Desc_serie], ");
            queryStringBuilder.Append("\r\n            T.Numero AS [V_Ofertas.Numero], \r\n            T.Fecha_propuesta AS [V_Ofertas.Fecha_propuesta], \r\n        ");
            queryStringBuilder.Append("    T.Fecha_inicio_validez AS [V_Ofertas.Fecha_inicio_validez], \r\n            T.Fecha_fin_validez AS");
            queryStringBuilder.Append(" [V_Ofertas.Fecha_fin_validez], \r\n            T.Fecha_aprobacion AS [V_Ofertas.Fecha_aprobacion], \r\n   ");
            queryStringBuilder.Append("         T.Fk_articulo AS [V_Ofertas.Fk_articulo], \r\n            T.Desc_articulo AS [V_Ofertas.Desc_articulo]");
            queryStringBuilder.Append(", \r\n            T.Fk_cliente AS [V_Ofertas.Fk_cliente], \r\n            T.NombreCompleto AS [V_Ofertas.NombreCompleto], \r\n       ");
            queryStringBuilder.Append("     T.Cantidad_por_entrega_minima AS [V_Ofertas.Cantidad_por_entrega_minima], \r\n            T.Cantidad_consumo");
            queryStringBuilder.Append("_anual_minimo AS [V_Ofertas.Cantidad_consumo_anual_minimo], \r\n            T.Estado AS [V_Ofertas.Estado], \r\n            ");
            queryStringBuilder.Append("T.Notas AS [V_Ofertas.Notas], \r\n            T.Fecha_creacion AS [V_Ofertas.Fecha_creacion], \r\n            T.Usuario_Cre");
            queryStringBuilder.Append("acion AS [V_Ofertas.Usuario_Creacion], \r\n            T.Fecha_modificacion AS [V_Ofertas.Fecha_modificacion], ");
            queryStringBuilder.Append("\r\n            T.Usuario_modificacion AS [V_Ofertas.Usuario_modificacion], \r\n            T.Fk_empresa AS [V_Ofertas.Fk_empresa");
            queryStringBuilder.Append("], \r\n            T.Desc_empresa AS [V_Ofertas.Desc_empresa], \r\n            T.Importe_final AS [V_Ofertas.Importe_final], \r\n     ");
            // Reading from SolrelorModelStoreContainer.V_Ofertas is what makes this the
            // store-to-entity direction. With no WHERE clause, every store row becomes one entity,
            // and an empty table gives no entities.
            queryStringBuilder.Append("       True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_Ofertas AS T\r\n    ) AS T1");

            // The key Entities.V_Ofertas names the conceptual set this view fills, not the store
            // set the query reads from.
            return new KeyValuePair<string, string>("Entities.V_Ofertas", queryStringBuilder.ToString());
        }
        
        /// <summary>
        /// Returns the view that fills SolrelorModelStoreContainer.V_OfertasLineas from
        /// Entities.V_OfertasLineas, with 31 columns. It has the same two-level shape as the other
        /// methods and builds its text on its own.
        /// </summary>
        private KeyValuePair<string, string> GetView1408()
        {
            System.Text.StringBuilder queryStringBuilder = new System.Text.StringBuilder(3286);
            // This builds SolrelorModel.Store.V_OfertasLineas rows from the conceptual lines set.
            // The arguments are positional, so their order has to match the store type's declared
            // column order. For example, Precio_base and Observaciones come after Desc_empresa
            // because of that declared order, not because they belong together.
            queryStringBuilder.Append("\r\n    SELECT VALUE -- Constructing V_OfertasLineas\r\n        [SolrelorModel.Store.V_OfertasLineas](T1.[V_Ofe");
            // Fk_id_cabecera is the second argument, right after Id. Inserting a column after Id,
            // for example, would push Fk_id_cabecera into the third slot and shift every later
            // value by one, unless the store type changes in the same way.
            queryStringBuilder.Append("rtasLineas.Id], T1.[V_OfertasLineas.Fk_id_cabecera], T1.[V_OfertasLineas.Serie],");
            queryStringBuilder.Append(" T1.[V_OfertasLineas.Desc_serie], T1.[V_OfertasLineas.Numero], T1.[V_OfertasLinea");
            queryStringBuilder.Append("s.Fecha_propuesta], T1.[V_OfertasLineas.Fecha_inicio_validez], T1.[V_OfertasLine");
            queryStringBuilder.Append("as.Fecha_fin_validez], T1.[V_OfertasLineas.Articulo_principal], T1.[V_OfertasLine");
            queryStringBuilder.Append("as.Desc_art_principal], T1.[V_OfertasLineas.Fk_cliente], T1.[V_OfertasLineas.Nom");
            queryStringBuilder.Append("breCompleto], T1.[V_OfertasLineas.Orden], T1.[V_OfertasLineas.Grupo], T1.[V_Oferta");
            queryStringBuilder.Append("sLineas.Desc_grupo], T1.[V_OfertasLineas.Fk_articulo_linea], T1.[V_OfertasLineas");
            queryStringBuilder.Append(".Articulo_descripcion], T1.[V_OfertasLineas.Cantidad], T1.[V_OfertasLineas.Desc_");
            // Pmp, Precio_ultima_entrada, Precio_oferta, Pc_incremento, Pc_merma and Importe pass
            // through unchanged. The view computes nothing and copies each property to the store
            // column that has the same alias.
            queryStringBuilder.Append("unidad], T1.[V_OfertasLineas.Pmp], T1.[V_OfertasLineas.Precio_ultima_entrada], T1");
            queryStringBuilder.Append(".[V_OfertasLineas.Precio_oferta], T1.[V_OfertasLineas.Pc_incremento], T1.[V_Ofert");
            queryStringBuilder.Append("asLineas.Pc_merma], T1.[V_OfertasLineas.Importe], T1.[V_OfertasLineas.Fecha_mod");
            queryStringBuilder.Append("ificacion], T1.[V_OfertasLineas.Usuario_modificacion], T1.[V_OfertasLineas.Fk_em");
            queryStringBuilder.Append("presa], T1.[V_OfertasLineas.Desc_empresa], T1.[V_OfertasLineas.Precio_base], T1");
            // Observaciones, the 31st argument, ends the constructor call. The inner SELECT that
            // follows must define an alias for each of the 31 names above.
            queryStringBuilder.Append(".[V_OfertasLineas.Observaciones])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_OfertasLin");
            queryStringBuilder.Append("eas.Id], \r\n            T.Fk_id_cabecera AS [V_OfertasLineas.Fk_id_cabecera], \r\n            T.Serie AS [V");
            queryStringBuilder.Append("_OfertasLineas.Serie], \r\n            T.Desc_serie AS [V_OfertasLineas.Desc_serie], \r\n           ");
            queryStringBuilder.Append(" T.Numero AS [V_OfertasLineas.Numero], \r\n            T.Fecha_propuesta AS [V_OfertasLineas.Fecha_propuesta");
            queryStringBuilder.Append("], \r\n            T.Fecha_inicio_validez AS [V_OfertasLineas.Fecha_inicio_validez], \r\n            T.Fe");
            queryStringBuilder.Append("cha_fin_validez AS [V_OfertasLineas.Fecha_fin_validez], \r\n            T.Articulo_principal AS [V_OfertasL");
            queryStringBuilder.Append("ineas.Articulo_principal], \r\n            T.Desc_art_principal AS [V_OfertasLineas.Desc_art_principal], \r\n     ");
            queryStringBuilder.Append("       T.Fk_cliente AS [V_OfertasLineas.Fk_cliente], \r\n            T.NombreCompleto AS [V_OfertasLineas.Nom");
            queryStringBuilder.Append("breCompleto], \r\n            T.Orden AS [V_OfertasLineas.Orden], \r\n            T.Grupo AS [V_OfertasLineas.Grupo], \r\n      ");
            queryStringBuilder.Append("      T.Desc_grupo AS [V_OfertasLineas.Desc_grupo], \r\n            T.Fk_articulo_linea AS [V_OfertasLineas.Fk_articu");
            queryStringBuilder.Append("lo_linea], \r\n            T.Articulo_descripcion AS [V_OfertasLineas.Articulo_descripcion], \r\n            T.Cant");
            queryStringBuilder.Append("idad AS [V_OfertasLineas.Cantidad], \r\n            T.Desc_unidad AS [V_OfertasLineas.Desc_unidad], \r\n      ");
            queryStringBuilder.Append("      T.Pmp AS [V_OfertasLineas.Pmp], \r\n            T.Precio_ultima_entrada AS [V_OfertasLineas.Precio_ultima_e");
            queryStringBuilder.Append("ntrada], \r\n            T.Precio_oferta AS [V_OfertasLineas.Precio_oferta], \r\n            T.Pc_incremento AS [V_Oferta");
            queryStringBuilder.Append("sLineas.Pc_incremento], \r\n            T.Pc_merma AS [V_OfertasLineas.Pc_merma], \r\n            T.Importe AS [V_OfertasLineas.");
            queryStringBuilder.Append("Importe], \r\n            T.Fecha_modificacion AS [V_OfertasLineas.Fecha_modificacion], \r\n            T.Usuario_modificacion ");
            queryStringBuilder.Append("AS [V_OfertasLineas.Usuario_modificacion], \r\n            T.Fk_empresa AS [V_OfertasLineas.Fk_empresa], \r\n        ");
            // Precio_base and Observaciones are the last two aliases, as they are the last two
            // outer arguments. The inner order is free, but keeping it parallel to the outer list
            // makes a missing or misspelled alias easy to spot.
            queryStringBuilder.Append("    T.Desc_empresa AS [V_OfertasLineas.Desc_empresa], \r\n            T.Precio_base AS [V_OfertasLineas.Pr");
            queryStringBuilder.Append("ecio_base], \r\n            T.Observaciones AS [V_OfertasLineas.Observaciones], \r\n            True AS _from0\r\n        FROM ");
            // The source is the conceptual set Entities.V_OfertasLineas, aliased T, and each of
            // its entities yields one store row. This fragment also closes the inner query as T1.
            queryStringBuilder.Append("Entities.V_OfertasLineas AS T\r\n    ) AS T1");

            // The key is the store set SolrelorModelStoreContainer.V_OfertasLineas, which is the
            // set this view defines, while the query reads from Entities.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_OfertasLineas", queryStringBuilder.ToString());
        }        
   }
}
