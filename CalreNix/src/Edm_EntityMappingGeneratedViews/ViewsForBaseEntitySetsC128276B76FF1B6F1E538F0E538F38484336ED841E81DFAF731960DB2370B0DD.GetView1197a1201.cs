/*
 * Supplies Entity SQL view definitions that map three project view sets between the model
 * container Entities and the store container SolrelorModelStoreContainer, on
 * System.Data.Mapping.EntityViewContainer from the Entity Framework. Each method builds one query
 * string in a StringBuilder and returns it paired with the extent name that the view defines.
 * GetView1198 and GetView1199 form a pair, as do GetView1200 and GetView1201. In each pair, the
 * view keyed by a store extent builds store types from Entities, and the view keyed by an Entities
 * extent builds model types from the store. Every view is a straight column-for-column projection
 * with no filter, join or computed value. The methods share no state, so they can be called in any
 * order and as often as needed.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Linq;
    
    #region Entity Set Mapping Views
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the model set V_ProyectosPersonas as a pair of extent name and
        /// Entity SQL text. It projects 25 columns, from Codigo through Fecha, and has no Id
        /// column, unlike the two sets that follow. The query has no WHERE clause, so each row of
        /// the store set yields exactly one entity, and an empty store set yields an empty view
        /// rather than an error.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1197()
        {
            // The capacity is only an initial buffer size. If the text is longer than 2839
            // characters, the builder grows and nothing is cut off. If it is shorter, the spare
            // space is simply unused, so the value need not be kept exact when columns are edited.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2839);
            // The inner SELECT renames every source column to a qualified alias of the form
            // set.property, and the outer SELECT VALUE reads those aliases back by name. For
            // example, T.Desc_estado becomes [V_ProyectosPersonas.Desc_estado], which is the 7th
            // constructor argument. Renaming a column therefore means editing the T.column
            // reference, its alias and the T1 reference together, or the text no longer parses
            // against the model.
            builder.Append(@"
    SELECT VALUE -- Constructing V_ProyectosPersonas
        [SolrelorModel.V_ProyectosPersonas](T1.[V_ProyectosPersonas.Codigo], T1.[V_ProyectosPersonas.Descripcion], T1.[V_ProyectosPersonas.Fecha_inicio], T1.[V_ProyectosPersonas.Fecha_fin], T1.[V_ProyectosPersonas.Cerrado], T1.[V_ProyectosPersonas.Fk_estado], T1.[V_ProyectosPersonas.Desc_estado], T1.[V_ProyectosPersonas.Fk_cargo_habitual], T1.[V_ProyectosPersonas.Desc_cargo_proyecto], T1.[V_ProyectosPersonas.Notas], T1.[V_ProyectosPersonas.Importe], T1.[V_ProyectosPersonas.Fk_persona], T1.[V_ProyectosPersonas.Notas_persona_proyecto], T1.[V_ProyectosPersonas.NombreCompleto], T1.[V_ProyectosPersonas.Socio], T1.[V_ProyectosPersonas.Tercero], T1.[V_ProyectosPersonas.Cliente], T1.[V_ProyectosPersonas.Proveedor], T1.[V_ProyectosPersonas.Es_acreedor], T1.[V_ProyectosPersonas.Transportista], T1.[V_ProyectosPersonas.Representante], T1.[V_ProyectosPersonas.Identificacion], T1.[V_ProyectosPersonas.NombresGruposPersona], T1.[V_ProyectosPersonas.GruposPersona], T1.[V_ProyectosPersonas.Fecha])
    FROM (
        SELECT 
            T.Codigo AS [V_ProyectosPersonas.Codigo], 
            T.Descripcion AS [V_ProyectosPersonas.Descripcion], 
            T.Fecha_inicio AS [V_ProyectosPersonas.Fecha_inicio], 
            T.Fecha_fin AS [V_ProyectosPersonas.Fecha_fin], 
            T.Cerrado AS [V_ProyectosPersonas.Cerrado], 
            T.Fk_estado AS [V_ProyectosPersonas.Fk_estado], 
            T.Desc_estado AS [V_ProyectosPersonas.Desc_estado], 
            T.Fk_cargo_habitual AS [V_ProyectosPersonas.Fk_cargo_habitual], 
            T.Desc_cargo_proyecto AS [V_ProyectosPersonas.Desc_cargo_proyecto], 
            T.Notas AS [V_ProyectosPersonas.Notas], 
            T.Importe AS [V_ProyectosPersonas.Importe], 
            T.Fk_persona AS [V_ProyectosPersonas.Fk_persona], 
            T.Notas_persona_proyecto AS [V_ProyectosPersonas.Notas_persona_proyecto], 
            T.NombreCompleto AS [V_ProyectosPersonas.NombreCompleto], 
            T.Socio AS [V_ProyectosPersonas.Socio], 
            T.Tercero AS [V_ProyectosPersonas.Tercero], 
            T.Cliente AS [V_ProyectosPersonas.Cliente], 
            T.Proveedor AS [V_ProyectosPersonas.Proveedor], 
            T.Es_acreedor AS [V_ProyectosPersonas.Es_acreedor], 
            T.Transportista AS [V_ProyectosPersonas.Transportista], 
            T.Representante AS [V_ProyectosPersonas.Representante], 
            T.Identificacion AS [V_ProyectosPersonas.Identificacion], 
            T.NombresGruposPersona AS [V_ProyectosPersonas.NombresGruposPersona], 
            T.GruposPersona AS [V_ProyectosPersonas.GruposPersona], 
            T.Fecha AS [V_ProyectosPersonas.Fecha], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_ProyectosPersonas AS T
    ) AS T1");
            // The Entities prefix is the model container, so this text defines how model entities
            // are read from SolrelorModelStoreContainer.V_ProyectosPersonas.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ProyectosPersonas", builder.ToString());
        }
        /// <summary>
        /// Builds the update-direction view for the store set V_ProyectosPersonasContactos. Its key
        /// names the store extent, and its text reads Entities.V_ProyectosPersonasContactos, so it
        /// states how store rows are derived from model entities. It returns 31 columns, one row
        /// per entity, with no filtering, so every model entity appears in the store view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1198()
        {
            // As with the other builders, 4248 is only a starting capacity. A mismatch with the
            // real text length costs at most one reallocation and never changes the returned
            // string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4248);
            // Arguments to the SolrelorModel.Store type constructor are positional. They must stay
            // in the declared property order of that store type, here Id first and Fk_contacto
            // last. The bracketed names in the inner select only label columns, so moving one
            // argument shifts every later value onto the wrong property or fails type checking.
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
            // The key and the FROM extent sit on opposite sides of the mapping. Here the key is
            // the store extent, while the query reads the model extent. This is the reverse of
            // GetView1199, whose key is Entities.V_ProyectosPersonasContactos.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ProyectosPersonasContactos", builder.ToString());
        }
        /// <summary>
        /// Read-direction mirror of GetView1198. It builds the model type
        /// SolrelorModel.V_ProyectosPersonasContactos from the store set
        /// SolrelorModelStoreContainer.V_ProyectosPersonasContactos. Both sides carry the same 31
        /// columns under the same names.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1199()
        {
            // The capacity 4261 is 13 above GetView1198's 4248, and that gap matches the change in
            // the text. The FROM extent grows by 19 characters, from Entities (8) to
            // SolrelorModelStoreContainer (27), and the type name shrinks by 6 when Store. is
            // dropped: 19 minus 6 gives 13.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4261);
            // This text differs from GetView1198 only in the constructed type, SolrelorModel
            // rather than SolrelorModel.Store, and in the FROM extent. A column added, removed or
            // renamed in one of the two views has to be mirrored in the other, or one direction of
            // the mapping loses that column.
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
            // The key is the model extent Entities.V_ProyectosPersonasContactos, so this text is
            // used when model entities of that set are read from the store set named in its FROM
            // clause.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ProyectosPersonasContactos", builder.ToString());
        }
        /// <summary>
        /// Builds the update-direction view for the store set V_ProyectosArticulos from the model
        /// extent Entities.V_ProyectosArticulos. It is the widest view in this class, with 37
        /// columns. Like the other views, it is a plain one-row-per-entity projection with no
        /// filter, so an empty model set produces an empty store view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1200()
        {
            // The 4172 starting capacity sits 13 below GetView1201's 4185, for the same reason
            // given for the GetView1198 and GetView1199 pair: the FROM extent is 19 characters
            // shorter and the type name is 6 characters longer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4172);
            // The constructor arguments follow the declared property order of the store type, not
            // key-first order. Id is the 35th argument, after NombresGruposArticulos, followed by
            // Fk_articulo as the 36th and Fecha as the 37th. Moving Id to the front to match a key
            // convention would shift 34 values onto the wrong properties.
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
            // The key is the store extent, so this text describes how the store set
            // V_ProyectosArticulos is produced from Entities.V_ProyectosArticulos. GetView1201
            // carries the opposite key for the same set name.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ProyectosArticulos", builder.ToString());
        }
        /// <summary>
        /// Builds the read-direction view for the model set V_ProyectosArticulos. It constructs
        /// SolrelorModel.V_ProyectosArticulos from each row of
        /// SolrelorModelStoreContainer.V_ProyectosArticulos, carrying the same 37 columns in the
        /// same order as GetView1200, so values round-trip column for column between the two views.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1201()
        {
            // As with GetView1199, the capacity is 13 above that of its update-direction partner,
            // tracking the longer FROM extent and the shorter type name. It remains only a buffer
            // hint and has no effect on the text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4185);
            // The column list is identical to GetView1200, including Id in 35th place. Only the
            // constructed type and the source extent change, so any edit to the 37 columns or
            // their order has to be made in both texts.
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
            // The key is the model extent; the text reads from SolrelorModelStoreContainer. This is
            // the reverse of GetView1200.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ProyectosArticulos", builder.ToString());
        }
    }
    #endregion
}
