namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    /// <summary>
    /// Class representing the Entity Views for the element(s) mapped to in a block of the Conceptual to Storage (C-S) mapping specification.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        
        /// <summary>
        /// Constructs the Entity View corresponding to the block mapping and returns it with the name of its entity set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1398()
        {
            // Returns the view for the store-side set
            // SolrelorModelStoreContainer.V_ProcesosTiquets, built by reading the conceptual set
            // Entities.V_ProcesosTiquets. The key names the set the view fills, and the query
            // reads from the opposite side. The pair therefore runs conceptual to storage, the
            // reverse of GetView1399. The constructor arguments must follow the declared member
            // order of SolrelorModel.Store.V_ProcesosTiquets. All eighteen columns are copied one
            // to one, with no filter, join or computed value, so every conceptual row maps to
            // exactly one store row.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ProcesosTiquets", @"
    SELECT VALUE -- Constructing V_ProcesosTiquets
        [SolrelorModel.Store.V_ProcesosTiquets](T1.[V_ProcesosTiquets.Numero], T1.[V_ProcesosTiquets.Descripcion], T1.[V_ProcesosTiquets.Notas], T1.[V_ProcesosTiquets.Fecha_propuesta], T1.[V_ProcesosTiquets.Fecha_vencimiento], T1.[V_ProcesosTiquets.Fecha_completado], T1.[V_ProcesosTiquets.Fk_proyecto], T1.[V_ProcesosTiquets.Desc_proyecto], T1.[V_ProcesosTiquets.Tags], T1.[V_ProcesosTiquets.Fk_user], T1.[V_ProcesosTiquets.Fk_persona], T1.[V_ProcesosTiquets.Nombre_persona], T1.[V_ProcesosTiquets.Usuario], T1.[V_ProcesosTiquets.Fk_contacto], T1.[V_ProcesosTiquets.NombreContacto], T1.[V_ProcesosTiquets.Prioridad_proceso], T1.[V_ProcesosTiquets.Horas_previstas], T1.[V_ProcesosTiquets.Desc_prioridad])
    FROM (
        SELECT 
            T.Numero AS [V_ProcesosTiquets.Numero], 
            T.Descripcion AS [V_ProcesosTiquets.Descripcion], 
            T.Notas AS [V_ProcesosTiquets.Notas], 
            T.Fecha_propuesta AS [V_ProcesosTiquets.Fecha_propuesta], 
            T.Fecha_vencimiento AS [V_ProcesosTiquets.Fecha_vencimiento], 
            T.Fecha_completado AS [V_ProcesosTiquets.Fecha_completado], 
            T.Fk_proyecto AS [V_ProcesosTiquets.Fk_proyecto], 
            T.Desc_proyecto AS [V_ProcesosTiquets.Desc_proyecto], 
            T.Tags AS [V_ProcesosTiquets.Tags], 
            T.Fk_user AS [V_ProcesosTiquets.Fk_user], 
            T.Fk_persona AS [V_ProcesosTiquets.Fk_persona], 
            T.Nombre_persona AS [V_ProcesosTiquets.Nombre_persona], 
            T.Usuario AS [V_ProcesosTiquets.Usuario], 
            T.Fk_contacto AS [V_ProcesosTiquets.Fk_contacto], 
            T.NombreContacto AS [V_ProcesosTiquets.NombreContacto], 
            T.Prioridad_proceso AS [V_ProcesosTiquets.Prioridad_proceso], 
            T.Horas_previstas AS [V_ProcesosTiquets.Horas_previstas], 
            T.Desc_prioridad AS [V_ProcesosTiquets.Desc_prioridad], 
            True AS _from0
        FROM Entities.V_ProcesosTiquets AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Constructs the Entity View corresponding to the block mapping and returns it with the name of its entity set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1399()
        {
            // The capacity of 2057 only sizes the first buffer. If the query text grows past it,
            // the builder enlarges itself, so a wrong number affects allocation but never the
            // result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2057);
            // This query builds SolrelorModel.V_ProcesosTiquets, the conceptual type, from the
            // store container. Its argument order is not the same as in GetView1398: Desc_proyecto
            // comes after Usuario here but after Fk_proyecto there. Each constructor takes its
            // arguments in the member order of its own type. Moving a column in either list
            // without changing the matching type definition would pass values to the wrong
            // properties, or fail when they have different types.
            builder.Append(@"
    SELECT VALUE -- Constructing V_ProcesosTiquets
        [SolrelorModel.V_ProcesosTiquets](T1.[V_ProcesosTiquets.Numero], T1.[V_ProcesosTiquets.Descripcion], T1.[V_ProcesosTiquets.Notas], T1.[V_ProcesosTiquets.Fecha_propuesta], T1.[V_ProcesosTiquets.");
            // The text is split in the middle of a bracketed name such as "[V_ProcesosTiquets."
            // plus "Fecha_vencimiento]". That is harmless, because only the joined string is
            // parsed. Any edit has to keep the pieces joining into valid identifiers, with nothing
            // added at the seams.
            builder.Append(@"Fecha_vencimiento], T1.[V_ProcesosTiquets.Fecha_completado], T1.[V_ProcesosTiquets.Fk_proyecto], T1.[V_ProcesosTiquets.Tags], T1.[V_ProcesosTiquets.Fk_user], T1.[V_ProcesosTiquets.Fk_persona], T1.[V_ProcesosTiquets.Nombre_persona], T1.[V_ProcesosTiquets.Usuario], T1.[V_ProcesosTiquets.Desc_proyecto], T1.[V_ProcesosTiquets.");
            // The inner SELECT gives each column an alias of the form "V_ProcesosTiquets.Column",
            // and the outer constructor refers to those exact aliases. Renaming a column means
            // changing both the alias and the reference. The constant True AS _from0 column is
            // projected but not passed to the constructor.
            builder.Append(@"Fk_contacto], T1.[V_ProcesosTiquets.NombreContacto], T1.[V_ProcesosTiquets.Prioridad_proceso], T1.[V_ProcesosTiquets.Horas_previstas], T1.[V_ProcesosTiquets.Desc_prioridad])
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
            True AS _from0
        FROM SolrelorModelStoreContainer.V_ProcesosTiquets AS T
    ) AS T1");
            // The key Entities.V_ProcesosTiquets is the conceptual entity set this view fills. It
            // has to match the container and set names in the model, or the view cannot be matched
            // to its set.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ProcesosTiquets", builder.ToString());
        }
        
        /// <summary>
        /// Constructs the Entity View corresponding to the block mapping and returns it with the name of its entity set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1400()
        {
            // The capacity of 9024 is only an initial size for a query with 66 columns. A value
            // that is too small costs reallocations and never truncates the text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9024);
            // This builds the store type SolrelorModel.Store.V_FincasPersonasTercerosEntidad from
            // the conceptual set, copying every column one to one. The 66 constructor arguments
            // must stay in the declared member order of that store type. Año_plantacion_finca and
            // Año_plantacion_parcela are bracketed in the inner SELECT because of the non-ASCII
            // letter, and any new identifier like them needs the same brackets. Fields that look
            // alike, such as Fk_entidad and Fk_entidad2, or CGS_finca and CGS_parcela, are
            // separate columns, so swapping their positions would exchange their values without
            // any error.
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
            // The key names the storage-side set that this conceptual-to-storage view fills. It
            // must match the store container and set names exactly. GetView1398 uses the same key
            // pattern for its store set.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_FincasPersonasTercerosEntidad", builder.ToString());
        }
    }
}
