/*
 * Supplies ready-made Entity SQL mapping views that Entity Framework can use for this model's
 * entity sets. Each private GetView method returns a pair. The key is a full extent name in the
 * form container.set. The value is the Entity SQL text that builds that extent's rows from the
 * other side of the mapping. Views keyed by the conceptual container Entities read from the store
 * container AgrocoopModelStoreContainer, and views keyed by the store container read from
 * Entities, so V_Operarios needs two methods, one per direction. The methods share no state, can
 * run in any order, and build a new string on every call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Mapping;
    using System.Collections.Generic; 
    
    #region Entity Sql Views
    
    /// <summary>
    /// Entity Sql Views generated for EntitySetMaps defined in the format: EntitySetMapping.
    /// Please note that these views are generated only as a hint to improve query performance. The mapping closure will determine whether it is valid to use these hints.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Returns view for EntitySetMap V_PersonasTarjetas.
        /// </summary>
        /// <returns>KeyValuePair containing extent name of the big query and actual query for the mentioned entity set.</returns>
        private KeyValuePair<string, string> GetView1237()
        {
            // The capacity only presizes the buffer so the single Append below fits without
            // regrowing. If the query text is edited, the builder still grows as needed, so the
            // number does not have to match the text length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2516);
            // The inner SELECT renames each column of the store view to a dotted alias such as
            // V_PersonasTarjetas.Codigo. The outer SELECT VALUE passes those aliases as positional
            // arguments to the AgrocoopModel.V_PersonasTarjetas type constructor. Entity SQL
            // matches constructor arguments to the type's properties by position, so adding or
            // reordering a property means changing the alias list and the argument list at the
            // same position. No column is cast here, so every store column already has the type
            // its conceptual property expects.
            builder.Append(@"
    SELECT VALUE -- Constructing V_PersonasTarjetas
        [AgrocoopModel.V_PersonasTarjetas](T1.[V_PersonasTarjetas.Codigo], T1.[V_PersonasTarjetas.NombreCompleto], T1.[V_PersonasTarjetas.Tipo_identificacion], T1.[V_PersonasTarjetas.Identificacion], T1.[V_PersonasTarjetas.Telefono1], T1.[V_PersonasTarjetas.Email1], T1.[V_PersonasTarjetas.Fis_municipio], T1.[V_PersonasTarjetas.Fis_direccion], T1.[V_PersonasTarjetas.Tipo], T1.[V_PersonasTarjetas.Numero_tarjeta], T1.[V_PersonasTarjetas.Fecha_alta], T1.[V_PersonasTarjetas.Fecha_baja], T1.[V_PersonasTarjetas.Caducidad_MMAA], T1.[V_PersonasTarjetas.No_confidencial], T1.[V_PersonasTarjetas.Fk_representante1], T1.[V_PersonasTarjetas.Cliente], T1.[V_PersonasTarjetas.Proveedor], T1.[V_PersonasTarjetas.Transportista], T1.[V_PersonasTarjetas.Representante], T1.[V_PersonasTarjetas.Cliente_seccion_credito], T1.[V_PersonasTarjetas.Socio], T1.[V_PersonasTarjetas.Tercero])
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
        FROM AgrocoopModelStoreContainer.V_PersonasTarjetas AS T
    ) AS T1");
    // The key names the conceptual extent Entities.V_PersonasTarjetas, while the query reads the
    // store extent. This makes it the query view, the direction used when reading the set from the
    // database.
    return new KeyValuePair<string, string>("Entities.V_PersonasTarjetas", builder.ToString());
        }
        
        /// <summary>
        /// Returns view for EntitySetMap V_Operarios.
        /// </summary>
        /// <returns>KeyValuePair containing extent name of the big query and actual query for the mentioned entity set.</returns>
        private KeyValuePair<string, string> GetView1238()
        {
            // Presized the same way as in GetView1237. The number is only a starting capacity, and
            // text longer than it still appends correctly.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5465);
            // This is the write direction for V_Operarios. It reads the conceptual set
            // Entities.V_Operarios and constructs the store type AgrocoopModel.Store.V_Operarios,
            // so each argument must follow the store type's column order. Horas_semanales,
            // Horas_complementarias and Horas_comp_voluntarias are cast to Edm.Decimal here, while
            // GetView1239 casts the same three to Edm.Int32. Those properties are therefore Int32
            // on the conceptual side and Decimal on the store side. For example, a conceptual
            // value of 40 is written as the decimal 40. Changing the type of any of these
            // properties means updating the cast in both methods.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Operarios
        [AgrocoopModel.Store.V_Operarios](T1.[V_Operarios.Codigo], T1.[V_Operarios.Nombre], T1.[V_Operarios.Matricula], T1.[V_Operarios.Fecha_antiguedad], T1.[V_Operarios.Identificacion], T1.[V_Operarios.Fk_categoria_profesional], T1.[V_Operarios.Contrasenya], T1.[V_Operarios.Direccion], T1.[V_Operarios.Fk_municipio], T1.[V_Operarios.Codigo_postal], T1.[V_Operarios.Fk_comarca], T1.[V_Operarios.Fk_provincia], T1.[V_Operarios.Fk_pais], T1.[V_Operarios.Telefono_empresa], T1.[V_Operarios.Extension], T1.[V_Operarios.Telefono_particular], T1.[V_Operarios.Email_empresa], T1.[V_Operarios.Email_particular], T1.[V_Operarios.Notas], T1.[V_Operarios.Notas_internas], T1.[V_Operarios.Fk_centro], T1.[V_Operarios.Fk_empresa], T1.[V_Operarios.Fk_cargo], T1.[V_Operarios.Categoria_profesional], T1.[V_Operarios.Centro], T1.[V_Operarios.Empresa], T1.[V_Operarios.Municipio], T1.[V_Operarios.Comarca], T1.[V_Operarios.Provincia], T1.[V_Operarios.Cargo], T1.[V_Operarios.Precio_hora], T1.[V_Operarios.Id_fichaje], T1.[V_Operarios.Pwd_fichaje], T1.[V_Operarios.Card_id_fichaje], T1.[V_Operarios.Num_afiliacion_ss], T1.[V_Operarios.Fk_perfil_jornada], T1.[V_Operarios.DescPerfilJornada], T1.[V_Operarios.Fk_proyecto], T1.[V_Operarios.DescProyecto], T1.[V_Operarios.Fk_tipo_indicencia], T1.[V_Operarios.DescTipoIncidencia], T1.[V_Operarios.Fk_tipo_contrato], T1.[V_Operarios.DescTipoContrato], T1.[V_Operarios.Fk_departamento], T1.[V_Operarios.Desc_departamento], T1.[V_Operarios.Fecha_baja], T1.[V_Operarios.Grupo_cotizacion], T1.[V_Operarios.Horas_semanales], T1.[V_Operarios.Horas_complementarias], T1.[V_Operarios.Horas_comp_voluntarias], T1.[V_Operarios.Taquilla], T1.[V_Operarios.Supervisor], T1.[V_Operarios.Cp_fraccion_minutos], T1.[V_Operarios.Cp_desprecio_primeros_minutos], T1.[V_Operarios.No_despreciar_minutos])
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
    // The key is the store extent, paired with a query over the conceptual set. It is the
    // counterpart of the pair returned by GetView1239, which has the same set name under the
    // Entities container.
    return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Operarios", builder.ToString());
        }
        
        /// <summary>
        /// Returns view for EntitySetMap V_Operarios.
        /// </summary>
        /// <returns>KeyValuePair containing extent name of the big query and actual query for the mentioned entity set.</returns>
        private KeyValuePair<string, string> GetView1239()
        {
            // Presized like the other builders. The query view differs from GetView1238 mainly in
            // the constructed type name and the cast targets, so the capacities are close but not
            // equal.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5472);
            // This is the read direction for V_Operarios. It reads the store extent
            // AgrocoopModelStoreContainer.V_Operarios and constructs the conceptual type
            // AgrocoopModel.V_Operarios. The three hour columns are cast to Edm.Int32 so that the
            // constructor receives the conceptual property type. All other columns pass through
            // unchanged. As in the other views, the constructor arguments must stay in the same
            // order as the conceptual type's properties.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Operarios
        [AgrocoopModel.V_Operarios](T1.[V_Operarios.Codigo], T1.[V_Operarios.Nombre], T1.[V_Operarios.Matricula], T1.[V_Operarios.Fecha_antiguedad], T1.[V_Operarios.Identificacion], T1.[V_Operarios.Fk_categoria_profesional], T1.[V_Operarios.Contrasenya], T1.[V_Operarios.Direccion], T1.[V_Operarios.Fk_municipio], T1.[V_Operarios.Codigo_postal], T1.[V_Operarios.Fk_comarca], T1.[V_Operarios.Fk_provincia], T1.[V_Operarios.Fk_pais], T1.[V_Operarios.Telefono_empresa], T1.[V_Operarios.Extension], T1.[V_Operarios.Telefono_particular], T1.[V_Operarios.Email_empresa], T1.[V_Operarios.Email_particular], T1.[V_Operarios.Notas], T1.[V_Operarios.Notas_internas], T1.[V_Operarios.Fk_centro], T1.[V_Operarios.Fk_empresa], T1.[V_Operarios.Fk_cargo], T1.[V_Operarios.Categoria_profesional], T1.[V_Operarios.Centro], T1.[V_Operarios.Empresa], T1.[V_Operarios.Municipio], T1.[V_Operarios.Comarca], T1.[V_Operarios.Provincia], T1.[V_Operarios.Cargo], T1.[V_Operarios.Precio_hora], T1.[V_Operarios.Id_fichaje], T1.[V_Operarios.Pwd_fichaje], T1.[V_Operarios.Card_id_fichaje], T1.[V_Operarios.Num_afiliacion_ss], T1.[V_Operarios.Fk_perfil_jornada], T1.[V_Operarios.DescPerfilJornada], T1.[V_Operarios.Fk_proyecto], T1.[V_Operarios.DescProyecto], T1.[V_Operarios.Fk_tipo_indicencia], T1.[V_Operarios.DescTipoIncidencia], T1.[V_Operarios.Fk_tipo_contrato], T1.[V_Operarios.DescTipoContrato], T1.[V_Operarios.Fk_departamento], T1.[V_Operarios.Desc_departamento], T1.[V_Operarios.Fecha_baja], T1.[V_Operarios.Grupo_cotizacion], T1.[V_Operarios.Horas_semanales], T1.[V_Operarios.Horas_complementarias], T1.[V_Operarios.Horas_comp_voluntarias], T1.[V_Operarios.Taquilla], T1.[V_Operarios.Supervisor], T1.[V_Operarios.Cp_fraccion_minutos], T1.[V_Operarios.Cp_desprecio_primeros_minutos], T1.[V_Operarios.No_despreciar_minutos])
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
        FROM AgrocoopModelStoreContainer.V_Operarios AS T
    ) AS T1");
    // The key is the conceptual extent Entities.V_Operarios. Together with the pair from
    // GetView1238, it covers both mapping directions for this set.
    return new KeyValuePair<string, string>("Entities.V_Operarios", builder.ToString());
        }
        
        /// <summary>
        /// Returns view for EntitySetMap Hist_fpte_cab.
        /// </summary>
        /// <returns>KeyValuePair containing extent name of the big query and actual query for the mentioned entity set.</returns>
        private KeyValuePair<string, string> GetView1240()
        {
            // The short view is returned as one regular string literal instead of going through a
            // StringBuilder. The escaped \r\n sequences reproduce the same line layout that the
            // verbatim strings above carry. It is the write direction for Hist_fpte_cab: it reads
            // Entities.Hist_fpte_cab and builds the store type from three columns passed in
            // constructor order. The column Campaña is written in brackets as T.[Campaña] so that
            // it is read as a single quoted identifier. Any rename must keep the alias, the
            // constructor argument and the column reference consistent.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Hist_fpte_cab", "\r\n    SELECT VALUE -- Constructing Hist_fpte_cab\r\n        [AgrocoopModel.Store.Hist_fpte_cab](T1.[Hist_fpte_cab.Campaña], T1.[Hist_fpte_cab.Usuario], T1.[Hist_fpte_cab.Fecha])\r\n    FROM (\r\n        SELECT \r\n            T.[Campaña] AS [Hist_fpte_cab.Campaña], \r\n            T.Usuario AS [Hist_fpte_cab.Usuario], \r\n            T.Fecha AS [Hist_fpte_cab.Fecha], \r\n            True AS _from0\r\n        FROM Entities.Hist_fpte_cab AS T\r\n    ) AS T1");
        }
    }
    #endregion
    
}
