/*
 * Holds two precomputed Entity SQL mapping views inside a partial EntityViewContainer subclass, so
 * the mapping text ships compiled into the assembly. GetView1403 is a query view that reads the
 * store-side ticket view and turns each row into the conceptual ticket type. GetView1404 is an
 * update view that runs the other way, from the conceptual farm and person set to the matching
 * store type. Each method fills a fresh StringBuilder with one verbatim Entity SQL string and
 * returns it paired with the name of the extent it defines. The two methods share no fields and
 * keep no state, so they may be called in any order or more than once.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Query view for the Entities.V_ProcesosTiquets set. It reads from the store-side view and
        /// builds a SolrelorModel.V_ProcesosTiquets for each row, so Entity Framework can use this
        /// text instead of generating the view when the model loads. Entity Framework checks the
        /// views against the mapping, so any change to the model or to the store view's columns
        /// means regenerating this text rather than editing it by hand.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1403()
        {
            // The constructor argument is only the buffer's starting capacity. If the appended
            // text is longer, the builder grows on its own, and if it is shorter, the spare room
            // simply goes unused. Editing the query therefore never needs this number changed for
            // correctness, only to avoid an extra reallocation while appending.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3328);
            // The inner SELECT renames each of the 29 columns of the store view T to a dotted
            // alias. The outer SELECT VALUE then passes those aliases to the type constructor for
            // SolrelorModel.V_ProcesosTiquets. Constructor arguments are matched by position, not
            // by name, so their order must follow the property order of the entity type. Swapping
            // two arguments with compatible types would put values into the wrong properties
            // without raising any error. There is no WHERE clause, so each row of the store view
            // yields exactly one entity. The newlines and indentation inside the verbatim string
            // become part of the query, where they count only as whitespace.
            builder.Append(@"
    SELECT VALUE -- Constructing V_ProcesosTiquets
        [SolrelorModel.V_ProcesosTiquets](T1.[V_ProcesosTiquets.Numero], T1.[V_ProcesosTiquets.Descripcion], T1.[V_ProcesosTiquets.Notas], T1.[V_ProcesosTiquets.Fecha_propuesta], T1.[V_ProcesosTiquets.Fecha_vencimiento], T1.[V_ProcesosTiquets.Fecha_completado], T1.[V_ProcesosTiquets.Fk_proyecto], T1.[V_ProcesosTiquets.Tags], T1.[V_ProcesosTiquets.Fk_user], T1.[V_ProcesosTiquets.Fk_persona], T1.[V_ProcesosTiquets.Nombre_persona], T1.[V_ProcesosTiquets.Usuario], T1.[V_ProcesosTiquets.Desc_proyecto], T1.[V_ProcesosTiquets.Fk_contacto], T1.[V_ProcesosTiquets.NombreContacto], T1.[V_ProcesosTiquets.Prioridad_proceso], T1.[V_ProcesosTiquets.Horas_previstas], T1.[V_ProcesosTiquets.Desc_prioridad], T1.[V_ProcesosTiquets.Referencia_1], T1.[V_ProcesosTiquets.Estado], T1.[V_ProcesosTiquets.Valoracion_responsable_it], T1.[V_ProcesosTiquets.Fk_departamento], T1.[V_ProcesosTiquets.DescDepartamento], T1.[V_ProcesosTiquets.Fk_tipo_incidencia], T1.[V_ProcesosTiquets.DescTipoIncidencia], T1.[V_ProcesosTiquets.Usuario_creacion], T1.[V_ProcesosTiquets.Fecha_creacion], T1.[V_ProcesosTiquets.Usuario_modificacion], T1.[V_ProcesosTiquets.Fecha_modificacion])
    FROM (
        SELECT 
            T.Numero AS [V_ProcesosTiquets.Numero], 
            T.Descripcion AS [V_ProcesosTiquets.Descripcion], 
            T.Notas AS [V_ProcesosTiquets.Notas], 
            T.Fecha_propuesta AS [V_ProcesosTiquets.Fecha_propuesta], 
            T.Fecha_vencimiento AS [V_ProcesosTiquets.Fecha_vencimiento], 
            T.Fecha_completado AS [V_ProcesosTiquets.Fecha_completado], 
            T.Fk_proyecto AS [V_ProcesosTiquets.Fk_proyecto], 
            T.Tags AS [V_ProcesosTiquets.Tags], 
            T.Fk_user AS [V_ProcesosTiquets.Fk_user], 
            T.Fk_persona AS [V_ProcesosTiquets.Fk_persona], 
            T.Nombre_persona AS [V_ProcesosTiquets.Nombre_persona], 
            T.Usuario AS [V_ProcesosTiquets.Usuario], 
            T.Desc_proyecto AS [V_ProcesosTiquets.Desc_proyecto], 
            T.Fk_contacto AS [V_ProcesosTiquets.Fk_contacto], 
            T.NombreContacto AS [V_ProcesosTiquets.NombreContacto], 
            T.Prioridad_proceso AS [V_ProcesosTiquets.Prioridad_proceso], 
            T.Horas_previstas AS [V_ProcesosTiquets.Horas_previstas], 
            T.Desc_prioridad AS [V_ProcesosTiquets.Desc_prioridad], 
            T.Referencia_1 AS [V_ProcesosTiquets.Referencia_1], 
            T.Estado AS [V_ProcesosTiquets.Estado], 
            T.Valoracion_responsable_it AS [V_ProcesosTiquets.Valoracion_responsable_it], 
            T.Fk_departamento AS [V_ProcesosTiquets.Fk_departamento], 
            T.DescDepartamento AS [V_ProcesosTiquets.DescDepartamento], 
            T.Fk_tipo_incidencia AS [V_ProcesosTiquets.Fk_tipo_incidencia], 
            T.DescTipoIncidencia AS [V_ProcesosTiquets.DescTipoIncidencia], 
            T.Usuario_creacion AS [V_ProcesosTiquets.Usuario_creacion], 
            T.Fecha_creacion AS [V_ProcesosTiquets.Fecha_creacion], 
            T.Usuario_modificacion AS [V_ProcesosTiquets.Usuario_modificacion], 
            T.Fecha_modificacion AS [V_ProcesosTiquets.Fecha_modificacion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_ProcesosTiquets AS T
    ) AS T1");
            // The key uses container.set form and names the conceptual set that this query view
            // defines. It must match the set name in the Entities container exactly for the text
            // to be paired with that set. ToString builds a new string from the buffer once, and
            // the builder is then dropped, so every call returns its own independent copy of the
            // query text.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ProcesosTiquets", builder.ToString());
        }
        /// <summary>
        /// Update view for the store set V_FincasPersonasTercerosEntidad. It runs the other way
        /// from the ticket view: it reads the conceptual set in Entities and builds the store type
        /// SolrelorModel.Store.V_FincasPersonasTercerosEntidad. This is what changes to the entity
        /// are translated through before they reach the store.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1404()
        {
            // This is the same kind of capacity hint as in GetView1403, sized larger because this
            // query carries 65 columns instead of 29. It affects only how often the builder
            // reallocates while the text is appended, never the resulting string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9024);
            // Here the inner SELECT reads the 65 properties of the conceptual set, and the outer
            // constructor builds the store type. The argument order must therefore follow the
            // property order of SolrelorModel.Store.V_FincasPersonasTercerosEntidad. As in the
            // ticket view, there is no filter, so every entity in the set maps to one store row.
            // The two Año_plantacion columns are written as bracketed identifiers, T.[...], in the
            // inner select, so those names are read literally. The text after -- on the first line
            // is an Entity SQL comment that runs to that line break. Joining the constructor onto
            // that line would comment it out.
            builder.Append(@"
    SELECT VALUE -- Constructing V_FincasPersonasTercerosEntidad
        [SolrelorModel.Store.V_FincasPersonasTercerosEntidad](T1.[V_FincasPersonasTercerosEntidad.IdAuto], T1.[V_FincasPersonasTercerosEntidad.Codigo_provincia], T1.[V_FincasPersonasTercerosEntidad.Codigo], T1.[V_FincasPersonasTercerosEntidad.Usuario_creacion], T1.[V_FincasPersonasTercerosEntidad.Usuario_modificacion], T1.[V_FincasPersonasTercerosEntidad.Fecha_creacion], T1.[V_FincasPersonasTercerosEntidad.Fecha_modificacion], T1.[V_FincasPersonasTercerosEntidad.Sup_sumar_facturar], T1.[V_FincasPersonasTercerosEntidad.Dif_catastro_sup_total], T1.[V_FincasPersonasTercerosEntidad.Sup_catastro], T1.[V_FincasPersonasTercerosEntidad.Sup_secano], T1.[V_FincasPersonasTercerosEntidad.Sup_regadio], T1.[V_FincasPersonasTercerosEntidad.Sup_total], T1.[V_FincasPersonasTercerosEntidad.SuperficiePersona], T1.[V_FincasPersonasTercerosEntidad.SuperficieParcela], T1.[V_FincasPersonasTercerosEntidad.Id_finca], T1.[V_FincasPersonasTercerosEntidad.Descripcion], T1.[V_FincasPersonasTercerosEntidad.Paraje], T1.[V_FincasPersonasTercerosEntidad.Fecha_baja], T1.[V_FincasPersonasTercerosEntidad.Observaciones], T1.[V_FincasPersonasTercerosEntidad.Poligono], T1.[V_FincasPersonasTercerosEntidad.Parcela], T1.[V_FincasPersonasTercerosEntidad.Ref_catastral_urbana], T1.[V_FincasPersonasTercerosEntidad.Direccion_sigpac], T1.[V_FincasPersonasTercerosEntidad.Codigo_municipio], T1.[V_FincasPersonasTercerosEntidad.Codigo_postal], T1.[V_FincasPersonasTercerosEntidad.DescMunicipio], T1.[V_FincasPersonasTercerosEntidad.Ine], T1.[V_FincasPersonasTercerosEntidad.Sigpac], T1.[V_FincasPersonasTercerosEntidad.Id_parcela], T1.[V_FincasPersonasTercerosEntidad.Tipo_seccion], T1.[V_FincasPersonasTercerosEntidad.Desc_parcela], T1.[V_FincasPersonasTercerosEntidad.Fk_persona], T1.[V_FincasPersonasTercerosEntidad.Regimen_tenencia], T1.[V_FincasPersonasTercerosEntidad.NombreCompleto], T1.[V_FincasPersonasTercerosEntidad.IdentificacionPersona], T1.[V_FincasPersonasTercerosEntidad.Fk_entidad], T1.[V_FincasPersonasTercerosEntidad.NombreCompletoEntidad], T1.[V_FincasPersonasTercerosEntidad.IdentificacionEntidad], T1.[V_FincasPersonasTercerosEntidad.Desc_variedad], T1.[V_FincasPersonasTercerosEntidad.Fk_variedad], T1.[V_FincasPersonasTercerosEntidad.Particion], T1.[V_FincasPersonasTercerosEntidad.Fk_entidad2], T1.[V_FincasPersonasTercerosEntidad.NombreCompletoEntidad2], T1.[V_FincasPersonasTercerosEntidad.IdentificacionEntidad2], T1.[V_FincasPersonasTercerosEntidad.Tipo_agricultura], T1.[V_FincasPersonasTercerosEntidad.Persona_juridica], T1.[V_FincasPersonasTercerosEntidad.Declara_DUN], T1.[V_FincasPersonasTercerosEntidad.Id_recinto], T1.[V_FincasPersonasTercerosEntidad.Sexo_codigo], T1.[V_FincasPersonasTercerosEntidad.Fk_representante1], T1.[V_FincasPersonasTercerosEntidad.NombreRepresentante], T1.[V_FincasPersonasTercerosEntidad.Nombre], T1.[V_FincasPersonasTercerosEntidad.Apellido1], T1.[V_FincasPersonasTercerosEntidad.Apellido2], T1.[V_FincasPersonasTercerosEntidad.Codigo_catastral], T1.[V_FincasPersonasTercerosEntidad.Año_plantacion_finca], T1.[V_FincasPersonasTercerosEntidad.Año_plantacion_parcela], T1.[V_FincasPersonasTercerosEntidad.Diff], T1.[V_FincasPersonasTercerosEntidad.Num_elementos], T1.[V_FincasPersonasTercerosEntidad.CGS_finca], T1.[V_FincasPersonasTercerosEntidad.CGS_parcela], T1.[V_FincasPersonasTercerosEntidad.Codigo_pv_rvc_finca], T1.[V_FincasPersonasTercerosEntidad.Codigo_pv_rvc_parcela], T1.[V_FincasPersonasTercerosEntidad.Estado])
    FROM (
        SELECT 
            T.IdAuto AS [V_FincasPersonasTercerosEntidad.IdAuto], 
            T.Codigo_provincia AS [V_FincasPersonasTercerosEntidad.Codigo_provincia], 
            T.Codigo AS [V_FincasPersonasTercerosEntidad.Codigo], 
            T.Usuario_creacion AS [V_FincasPersonasTercerosEntidad.Usuario_creacion], 
            T.Usuario_modificacion AS [V_FincasPersonasTercerosEntidad.Usuario_modificacion], 
            T.Fecha_creacion AS [V_FincasPersonasTercerosEntidad.Fecha_creacion], 
            T.Fecha_modificacion AS [V_FincasPersonasTercerosEntidad.Fecha_modificacion], 
            T.Sup_sumar_facturar AS [V_FincasPersonasTercerosEntidad.Sup_sumar_facturar], 
            T.Dif_catastro_sup_total AS [V_FincasPersonasTercerosEntidad.Dif_catastro_sup_total], 
            T.Sup_catastro AS [V_FincasPersonasTercerosEntidad.Sup_catastro], 
            T.Sup_secano AS [V_FincasPersonasTercerosEntidad.Sup_secano], 
            T.Sup_regadio AS [V_FincasPersonasTercerosEntidad.Sup_regadio], 
            T.Sup_total AS [V_FincasPersonasTercerosEntidad.Sup_total], 
            T.SuperficiePersona AS [V_FincasPersonasTercerosEntidad.SuperficiePersona], 
            T.SuperficieParcela AS [V_FincasPersonasTercerosEntidad.SuperficieParcela], 
            T.Id_finca AS [V_FincasPersonasTercerosEntidad.Id_finca], 
            T.Descripcion AS [V_FincasPersonasTercerosEntidad.Descripcion], 
            T.Paraje AS [V_FincasPersonasTercerosEntidad.Paraje], 
            T.Fecha_baja AS [V_FincasPersonasTercerosEntidad.Fecha_baja], 
            T.Observaciones AS [V_FincasPersonasTercerosEntidad.Observaciones], 
            T.Poligono AS [V_FincasPersonasTercerosEntidad.Poligono], 
            T.Parcela AS [V_FincasPersonasTercerosEntidad.Parcela], 
            T.Ref_catastral_urbana AS [V_FincasPersonasTercerosEntidad.Ref_catastral_urbana], 
            T.Direccion_sigpac AS [V_FincasPersonasTercerosEntidad.Direccion_sigpac], 
            T.Codigo_municipio AS [V_FincasPersonasTercerosEntidad.Codigo_municipio], 
            T.Codigo_postal AS [V_FincasPersonasTercerosEntidad.Codigo_postal], 
            T.DescMunicipio AS [V_FincasPersonasTercerosEntidad.DescMunicipio], 
            T.Ine AS [V_FincasPersonasTercerosEntidad.Ine], 
            T.Sigpac AS [V_FincasPersonasTercerosEntidad.Sigpac], 
            T.Id_parcela AS [V_FincasPersonasTercerosEntidad.Id_parcela], 
            T.Tipo_seccion AS [V_FincasPersonasTercerosEntidad.Tipo_seccion], 
            T.Desc_parcela AS [V_FincasPersonasTercerosEntidad.Desc_parcela], 
            T.Fk_persona AS [V_FincasPersonasTercerosEntidad.Fk_persona], 
            T.Regimen_tenencia AS [V_FincasPersonasTercerosEntidad.Regimen_tenencia], 
            T.NombreCompleto AS [V_FincasPersonasTercerosEntidad.NombreCompleto], 
            T.IdentificacionPersona AS [V_FincasPersonasTercerosEntidad.IdentificacionPersona], 
            T.Fk_entidad AS [V_FincasPersonasTercerosEntidad.Fk_entidad], 
            T.NombreCompletoEntidad AS [V_FincasPersonasTercerosEntidad.NombreCompletoEntidad], 
            T.IdentificacionEntidad AS [V_FincasPersonasTercerosEntidad.IdentificacionEntidad], 
            T.Desc_variedad AS [V_FincasPersonasTercerosEntidad.Desc_variedad], 
            T.Fk_variedad AS [V_FincasPersonasTercerosEntidad.Fk_variedad], 
            T.Particion AS [V_FincasPersonasTercerosEntidad.Particion], 
            T.Fk_entidad2 AS [V_FincasPersonasTercerosEntidad.Fk_entidad2], 
            T.NombreCompletoEntidad2 AS [V_FincasPersonasTercerosEntidad.NombreCompletoEntidad2], 
            T.IdentificacionEntidad2 AS [V_FincasPersonasTercerosEntidad.IdentificacionEntidad2], 
            T.Tipo_agricultura AS [V_FincasPersonasTercerosEntidad.Tipo_agricultura], 
            T.Persona_juridica AS [V_FincasPersonasTercerosEntidad.Persona_juridica], 
            T.Declara_DUN AS [V_FincasPersonasTercerosEntidad.Declara_DUN], 
            T.Id_recinto AS [V_FincasPersonasTercerosEntidad.Id_recinto], 
            T.Sexo_codigo AS [V_FincasPersonasTercerosEntidad.Sexo_codigo], 
            T.Fk_representante1 AS [V_FincasPersonasTercerosEntidad.Fk_representante1], 
            T.NombreRepresentante AS [V_FincasPersonasTercerosEntidad.NombreRepresentante], 
            T.Nombre AS [V_FincasPersonasTercerosEntidad.Nombre], 
            T.Apellido1 AS [V_FincasPersonasTercerosEntidad.Apellido1], 
            T.Apellido2 AS [V_FincasPersonasTercerosEntidad.Apellido2], 
            T.Codigo_catastral AS [V_FincasPersonasTercerosEntidad.Codigo_catastral], 
            T.[Año_plantacion_finca] AS [V_FincasPersonasTercerosEntidad.Año_plantacion_finca], 
            T.[Año_plantacion_parcela] AS [V_FincasPersonasTercerosEntidad.Año_plantacion_parcela], 
            T.Diff AS [V_FincasPersonasTercerosEntidad.Diff], 
            T.Num_elementos AS [V_FincasPersonasTercerosEntidad.Num_elementos], 
            T.CGS_finca AS [V_FincasPersonasTercerosEntidad.CGS_finca], 
            T.CGS_parcela AS [V_FincasPersonasTercerosEntidad.CGS_parcela], 
            T.Codigo_pv_rvc_finca AS [V_FincasPersonasTercerosEntidad.Codigo_pv_rvc_finca], 
            T.Codigo_pv_rvc_parcela AS [V_FincasPersonasTercerosEntidad.Codigo_pv_rvc_parcela], 
            T.Estado AS [V_FincasPersonasTercerosEntidad.Estado], 
            True AS _from0
        FROM Entities.V_FincasPersonasTercerosEntidad AS T
    ) AS T1");
            // The key names the store container set, not the conceptual one. An update view is
            // registered under the store extent it fills, so it must match the name in
            // SolrelorModelStoreContainer exactly.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_FincasPersonasTercerosEntidad", builder.ToString());
        }
    }
}
