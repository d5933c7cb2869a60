/*
 * Supplies Entity SQL view definitions that link the conceptual entity sets in the Entities
 * container to the store sets in SolrelorModelStoreContainer. Each method returns one pair: the
 * name of a set, and the query text that defines it. A method whose key is an Entities set reads
 * store rows and builds SolrelorModel entities, which makes it a query view. A method keyed by a
 * SolrelorModelStoreContainer set does the reverse and builds SolrelorModel.Store rows from
 * entities, which makes it an update view. Every view has the same shape: an inner SELECT renames
 * each column to Set.Column, and an outer SELECT VALUE passes those columns by position to the
 * type constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Mapping;

    /// <summary>
    /// Represents the mapping closure object for an EDM-to-database mapping
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Query view for V_PersonasTarjetas. It reads each row of the store set
        /// SolrelorModelStoreContainer.V_PersonasTarjetas and builds a
        /// SolrelorModel.V_PersonasTarjetas entity from its 22 columns. No column is cast, so each
        /// store value reaches the entity with the type it has in the store. The method takes no
        /// input and keeps no state, and each call builds a new string, so the views can be
        /// requested in any order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1237()
        {
            // The number is only the builder's starting capacity. If the appended text is longer,
            // the builder grows, so editing the query below never truncates it; the value only
            // affects how many times the buffer is reallocated.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2516);

            // Arguments to [SolrelorModel.V_PersonasTarjetas](...) are matched by position, not by
            // name, so their order must follow the entity type's property order. Adding a property
            // means adding an alias in the inner SELECT and an argument at the matching place in
            // the outer list. Each T1.[V_PersonasTarjetas.X] in the outer list must match an alias
            // in the inner SELECT exactly, or the query fails to resolve.
            builder.Append(@"
    SELECT VALUE -- Constructing V_PersonasTarjetas
        [SolrelorModel.V_PersonasTarjetas](T1.[V_PersonasTarjetas.Codigo], T1.[V_PersonasTarjetas.NombreCompleto], T1.[V_PersonasTarjetas.Tipo_identificacion], T1.[V_PersonasTarjetas.Identificacion], T1.[V_PersonasTarjetas.Telefono1], T1.[V_PersonasTarjetas.Email1], T1.[V_PersonasTarjetas.Fis_municipio], T1.[V_PersonasTarjetas.Fis_direccion], T1.[V_PersonasTarjetas.Tipo], T1.[V_PersonasTarjetas.Numero_tarjeta], T1.[V_PersonasTarjetas.Fecha_alta], T1.[V_PersonasTarjetas.Fecha_baja], T1.[V_PersonasTarjetas.Caducidad_MMAA], T1.[V_PersonasTarjetas.No_confidencial], T1.[V_PersonasTarjetas.Fk_representante1], T1.[V_PersonasTarjetas.Cliente], T1.[V_PersonasTarjetas.Proveedor], T1.[V_PersonasTarjetas.Transportista], T1.[V_PersonasTarjetas.Representante], T1.[V_PersonasTarjetas.Cliente_seccion_credito], T1.[V_PersonasTarjetas.Socio], T1.[V_PersonasTarjetas.Tercero])
    FROM (
        SELECT 
            T.Codigo AS [V_PersonasTarjetas.Codigo], 
            T.NombreCompleto AS [V_PersonasTarjetas.NombreCompleto], 
            T.Tipo_identificacion AS [V_PersonasTarjetas.Tipo_identificacion], 
            T.Identificacion AS [V_PersonasTarjetas.Identificacion], 
            T.Telefono1 AS [V_PersonasTarjetas.Telefono1], 
            T.Email1 AS [V_PersonasTarjetas.Email1], 
            T.Fis_municipio AS [V_PersonasTarjetas.Fis_municipio], 
            T.Fis_direccion AS [V_PersonasTarjetas.Fis_direccion], 
            T.Tipo AS [V_PersonasTarjetas.Tipo], 
            T.Numero_tarjeta AS [V_PersonasTarjetas.Numero_tarjeta], 
            T.Fecha_alta AS [V_PersonasTarjetas.Fecha_alta], 
            T.Fecha_baja AS [V_PersonasTarjetas.Fecha_baja], 
            T.Caducidad_MMAA AS [V_PersonasTarjetas.Caducidad_MMAA], 
            T.No_confidencial AS [V_PersonasTarjetas.No_confidencial], 
            T.Fk_representante1 AS [V_PersonasTarjetas.Fk_representante1], 
            T.Cliente AS [V_PersonasTarjetas.Cliente], 
            T.Proveedor AS [V_PersonasTarjetas.Proveedor], 
            T.Transportista AS [V_PersonasTarjetas.Transportista], 
            T.Representante AS [V_PersonasTarjetas.Representante], 
            T.Cliente_seccion_credito AS [V_PersonasTarjetas.Cliente_seccion_credito], 
            T.Socio AS [V_PersonasTarjetas.Socio], 
            T.Tercero AS [V_PersonasTarjetas.Tercero], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_PersonasTarjetas AS T
    ) AS T1");

            // The key is the conceptual set this query fills. It must name the set whose entities
            // the query constructs: here Entities.V_PersonasTarjetas, paired with a FROM that
            // reads the store side.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_PersonasTarjetas", builder.ToString());
        }
        /// <summary>
        /// Update view for V_Operarios: the key names the store set, and the body builds store rows
        /// (SolrelorModel.Store.V_Operarios) from the conceptual set Entities.V_Operarios. It is the
        /// reverse of GetView1239 and has to list the same columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1238()
        {
            // Starting capacity only, as in GetView1237; a longer query still fits.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5465);

            // When entities are written to the store, the three hour columns Horas_semanales,
            // Horas_complementarias and Horas_comp_voluntarias are cast to Edm.Decimal, while
            // GetView1239 casts the same columns to Edm.Int32 when reading. Changing the type on
            // either side means updating both sets of casts together. All other columns pass
            // through unchanged, in the positional order of the store type's properties.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Operarios
        [SolrelorModel.Store.V_Operarios](T1.[V_Operarios.Codigo], T1.[V_Operarios.Nombre], T1.[V_Operarios.Matricula], T1.[V_Operarios.Fecha_antiguedad], T1.[V_Operarios.Identificacion], T1.[V_Operarios.Fk_categoria_profesional], T1.[V_Operarios.Contrasenya], T1.[V_Operarios.Direccion], T1.[V_Operarios.Fk_municipio], T1.[V_Operarios.Codigo_postal], T1.[V_Operarios.Fk_comarca], T1.[V_Operarios.Fk_provincia], T1.[V_Operarios.Fk_pais], T1.[V_Operarios.Telefono_empresa], T1.[V_Operarios.Extension], T1.[V_Operarios.Telefono_particular], T1.[V_Operarios.Email_empresa], T1.[V_Operarios.Email_particular], T1.[V_Operarios.Notas], T1.[V_Operarios.Notas_internas], T1.[V_Operarios.Fk_centro], T1.[V_Operarios.Fk_empresa], T1.[V_Operarios.Fk_cargo], T1.[V_Operarios.Categoria_profesional], T1.[V_Operarios.Centro], T1.[V_Operarios.Empresa], T1.[V_Operarios.Municipio], T1.[V_Operarios.Comarca], T1.[V_Operarios.Provincia], T1.[V_Operarios.Cargo], T1.[V_Operarios.Precio_hora], T1.[V_Operarios.Id_fichaje], T1.[V_Operarios.Pwd_fichaje], T1.[V_Operarios.Card_id_fichaje], T1.[V_Operarios.Num_afiliacion_ss], T1.[V_Operarios.Fk_perfil_jornada], T1.[V_Operarios.DescPerfilJornada], T1.[V_Operarios.Fk_proyecto], T1.[V_Operarios.DescProyecto], T1.[V_Operarios.Fk_tipo_indicencia], T1.[V_Operarios.DescTipoIncidencia], T1.[V_Operarios.Fk_tipo_contrato], T1.[V_Operarios.DescTipoContrato], T1.[V_Operarios.Fk_departamento], T1.[V_Operarios.Desc_departamento], T1.[V_Operarios.Fecha_baja], T1.[V_Operarios.Grupo_cotizacion], T1.[V_Operarios.Horas_semanales], T1.[V_Operarios.Horas_complementarias], T1.[V_Operarios.Horas_comp_voluntarias], T1.[V_Operarios.Taquilla], T1.[V_Operarios.Supervisor], T1.[V_Operarios.Cp_fraccion_minutos], T1.[V_Operarios.Cp_desprecio_primeros_minutos], T1.[V_Operarios.No_despreciar_minutos])
    FROM (
        SELECT 
            T.Codigo AS [V_Operarios.Codigo], 
            T.Nombre AS [V_Operarios.Nombre], 
            T.Matricula AS [V_Operarios.Matricula], 
            T.Fecha_antiguedad AS [V_Operarios.Fecha_antiguedad], 
            T.Identificacion AS [V_Operarios.Identificacion], 
            T.Fk_categoria_profesional AS [V_Operarios.Fk_categoria_profesional], 
            T.Contrasenya AS [V_Operarios.Contrasenya], 
            T.Direccion AS [V_Operarios.Direccion], 
            T.Fk_municipio AS [V_Operarios.Fk_municipio], 
            T.Codigo_postal AS [V_Operarios.Codigo_postal], 
            T.Fk_comarca AS [V_Operarios.Fk_comarca], 
            T.Fk_provincia AS [V_Operarios.Fk_provincia], 
            T.Fk_pais AS [V_Operarios.Fk_pais], 
            T.Telefono_empresa AS [V_Operarios.Telefono_empresa], 
            T.Extension AS [V_Operarios.Extension], 
            T.Telefono_particular AS [V_Operarios.Telefono_particular], 
            T.Email_empresa AS [V_Operarios.Email_empresa], 
            T.Email_particular AS [V_Operarios.Email_particular], 
            T.Notas AS [V_Operarios.Notas], 
            T.Notas_internas AS [V_Operarios.Notas_internas], 
            T.Fk_centro AS [V_Operarios.Fk_centro], 
            T.Fk_empresa AS [V_Operarios.Fk_empresa], 
            T.Fk_cargo AS [V_Operarios.Fk_cargo], 
            T.Categoria_profesional AS [V_Operarios.Categoria_profesional], 
            T.Centro AS [V_Operarios.Centro], 
            T.Empresa AS [V_Operarios.Empresa], 
            T.Municipio AS [V_Operarios.Municipio], 
            T.Comarca AS [V_Operarios.Comarca], 
            T.Provincia AS [V_Operarios.Provincia], 
            T.Cargo AS [V_Operarios.Cargo], 
            T.Precio_hora AS [V_Operarios.Precio_hora], 
            T.Id_fichaje AS [V_Operarios.Id_fichaje], 
            T.Pwd_fichaje AS [V_Operarios.Pwd_fichaje], 
            T.Card_id_fichaje AS [V_Operarios.Card_id_fichaje], 
            T.Num_afiliacion_ss AS [V_Operarios.Num_afiliacion_ss], 
            T.Fk_perfil_jornada AS [V_Operarios.Fk_perfil_jornada], 
            T.DescPerfilJornada AS [V_Operarios.DescPerfilJornada], 
            T.Fk_proyecto AS [V_Operarios.Fk_proyecto], 
            T.DescProyecto AS [V_Operarios.DescProyecto], 
            T.Fk_tipo_indicencia AS [V_Operarios.Fk_tipo_indicencia], 
            T.DescTipoIncidencia AS [V_Operarios.DescTipoIncidencia], 
            T.Fk_tipo_contrato AS [V_Operarios.Fk_tipo_contrato], 
            T.DescTipoContrato AS [V_Operarios.DescTipoContrato], 
            T.Fk_departamento AS [V_Operarios.Fk_departamento], 
            T.Desc_departamento AS [V_Operarios.Desc_departamento], 
            T.Fecha_baja AS [V_Operarios.Fecha_baja], 
            T.Grupo_cotizacion AS [V_Operarios.Grupo_cotizacion], 
            CAST(T.Horas_semanales AS [Edm.Decimal]) AS [V_Operarios.Horas_semanales], 
            CAST(T.Horas_complementarias AS [Edm.Decimal]) AS [V_Operarios.Horas_complementarias], 
            CAST(T.Horas_comp_voluntarias AS [Edm.Decimal]) AS [V_Operarios.Horas_comp_voluntarias], 
            T.Taquilla AS [V_Operarios.Taquilla], 
            T.Supervisor AS [V_Operarios.Supervisor], 
            T.Cp_fraccion_minutos AS [V_Operarios.Cp_fraccion_minutos], 
            T.Cp_desprecio_primeros_minutos AS [V_Operarios.Cp_desprecio_primeros_minutos], 
            T.No_despreciar_minutos AS [V_Operarios.No_despreciar_minutos], 
            True AS _from0
        FROM Entities.V_Operarios AS T
    ) AS T1");

            // The view is keyed by the store set because the rows it constructs are store rows,
            // even though its FROM clause reads the conceptual set Entities.V_Operarios.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Operarios", builder.ToString());
        }
        /// <summary>
        /// Query view for V_Operarios. It reads SolrelorModelStoreContainer.V_Operarios and
        /// constructs SolrelorModel.V_Operarios entities from 55 columns. The column list and its
        /// order are the same as in GetView1238; only the target type of the three hour casts
        /// differs.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1239()
        {
            // Starting capacity only; the builder grows if the text is longer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5472);

            // The three hour columns are cast to Edm.Int32 before they reach the entity
            // constructor, so the entity's hour properties receive integer values; every other
            // column is copied as read. Fk_tipo_indicencia must keep its spelling as it stands,
            // because it has to match the store column, the alias and the entity property exactly.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Operarios
        [SolrelorModel.V_Operarios](T1.[V_Operarios.Codigo], T1.[V_Operarios.Nombre], T1.[V_Operarios.Matricula], T1.[V_Operarios.Fecha_antiguedad], T1.[V_Operarios.Identificacion], T1.[V_Operarios.Fk_categoria_profesional], T1.[V_Operarios.Contrasenya], T1.[V_Operarios.Direccion], T1.[V_Operarios.Fk_municipio], T1.[V_Operarios.Codigo_postal], T1.[V_Operarios.Fk_comarca], T1.[V_Operarios.Fk_provincia], T1.[V_Operarios.Fk_pais], T1.[V_Operarios.Telefono_empresa], T1.[V_Operarios.Extension], T1.[V_Operarios.Telefono_particular], T1.[V_Operarios.Email_empresa], T1.[V_Operarios.Email_particular], T1.[V_Operarios.Notas], T1.[V_Operarios.Notas_internas], T1.[V_Operarios.Fk_centro], T1.[V_Operarios.Fk_empresa], T1.[V_Operarios.Fk_cargo], T1.[V_Operarios.Categoria_profesional], T1.[V_Operarios.Centro], T1.[V_Operarios.Empresa], T1.[V_Operarios.Municipio], T1.[V_Operarios.Comarca], T1.[V_Operarios.Provincia], T1.[V_Operarios.Cargo], T1.[V_Operarios.Precio_hora], T1.[V_Operarios.Id_fichaje], T1.[V_Operarios.Pwd_fichaje], T1.[V_Operarios.Card_id_fichaje], T1.[V_Operarios.Num_afiliacion_ss], T1.[V_Operarios.Fk_perfil_jornada], T1.[V_Operarios.DescPerfilJornada], T1.[V_Operarios.Fk_proyecto], T1.[V_Operarios.DescProyecto], T1.[V_Operarios.Fk_tipo_indicencia], T1.[V_Operarios.DescTipoIncidencia], T1.[V_Operarios.Fk_tipo_contrato], T1.[V_Operarios.DescTipoContrato], T1.[V_Operarios.Fk_departamento], T1.[V_Operarios.Desc_departamento], T1.[V_Operarios.Fecha_baja], T1.[V_Operarios.Grupo_cotizacion], T1.[V_Operarios.Horas_semanales], T1.[V_Operarios.Horas_complementarias], T1.[V_Operarios.Horas_comp_voluntarias], T1.[V_Operarios.Taquilla], T1.[V_Operarios.Supervisor], T1.[V_Operarios.Cp_fraccion_minutos], T1.[V_Operarios.Cp_desprecio_primeros_minutos], T1.[V_Operarios.No_despreciar_minutos])
    FROM (
        SELECT 
            T.Codigo AS [V_Operarios.Codigo], 
            T.Nombre AS [V_Operarios.Nombre], 
            T.Matricula AS [V_Operarios.Matricula], 
            T.Fecha_antiguedad AS [V_Operarios.Fecha_antiguedad], 
            T.Identificacion AS [V_Operarios.Identificacion], 
            T.Fk_categoria_profesional AS [V_Operarios.Fk_categoria_profesional], 
            T.Contrasenya AS [V_Operarios.Contrasenya], 
            T.Direccion AS [V_Operarios.Direccion], 
            T.Fk_municipio AS [V_Operarios.Fk_municipio], 
            T.Codigo_postal AS [V_Operarios.Codigo_postal], 
            T.Fk_comarca AS [V_Operarios.Fk_comarca], 
            T.Fk_provincia AS [V_Operarios.Fk_provincia], 
            T.Fk_pais AS [V_Operarios.Fk_pais], 
            T.Telefono_empresa AS [V_Operarios.Telefono_empresa], 
            T.Extension AS [V_Operarios.Extension], 
            T.Telefono_particular AS [V_Operarios.Telefono_particular], 
            T.Email_empresa AS [V_Operarios.Email_empresa], 
            T.Email_particular AS [V_Operarios.Email_particular], 
            T.Notas AS [V_Operarios.Notas], 
            T.Notas_internas AS [V_Operarios.Notas_internas], 
            T.Fk_centro AS [V_Operarios.Fk_centro], 
            T.Fk_empresa AS [V_Operarios.Fk_empresa], 
            T.Fk_cargo AS [V_Operarios.Fk_cargo], 
            T.Categoria_profesional AS [V_Operarios.Categoria_profesional], 
            T.Centro AS [V_Operarios.Centro], 
            T.Empresa AS [V_Operarios.Empresa], 
            T.Municipio AS [V_Operarios.Municipio], 
            T.Comarca AS [V_Operarios.Comarca], 
            T.Provincia AS [V_Operarios.Provincia], 
            T.Cargo AS [V_Operarios.Cargo], 
            T.Precio_hora AS [V_Operarios.Precio_hora], 
            T.Id_fichaje AS [V_Operarios.Id_fichaje], 
            T.Pwd_fichaje AS [V_Operarios.Pwd_fichaje], 
            T.Card_id_fichaje AS [V_Operarios.Card_id_fichaje], 
            T.Num_afiliacion_ss AS [V_Operarios.Num_afiliacion_ss], 
            T.Fk_perfil_jornada AS [V_Operarios.Fk_perfil_jornada], 
            T.DescPerfilJornada AS [V_Operarios.DescPerfilJornada], 
            T.Fk_proyecto AS [V_Operarios.Fk_proyecto], 
            T.DescProyecto AS [V_Operarios.DescProyecto], 
            T.Fk_tipo_indicencia AS [V_Operarios.Fk_tipo_indicencia], 
            T.DescTipoIncidencia AS [V_Operarios.DescTipoIncidencia], 
            T.Fk_tipo_contrato AS [V_Operarios.Fk_tipo_contrato], 
            T.DescTipoContrato AS [V_Operarios.DescTipoContrato], 
            T.Fk_departamento AS [V_Operarios.Fk_departamento], 
            T.Desc_departamento AS [V_Operarios.Desc_departamento], 
            T.Fecha_baja AS [V_Operarios.Fecha_baja], 
            T.Grupo_cotizacion AS [V_Operarios.Grupo_cotizacion], 
            CAST(T.Horas_semanales AS [Edm.Int32]) AS [V_Operarios.Horas_semanales], 
            CAST(T.Horas_complementarias AS [Edm.Int32]) AS [V_Operarios.Horas_complementarias], 
            CAST(T.Horas_comp_voluntarias AS [Edm.Int32]) AS [V_Operarios.Horas_comp_voluntarias], 
            T.Taquilla AS [V_Operarios.Taquilla], 
            T.Supervisor AS [V_Operarios.Supervisor], 
            T.Cp_fraccion_minutos AS [V_Operarios.Cp_fraccion_minutos], 
            T.Cp_desprecio_primeros_minutos AS [V_Operarios.Cp_desprecio_primeros_minutos], 
            T.No_despreciar_minutos AS [V_Operarios.No_despreciar_minutos], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_Operarios AS T
    ) AS T1");

            // Keyed by the conceptual set Entities.V_Operarios, the set whose entities this query
            // builds from store rows.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Operarios", builder.ToString());
        }
        /// <summary>
        /// Update view for Hist_fpte_cab. It builds SolrelorModel.Store.Hist_fpte_cab rows from the
        /// three columns Campaña, Usuario and Fecha of Entities.Hist_fpte_cab.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1240()
        {
            // The query is returned as a single string literal rather than through a
            // StringBuilder, and the pair has the same form as in the other methods. Campaña is
            // written in brackets in the inner SELECT, and its exact spelling, including the ñ,
            // has to match the property and column names. The constructor takes its three
            // arguments by position, so their order must follow the store type's properties.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Hist_fpte_cab", @"
    SELECT VALUE -- Constructing Hist_fpte_cab
        [SolrelorModel.Store.Hist_fpte_cab](T1.[Hist_fpte_cab.Campaña], T1.[Hist_fpte_cab.Usuario], T1.[Hist_fpte_cab.Fecha])
    FROM (
        SELECT 
            T.[Campaña] AS [Hist_fpte_cab.Campaña], 
            T.Usuario AS [Hist_fpte_cab.Usuario], 
            T.Fecha AS [Hist_fpte_cab.Fecha], 
            True AS _from0
        FROM Entities.Hist_fpte_cab AS T
    ) AS T1");
        }
        /// <summary>
        /// Update view for Hist_fpte_lin. It builds SolrelorModel.Store.Hist_fpte_lin rows from 57
        /// columns of Entities.Hist_fpte_lin, none of them cast.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1241()
        {
            // Starting capacity only; a longer query makes the builder grow and is never cut
            // short.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5786);

            // The two Año_plantacion columns are bracketed in the inner SELECT, as Campaña is in
            // GetView1240, and their aliases and constructor arguments must keep the same spelling
            // with the ñ. Because no column is cast, each value passes from the entity to the
            // store row with the type it already has. The 57 constructor arguments are positional,
            // so a column added to or moved in the store type must be added or moved here at the
            // same place.
            builder.Append(@"
    SELECT VALUE -- Constructing Hist_fpte_lin
        [SolrelorModel.Store.Hist_fpte_lin](T1.[Hist_fpte_lin.Fk_campana], T1.[Hist_fpte_lin.IdAuto], T1.[Hist_fpte_lin.Codigo_provincia], T1.[Hist_fpte_lin.Codigo], T1.[Hist_fpte_lin.Sup_sumar_facturar], T1.[Hist_fpte_lin.Dif_catastro_sup_total], T1.[Hist_fpte_lin.Sup_catastro], T1.[Hist_fpte_lin.Sup_secano], T1.[Hist_fpte_lin.Sup_regadio], T1.[Hist_fpte_lin.Sup_total], T1.[Hist_fpte_lin.SuperficiePersona], T1.[Hist_fpte_lin.SuperficieParcela], T1.[Hist_fpte_lin.Id_finca], T1.[Hist_fpte_lin.Descripcion], T1.[Hist_fpte_lin.Paraje], T1.[Hist_fpte_lin.Fecha_baja], T1.[Hist_fpte_lin.Observaciones], T1.[Hist_fpte_lin.Poligono], T1.[Hist_fpte_lin.Parcela], T1.[Hist_fpte_lin.Ref_catastral_urbana], T1.[Hist_fpte_lin.Direccion_sigpac], T1.[Hist_fpte_lin.Codigo_municipio], T1.[Hist_fpte_lin.Codigo_postal], T1.[Hist_fpte_lin.DescMunicipio], T1.[Hist_fpte_lin.Ine], T1.[Hist_fpte_lin.Sigpac], T1.[Hist_fpte_lin.Id_parcela], T1.[Hist_fpte_lin.Tipo_seccion], T1.[Hist_fpte_lin.Desc_parcela], T1.[Hist_fpte_lin.Fk_persona], T1.[Hist_fpte_lin.Regimen_tenencia], T1.[Hist_fpte_lin.NombreCompleto], T1.[Hist_fpte_lin.IdentificacionPersona], T1.[Hist_fpte_lin.Fk_entidad], T1.[Hist_fpte_lin.NombreCompletoEntidad], T1.[Hist_fpte_lin.IdentificacionEntidad], T1.[Hist_fpte_lin.Desc_variedad], T1.[Hist_fpte_lin.Fk_variedad], T1.[Hist_fpte_lin.Particion], T1.[Hist_fpte_lin.Fk_entidad2], T1.[Hist_fpte_lin.NombreCompletoEntidad2], T1.[Hist_fpte_lin.IdentificacionEntidad2], T1.[Hist_fpte_lin.Tipo_agricultura], T1.[Hist_fpte_lin.Persona_juridica], T1.[Hist_fpte_lin.Declara_DUN], T1.[Hist_fpte_lin.Id_recinto], T1.[Hist_fpte_lin.Sexo_codigo], T1.[Hist_fpte_lin.Fk_representante1], T1.[Hist_fpte_lin.NombreRepresentante], T1.[Hist_fpte_lin.Nombre], T1.[Hist_fpte_lin.Apellido1], T1.[Hist_fpte_lin.Apellido2], T1.[Hist_fpte_lin.Codigo_catastral], T1.[Hist_fpte_lin.Año_plantacion_finca], T1.[Hist_fpte_lin.Año_plantacion_parcela], T1.[Hist_fpte_lin.Diff], T1.[Hist_fpte_lin.Num_elementos])
    FROM (
        SELECT 
            T.Fk_campana AS [Hist_fpte_lin.Fk_campana], 
            T.IdAuto AS [Hist_fpte_lin.IdAuto], 
            T.Codigo_provincia AS [Hist_fpte_lin.Codigo_provincia], 
            T.Codigo AS [Hist_fpte_lin.Codigo], 
            T.Sup_sumar_facturar AS [Hist_fpte_lin.Sup_sumar_facturar], 
            T.Dif_catastro_sup_total AS [Hist_fpte_lin.Dif_catastro_sup_total], 
            T.Sup_catastro AS [Hist_fpte_lin.Sup_catastro], 
            T.Sup_secano AS [Hist_fpte_lin.Sup_secano], 
            T.Sup_regadio AS [Hist_fpte_lin.Sup_regadio], 
            T.Sup_total AS [Hist_fpte_lin.Sup_total], 
            T.SuperficiePersona AS [Hist_fpte_lin.SuperficiePersona], 
            T.SuperficieParcela AS [Hist_fpte_lin.SuperficieParcela], 
            T.Id_finca AS [Hist_fpte_lin.Id_finca], 
            T.Descripcion AS [Hist_fpte_lin.Descripcion], 
            T.Paraje AS [Hist_fpte_lin.Paraje], 
            T.Fecha_baja AS [Hist_fpte_lin.Fecha_baja], 
            T.Observaciones AS [Hist_fpte_lin.Observaciones], 
            T.Poligono AS [Hist_fpte_lin.Poligono], 
            T.Parcela AS [Hist_fpte_lin.Parcela], 
            T.Ref_catastral_urbana AS [Hist_fpte_lin.Ref_catastral_urbana], 
            T.Direccion_sigpac AS [Hist_fpte_lin.Direccion_sigpac], 
            T.Codigo_municipio AS [Hist_fpte_lin.Codigo_municipio], 
            T.Codigo_postal AS [Hist_fpte_lin.Codigo_postal], 
            T.DescMunicipio AS [Hist_fpte_lin.DescMunicipio], 
            T.Ine AS [Hist_fpte_lin.Ine], 
            T.Sigpac AS [Hist_fpte_lin.Sigpac], 
            T.Id_parcela AS [Hist_fpte_lin.Id_parcela], 
            T.Tipo_seccion AS [Hist_fpte_lin.Tipo_seccion], 
            T.Desc_parcela AS [Hist_fpte_lin.Desc_parcela], 
            T.Fk_persona AS [Hist_fpte_lin.Fk_persona], 
            T.Regimen_tenencia AS [Hist_fpte_lin.Regimen_tenencia], 
            T.NombreCompleto AS [Hist_fpte_lin.NombreCompleto], 
            T.IdentificacionPersona AS [Hist_fpte_lin.IdentificacionPersona], 
            T.Fk_entidad AS [Hist_fpte_lin.Fk_entidad], 
            T.NombreCompletoEntidad AS [Hist_fpte_lin.NombreCompletoEntidad], 
            T.IdentificacionEntidad AS [Hist_fpte_lin.IdentificacionEntidad], 
            T.Desc_variedad AS [Hist_fpte_lin.Desc_variedad], 
            T.Fk_variedad AS [Hist_fpte_lin.Fk_variedad], 
            T.Particion AS [Hist_fpte_lin.Particion], 
            T.Fk_entidad2 AS [Hist_fpte_lin.Fk_entidad2], 
            T.NombreCompletoEntidad2 AS [Hist_fpte_lin.NombreCompletoEntidad2], 
            T.IdentificacionEntidad2 AS [Hist_fpte_lin.IdentificacionEntidad2], 
            T.Tipo_agricultura AS [Hist_fpte_lin.Tipo_agricultura], 
            T.Persona_juridica AS [Hist_fpte_lin.Persona_juridica], 
            T.Declara_DUN AS [Hist_fpte_lin.Declara_DUN], 
            T.Id_recinto AS [Hist_fpte_lin.Id_recinto], 
            T.Sexo_codigo AS [Hist_fpte_lin.Sexo_codigo], 
            T.Fk_representante1 AS [Hist_fpte_lin.Fk_representante1], 
            T.NombreRepresentante AS [Hist_fpte_lin.NombreRepresentante], 
            T.Nombre AS [Hist_fpte_lin.Nombre], 
            T.Apellido1 AS [Hist_fpte_lin.Apellido1], 
            T.Apellido2 AS [Hist_fpte_lin.Apellido2], 
            T.Codigo_catastral AS [Hist_fpte_lin.Codigo_catastral], 
            T.[Año_plantacion_finca] AS [Hist_fpte_lin.Año_plantacion_finca], 
            T.[Año_plantacion_parcela] AS [Hist_fpte_lin.Año_plantacion_parcela], 
            T.Diff AS [Hist_fpte_lin.Diff], 
            T.Num_elementos AS [Hist_fpte_lin.Num_elementos], 
            True AS _from0
        FROM Entities.Hist_fpte_lin AS T
    ) AS T1");

            // Keyed by the store set Hist_fpte_lin, matching the SolrelorModel.Store.Hist_fpte_lin
            // rows that the query constructs from Entities.Hist_fpte_lin.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Hist_fpte_lin", builder.ToString());
        }
    }
}
