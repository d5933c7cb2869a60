/*
 * Supplies Entity SQL view text for four extents of an Entity Framework mapping, with one private
 * method per extent. Each method fills its own local StringBuilder with a fixed query and returns
 * that text paired with the extent's qualified name. The methods touch no fields, so they share no
 * state and can be called in any order. Two views read from SolrelorModelStoreContainer and build
 * model entities under Entities keys; the other two read from Entities and build store rows under
 * SolrelorModelStoreContainer keys. Every query has the same shape: an inner SELECT renames each
 * source column to a dotted alias, and an outer SELECT VALUE passes those aliases by position to a
 * type constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    /// <summary>
    /// Views for the BaseEntitySets
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Gets the view for V_FincasPersonasTercerosEntidad
        /// </summary>
        /// <returns>The QueryView associated with this query</returns>
        private KeyValuePair<string, string> GetView1401()
        {
            // The 9037 is only the builder's starting capacity; StringBuilder grows if the text is
            // longer, so editing the query never breaks on this number. The query is spread over
            // four Append calls that are joined with nothing in between. Each chunk must therefore
            // carry its own leading space or line break, and the calls must stay in this order.
            // The "\r\n" sequences and runs of spaces are layout inside the query text and have no
            // meaning to the parser. The literals joined with + inside one Append become a single
            // constant string at compile time.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9037);
            // This is the query view for the land-record set. It turns each store row into one
            // SolrelorModel.V_FincasPersonasTercerosEntidad. The arguments are positional and must
            // follow the declaration order of the entity type's properties. If a column is
            // inserted or swapped, values land in the wrong property or the constructor fails on a
            // type mismatch.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_FincasPersonasTercerosEntidad\r\n       " +
                    " [SolrelorModel.V_FincasPersonasTercerosEntidad](T1.[V_FincasPersonasTerceros" +
                    "Entidad.IdAuto], T1.[V_FincasPersonasTercerosEntidad.Codigo_provincia], T1.[V_" +
                    "FincasPersonasTercerosEntidad.Codigo], T1.[V_FincasPersonasTercerosEntidad.Sup" +
                    "_sumar_facturar], T1.[V_FincasPersonasTercerosEntidad.Dif_catastro_sup_total],");
            // This chunk starts with a space because the previous chunk ends right after a comma.
            // It adds arguments 6 to 8 of the constructor call: Sup_catastro, Sup_secano and
            // Sup_regadio. Each argument has the form T1.[V_FincasPersonasTercerosEntidad.Name].
            // The brackets make the dotted text one escaped alias, so the dot is not read as
            // member access. The alias text must match the name given in the inner SELECT
            // character for character, or the reference cannot be resolved.
            builder.Append(" T1.[V_FincasPersonasTercerosEntidad.Sup_catastro], T1.[V_FincasPersonas" +
                    "TercerosEntidad.Sup_secano], T1.[V_FincasPersonasTercerosEntidad.Sup_regadio],");
            // This chunk carries arguments 9 through 44, from Sup_total to Declara_DUN. Areas,
            // keys, names and flags are interleaved here, and the constructor matches them only by
            // position. For example, swapping SuperficiePersona (argument 10) and
            // SuperficieParcela (argument 11) would still parse if both have the same type, but
            // each value would land in the other property. The chunk deliberately ends in the
            // middle of an escaped name, at "T1.[V_Fincas", which the next Append completes.
            builder.Append(" T1.[V_FincasPersonasTercerosEntidad.Sup_total], T1.[V_FincasPersonasTer" +
                    "cerosEntidad.SuperficiePersona], T1.[V_FincasPersonasTercerosEntidad.Superficie" +
                    "Parcela], T1.[V_FincasPersonasTercerosEntidad.Id_finca], T1.[V_FincasPersonasTe" +
                    "rcerosEntidad.Descripcion], T1.[V_FincasPersonasTercerosEntidad.Paraje], T1.[V_" +
                    "FincasPersonasTercerosEntidad.Fecha_baja], T1.[V_FincasPersonasTercerosEntidad." +
                    "Observaciones], T1.[V_FincasPersonasTercerosEntidad.Poligono], T1.[V_FincasPers" +
                    "onasTercerosEntidad.Parcela], T1.[V_FincasPersonasTercerosEntidad.Ref_catastral" +
                    "_urbana], T1.[V_FincasPersonasTercerosEntidad.Direccion_sigpac], T1.[V_FincasPe" +
                    "rsonasTercerosEntidad.Codigo_municipio], T1.[V_FincasPersonasTercerosEntidad.Co" +
                    "digo_postal], T1.[V_FincasPersonasTercerosEntidad.DescMunicipio], T1.[V_FincasP" +
                    "ersonasTercerosEntidad.Ine], T1.[V_FincasPersonasTercerosEntidad.Sigpac], T1.[V" +
                    "_FincasPersonasTercerosEntidad.Id_parcela], T1.[V_FincasPersonasTercerosEntidad" +
                    ".Tipo_seccion], T1.[V_FincasPersonasTercerosEntidad.Desc_parcela], T1.[V_Fincas" +
                    "PersonasTercerosEntidad.Fk_persona], T1.[V_FincasPersonasTercerosEntidad.Regime" +
                    "n_tenencia], T1.[V_FincasPersonasTercerosEntidad.NombreCompleto], T1.[V_FincasP" +
                    "ersonasTercerosEntidad.IdentificacionPersona], T1.[V_FincasPersonasTercerosEnti" +
                    "dad.Fk_entidad], T1.[V_FincasPersonasTercerosEntidad.NombreCompletoEntidad], T1" +
                    ".[V_FincasPersonasTercerosEntidad.IdentificacionEntidad], T1.[V_FincasPersonasT" +
                    "ercerosEntidad.Desc_variedad], T1.[V_FincasPersonasTercerosEntidad.Fk_variedad]" +
                    ", T1.[V_FincasPersonasTercerosEntidad.Particion], T1.[V_FincasPersonasTercerosE" +
                    "ntidad.Fk_entidad2], T1.[V_FincasPersonasTercerosEntidad.NombreCompletoEntidad2" +
                    "], T1.[V_FincasPersonasTercerosEntidad.IdentificacionEntidad2], T1.[V_FincasPer" +
                    "sonasTercerosEntidad.Tipo_agricultura], T1.[V_FincasPersonasTercerosEntidad.Per" +
                    "sona_juridica], T1.[V_FincasPersonasTercerosEntidad.Declara_DUN], T1.[V_Fincas");
            // The opening "PersonasTercerosEntidad.Id_recinto]" finishes the bracketed name left
            // open by the previous chunk. Adding a space here or reordering the Append calls would
            // split that name and the query would fail to parse. The chunk ends the constructor at
            // Estado, argument 65, and then opens the inner SELECT that copies each column of T
            // under the alias the outer list expects. The two Año_plantacion columns are written
            // in brackets on the source side, unlike the others, and those brackets should be kept
            // when editing. There is no WHERE clause, so each source row gives one entity.
            builder.Append("PersonasTercerosEntidad.Id_recinto], T1.[V_FincasPersonasTercerosEntidad" +
                    ".Sexo_codigo], T1.[V_FincasPersonasTercerosEntidad.Fk_representante1], T1.[V_Fi" +
                    "ncasPersonasTercerosEntidad.NombreRepresentante], T1.[V_FincasPersonasTercerosEn" +
                    "tidad.Nombre], T1.[V_FincasPersonasTercerosEntidad.Apellido1], T1.[V_FincasPers" +
                    "onasTercerosEntidad.Apellido2], T1.[V_FincasPersonasTercerosEntidad.Codigo_cata" +
                    "stral], T1.[V_FincasPersonasTercerosEntidad.Año_plantacion_finca], T1.[V_Fincas" +
                    "PersonasTercerosEntidad.Año_plantacion_parcela], T1.[V_FincasPersonasTercerosEn" +
                    "tidad.Diff], T1.[V_FincasPersonasTercerosEntidad.Num_elementos], T1.[V_FincasPe" +
                    "rsonasTercerosEntidad.CGS_finca], T1.[V_FincasPersonasTercerosEntidad.CGS_parce" +
                    "la], T1.[V_FincasPersonasTercerosEntidad.Codigo_pv_rvc_finca], T1.[V_FincasPers" +
                    "onasTercerosEntidad.Codigo_pv_rvc_parcela], T1.[V_FincasPersonasTercerosEntidad." +
                    "Usuario_creacion], T1.[V_FincasPersonasTercerosEntidad.Usuario_modificacion], T" +
                    "1.[V_FincasPersonasTercerosEntidad.Fecha_creacion], T1.[V_FincasPersonasTercero" +
                    "sEntidad.Fecha_modificacion], T1.[V_FincasPersonasTercerosEntidad.Estado])\r\n  " +
                    "  FROM (\r\n        SELECT \r\n            T.IdAuto AS [V_FincasPersonasTercer" +
                    "osEntidad.IdAuto], \r\n            T.Codigo_provincia AS [V_FincasPersonasTerce" +
                    "rosEntidad.Codigo_provincia], \r\n            T.Codigo AS [V_FincasPersonasTercero" +
                    "sEntidad.Codigo], \r\n            T.Sup_sumar_facturar AS [V_FincasPersonasTerce" +
                    "rosEntidad.Sup_sumar_facturar], \r\n            T.Dif_catastro_sup_total AS [V_Fi" +
                    "ncasPersonasTercerosEntidad.Dif_catastro_sup_total], \r\n            T.Sup_catast" +
                    "ro AS [V_FincasPersonasTercerosEntidad.Sup_catastro], \r\n            T.Sup_secan" +
                    "o AS [V_FincasPersonasTercerosEntidad.Sup_secano], \r\n            T.Sup_regadio AS" +
                    " [V_FincasPersonasTercerosEntidad.Sup_regadio], \r\n            T.Sup_total AS [V_" +
                    "FincasPersonasTercerosEntidad.Sup_total], \r\n            T.SuperficiePersona AS " +
                    "[V_FincasPersonasTercerosEntidad.SuperficiePersona], \r\n            T.Superfici" +
                    "eParcela AS [V_FincasPersonasTercerosEntidad.SuperficieParcela], \r\n            T" +
                    ".Id_finca AS [V_FincasPersonasTercerosEntidad.Id_finca], \r\n            T.Descrip" +
                    "cion AS [V_FincasPersonasTercerosEntidad.Descripcion], \r\n            T.Paraje AS " +
                    "[V_FincasPersonasTercerosEntidad.Paraje], \r\n            T.Fecha_baja AS [V_Finc" +
                    "asPersonasTercerosEntidad.Fecha_baja], \r\n            T.Observaciones AS [V_Finca" +
                    "sPersonasTercerosEntidad.Observaciones], \r\n            T.Poligono AS [V_FincasPe" +
                    "rsonasTercerosEntidad.Poligono], \r\n            T.Parcela AS [V_FincasPersonasTer" +
                    "cerosEntidad.Parcela], \r\n            T.Ref_catastral_urbana AS [V_FincasPersonas" +
                    "TercerosEntidad.Ref_catastral_urbana], \r\n            T.Direccion_sigpac AS [V_Fin" +
                    "casPersonasTercerosEntidad.Direccion_sigpac], \r\n            T.Codigo_municipio AS" +
                    " [V_FincasPersonasTercerosEntidad.Codigo_municipio], \r\n            T.Codigo_posta" +
                    "l AS [V_FincasPersonasTercerosEntidad.Codigo_postal], \r\n            T.DescMunicip" +
                    "io AS [V_FincasPersonasTercerosEntidad.DescMunicipio], \r\n            T.Ine AS [V_" +
                    "FincasPersonasTercerosEntidad.Ine], \r\n            T.Sigpac AS [V_FincasPersonasTe" +
                    "rcerosEntidad.Sigpac], \r\n            T.Id_parcela AS [V_FincasPersonasTercerosEnti" +
                    "dad.Id_parcela], \r\n            T.Tipo_seccion AS [V_FincasPersonasTercerosEntidad" +
                    ".Tipo_seccion], \r\n            T.Desc_parcela AS [V_FincasPersonasTercerosEntidad.D" +
                    "esc_parcela], \r\n            T.Fk_persona AS [V_FincasPersonasTercerosEntidad.Fk_p" +
                    "ersona], \r\n            T.Regimen_tenencia AS [V_FincasPersonasTercerosEntidad.Re" +
                    "gimen_tenencia], \r\n            T.NombreCompleto AS [V_FincasPersonasTercerosEnti" +
                    "dad.NombreCompleto], \r\n            T.IdentificacionPersona AS [V_FincasPersonasT" +
                    "ercerosEntidad.IdentificacionPersona], \r\n            T.Fk_entidad AS [V_FincasPe" +
                    "rsonasTercerosEntidad.Fk_entidad], \r\n            T.NombreCompletoEntidad AS [V_F" +
                    "incasPersonasTercerosEntidad.NombreCompletoEntidad], \r\n            T.Identificac" +
                    "ionEntidad AS [V_FincasPersonasTercerosEntidad.IdentificacionEntidad], \r\n       " +
                    "     T.Desc_variedad AS [V_FincasPersonasTercerosEntidad.Desc_variedad], \r\n     " +
                    "       T.Fk_variedad AS [V_FincasPersonasTercerosEntidad.Fk_variedad], \r\n       " +
                    "     T.Particion AS [V_FincasPersonasTercerosEntidad.Particion], \r\n            T" +
                    ".Fk_entidad2 AS [V_FincasPersonasTercerosEntidad.Fk_entidad2], \r\n            T.N" +
                    "ombreCompletoEntidad2 AS [V_FincasPersonasTercerosEntidad.NombreCompletoEntidad2" +
                    "], \r\n            T.IdentificacionEntidad2 AS [V_FincasPersonasTercerosEntidad.Id" +
                    "entificacionEntidad2], \r\n            T.Tipo_agricultura AS [V_FincasPersonasTerc" +
                    "erosEntidad.Tipo_agricultura], \r\n            T.Persona_juridica AS [V_FincasPers" +
                    "onasTercerosEntidad.Persona_juridica], \r\n            T.Declara_DUN AS [V_FincasP" +
                    "ersonasTercerosEntidad.Declara_DUN], \r\n            T.Id_recinto AS [V_FincasPers" +
                    "onasTercerosEntidad.Id_recinto], \r\n            T.Sexo_codigo AS [V_FincasPersona" +
                    "sTercerosEntidad.Sexo_codigo], \r\n            T.Fk_representante1 AS [V_FincasPer" +
                    "sonasTercerosEntidad.Fk_representante1], \r\n            T.NombreRepresentante AS [" +
                    "V_FincasPersonasTercerosEntidad.NombreRepresentante], \r\n            T.Nombre AS [" +
                    "V_FincasPersonasTercerosEntidad.Nombre], \r\n            T.Apellido1 AS [V_FincasPe" +
                    "rsonasTercerosEntidad.Apellido1], \r\n            T.Apellido2 AS [V_FincasPersonasT" +
                    "ercerosEntidad.Apellido2], \r\n            T.Codigo_catastral AS [V_FincasPersonas" +
                    "TercerosEntidad.Codigo_catastral], \r\n            T.[Año_plantacion_finca] AS [V_F" +
                    "incasPersonasTercerosEntidad.Año_plantacion_finca], \r\n            T.[Año_plantaci" +
                    "on_parcela] AS [V_FincasPersonasTercerosEntidad.Año_plantacion_parcela], \r\n     " +
                    "       T.Diff AS [V_FincasPersonasTercerosEntidad.Diff], \r\n            T.Num_elem" +
                    "entos AS [V_FincasPersonasTercerosEntidad.Num_elementos], \r\n            T.CGS_fi" +
                    "nca AS [V_FincasPersonasTercerosEntidad.CGS_finca], \r\n            T.CGS_parcela A" +
                    "S [V_FincasPersonasTercerosEntidad.CGS_parcela], \r\n            T.Codigo_pv_rvc_fi" +
                    "nca AS [V_FincasPersonasTercerosEntidad.Codigo_pv_rvc_finca], \r\n            T.Cod" +
                    "igo_pv_rvc_parcela AS [V_FincasPersonasTercerosEntidad.Codigo_pv_rvc_parcela], \r\n " +
                    "           T.Usuario_creacion AS [V_FincasPersonasTercerosEntidad.Usuario_creacion]" +
                    ", \r\n            T.Usuario_modificacion AS [V_FincasPersonasTercerosEntidad.Usuari" +
                    "o_modificacion], \r\n            T.Fecha_creacion AS [V_FincasPersonasTercerosEntida" +
                    "d.Fecha_creacion], \r\n            T.Fecha_modificacion AS [V_FincasPersonasTercero" +
                    "sEntidad.Fecha_modificacion], \r\n            T.Estado AS [V_FincasPersonasTercerosEn" +
                    "tidad.Estado], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreCont" +
                    "ainer.V_FincasPersonasTercerosEntidad AS T\r\n    ) AS T1");
            // The key takes the form container.set and names the model extent, so the view answers
            // reads of Entities.V_FincasPersonasTercerosEntidad, while the FROM clause reads the
            // SolrelorModelStoreContainer set of the same name. ToString runs once, after all four
            // chunks have been appended, so the value is the complete query. Nothing is cached
            // here: each call builds a fresh builder and a new string with identical content.
            return new KeyValuePair<string, string>("Entities.V_FincasPersonasTercerosEntidad", builder.ToString());
        }
        
        /// <summary>
        /// Gets the view for V_Ofertas
        /// </summary>
        /// <returns>The QueryView associated with this query</returns>
        private KeyValuePair<string, string> GetView1402()
        {
            // The initial capacity of 2293 is a sizing hint only. This query is one Append of
            // literals joined at compile time. Unlike the other view for V_Ofertas, the inner
            // SELECT reads the model set Entities.V_Ofertas, and the outer call constructs the
            // store type. Every alias defined inside has exactly one T1 reference in the
            // constructor list. Renaming a column on only one side leaves an unresolved name.
            // Usuario_Creacion is spelled here with a capital C, as in its source column, so the
            // same spelling must be kept on both sides. Both methods carry the same summary, so
            // only the returned key tells them apart.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2293);
            // The view builds SolrelorModel.Store.V_Ofertas from the model set, with 23 positional
            // arguments. They must stay in the store type's column order, from Id through
            // Importe_final, or values shift into the wrong columns.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Ofertas\r\n        [SolrelorModel.Store.V_O" +
                    "fertas](T1.[V_Ofertas.Id], T1.[V_Ofertas.Serie], T1.[V_Ofertas.Desc_serie], T1." +
                    "[V_Ofertas.Numero], T1.[V_Ofertas.Fecha_propuesta], T1.[V_Ofertas.Fecha_inicio_" +
                    "validez], T1.[V_Ofertas.Fecha_fin_validez], T1.[V_Ofertas.Fecha_aprobacion], T1" +
                    ".[V_Ofertas.Fk_articulo], T1.[V_Ofertas.Desc_articulo], T1.[V_Ofertas.Fk_client" +
                    "e], T1.[V_Ofertas.NombreCompleto], T1.[V_Ofertas.Cantidad_por_entrega_minima], " +
                    "T1.[V_Ofertas.Cantidad_consumo_anual_minimo], T1.[V_Ofertas.Estado], T1.[V_Ofert" +
                    "as.Notas], T1.[V_Ofertas.Fecha_creacion], T1.[V_Ofertas.Usuario_Creacion], T1." +
                    "[V_Ofertas.Fecha_modificacion], T1.[V_Ofertas.Usuario_modificacion], T1.[V_Ofert" +
                    "as.Fk_empresa], T1.[V_Ofertas.Desc_empresa], T1.[V_Ofertas.Importe_final])\r\n   " +
                    " FROM (\r\n        SELECT \r\n            T.Id AS [V_Ofertas.Id], \r\n            T" +
                    ".Serie AS [V_Ofertas.Serie], \r\n            T.Desc_serie AS [V_Ofertas.Desc_serie]" +
                    ", \r\n            T.Numero AS [V_Ofertas.Numero], \r\n            T.Fecha_propuesta" +
                    " AS [V_Ofertas.Fecha_propuesta], \r\n            T.Fecha_inicio_validez AS [V_Ofer" +
                    "tas.Fecha_inicio_validez], \r\n            T.Fecha_fin_validez AS [V_Ofertas.Fecha_" +
                    "fin_validez], \r\n            T.Fecha_aprobacion AS [V_Ofertas.Fecha_aprobacion], \r\n" +
                    "            T.Fk_articulo AS [V_Ofertas.Fk_articulo], \r\n            T.Desc_artic" +
                    "ulo AS [V_Ofertas.Desc_articulo], \r\n            T.Fk_cliente AS [V_Ofertas.Fk_clie" +
                    "nte], \r\n            T.NombreCompleto AS [V_Ofertas.NombreCompleto], \r\n            " +
                    "T.Cantidad_por_entrega_minima AS [V_Ofertas.Cantidad_por_entrega_minima], \r\n     " +
                    "       T.Cantidad_consumo_anual_minimo AS [V_Ofertas.Cantidad_consumo_anual_minimo" +
                    "], \r\n            T.Estado AS [V_Ofertas.Estado], \r\n            T.Notas AS [V_Of" +
                    "ertas.Notas], \r\n            T.Fecha_creacion AS [V_Ofertas.Fecha_creacion], \r\n      " +
                    "      T.Usuario_Creacion AS [V_Ofertas.Usuario_Creacion], \r\n            T.Fecha_mo" +
                    "dificacion AS [V_Ofertas.Fecha_modificacion], \r\n            T.Usuario_modificacio" +
                    "n AS [V_Ofertas.Usuario_modificacion], \r\n            T.Fk_empresa AS [V_Ofertas.Fk" +
                    "_empresa], \r\n            T.Desc_empresa AS [V_Ofertas.Desc_empresa], \r\n            " +
                    "T.Importe_final AS [V_Ofertas.Importe_final], \r\n            True AS _from0\r\n     " +
                    "   FROM Entities.V_Ofertas AS T\r\n    ) AS T1");
            // The key names the store extent, not the model one. That makes this the
            // reverse-direction view: it rebuilds each row of the store set
            // SolrelorModel.Store.V_Ofertas from the model set Entities.V_Ofertas. If the key and
            // the FROM source swap sides, the container registers the view under the wrong extent.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Ofertas", builder.ToString());
        }
        
        /// <summary>
        /// Gets the view for V_Ofertas
        /// </summary>
        /// <returns>The QueryView associated with this query</returns>
        private KeyValuePair<string, string> GetView1403()
        {
            // This text differs from the store-side V_Ofertas query in only two names. The
            // constructed type is SolrelorModel.V_Ofertas rather than
            // SolrelorModel.Store.V_Ofertas, and the FROM set is
            // SolrelorModelStoreContainer.V_Ofertas rather than Entities.V_Ofertas. The capacities
            // of 2306 and 2293 differ by 13, which matches the text exactly: the source name is 19
            // characters longer (37 against 18), and the type name is 6 shorter, since it drops
            // "Store.". The column list, its order and its aliases are identical in both views.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2306);
            // The view builds SolrelorModel.V_Ofertas from SolrelorModelStoreContainer.V_Ofertas,
            // using the same 23 columns in the same order as the store-side view. There is no
            // WHERE clause, so every store row becomes one entity, and an empty source yields an
            // empty set.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Ofertas\r\n        [SolrelorModel.V_Ofertas]" +
                    "(T1.[V_Ofertas.Id], T1.[V_Ofertas.Serie], T1.[V_Ofertas.Desc_serie], T1.[V_Oferta" +
                    "s.Numero], T1.[V_Ofertas.Fecha_propuesta], T1.[V_Ofertas.Fecha_inicio_validez], " +
                    "T1.[V_Ofertas.Fecha_fin_validez], T1.[V_Ofertas.Fecha_aprobacion], T1.[V_Ofertas" +
                    ".Fk_articulo], T1.[V_Ofertas.Desc_articulo], T1.[V_Ofertas.Fk_cliente], T1.[V_Of" +
                    "ertas.NombreCompleto], T1.[V_Ofertas.Cantidad_por_entrega_minima], T1.[V_Ofertas" +
                    ".Cantidad_consumo_anual_minimo], T1.[V_Ofertas.Estado], T1.[V_Ofertas.Notas], T1" +
                    ".[V_Ofertas.Fecha_creacion], T1.[V_Ofertas.Usuario_Creacion], T1.[V_Ofertas.Fech" +
                    "a_modificacion], T1.[V_Ofertas.Usuario_modificacion], T1.[V_Ofertas.Fk_empresa]," +
                    " T1.[V_Ofertas.Desc_empresa], T1.[V_Ofertas.Importe_final])\r\n    FROM (\r\n       " +
                    " SELECT \r\n            T.Id AS [V_Ofertas.Id], \r\n            T.Serie AS [V_Oferta" +
                    "s.Serie], \r\n            T.Desc_serie AS [V_Ofertas.Desc_serie], \r\n            T." +
                    "Numero AS [V_Ofertas.Numero], \r\n            T.Fecha_propuesta AS [V_Ofertas.Fech" +
                    "a_propuesta], \r\n            T.Fecha_inicio_validez AS [V_Ofertas.Fecha_inicio_va" +
                    "lidez], \r\n            T.Fecha_fin_validez AS [V_Ofertas.Fecha_fin_validez], \r\n  " +
                    "          T.Fecha_aprobacion AS [V_Ofertas.Fecha_aprobacion], \r\n            T.Fk" +
                    "_articulo AS [V_Ofertas.Fk_articulo], \r\n            T.Desc_articulo AS [V_Oferta" +
                    "s.Desc_articulo], \r\n            T.Fk_cliente AS [V_Ofertas.Fk_cliente], \r\n      " +
                    "      T.NombreCompleto AS [V_Ofertas.NombreCompleto], \r\n            T.Cantidad_p" +
                    "or_entrega_minima AS [V_Ofertas.Cantidad_por_entrega_minima], \r\n            T.Ca" +
                    "ntidad_consumo_anual_minimo AS [V_Ofertas.Cantidad_consumo_anual_minimo], \r\n    " +
                    "        T.Estado AS [V_Ofertas.Estado], \r\n            T.Notas AS [V_Ofertas.Nota" +
                    "s], \r\n            T.Fecha_creacion AS [V_Ofertas.Fecha_creacion], \r\n            " +
                    "T.Usuario_Creacion AS [V_Ofertas.Usuario_Creacion], \r\n            T.Fecha_modifi" +
                    "cacion AS [V_Ofertas.Fecha_modificacion], \r\n            T.Usuario_modificacion A" +
                    "S [V_Ofertas.Usuario_modificacion], \r\n            T.Fk_empresa AS [V_Ofertas.Fk_" +
                    "empresa], \r\n            T.Desc_empresa AS [V_Ofertas.Desc_empresa], \r\n            " +
                    "T.Importe_final AS [V_Ofertas.Importe_final], \r\n            True AS _from0\r\n  " +
                    "      FROM SolrelorModelStoreContainer.V_Ofertas AS T\r\n    ) AS T1");
            // This is keyed by the model extent, so this text is the query view that materializes
            // Entities.V_Ofertas. Its counterpart keyed by SolrelorModelStoreContainer.V_Ofertas
            // maps the same 23 columns in the other direction, so adding a column means changing
            // both.
            return new KeyValuePair<string, string>("Entities.V_Ofertas", builder.ToString());
        }
        
        /// <summary>
        /// Gets the view for V_OfertasLineas
        /// </summary>
        /// <returns>The QueryView associated with this query</returns>
        private KeyValuePair<string, string> GetView1404()
        {
            // Capacity 3286 is only a starting size for the single Append below. The inner SELECT
            // reads the model set Entities.V_OfertasLineas, and the outer call passes 31 values to
            // the store type's constructor, so that constructor's parameter count and order must
            // match this list. Every value is copied unchanged. Importe, Pc_incremento and
            // Pc_merma are not computed from Cantidad or Precio_oferta here, so whatever the model
            // holds is what the store row gets. Unlike V_Ofertas, this list has no Fecha_creacion
            // or Usuario_creacion column. There is no WHERE clause, so an empty source yields no
            // rows.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3286);
            // The view builds SolrelorModel.Store.V_OfertasLineas from Entities.V_OfertasLineas
            // with 31 positional arguments, from Id through Observaciones. Fk_id_cabecera carries
            // the line's link to its offer header, and it is copied as is with no check against
            // V_Ofertas.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_OfertasLineas\r\n        [SolrelorMod" +
                    "el.Store.V_OfertasLineas](T1.[V_OfertasLineas.Id], T1.[V_OfertasLineas.Fk_id_cab" +
                    "ecera], T1.[V_OfertasLineas.Serie], T1.[V_OfertasLineas.Desc_serie], T1.[V_Ofert" +
                    "asLineas.Numero], T1.[V_OfertasLineas.Fecha_propuesta], T1.[V_OfertasLineas.Fech" +
                    "a_inicio_validez], T1.[V_OfertasLineas.Fecha_fin_validez], T1.[V_OfertasLineas.A" +
                    "rticulo_principal], T1.[V_OfertasLineas.Desc_art_principal], T1.[V_OfertasLineas" +
                    ".Fk_cliente], T1.[V_OfertasLineas.NombreCompleto], T1.[V_OfertasLineas.Orden], T" +
                    "1.[V_OfertasLineas.Grupo], T1.[V_OfertasLineas.Desc_grupo], T1.[V_OfertasLineas.F" +
                    "k_articulo_linea], T1.[V_OfertasLineas.Articulo_descripcion], T1.[V_OfertasLinea" +
                    "s.Cantidad], T1.[V_OfertasLineas.Desc_unidad], T1.[V_OfertasLineas.Pmp], T1.[V_Of" +
                    "ertasLineas.Precio_ultima_entrada], T1.[V_OfertasLineas.Precio_oferta], T1.[V_Of" +
                    "ertasLineas.Pc_incremento], T1.[V_OfertasLineas.Pc_merma], T1.[V_OfertasLineas.Im" +
                    "porte], T1.[V_OfertasLineas.Fecha_modificacion], T1.[V_OfertasLineas.Usuario_modi" +
                    "ficacion], T1.[V_OfertasLineas.Fk_empresa], T1.[V_OfertasLineas.Desc_empresa], T1." +
                    "[V_OfertasLineas.Precio_base], T1.[V_OfertasLineas.Observaciones])\r\n    FROM (\r\n   " +
                    "     SELECT \r\n            T.Id AS [V_OfertasLineas.Id], \r\n            T.Fk_id_ca" +
                    "becera AS [V_OfertasLineas.Fk_id_cabecera], \r\n            T.Serie AS [V_OfertasLine" +
                    "as.Serie], \r\n            T.Desc_serie AS [V_OfertasLineas.Desc_serie], \r\n            " +
                    "T.Numero AS [V_OfertasLineas.Numero], \r\n            T.Fecha_propuesta AS [V_Ofer" +
                    "tasLineas.Fecha_propuesta], \r\n            T.Fecha_inicio_validez AS [V_OfertasLin" +
                    "eas.Fecha_inicio_validez], \r\n            T.Fecha_fin_validez AS [V_OfertasLineas.Fe" +
                    "cha_fin_validez], \r\n            T.Articulo_principal AS [V_OfertasLineas.Articul" +
                    "o_principal], \r\n            T.Desc_art_principal AS [V_OfertasLineas.Desc_art_prin" +
                    "cipal], \r\n            T.Fk_cliente AS [V_OfertasLineas.Fk_cliente], \r\n            T." +
                    "NombreCompleto AS [V_OfertasLineas.NombreCompleto], \r\n            T.Orden AS [V_Ofer" +
                    "tasLineas.Orden], \r\n            T.Grupo AS [V_OfertasLineas.Grupo], \r\n            T.D" +
                    "esc_grupo AS [V_OfertasLineas.Desc_grupo], \r\n            T.Fk_articulo_linea AS [V_O" +
                    "fertasLineas.Fk_articulo_linea], \r\n            T.Articulo_descripcion AS [V_OfertasLine" +
                    "as.Articulo_descripcion], \r\n            T.Cantidad AS [V_OfertasLineas.Cantidad], \r\n    " +
                    "        T.Desc_unidad AS [V_OfertasLineas.Desc_unidad], \r\n            T.Pmp AS [V_Of" +
                    "ertasLineas.Pmp], \r\n            T.Precio_ultima_entrada AS [V_OfertasLineas.Precio" +
                    "_ultima_entrada], \r\n            T.Precio_oferta AS [V_OfertasLineas.Precio_oferta], \r" +
                    "\n            T.Pc_incremento AS [V_OfertasLineas.Pc_incremento], \r\n            T.Pc_me" +
                    "rma AS [V_OfertasLineas.Pc_merma], \r\n            T.Importe AS [V_OfertasLineas.Impor" +
                    "te], \r\n            T.Fecha_modificacion AS [V_OfertasLineas.Fecha_modificacion], \r\n " +
                    "           T.Usuario_modificacion AS [V_OfertasLineas.Usuario_modificacion], \r\n  " +
                    "          T.Fk_empresa AS [V_OfertasLineas.Fk_empresa], \r\n            T.Desc_empres" +
                    "a AS [V_OfertasLineas.Desc_empresa], \r\n            T.Precio_base AS [V_OfertasLineas" +
                    ".Precio_base], \r\n            T.Observaciones AS [V_OfertasLineas.Observaciones], \r\n    " +
                    "        True AS _from0\r\n        FROM Entities.V_OfertasLineas AS" +
                    " T\r\n    ) AS T1");
            // Like the V_Ofertas store view, this is keyed by the store extent and builds
            // SolrelorModel.Store.V_OfertasLineas rows from Entities.V_OfertasLineas. It is the
            // reverse of a query view, and each side must keep the other side's column names.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_OfertasLineas", builder.ToString());
        }
    }
}
