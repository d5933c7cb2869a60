/*
 * Defines four Entity Framework mapping views as Entity SQL text, for two report sets:
 * project–person–contact rows and project–article rows. Each method fills a StringBuilder with one
 * SELECT VALUE query and returns it paired with the name of the entity set that the query defines,
 * so the text can be looked up by set name. The methods come in pairs for each report. The first
 * of a pair reads the conceptual set Entities.X, builds the store type and is keyed by the store
 * set name. The second reads SolrelorModelStoreContainer.X, builds the conceptual type and is
 * keyed by Entities.X. The methods share no state and build their text anew on each call, so they
 * can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    #region Views
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Update-direction view for the project–person–contact report. It reads every row of the
        /// conceptual set Entities.V_ProyectosPersonasContactos and turns each into one instance of
        /// the store type, copying all 31 columns one to one. It adds no WHERE clause, join or
        /// computed value, so the output has exactly as many rows as the source set, and an empty
        /// source gives an empty result. The returned pair holds the target set name and the query
        /// text.
        /// </summary>
        private KeyValuePair<string,string> GetView1214()
        {
            // The constructor argument is only an initial buffer size. If the appended text is
            // longer, the builder grows, so the query text does not depend on this number. If a
            // column is added and the text outgrows the hint, the only cost is a reallocation. No
            // correctness change is needed here when the query is edited.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4248);
            // The arguments of the type constructor are positional. Their order must follow the
            // property order of SolrelorModel.Store.V_ProyectosPersonasContactos, not the order of
            // the aliases in the inner SELECT. If the two orders disagree, values land in the
            // wrong columns or fail type checks when the view is loaded. The constant _from0
            // column marks that every row comes from the single source extent. The outer
            // projection never reads it.
            builder.Append(@"
    SELECT VALUE -- Constructing V_ProyectosPersonasContactos
        [SolrelorModel.Store.V_ProyectosPersonasContactos](T1.[V_ProyectosPersonasContactos.Id], T1.[V_ProyectosPersonasContactos.Codigo], T1.[V_ProyectosPersonasContactos.Descripcion], T1.[V_ProyectosPersonasContactos.Fecha_inicio], T1.[V_ProyectosPersonasContactos.Fecha_fin], T1.[V_ProyectosPersonasContactos.Cerrado], T1.[V_ProyectosPersonasContactos.Fk_estado], T1.[V_ProyectosPersonasContactos.Desc_estado], T1.[V_ProyectosPersonasContactos.Fk_cargo_habitual], T1.[V_ProyectosPersonasContactos.Desc_cargo_proyecto], T1.[V_ProyectosPersonasContactos.Notas], T1.[V_ProyectosPersonasContactos.Importe], T1.[V_ProyectosPersonasContactos.Fk_persona], T1.[V_ProyectosPersonasContactos.Notas_persona_proyecto], T1.[V_ProyectosPersonasContactos.NombreCompleto], T1.[V_ProyectosPersonasContactos.Fk_cargo], T1.[V_ProyectosPersonasContactos.Desc_cargo_contacto], T1.[V_ProyectosPersonasContactos.Email1], T1.[V_ProyectosPersonasContactos.Email2], T1.[V_ProyectosPersonasContactos.Telefono_particular], T1.[V_ProyectosPersonasContactos.Telefono_trabajo], T1.[V_ProyectosPersonasContactos.ContactoNombreCompleto], T1.[V_ProyectosPersonasContactos.ContactoEmail1], T1.[V_ProyectosPersonasContactos.ContactoEmail2], T1.[V_ProyectosPersonasContactos.ContactoTelefono_movil], T1.[V_ProyectosPersonasContactos.ContactoTelefono_particular], T1.[V_ProyectosPersonasContactos.ContactoTelefono_profesional], T1.[V_ProyectosPersonasContactos.ContactoDireccion], T1.[V_ProyectosPersonasContactos.ContactoNotas], T1.[V_ProyectosPersonasContactos.Desc_corta], T1.[V_ProyectosPersonasContactos.Fk_contacto])
    FROM (
        SELECT 
            T.Id AS [V_ProyectosPersonasContactos.Id], 
            T.Codigo AS [V_ProyectosPersonasContactos.Codigo], 
            T.Descripcion AS [V_ProyectosPersonasContactos.Descripcion], 
            T.Fecha_inicio AS [V_ProyectosPersonasContactos.Fecha_inicio], 
            T.Fecha_fin AS [V_ProyectosPersonasContactos.Fecha_fin], 
            T.Cerrado AS [V_ProyectosPersonasContactos.Cerrado], 
            T.Fk_estado AS [V_ProyectosPersonasContactos.Fk_estado], 
            T.Desc_estado AS [V_ProyectosPersonasContactos.Desc_estado], 
            T.Fk_cargo_habitual AS [V_ProyectosPersonasContactos.Fk_cargo_habitual], 
            T.Desc_cargo_proyecto AS [V_ProyectosPersonasContactos.Desc_cargo_proyecto], 
            T.Notas AS [V_ProyectosPersonasContactos.Notas], 
            T.Importe AS [V_ProyectosPersonasContactos.Importe], 
            T.Fk_persona AS [V_ProyectosPersonasContactos.Fk_persona], 
            T.Notas_persona_proyecto AS [V_ProyectosPersonasContactos.Notas_persona_proyecto], 
            T.NombreCompleto AS [V_ProyectosPersonasContactos.NombreCompleto], 
            T.Fk_cargo AS [V_ProyectosPersonasContactos.Fk_cargo], 
            T.Desc_cargo_contacto AS [V_ProyectosPersonasContactos.Desc_cargo_contacto], 
            T.Email1 AS [V_ProyectosPersonasContactos.Email1], 
            T.Email2 AS [V_ProyectosPersonasContactos.Email2], 
            T.Telefono_particular AS [V_ProyectosPersonasContactos.Telefono_particular], 
            T.Telefono_trabajo AS [V_ProyectosPersonasContactos.Telefono_trabajo], 
            T.ContactoNombreCompleto AS [V_ProyectosPersonasContactos.ContactoNombreCompleto], 
            T.ContactoEmail1 AS [V_ProyectosPersonasContactos.ContactoEmail1], 
            T.ContactoEmail2 AS [V_ProyectosPersonasContactos.ContactoEmail2], 
            T.ContactoTelefono_movil AS [V_ProyectosPersonasContactos.ContactoTelefono_movil], 
            T.ContactoTelefono_particular AS [V_ProyectosPersonasContactos.ContactoTelefono_particular], 
            T.ContactoTelefono_profesional AS [V_ProyectosPersonasContactos.ContactoTelefono_profesional], 
            T.ContactoDireccion AS [V_ProyectosPersonasContactos.ContactoDireccion], 
            T.ContactoNotas AS [V_ProyectosPersonasContactos.ContactoNotas], 
            T.Desc_corta AS [V_ProyectosPersonasContactos.Desc_corta], 
            T.Fk_contacto AS [V_ProyectosPersonasContactos.Fk_contacto], 
            True AS _from0
        FROM Entities.V_ProyectosPersonasContactos AS T
    ) AS T1");

            // The key names the set this view produces,
            // SolrelorModelStoreContainer.V_ProyectosPersonasContactos, not the set it reads from,
            // which is Entities.V_ProyectosPersonasContactos in the text. If this key were swapped
            // with the key in GetView1215, each query would be attached to the set it reads from
            // and the built types would not match their sets. ToString is called once per call, so
            // each call returns a newly built string.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ProyectosPersonasContactos", builder.ToString());
        }

        /// <summary>
        /// Query view for the same report, going the other way. It reads the store extent and
        /// constructs the conceptual type SolrelorModel.V_ProyectosPersonasContactos. It must list
        /// the same 31 columns as the update view above. If a property exists on only one side, the
        /// two mappings no longer round-trip.
        /// </summary>
        private KeyValuePair<string,string> GetView1215()
        {
            // This hint is 13 larger than the one in GetView1214. That matches the net length
            // difference of the two texts. The source set name SolrelorModelStoreContainer is 19
            // characters longer than Entities, and the type name
            // SolrelorModel.V_ProyectosPersonasContactos lacks the 6 characters of "Store.",
            // giving 19 minus 6, which is 13. As elsewhere, the hint does not affect the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4261);
            // The inner aliases contain dots, such as V_ProyectosPersonasContactos.Id, so they are
            // written in square brackets both where they are defined and where T1 reads them. An
            // alias renamed in one place must be renamed in the other, or the outer projection
            // refers to a column that does not exist. SELECT VALUE yields the constructed objects
            // themselves rather than rows wrapping them. The "-- Constructing" text is an Entity
            // SQL comment kept inside the query.
            builder.Append(@"
    SELECT VALUE -- Constructing V_ProyectosPersonasContactos
        [SolrelorModel.V_ProyectosPersonasContactos](T1.[V_ProyectosPersonasContactos.Id], T1.[V_ProyectosPersonasContactos.Codigo], T1.[V_ProyectosPersonasContactos.Descripcion], T1.[V_ProyectosPersonasContactos.Fecha_inicio], T1.[V_ProyectosPersonasContactos.Fecha_fin], T1.[V_ProyectosPersonasContactos.Cerrado], T1.[V_ProyectosPersonasContactos.Fk_estado], T1.[V_ProyectosPersonasContactos.Desc_estado], T1.[V_ProyectosPersonasContactos.Fk_cargo_habitual], T1.[V_ProyectosPersonasContactos.Desc_cargo_proyecto], T1.[V_ProyectosPersonasContactos.Notas], T1.[V_ProyectosPersonasContactos.Importe], T1.[V_ProyectosPersonasContactos.Fk_persona], T1.[V_ProyectosPersonasContactos.Notas_persona_proyecto], T1.[V_ProyectosPersonasContactos.NombreCompleto], T1.[V_ProyectosPersonasContactos.Fk_cargo], T1.[V_ProyectosPersonasContactos.Desc_cargo_contacto], T1.[V_ProyectosPersonasContactos.Email1], T1.[V_ProyectosPersonasContactos.Email2], T1.[V_ProyectosPersonasContactos.Telefono_particular], T1.[V_ProyectosPersonasContactos.Telefono_trabajo], T1.[V_ProyectosPersonasContactos.ContactoNombreCompleto], T1.[V_ProyectosPersonasContactos.ContactoEmail1], T1.[V_ProyectosPersonasContactos.ContactoEmail2], T1.[V_ProyectosPersonasContactos.ContactoTelefono_movil], T1.[V_ProyectosPersonasContactos.ContactoTelefono_particular], T1.[V_ProyectosPersonasContactos.ContactoTelefono_profesional], T1.[V_ProyectosPersonasContactos.ContactoDireccion], T1.[V_ProyectosPersonasContactos.ContactoNotas], T1.[V_ProyectosPersonasContactos.Desc_corta], T1.[V_ProyectosPersonasContactos.Fk_contacto])
    FROM (
        SELECT 
            T.Id AS [V_ProyectosPersonasContactos.Id], 
            T.Codigo AS [V_ProyectosPersonasContactos.Codigo], 
            T.Descripcion AS [V_ProyectosPersonasContactos.Descripcion], 
            T.Fecha_inicio AS [V_ProyectosPersonasContactos.Fecha_inicio], 
            T.Fecha_fin AS [V_ProyectosPersonasContactos.Fecha_fin], 
            T.Cerrado AS [V_ProyectosPersonasContactos.Cerrado], 
            T.Fk_estado AS [V_ProyectosPersonasContactos.Fk_estado], 
            T.Desc_estado AS [V_ProyectosPersonasContactos.Desc_estado], 
            T.Fk_cargo_habitual AS [V_ProyectosPersonasContactos.Fk_cargo_habitual], 
            T.Desc_cargo_proyecto AS [V_ProyectosPersonasContactos.Desc_cargo_proyecto], 
            T.Notas AS [V_ProyectosPersonasContactos.Notas], 
            T.Importe AS [V_ProyectosPersonasContactos.Importe], 
            T.Fk_persona AS [V_ProyectosPersonasContactos.Fk_persona], 
            T.Notas_persona_proyecto AS [V_ProyectosPersonasContactos.Notas_persona_proyecto], 
            T.NombreCompleto AS [V_ProyectosPersonasContactos.NombreCompleto], 
            T.Fk_cargo AS [V_ProyectosPersonasContactos.Fk_cargo], 
            T.Desc_cargo_contacto AS [V_ProyectosPersonasContactos.Desc_cargo_contacto], 
            T.Email1 AS [V_ProyectosPersonasContactos.Email1], 
            T.Email2 AS [V_ProyectosPersonasContactos.Email2], 
            T.Telefono_particular AS [V_ProyectosPersonasContactos.Telefono_particular], 
            T.Telefono_trabajo AS [V_ProyectosPersonasContactos.Telefono_trabajo], 
            T.ContactoNombreCompleto AS [V_ProyectosPersonasContactos.ContactoNombreCompleto], 
            T.ContactoEmail1 AS [V_ProyectosPersonasContactos.ContactoEmail1], 
            T.ContactoEmail2 AS [V_ProyectosPersonasContactos.ContactoEmail2], 
            T.ContactoTelefono_movil AS [V_ProyectosPersonasContactos.ContactoTelefono_movil], 
            T.ContactoTelefono_particular AS [V_ProyectosPersonasContactos.ContactoTelefono_particular], 
            T.ContactoTelefono_profesional AS [V_ProyectosPersonasContactos.ContactoTelefono_profesional], 
            T.ContactoDireccion AS [V_ProyectosPersonasContactos.ContactoDireccion], 
            T.ContactoNotas AS [V_ProyectosPersonasContactos.ContactoNotas], 
            T.Desc_corta AS [V_ProyectosPersonasContactos.Desc_corta], 
            T.Fk_contacto AS [V_ProyectosPersonasContactos.Fk_contacto], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_ProyectosPersonasContactos AS T
    ) AS T1");

            // The key is the conceptual set name Entities.V_ProyectosPersonasContactos, which is
            // the set this text rebuilds from store rows. It is the reverse of the key in
            // GetView1214. Together the two pairs cover both directions for this report, and each
            // set name appears as a key once among them.
            return new KeyValuePair<string, string>("Entities.V_ProyectosPersonasContactos", builder.ToString());
        }

        /// <summary>
        /// Update-direction view for the project–article report. It follows the same pattern as
        /// GetView1214: it reads every row of Entities.V_ProyectosArticulos and builds one
        /// SolrelorModel.Store.V_ProyectosArticulos per row, copying 37 columns with no filter or
        /// transformation. Unlike the contact report, Id is not the first constructor argument but
        /// the 35th, followed by Fk_articulo and Fecha. Moving Id to the front to match the other
        /// report would shift every later argument by one.
        /// </summary>
        private KeyValuePair<string,string> GetView1216()
        {
            // This is only an initial capacity, and the builder grows past it if needed. It is
            // smaller than the contact report's hint even though this view has more columns,
            // because these column names and the V_ProyectosArticulos prefix are shorter in total.
            // The hint has no effect on the query produced.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4172);
            // Thirty-seven columns are passed positionally to
            // SolrelorModel.Store.V_ProyectosArticulos. Adding a column to the database view means
            // adding it to the inner SELECT and to this argument list in the matching position.
            // The query view below must change the same way.
            builder.Append(@"
    SELECT VALUE -- Constructing V_ProyectosArticulos
        [SolrelorModel.Store.V_ProyectosArticulos](T1.[V_ProyectosArticulos.Codigo], T1.[V_ProyectosArticulos.Desc_proyecto], T1.[V_ProyectosArticulos.Fecha_inicio], T1.[V_ProyectosArticulos.Fecha_fin], T1.[V_ProyectosArticulos.Cerrado], T1.[V_ProyectosArticulos.Fk_estado], T1.[V_ProyectosArticulos.Desc_estado], T1.[V_ProyectosArticulos.Fk_cargo_habitual], T1.[V_ProyectosArticulos.Desc_cargo], T1.[V_ProyectosArticulos.Notas], T1.[V_ProyectosArticulos.Importe], T1.[V_ProyectosArticulos.Fk_pais], T1.[V_ProyectosArticulos.Desc_pais], T1.[V_ProyectosArticulos.Id_iso2], T1.[V_ProyectosArticulos.Fk_provincia], T1.[V_ProyectosArticulos.Desc_provincia], T1.[V_ProyectosArticulos.Fk_municipio], T1.[V_ProyectosArticulos.Desc_municipio], T1.[V_ProyectosArticulos.Direccion], T1.[V_ProyectosArticulos.Fk_responsable], T1.[V_ProyectosArticulos.NombreResponsable], T1.[V_ProyectosArticulos.Fk_grupo_persona], T1.[V_ProyectosArticulos.Desc_grupo_persona], T1.[V_ProyectosArticulos.Fk_resultado], T1.[V_ProyectosArticulos.Desc_resultado], T1.[V_ProyectosArticulos.Codigo_postal], T1.[V_ProyectosArticulos.Cantidad], T1.[V_ProyectosArticulos.Precio], T1.[V_ProyectosArticulos.Notas_proyecto_articulo], T1.[V_ProyectosArticulos.Descuento], T1.[V_ProyectosArticulos.Desc_articulo], T1.[V_ProyectosArticulos.Fk_persona], T1.[V_ProyectosArticulos.Desc_persona], T1.[V_ProyectosArticulos.NombresGruposArticulos], T1.[V_ProyectosArticulos.Id], T1.[V_ProyectosArticulos.Fk_articulo], T1.[V_ProyectosArticulos.Fecha])
    FROM (
        SELECT 
            T.Codigo AS [V_ProyectosArticulos.Codigo], 
            T.Desc_proyecto AS [V_ProyectosArticulos.Desc_proyecto], 
            T.Fecha_inicio AS [V_ProyectosArticulos.Fecha_inicio], 
            T.Fecha_fin AS [V_ProyectosArticulos.Fecha_fin], 
            T.Cerrado AS [V_ProyectosArticulos.Cerrado], 
            T.Fk_estado AS [V_ProyectosArticulos.Fk_estado], 
            T.Desc_estado AS [V_ProyectosArticulos.Desc_estado], 
            T.Fk_cargo_habitual AS [V_ProyectosArticulos.Fk_cargo_habitual], 
            T.Desc_cargo AS [V_ProyectosArticulos.Desc_cargo], 
            T.Notas AS [V_ProyectosArticulos.Notas], 
            T.Importe AS [V_ProyectosArticulos.Importe], 
            T.Fk_pais AS [V_ProyectosArticulos.Fk_pais], 
            T.Desc_pais AS [V_ProyectosArticulos.Desc_pais], 
            T.Id_iso2 AS [V_ProyectosArticulos.Id_iso2], 
            T.Fk_provincia AS [V_ProyectosArticulos.Fk_provincia], 
            T.Desc_provincia AS [V_ProyectosArticulos.Desc_provincia], 
            T.Fk_municipio AS [V_ProyectosArticulos.Fk_municipio], 
            T.Desc_municipio AS [V_ProyectosArticulos.Desc_municipio], 
            T.Direccion AS [V_ProyectosArticulos.Direccion], 
            T.Fk_responsable AS [V_ProyectosArticulos.Fk_responsable], 
            T.NombreResponsable AS [V_ProyectosArticulos.NombreResponsable], 
            T.Fk_grupo_persona AS [V_ProyectosArticulos.Fk_grupo_persona], 
            T.Desc_grupo_persona AS [V_ProyectosArticulos.Desc_grupo_persona], 
            T.Fk_resultado AS [V_ProyectosArticulos.Fk_resultado], 
            T.Desc_resultado AS [V_ProyectosArticulos.Desc_resultado], 
            T.Codigo_postal AS [V_ProyectosArticulos.Codigo_postal], 
            T.Cantidad AS [V_ProyectosArticulos.Cantidad], 
            T.Precio AS [V_ProyectosArticulos.Precio], 
            T.Notas_proyecto_articulo AS [V_ProyectosArticulos.Notas_proyecto_articulo], 
            T.Descuento AS [V_ProyectosArticulos.Descuento], 
            T.Desc_articulo AS [V_ProyectosArticulos.Desc_articulo], 
            T.Fk_persona AS [V_ProyectosArticulos.Fk_persona], 
            T.Desc_persona AS [V_ProyectosArticulos.Desc_persona], 
            T.NombresGruposArticulos AS [V_ProyectosArticulos.NombresGruposArticulos], 
            T.Id AS [V_ProyectosArticulos.Id], 
            T.Fk_articulo AS [V_ProyectosArticulos.Fk_articulo], 
            T.Fecha AS [V_ProyectosArticulos.Fecha], 
            True AS _from0
        FROM Entities.V_ProyectosArticulos AS T
    ) AS T1");

            // The key must equal the store extent name
            // SolrelorModelStoreContainer.V_ProyectosArticulos for Entity Framework to associate
            // this view with that set.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ProyectosArticulos", builder.ToString());
        }

        /// <summary>
        /// Query view for the project/article report. It constructs
        /// SolrelorModel.V_ProyectosArticulos from the store extent. Its column list must stay
        /// identical to the update view's, or the mapping no longer round-trips between the two
        /// sides.
        /// </summary>
        private KeyValuePair<string,string> GetView1217()
        {
            // As with the other pair, this hint is 13 above the one in GetView1216. The longer
            // source set name adds 19 characters and the missing "Store." segment in the type name
            // removes 6. The query text does not depend on the hint.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4185);
            // The text is a verbatim C# string, so its line breaks and indentation become part of
            // the query, which Entity SQL ignores as whitespace. Only a double quote would need
            // doubling here. Fecha, Fecha_inicio and Fecha_fin are three separate columns, each
            // passed in its own position. Cantidad, Precio and Descuento are copied as stored and
            // are not combined into any computed value.
            builder.Append(@"
    SELECT VALUE -- Constructing V_ProyectosArticulos
        [SolrelorModel.V_ProyectosArticulos](T1.[V_ProyectosArticulos.Codigo], T1.[V_ProyectosArticulos.Desc_proyecto], T1.[V_ProyectosArticulos.Fecha_inicio], T1.[V_ProyectosArticulos.Fecha_fin], T1.[V_ProyectosArticulos.Cerrado], T1.[V_ProyectosArticulos.Fk_estado], T1.[V_ProyectosArticulos.Desc_estado], T1.[V_ProyectosArticulos.Fk_cargo_habitual], T1.[V_ProyectosArticulos.Desc_cargo], T1.[V_ProyectosArticulos.Notas], T1.[V_ProyectosArticulos.Importe], T1.[V_ProyectosArticulos.Fk_pais], T1.[V_ProyectosArticulos.Desc_pais], T1.[V_ProyectosArticulos.Id_iso2], T1.[V_ProyectosArticulos.Fk_provincia], T1.[V_ProyectosArticulos.Desc_provincia], T1.[V_ProyectosArticulos.Fk_municipio], T1.[V_ProyectosArticulos.Desc_municipio], T1.[V_ProyectosArticulos.Direccion], T1.[V_ProyectosArticulos.Fk_responsable], T1.[V_ProyectosArticulos.NombreResponsable], T1.[V_ProyectosArticulos.Fk_grupo_persona], T1.[V_ProyectosArticulos.Desc_grupo_persona], T1.[V_ProyectosArticulos.Fk_resultado], T1.[V_ProyectosArticulos.Desc_resultado], T1.[V_ProyectosArticulos.Codigo_postal], T1.[V_ProyectosArticulos.Cantidad], T1.[V_ProyectosArticulos.Precio], T1.[V_ProyectosArticulos.Notas_proyecto_articulo], T1.[V_ProyectosArticulos.Descuento], T1.[V_ProyectosArticulos.Desc_articulo], T1.[V_ProyectosArticulos.Fk_persona], T1.[V_ProyectosArticulos.Desc_persona], T1.[V_ProyectosArticulos.NombresGruposArticulos], T1.[V_ProyectosArticulos.Id], T1.[V_ProyectosArticulos.Fk_articulo], T1.[V_ProyectosArticulos.Fecha])
    FROM (
        SELECT 
            T.Codigo AS [V_ProyectosArticulos.Codigo], 
            T.Desc_proyecto AS [V_ProyectosArticulos.Desc_proyecto], 
            T.Fecha_inicio AS [V_ProyectosArticulos.Fecha_inicio], 
            T.Fecha_fin AS [V_ProyectosArticulos.Fecha_fin], 
            T.Cerrado AS [V_ProyectosArticulos.Cerrado], 
            T.Fk_estado AS [V_ProyectosArticulos.Fk_estado], 
            T.Desc_estado AS [V_ProyectosArticulos.Desc_estado], 
            T.Fk_cargo_habitual AS [V_ProyectosArticulos.Fk_cargo_habitual], 
            T.Desc_cargo AS [V_ProyectosArticulos.Desc_cargo], 
            T.Notas AS [V_ProyectosArticulos.Notas], 
            T.Importe AS [V_ProyectosArticulos.Importe], 
            T.Fk_pais AS [V_ProyectosArticulos.Fk_pais], 
            T.Desc_pais AS [V_ProyectosArticulos.Desc_pais], 
            T.Id_iso2 AS [V_ProyectosArticulos.Id_iso2], 
            T.Fk_provincia AS [V_ProyectosArticulos.Fk_provincia], 
            T.Desc_provincia AS [V_ProyectosArticulos.Desc_provincia], 
            T.Fk_municipio AS [V_ProyectosArticulos.Fk_municipio], 
            T.Desc_municipio AS [V_ProyectosArticulos.Desc_municipio], 
            T.Direccion AS [V_ProyectosArticulos.Direccion], 
            T.Fk_responsable AS [V_ProyectosArticulos.Fk_responsable], 
            T.NombreResponsable AS [V_ProyectosArticulos.NombreResponsable], 
            T.Fk_grupo_persona AS [V_ProyectosArticulos.Fk_grupo_persona], 
            T.Desc_grupo_persona AS [V_ProyectosArticulos.Desc_grupo_persona], 
            T.Fk_resultado AS [V_ProyectosArticulos.Fk_resultado], 
            T.Desc_resultado AS [V_ProyectosArticulos.Desc_resultado], 
            T.Codigo_postal AS [V_ProyectosArticulos.Codigo_postal], 
            T.Cantidad AS [V_ProyectosArticulos.Cantidad], 
            T.Precio AS [V_ProyectosArticulos.Precio], 
            T.Notas_proyecto_articulo AS [V_ProyectosArticulos.Notas_proyecto_articulo], 
            T.Descuento AS [V_ProyectosArticulos.Descuento], 
            T.Desc_articulo AS [V_ProyectosArticulos.Desc_articulo], 
            T.Fk_persona AS [V_ProyectosArticulos.Fk_persona], 
            T.Desc_persona AS [V_ProyectosArticulos.Desc_persona], 
            T.NombresGruposArticulos AS [V_ProyectosArticulos.NombresGruposArticulos], 
            T.Id AS [V_ProyectosArticulos.Id], 
            T.Fk_articulo AS [V_ProyectosArticulos.Fk_articulo], 
            T.Fecha AS [V_ProyectosArticulos.Fecha], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_ProyectosArticulos AS T
    ) AS T1");

            // The key is the conceptual set name Entities.V_ProyectosArticulos, the set this view
            // fills from SolrelorModelStoreContainer.V_ProyectosArticulos. It pairs with the
            // store-set key returned by GetView1216. If either key were changed alone, one
            // direction of the report's mapping would be attached to a set that its query does not
            // produce.
            return new KeyValuePair<string, string>("Entities.V_ProyectosArticulos", builder.ToString());
        }

    }
    #endregion
}
