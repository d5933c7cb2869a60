/*
 * Supplies Entity Framework with prebuilt Entity SQL mapping views for the
 * V_FincasPropuestasModificacion set, one for each direction between the conceptual container
 * Entities and the store container SolrelorModelStoreContainer. Each method writes one fixed query
 * into a new StringBuilder and returns it in a pair whose key is the fully qualified set that the
 * query defines. GetView1238 defines the store set from the conceptual set, and GetView1239
 * defines the conceptual set from the store set. Both are plain one-to-one projections of the same
 * 71 columns in the same order, so a model change must reach both texts together. The methods keep
 * no state between calls, so they can run in any order and as often as needed.
 */
using System;
using System.Collections.Generic;
using System.Data.Mapping;

namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view that expresses the store set
        /// SolrelorModelStoreContainer.V_FincasPropuestasModificacion in terms of the conceptual set
        /// Entities.V_FincasPropuestasModificacion. Entity Framework uses this direction when it
        /// maps entity changes back to store rows. The text is tied to the current model, so change
        /// the model and regenerate rather than editing the string here.
        /// </summary>
        private KeyValuePair<String, String> GetView1238()
        {
            // The capacity of 9736 only presizes the buffer for the single Append that follows and
            // has no effect on the result. If the query text grows after a model change, the
            // builder reallocates and still returns the whole string, so a stale number costs a
            // copy, not correctness. The figure follows the text's length: the conceptual-side
            // method asks for 13 more characters because its text differs in exactly two places,
            // as traced at its own builder.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9736);
            // Entity SQL for the store side of this mapping. The outer SELECT VALUE builds each
            // store row with the positional constructor of
            // SolrelorModel.Store.V_FincasPropuestasModificacion, so the arguments must follow that
            // type's property order, not the order of the aliases below. Swapping two arguments of
            // the same type would still parse and run, but each value would land in the other's
            // column with no error. The inner query renames every column to a name qualified with
            // the type, and the outer list reads those names back through T1. The two lists must
            // name the same 73 columns, and every alias must be spelled exactly as the outer list
            // spells it. True AS _from0 is a constant flag for the one source this set is built
            // from; the outer constructor never reads it.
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
            // The key and the FROM clause always name opposite containers. Here the key is the
            // store set being defined, and the query reads
            // Entities.V_FincasPropuestasModificacion. If the key were changed to the conceptual
            // name, this text would be registered as the definition of a set that the query itself
            // selects from. The set of the same name would then also be defined twice, because the
            // other method already claims that key. builder.ToString() produces a new string on
            // each call, so no caller shares a buffer with this method.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_FincasPropuestasModificacion", builder.ToString());
        }
        /// <summary>
        /// Builds the query view for the conceptual set Entities.V_FincasPropuestasModificacion by
        /// reading the store set SolrelorModelStoreContainer.V_FincasPropuestasModificacion. This
        /// is the direction Entity Framework uses when it materializes entities from store rows. It
        /// is the counterpart of GetView1238, and each column has to keep the same name and
        /// position in both methods. It takes no arguments and reads no fields, so it returns the
        /// same key and an equal string every time it is called.
        /// </summary>
        private KeyValuePair<String, String> GetView1239()
        {
            // The capacity here is 13 larger than the store-side 9736, and that difference matches
            // the text exactly. The constructor name drops ".Store", which takes away 6
            // characters. The FROM source changes from "Entities." (9 characters) to
            // "SolrelorModelStoreContainer." (28 characters), which adds 19. Since 19 minus 6 is
            // 13, 9736 plus 13 gives 9749. Presizing both builders to their text lengths avoids a
            // regrowth during the single Append. A wrong value still only changes allocation, not
            // the string that is returned.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9749);
            // Entity SQL for the conceptual side, read from the store container. It has the same
            // shape as the store-side text: a positional constructor for
            // SolrelorModel.V_FincasPropuestasModificacion over qualified aliases, with each
            // property taken from the store column of the same name and no conversion or filter.
            // Because nothing is filtered, every store row becomes exactly one entity, and an
            // empty store set gives an empty entity set. Any column added to, removed from or
            // renamed in the model has to appear in both this text and the store-side text, in the
            // same position. Otherwise the constructor arity or the names stop matching and the
            // view cannot be used.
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
            // The key is the conceptual set this view defines, the mirror of the key returned by
            // GetView1238. The store container appears only inside the FROM clause. The two keys
            // must stay distinct, one per container, so that each side of the mapping has exactly
            // one defining query. The value is the complete Entity SQL text, and no parameters are
            // substituted into it at run time.
            return new KeyValuePair<string, string>("Entities.V_FincasPropuestasModificacion", builder.ToString());
        }
    }
}
