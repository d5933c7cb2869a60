#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Represents a mapping between model and storage.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : global::System.Data.Mapping.EntityViewContainer
    {
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView1222()
        {
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(9736);
            builder.Append(@"
    SELECT VALUE -- Constructing V_FincasPropuestasModificacion
        [SolrelorModel.Store.V_FincasPropuestasModificacion](T1.[V_FincasPropuestasModificacion.Id], T1.[V_FincasPropuestasModificacion.Fk_finca], T1.[V_FincasPropuestasModificacion.Sup_catastro_old], T1.[V_FincasPropuestasModificacion.Sup_catastro], T1.[V_FincasPropuestasModificacion.Sup_secano_old], T1.[V_FincasPropuestasModificacion.Sup_secano], T1.[V_FincasPropuestasModificacion.Sup_regadio_old], T1.[V_FincasPropuestasModificacion.Sup_regadio], T1.[V_FincasPropuestasModificacion.Paraje_old], T1.[V_FincasPropuestasModificacion.Paraje], T1.[V_FincasPropuestasModificacion.Poligono_old], T1.[V_FincasPropuestasModificacion.Poligono], T1.[V_FincasPropuestasModificacion.Parcela_old], T1.[V_FincasPropuestasModificacion.Parcela], T1.[V_FincasPropuestasModificacion.Sigpac_old], T1.[V_FincasPropuestasModificacion.Sigpac], T1.[V_FincasPropuestasModificacion.Codigo_municipio_old], T1.[V_FincasPropuestasModificacion.Codigo_municipio], T1.[V_FincasPropuestasModificacion.NIF_old], T1.[V_FincasPropuestasModificacion.NIF], T1.[V_FincasPropuestasModificacion.Nombre_persona], T1.[V_FincasPropuestasModificacion.Tipo_modif], T1.[V_FincasPropuestasModificacion.Fecha], T1.[V_FincasPropuestasModificacion.Fecha_resolucion], T1.[V_FincasPropuestasModificacion.Aceptada], T1.[V_FincasPropuestasModificacion.Nueva_persona], T1.[V_FincasPropuestasModificacion.Nombre_persona_old], T1.[V_FincasPropuestasModificacion.Observaciones], T1.[V_FincasPropuestasModificacion.Sup_total_old], T1.[V_FincasPropuestasModificacion.Sup_total], T1.[V_FincasPropuestasModificacion.Desc_municipio], T1.[V_FincasPropuestasModificacion.Desc_campaña], T1.[V_FincasPropuestasModificacion.Desc_municipio_old], T1.[V_FincasPropuestasModificacion.NombreCompleto], T1.[V_FincasPropuestasModificacion.Campaña], T1.[V_FincasPropuestasModificacion.Fk_entidad], T1.[V_FincasPropuestasModificacion.Tipo_agricultura_old], T1.[V_FincasPropuestasModificacion.Tipo_agricultura], T1.[V_FincasPropuestasModificacion.Regimen_propiedad_old], T1.[V_FincasPropuestasModificacion.Regimen_propiedad], T1.[V_FincasPropuestasModificacion.Persona_juridica_old], T1.[V_FincasPropuestasModificacion.Persona_juridica], T1.[V_FincasPropuestasModificacion.Declara_DUN_old], T1.[V_FincasPropuestasModificacion.Declara_DUN], T1.[V_FincasPropuestasModificacion.Id_recinto_old], T1.[V_FincasPropuestasModificacion.Id_recinto], T1.[V_FincasPropuestasModificacion.Fk_variedad_old], T1.[V_FincasPropuestasModificacion.Fk_variedad], T1.[V_FincasPropuestasModificacion.Variedad_old], T1.[V_FincasPropuestasModificacion.Variedad], T1.[V_FincasPropuestasModificacion.Nueva_variedad], T1.[V_FincasPropuestasModificacion.Representant_old], T1.[V_FincasPropuestasModificacion.Representant], T1.[V_FincasPropuestasModificacion.Genere_old], T1.[V_FincasPropuestasModificacion.Genere], T1.[V_FincasPropuestasModificacion.Nombre_representante_old], T1.[V_FincasPropuestasModificacion.Nombre_representante], T1.[V_FincasPropuestasModificacion.Nuevo_representante], T1.[V_FincasPropuestasModificacion.Apellido1_persona], T1.[V_FincasPropuestasModificacion.Apellido2_persona], T1.[V_FincasPropuestasModificacion.Apellido1_representante], T1.[V_FincasPropuestasModificacion.Apellido2_representante], T1.[V_FincasPropuestasModificacion.Documentacion], T1.[V_FincasPropuestasModificacion.Documentacion_otros], T1.[V_FincasPropuestasModificacion.Desc_campaña_DUN], T1.[V_FincasPropuestasModificacion.Nombre_entidad_old], T1.[V_FincasPropuestasModificacion.Fk_entidad_old], T1.[V_FincasPropuestasModificacion.Ref_catastral_urbana_old], T1.[V_FincasPropuestasModificacion.Ref_catastral_urbana], T1.[V_FincasPropuestasModificacion.Usuario], T1.[V_FincasPropuestasModificacion.NombreCompletoPersona])
    FROM (
        SELECT 
            T.Id AS [V_FincasPropuestasModificacion.Id], 
            T.Fk_finca AS [V_FincasPropuestasModificacion.Fk_finca], 
            T.Sup_catastro_old AS [V_FincasPropuestasModificacion.Sup_catastro_old], 
            T.Sup_catastro AS [V_FincasPropuestasModificacion.Sup_catastro], 
            T.Sup_secano_old AS [V_FincasPropuestasModificacion.Sup_secano_old], 
            T.Sup_secano AS [V_FincasPropuestasModificacion.Sup_secano], 
            T.Sup_regadio_old AS [V_FincasPropuestasModificacion.Sup_regadio_old], 
            T.Sup_regadio AS [V_FincasPropuestasModificacion.Sup_regadio], 
            T.Paraje_old AS [V_FincasPropuestasModificacion.Paraje_old], 
            T.Paraje AS [V_FincasPropuestasModificacion.Paraje], 
            T.Poligono_old AS [V_FincasPropuestasModificacion.Poligono_old], 
            T.Poligono AS [V_FincasPropuestasModificacion.Poligono], 
            T.Parcela_old AS [V_FincasPropuestasModificacion.Parcela_old], 
            T.Parcela AS [V_FincasPropuestasModificacion.Parcela], 
            T.Sigpac_old AS [V_FincasPropuestasModificacion.Sigpac_old], 
            T.Sigpac AS [V_FincasPropuestasModificacion.Sigpac], 
            T.Codigo_municipio_old AS [V_FincasPropuestasModificacion.Codigo_municipio_old], 
            T.Codigo_municipio AS [V_FincasPropuestasModificacion.Codigo_municipio], 
            T.NIF_old AS [V_FincasPropuestasModificacion.NIF_old], 
            T.NIF AS [V_FincasPropuestasModificacion.NIF], 
            T.Nombre_persona AS [V_FincasPropuestasModificacion.Nombre_persona], 
            T.Tipo_modif AS [V_FincasPropuestasModificacion.Tipo_modif], 
            T.Fecha AS [V_FincasPropuestasModificacion.Fecha], 
            T.Fecha_resolucion AS [V_FincasPropuestasModificacion.Fecha_resolucion], 
            T.Aceptada AS [V_FincasPropuestasModificacion.Aceptada], 
            T.Nueva_persona AS [V_FincasPropuestasModificacion.Nueva_persona], 
            T.Nombre_persona_old AS [V_FincasPropuestasModificacion.Nombre_persona_old], 
            T.Observaciones AS [V_FincasPropuestasModificacion.Observaciones], 
            T.Sup_total_old AS [V_FincasPropuestasModificacion.Sup_total_old], 
            T.Sup_total AS [V_FincasPropuestasModificacion.Sup_total], 
            T.Desc_municipio AS [V_FincasPropuestasModificacion.Desc_municipio], 
            T.[Desc_campaña] AS [V_FincasPropuestasModificacion.Desc_campaña], 
            T.Desc_municipio_old AS [V_FincasPropuestasModificacion.Desc_municipio_old], 
            T.NombreCompleto AS [V_FincasPropuestasModificacion.NombreCompleto], 
            T.[Campaña] AS [V_FincasPropuestasModificacion.Campaña], 
            T.Fk_entidad AS [V_FincasPropuestasModificacion.Fk_entidad], 
            T.Tipo_agricultura_old AS [V_FincasPropuestasModificacion.Tipo_agricultura_old], 
            T.Tipo_agricultura AS [V_FincasPropuestasModificacion.Tipo_agricultura], 
            T.Regimen_propiedad_old AS [V_FincasPropuestasModificacion.Regimen_propiedad_old], 
            T.Regimen_propiedad AS [V_FincasPropuestasModificacion.Regimen_propiedad], 
            T.Persona_juridica_old AS [V_FincasPropuestasModificacion.Persona_juridica_old], 
            T.Persona_juridica AS [V_FincasPropuestasModificacion.Persona_juridica], 
            T.Declara_DUN_old AS [V_FincasPropuestasModificacion.Declara_DUN_old], 
            T.Declara_DUN AS [V_FincasPropuestasModificacion.Declara_DUN], 
            T.Id_recinto_old AS [V_FincasPropuestasModificacion.Id_recinto_old], 
            T.Id_recinto AS [V_FincasPropuestasModificacion.Id_recinto], 
            T.Fk_variedad_old AS [V_FincasPropuestasModificacion.Fk_variedad_old], 
            T.Fk_variedad AS [V_FincasPropuestasModificacion.Fk_variedad], 
            T.Variedad_old AS [V_FincasPropuestasModificacion.Variedad_old], 
            T.Variedad AS [V_FincasPropuestasModificacion.Variedad], 
            T.Nueva_variedad AS [V_FincasPropuestasModificacion.Nueva_variedad], 
            T.Representant_old AS [V_FincasPropuestasModificacion.Representant_old], 
            T.Representant AS [V_FincasPropuestasModificacion.Representant], 
            T.Genere_old AS [V_FincasPropuestasModificacion.Genere_old], 
            T.Genere AS [V_FincasPropuestasModificacion.Genere], 
            T.Nombre_representante_old AS [V_FincasPropuestasModificacion.Nombre_representante_old], 
            T.Nombre_representante AS [V_FincasPropuestasModificacion.Nombre_representante], 
            T.Nuevo_representante AS [V_FincasPropuestasModificacion.Nuevo_representante], 
            T.Apellido1_persona AS [V_FincasPropuestasModificacion.Apellido1_persona], 
            T.Apellido2_persona AS [V_FincasPropuestasModificacion.Apellido2_persona], 
            T.Apellido1_representante AS [V_FincasPropuestasModificacion.Apellido1_representante], 
            T.Apellido2_representante AS [V_FincasPropuestasModificacion.Apellido2_representante], 
            T.Documentacion AS [V_FincasPropuestasModificacion.Documentacion], 
            T.Documentacion_otros AS [V_FincasPropuestasModificacion.Documentacion_otros], 
            T.[Desc_campaña_DUN] AS [V_FincasPropuestasModificacion.Desc_campaña_DUN], 
            T.Nombre_entidad_old AS [V_FincasPropuestasModificacion.Nombre_entidad_old], 
            T.Fk_entidad_old AS [V_FincasPropuestasModificacion.Fk_entidad_old], 
            T.Ref_catastral_urbana_old AS [V_FincasPropuestasModificacion.Ref_catastral_urbana_old], 
            T.Ref_catastral_urbana AS [V_FincasPropuestasModificacion.Ref_catastral_urbana], 
            T.Usuario AS [V_FincasPropuestasModificacion.Usuario], 
            T.NombreCompletoPersona AS [V_FincasPropuestasModificacion.NombreCompletoPersona], 
            True AS _from0
        FROM Entities.V_FincasPropuestasModificacion AS T
    ) AS T1");
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_FincasPropuestasModificacion", builder.ToString());
        }
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView1223()
        {
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(9749);
            builder.Append(@"
    SELECT VALUE -- Constructing V_FincasPropuestasModificacion
        [SolrelorModel.V_FincasPropuestasModificacion](T1.[V_FincasPropuestasModificacion.Id], T1.[V_FincasPropuestasModificacion.Fk_finca], T1.[V_FincasPropuestasModificacion.Sup_catastro_old], T1.[V_FincasPropuestasModificacion.Sup_catastro], T1.[V_FincasPropuestasModificacion.Sup_secano_old], T1.[V_FincasPropuestasModificacion.Sup_secano], T1.[V_FincasPropuestasModificacion.Sup_regadio_old], T1.[V_FincasPropuestasModificacion.Sup_regadio], T1.[V_FincasPropuestasModificacion.Paraje_old], T1.[V_FincasPropuestasModificacion.Paraje], T1.[V_FincasPropuestasModificacion.Poligono_old], T1.[V_FincasPropuestasModificacion.Poligono], T1.[V_FincasPropuestasModificacion.Parcela_old], T1.[V_FincasPropuestasModificacion.Parcela], T1.[V_FincasPropuestasModificacion.Sigpac_old], T1.[V_FincasPropuestasModificacion.Sigpac], T1.[V_FincasPropuestasModificacion.Codigo_municipio_old], T1.[V_FincasPropuestasModificacion.Codigo_municipio], T1.[V_FincasPropuestasModificacion.NIF_old], T1.[V_FincasPropuestasModificacion.NIF], T1.[V_FincasPropuestasModificacion.Nombre_persona], T1.[V_FincasPropuestasModificacion.Tipo_modif], T1.[V_FincasPropuestasModificacion.Fecha], T1.[V_FincasPropuestasModificacion.Fecha_resolucion], T1.[V_FincasPropuestasModificacion.Aceptada], T1.[V_FincasPropuestasModificacion.Nueva_persona], T1.[V_FincasPropuestasModificacion.Nombre_persona_old], T1.[V_FincasPropuestasModificacion.Observaciones], T1.[V_FincasPropuestasModificacion.Sup_total_old], T1.[V_FincasPropuestasModificacion.Sup_total], T1.[V_FincasPropuestasModificacion.Desc_municipio], T1.[V_FincasPropuestasModificacion.Desc_campaña], T1.[V_FincasPropuestasModificacion.Desc_municipio_old], T1.[V_FincasPropuestasModificacion.NombreCompleto], T1.[V_FincasPropuestasModificacion.Campaña], T1.[V_FincasPropuestasModificacion.Fk_entidad], T1.[V_FincasPropuestasModificacion.Tipo_agricultura_old], T1.[V_FincasPropuestasModificacion.Tipo_agricultura], T1.[V_FincasPropuestasModificacion.Regimen_propiedad_old], T1.[V_FincasPropuestasModificacion.Regimen_propiedad], T1.[V_FincasPropuestasModificacion.Persona_juridica_old], T1.[V_FincasPropuestasModificacion.Persona_juridica], T1.[V_FincasPropuestasModificacion.Declara_DUN_old], T1.[V_FincasPropuestasModificacion.Declara_DUN], T1.[V_FincasPropuestasModificacion.Id_recinto_old], T1.[V_FincasPropuestasModificacion.Id_recinto], T1.[V_FincasPropuestasModificacion.Fk_variedad_old], T1.[V_FincasPropuestasModificacion.Fk_variedad], T1.[V_FincasPropuestasModificacion.Variedad_old], T1.[V_FincasPropuestasModificacion.Variedad], T1.[V_FincasPropuestasModificacion.Nueva_variedad], T1.[V_FincasPropuestasModificacion.Representant_old], T1.[V_FincasPropuestasModificacion.Representant], T1.[V_FincasPropuestasModificacion.Genere_old], T1.[V_FincasPropuestasModificacion.Genere], T1.[V_FincasPropuestasModificacion.Nombre_representante_old], T1.[V_FincasPropuestasModificacion.Nombre_representante], T1.[V_FincasPropuestasModificacion.Nuevo_representante], T1.[V_FincasPropuestasModificacion.Apellido1_persona], T1.[V_FincasPropuestasModificacion.Apellido2_persona], T1.[V_FincasPropuestasModificacion.Apellido1_representante], T1.[V_FincasPropuestasModificacion.Apellido2_representante], T1.[V_FincasPropuestasModificacion.Documentacion], T1.[V_FincasPropuestasModificacion.Documentacion_otros], T1.[V_FincasPropuestasModificacion.Desc_campaña_DUN], T1.[V_FincasPropuestasModificacion.Nombre_entidad_old], T1.[V_FincasPropuestasModificacion.Fk_entidad_old], T1.[V_FincasPropuestasModificacion.Ref_catastral_urbana_old], T1.[V_FincasPropuestasModificacion.Ref_catastral_urbana], T1.[V_FincasPropuestasModificacion.Usuario], T1.[V_FincasPropuestasModificacion.NombreCompletoPersona])
    FROM (
        SELECT 
            T.Id AS [V_FincasPropuestasModificacion.Id], 
            T.Fk_finca AS [V_FincasPropuestasModificacion.Fk_finca], 
            T.Sup_catastro_old AS [V_FincasPropuestasModificacion.Sup_catastro_old], 
            T.Sup_catastro AS [V_FincasPropuestasModificacion.Sup_catastro], 
            T.Sup_secano_old AS [V_FincasPropuestasModificacion.Sup_secano_old], 
            T.Sup_secano AS [V_FincasPropuestasModificacion.Sup_secano], 
            T.Sup_regadio_old AS [V_FincasPropuestasModificacion.Sup_regadio_old], 
            T.Sup_regadio AS [V_FincasPropuestasModificacion.Sup_regadio], 
            T.Paraje_old AS [V_FincasPropuestasModificacion.Paraje_old], 
            T.Paraje AS [V_FincasPropuestasModificacion.Paraje], 
            T.Poligono_old AS [V_FincasPropuestasModificacion.Poligono_old], 
            T.Poligono AS [V_FincasPropuestasModificacion.Poligono], 
            T.Parcela_old AS [V_FincasPropuestasModificacion.Parcela_old], 
            T.Parcela AS [V_FincasPropuestasModificacion.Parcela], 
            T.Sigpac_old AS [V_FincasPropuestasModificacion.Sigpac_old], 
            T.Sigpac AS [V_FincasPropuestasModificacion.Sigpac], 
            T.Codigo_municipio_old AS [V_FincasPropuestasModificacion.Codigo_municipio_old], 
            T.Codigo_municipio AS [V_FincasPropuestasModificacion.Codigo_municipio], 
            T.NIF_old AS [V_FincasPropuestasModificacion.NIF_old], 
            T.NIF AS [V_FincasPropuestasModificacion.NIF], 
            T.Nombre_persona AS [V_FincasPropuestasModificacion.Nombre_persona], 
            T.Tipo_modif AS [V_FincasPropuestasModificacion.Tipo_modif], 
            T.Fecha AS [V_FincasPropuestasModificacion.Fecha], 
            T.Fecha_resolucion AS [V_FincasPropuestasModificacion.Fecha_resolucion], 
            T.Aceptada AS [V_FincasPropuestasModificacion.Aceptada], 
            T.Nueva_persona AS [V_FincasPropuestasModificacion.Nueva_persona], 
            T.Nombre_persona_old AS [V_FincasPropuestasModificacion.Nombre_persona_old], 
            T.Observaciones AS [V_FincasPropuestasModificacion.Observaciones], 
            T.Sup_total_old AS [V_FincasPropuestasModificacion.Sup_total_old], 
            T.Sup_total AS [V_FincasPropuestasModificacion.Sup_total], 
            T.Desc_municipio AS [V_FincasPropuestasModificacion.Desc_municipio], 
            T.[Desc_campaña] AS [V_FincasPropuestasModificacion.Desc_campaña], 
            T.Desc_municipio_old AS [V_FincasPropuestasModificacion.Desc_municipio_old], 
            T.NombreCompleto AS [V_FincasPropuestasModificacion.NombreCompleto], 
            T.[Campaña] AS [V_FincasPropuestasModificacion.Campaña], 
            T.Fk_entidad AS [V_FincasPropuestasModificacion.Fk_entidad], 
            T.Tipo_agricultura_old AS [V_FincasPropuestasModificacion.Tipo_agricultura_old], 
            T.Tipo_agricultura AS [V_FincasPropuestasModificacion.Tipo_agricultura], 
            T.Regimen_propiedad_old AS [V_FincasPropuestasModificacion.Regimen_propiedad_old], 
            T.Regimen_propiedad AS [V_FincasPropuestasModificacion.Regimen_propiedad], 
            T.Persona_juridica_old AS [V_FincasPropuestasModificacion.Persona_juridica_old], 
            T.Persona_juridica AS [V_FincasPropuestasModificacion.Persona_juridica], 
            T.Declara_DUN_old AS [V_FincasPropuestasModificacion.Declara_DUN_old], 
            T.Declara_DUN AS [V_FincasPropuestasModificacion.Declara_DUN], 
            T.Id_recinto_old AS [V_FincasPropuestasModificacion.Id_recinto_old], 
            T.Id_recinto AS [V_FincasPropuestasModificacion.Id_recinto], 
            T.Fk_variedad_old AS [V_FincasPropuestasModificacion.Fk_variedad_old], 
            T.Fk_variedad AS [V_FincasPropuestasModificacion.Fk_variedad], 
            T.Variedad_old AS [V_FincasPropuestasModificacion.Variedad_old], 
            T.Variedad AS [V_FincasPropuestasModificacion.Variedad], 
            T.Nueva_variedad AS [V_FincasPropuestasModificacion.Nueva_variedad], 
            T.Representant_old AS [V_FincasPropuestasModificacion.Representant_old], 
            T.Representant AS [V_FincasPropuestasModificacion.Representant], 
            T.Genere_old AS [V_FincasPropuestasModificacion.Genere_old], 
            T.Genere AS [V_FincasPropuestasModificacion.Genere], 
            T.Nombre_representante_old AS [V_FincasPropuestasModificacion.Nombre_representante_old], 
            T.Nombre_representante AS [V_FincasPropuestasModificacion.Nombre_representante], 
            T.Nuevo_representante AS [V_FincasPropuestasModificacion.Nuevo_representante], 
            T.Apellido1_persona AS [V_FincasPropuestasModificacion.Apellido1_persona], 
            T.Apellido2_persona AS [V_FincasPropuestasModificacion.Apellido2_persona], 
            T.Apellido1_representante AS [V_FincasPropuestasModificacion.Apellido1_representante], 
            T.Apellido2_representante AS [V_FincasPropuestasModificacion.Apellido2_representante], 
            T.Documentacion AS [V_FincasPropuestasModificacion.Documentacion], 
            T.Documentacion_otros AS [V_FincasPropuestasModificacion.Documentacion_otros], 
            T.[Desc_campaña_DUN] AS [V_FincasPropuestasModificacion.Desc_campaña_DUN], 
            T.Nombre_entidad_old AS [V_FincasPropuestasModificacion.Nombre_entidad_old], 
            T.Fk_entidad_old AS [V_FincasPropuestasModificacion.Fk_entidad_old], 
            T.Ref_catastral_urbana_old AS [V_FincasPropuestasModificacion.Ref_catastral_urbana_old], 
            T.Ref_catastral_urbana AS [V_FincasPropuestasModificacion.Ref_catastral_urbana], 
            T.Usuario AS [V_FincasPropuestasModificacion.Usuario], 
            T.NombreCompletoPersona AS [V_FincasPropuestasModificacion.NombreCompletoPersona], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_FincasPropuestasModificacion AS T
    ) AS T1");
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.V_FincasPropuestasModificacion", builder.ToString());
        }
    }
}

#pragma warning restore 1591
