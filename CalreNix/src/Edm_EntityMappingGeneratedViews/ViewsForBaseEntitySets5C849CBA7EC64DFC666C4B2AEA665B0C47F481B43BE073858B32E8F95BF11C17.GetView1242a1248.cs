/*
 * Supplies Entity Framework mapping views, each as a pair of an extent name and the Entity SQL
 * text that rebuilds that extent's rows from the other side of the mapping. Keys starting with
 * Entities are query views: they read a table of SolrelorModelStoreContainer and construct the
 * conceptual SolrelorModel type. Keys starting with SolrelorModelStoreContainer are update views:
 * they read the conceptual set and construct the SolrelorModel.Store row type. Each method only
 * builds and returns a constant pair, so the methods share no state and can be called in any
 * order. Every view has the same two levels: an inner SELECT renames each column to a bracketed
 * Type.Property alias, and the outer SELECT VALUE passes those aliases, by position, to the type
 * constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Query view for the conceptual set Entities.Hist_fpte_cab. It reads the store table with
        /// no WHERE clause, so each table row yields one entity. Each entity is built from three
        /// values, Campaña, Usuario and Fecha, taken in that order.
        /// </summary>
        private KeyValuePair<string, string> GetView1242()
        {
            // The constructor arguments are positional, so their order has to match the property
            // order of SolrelorModel.Hist_fpte_cab. Campaña is bracketed both as the source column
            // and inside its alias. Brackets make the enclosed text one escaped identifier, which
            // is also why a dotted alias such as [Hist_fpte_cab.Fecha] is read as a single name
            // rather than as a member access.
            return new KeyValuePair<string, string>("Entities.Hist_fpte_cab", @"
    SELECT VALUE -- Constructing Hist_fpte_cab
        [SolrelorModel.Hist_fpte_cab](T1.[Hist_fpte_cab.Campaña], T1.[Hist_fpte_cab.Usuario], T1.[Hist_fpte_cab.Fecha])
    FROM (
        SELECT 
            T.[Campaña] AS [Hist_fpte_cab.Campaña], 
            T.Usuario AS [Hist_fpte_cab.Usuario], 
            T.Fecha AS [Hist_fpte_cab.Fecha], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Hist_fpte_cab AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Query view for Entities.Hist_fpte_lin, the widest view in this class, with 57 positional
        /// constructor arguments. Like GetView1242, it copies each store column one to one, with no
        /// filter, join or computed value. A conceptual entity therefore carries exactly the values
        /// of its store row.
        /// </summary>
        private KeyValuePair<string, string> GetView1243()
        {
            // Adding, removing or reordering a column means changing three places together: the
            // inner alias line, the outer T1 reference and its position in the constructor list.
            // For example, Num_elementos is aliased last in the inner SELECT and passed as the
            // 57th argument. If its alias were renamed in only one place,
            // T1.[Hist_fpte_lin.Num_elementos] would no longer resolve and the view text would
            // fail when it is parsed. The two Año columns are bracketed on the source side in the
            // same way as Campaña.
            return new KeyValuePair<string, string>("Entities.Hist_fpte_lin", @"
    SELECT VALUE -- Constructing Hist_fpte_lin
        [SolrelorModel.Hist_fpte_lin](T1.[Hist_fpte_lin.Fk_campana], T1.[Hist_fpte_lin.IdAuto], T1.[Hist_fpte_lin.Codigo_provincia], T1.[Hist_fpte_lin.Codigo], T1.[Hist_fpte_lin.Sup_sumar_facturar], T1.[Hist_fpte_lin.Dif_catastro_sup_total], T1.[Hist_fpte_lin.Sup_catastro], T1.[Hist_fpte_lin.Sup_secano], T1.[Hist_fpte_lin.Sup_regadio], T1.[Hist_fpte_lin.Sup_total], T1.[Hist_fpte_lin.SuperficiePersona], T1.[Hist_fpte_lin.SuperficieParcela], T1.[Hist_fpte_lin.Id_finca], T1.[Hist_fpte_lin.Descripcion], T1.[Hist_fpte_lin.Paraje], T1.[Hist_fpte_lin.Fecha_baja], T1.[Hist_fpte_lin.Observaciones], T1.[Hist_fpte_lin.Poligono], T1.[Hist_fpte_lin.Parcela], T1.[Hist_fpte_lin.Ref_catastral_urbana], T1.[Hist_fpte_lin.Direccion_sigpac], T1.[Hist_fpte_lin.Codigo_municipio], T1.[Hist_fpte_lin.Codigo_postal], T1.[Hist_fpte_lin.DescMunicipio], T1.[Hist_fpte_lin.Ine], T1.[Hist_fpte_lin.Sigpac], T1.[Hist_fpte_lin.Id_parcela], T1.[Hist_fpte_lin.Tipo_seccion], T1.[Hist_fpte_lin.Desc_parcela], T1.[Hist_fpte_lin.Fk_persona], T1.[Hist_fpte_lin.Regimen_tenencia], T1.[Hist_fpte_lin.NombreCompleto], T1.[Hist_fpte_lin.IdentificacionPersona], T1.[Hist_fpte_lin.Fk_entidad], T1.[Hist_fpte_lin.NombreCompletoEntidad], T1.[Hist_fpte_lin.IdentificacionEntidad], T1.[Hist_fpte_lin.Desc_variedad], T1.[Hist_fpte_lin.Fk_variedad], T1.[Hist_fpte_lin.Particion], T1.[Hist_fpte_lin.Fk_entidad2], T1.[Hist_fpte_lin.NombreCompletoEntidad2], T1.[Hist_fpte_lin.IdentificacionEntidad2], T1.[Hist_fpte_lin.Tipo_agricultura], T1.[Hist_fpte_lin.Persona_juridica], T1.[Hist_fpte_lin.Declara_DUN], T1.[Hist_fpte_lin.Id_recinto], T1.[Hist_fpte_lin.Sexo_codigo], T1.[Hist_fpte_lin.Fk_representante1], T1.[Hist_fpte_lin.NombreRepresentante], T1.[Hist_fpte_lin.Nombre], T1.[Hist_fpte_lin.Apellido1], T1.[Hist_fpte_lin.Apellido2], T1.[Hist_fpte_lin.Codigo_catastral], T1.[Hist_fpte_lin.Año_plantacion_finca], T1.[Hist_fpte_lin.Año_plantacion_parcela], T1.[Hist_fpte_lin.Diff], T1.[Hist_fpte_lin.Num_elementos])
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
        FROM SolrelorModelStoreContainer.Hist_fpte_lin AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Update view half of the Tolerancias_control_pesos pair; GetView1245 is the query view in
        /// the other direction. The two strings mirror each other: the key and the FROM source swap
        /// between Entities and SolrelorModelStoreContainer, and the constructed type switches
        /// between SolrelorModel.Store and SolrelorModel. All five properties (Id,
        /// Cantidad_nominal_desde, Cantidad_nominal_hasta, Porcentaje and Gramos) pass straight
        /// through in the same order on both sides.
        /// </summary>
        private KeyValuePair<string, string> GetView1244()
        {
            // This is an update view for the store extent
            // SolrelorModelStoreContainer.Tolerancias_control_pesos, read from the conceptual set.
            // It is written as an escaped string with explicit \r\n rather than a verbatim one.
            // Entity SQL ignores that whitespace difference, so both forms yield the same view.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Tolerancias_control_pesos", "\r\n    SELECT VALUE -- Constructing Tolerancias_control_pesos\r\n        [SolrelorModel.Store.Tolerancias_control_pesos](T1.[Tolerancias_control_pesos.Id], T1.[Tolerancias_control_pesos.Cantidad_nominal_desde], T1.[Tolerancias_control_pesos.Cantidad_nominal_hasta], T1.[Tolerancias_control_pesos.Porcentaje], T1.[Tolerancias_control_pesos.Gramos])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Tolerancias_control_pesos.Id], \r\n            T.Cantidad_nominal_desde AS [Tolerancias_control_pesos.Cantidad_nominal_desde], \r\n            T.Cantidad_nominal_hasta AS [Tolerancias_control_pesos.Cantidad_nominal_hasta], \r\n            T.Porcentaje AS [Tolerancias_control_pesos.Porcentaje], \r\n            T.Gramos AS [Tolerancias_control_pesos.Gramos], \r\n            True AS _from0\r\n        FROM Entities.Tolerancias_control_pesos AS T\r\n    ) AS T1");
        }
    
        /// <summary>
        /// Query view that builds SolrelorModel.Tolerancias_control_pesos entities from the store
        /// table of the same name, one entity per row and with no filtering.
        /// </summary>
        private KeyValuePair<string, string> GetView1245()
        {
            // The store type and the conceptual type list their five properties in the same order.
            // As a result, this string differs from GetView1244 only in the key, the constructed
            // type name and the source extent. Keeping the two column lists aligned lets values
            // written through the update view be read back unchanged through this query view.
            return new KeyValuePair<string, string>("Entities.Tolerancias_control_pesos", "\r\n    SELECT VALUE -- Constructing Tolerancias_control_pesos\r\n        [SolrelorModel.Tolerancias_control_pesos](T1.[Tolerancias_control_pesos.Id], T1.[Tolerancias_control_pesos.Cantidad_nominal_desde], T1.[Tolerancias_control_pesos.Cantidad_nominal_hasta], T1.[Tolerancias_control_pesos.Porcentaje], T1.[Tolerancias_control_pesos.Gramos])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Tolerancias_control_pesos.Id], \r\n            T.Cantidad_nominal_desde AS [Tolerancias_control_pesos.Cantidad_nominal_desde], \r\n            T.Cantidad_nominal_hasta AS [Tolerancias_control_pesos.Cantidad_nominal_hasta], \r\n            T.Porcentaje AS [Tolerancias_control_pesos.Porcentaje], \r\n            T.Gramos AS [Tolerancias_control_pesos.Gramos], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Tolerancias_control_pesos AS T\r\n    ) AS T1");
        }
    
        /// <summary>
        /// Each of the 18 store properties is filled from the conceptual property with the same
        /// alias, with no conversion or arithmetic. No WHERE clause is applied, so every conceptual
        /// entity in the set produces one store row.
        /// </summary>
        private KeyValuePair<string, string> GetView1246()
        {
            // This is an update view. The store extent is expressed in terms of the conceptual set
            // Entities.V_CalendariosOperarios. Its argument order follows the store type
            // SolrelorModel.Store.V_CalendariosOperarios, not the conceptual one in GetView1247.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_CalendariosOperarios", @"
    SELECT VALUE -- Constructing V_CalendariosOperarios
        [SolrelorModel.Store.V_CalendariosOperarios](T1.[V_CalendariosOperarios.Id], T1.[V_CalendariosOperarios.Fk_operario], T1.[V_CalendariosOperarios.Anyo], T1.[V_CalendariosOperarios.Usuario_creacion], T1.[V_CalendariosOperarios.Usuario_modificacion], T1.[V_CalendariosOperarios.Fecha_creacion], T1.[V_CalendariosOperarios.Fecha_modificacion], T1.[V_CalendariosOperarios.Horas_laborables_teoricas], T1.[V_CalendariosOperarios.Horas_vacaciones_teoricas], T1.[V_CalendariosOperarios.Nombre], T1.[V_CalendariosOperarios.Horas_efectivas], T1.[V_CalendariosOperarios.FechaFiltrar], T1.[V_CalendariosOperarios.Laborable_ordinario_horas_cal], T1.[V_CalendariosOperarios.Festivo_no_lab_horas_cal], T1.[V_CalendariosOperarios.Festivo_trabajado_horas_cal], T1.[V_CalendariosOperarios.Vacaciones_horas_cal], T1.[V_CalendariosOperarios.Horas_laborables_cal], T1.[V_CalendariosOperarios.Horas_compensar_cal])
    FROM (
        SELECT 
            T.Id AS [V_CalendariosOperarios.Id], 
            T.Fk_operario AS [V_CalendariosOperarios.Fk_operario], 
            T.Anyo AS [V_CalendariosOperarios.Anyo], 
            T.Usuario_creacion AS [V_CalendariosOperarios.Usuario_creacion], 
            T.Usuario_modificacion AS [V_CalendariosOperarios.Usuario_modificacion], 
            T.Fecha_creacion AS [V_CalendariosOperarios.Fecha_creacion], 
            T.Fecha_modificacion AS [V_CalendariosOperarios.Fecha_modificacion], 
            T.Horas_laborables_teoricas AS [V_CalendariosOperarios.Horas_laborables_teoricas], 
            T.Horas_vacaciones_teoricas AS [V_CalendariosOperarios.Horas_vacaciones_teoricas], 
            T.Nombre AS [V_CalendariosOperarios.Nombre], 
            T.Horas_efectivas AS [V_CalendariosOperarios.Horas_efectivas], 
            T.FechaFiltrar AS [V_CalendariosOperarios.FechaFiltrar], 
            T.Laborable_ordinario_horas_cal AS [V_CalendariosOperarios.Laborable_ordinario_horas_cal], 
            T.Festivo_no_lab_horas_cal AS [V_CalendariosOperarios.Festivo_no_lab_horas_cal], 
            T.Festivo_trabajado_horas_cal AS [V_CalendariosOperarios.Festivo_trabajado_horas_cal], 
            T.Vacaciones_horas_cal AS [V_CalendariosOperarios.Vacaciones_horas_cal], 
            T.Horas_laborables_cal AS [V_CalendariosOperarios.Horas_laborables_cal], 
            T.Horas_compensar_cal AS [V_CalendariosOperarios.Horas_compensar_cal], 
            True AS _from0
        FROM Entities.V_CalendariosOperarios AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Query view that constructs SolrelorModel.V_CalendariosOperarios from the store extent,
        /// passing 18 values per row with no filtering.
        /// </summary>
        private KeyValuePair<string, string> GetView1247()
        {
            // The inner SELECT matches columns by alias name, so only the outer constructor list
            // depends on position. For example, Horas_efectivas is the 8th argument here but the
            // 11th in GetView1246, while Nombre, Horas_laborables_teoricas and
            // Horas_vacaciones_teoricas move to fill positions 9 to 11. When editing either list,
            // check each argument position against the type it constructs rather than against the
            // other view.
            return new KeyValuePair<string, string>("Entities.V_CalendariosOperarios", @"
    SELECT VALUE -- Constructing V_CalendariosOperarios
        [SolrelorModel.V_CalendariosOperarios](T1.[V_CalendariosOperarios.Id], T1.[V_CalendariosOperarios.Fk_operario], T1.[V_CalendariosOperarios.Anyo], T1.[V_CalendariosOperarios.Usuario_creacion], T1.[V_CalendariosOperarios.Usuario_modificacion], T1.[V_CalendariosOperarios.Fecha_creacion], T1.[V_CalendariosOperarios.Fecha_modificacion], T1.[V_CalendariosOperarios.Horas_efectivas], T1.[V_CalendariosOperarios.Nombre], T1.[V_CalendariosOperarios.Horas_laborables_teoricas], T1.[V_CalendariosOperarios.Horas_vacaciones_teoricas], T1.[V_CalendariosOperarios.FechaFiltrar], T1.[V_CalendariosOperarios.Laborable_ordinario_horas_cal], T1.[V_CalendariosOperarios.Festivo_no_lab_horas_cal], T1.[V_CalendariosOperarios.Festivo_trabajado_horas_cal], T1.[V_CalendariosOperarios.Vacaciones_horas_cal], T1.[V_CalendariosOperarios.Horas_laborables_cal], T1.[V_CalendariosOperarios.Horas_compensar_cal])
    FROM (
        SELECT 
            T.Id AS [V_CalendariosOperarios.Id], 
            T.Fk_operario AS [V_CalendariosOperarios.Fk_operario], 
            T.Anyo AS [V_CalendariosOperarios.Anyo], 
            T.Usuario_creacion AS [V_CalendariosOperarios.Usuario_creacion], 
            T.Usuario_modificacion AS [V_CalendariosOperarios.Usuario_modificacion], 
            T.Fecha_creacion AS [V_CalendariosOperarios.Fecha_creacion], 
            T.Fecha_modificacion AS [V_CalendariosOperarios.Fecha_modificacion], 
            T.Horas_efectivas AS [V_CalendariosOperarios.Horas_efectivas], 
            T.Nombre AS [V_CalendariosOperarios.Nombre], 
            T.Horas_laborables_teoricas AS [V_CalendariosOperarios.Horas_laborables_teoricas], 
            T.Horas_vacaciones_teoricas AS [V_CalendariosOperarios.Horas_vacaciones_teoricas], 
            T.FechaFiltrar AS [V_CalendariosOperarios.FechaFiltrar], 
            T.Laborable_ordinario_horas_cal AS [V_CalendariosOperarios.Laborable_ordinario_horas_cal], 
            T.Festivo_no_lab_horas_cal AS [V_CalendariosOperarios.Festivo_no_lab_horas_cal], 
            T.Festivo_trabajado_horas_cal AS [V_CalendariosOperarios.Festivo_trabajado_horas_cal], 
            T.Vacaciones_horas_cal AS [V_CalendariosOperarios.Vacaciones_horas_cal], 
            T.Horas_laborables_cal AS [V_CalendariosOperarios.Horas_laborables_cal], 
            T.Horas_compensar_cal AS [V_CalendariosOperarios.Horas_compensar_cal], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_CalendariosOperarios AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Update view for the store extent V_OP_control_pesos_cabecera. It is built from the
        /// conceptual set Entities.V_OP_control_pesos_cabecera and passes 38 positional arguments
        /// to SolrelorModel.Store.V_OP_control_pesos_cabecera.
        /// </summary>
        private KeyValuePair<string, string> GetView1248()
        {
            // Each of the 38 aliases is a plain copy of the conceptual property with the same
            // name. Figures such as Bruto_Medio, Bruto_sd, Neto_Max and Pesadas, and limits such
            // as Limite_inferior and Limite_superior, are carried across as they are and not
            // recomputed here. A rename on either model must be applied to the source column, the
            // alias and the outer argument, kept in the same position. Otherwise the store row
            // would receive values in the wrong slots or the text would fail to parse.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_OP_control_pesos_cabecera", @"
    SELECT VALUE -- Constructing V_OP_control_pesos_cabecera
        [SolrelorModel.Store.V_OP_control_pesos_cabecera](T1.[V_OP_control_pesos_cabecera.Id], T1.[V_OP_control_pesos_cabecera.OP], T1.[V_OP_control_pesos_cabecera.Fk_articulo], T1.[V_OP_control_pesos_cabecera.Fecha], T1.[V_OP_control_pesos_cabecera.DescripcionArticulo], T1.[V_OP_control_pesos_cabecera.Tipo_control], T1.[V_OP_control_pesos_cabecera.Fk_serie], T1.[V_OP_control_pesos_cabecera.Numero], T1.[V_OP_control_pesos_cabecera.Fecha_OP], T1.[V_OP_control_pesos_cabecera.Cerrada], T1.[V_OP_control_pesos_cabecera.Codigo], T1.[V_OP_control_pesos_cabecera.Num_certificado_verif_periodica], T1.[V_OP_control_pesos_cabecera.Num_certificado_ENAC], T1.[V_OP_control_pesos_cabecera.Comentarios], T1.[V_OP_control_pesos_cabecera.Fecha_cierre], T1.[V_OP_control_pesos_cabecera.Peso_teorico], T1.[V_OP_control_pesos_cabecera.Cantidad], T1.[V_OP_control_pesos_cabecera.Descripcion], T1.[V_OP_control_pesos_cabecera.Correcta], T1.[V_OP_control_pesos_cabecera.Usuario_creacion], T1.[V_OP_control_pesos_cabecera.Fecha_creacion], T1.[V_OP_control_pesos_cabecera.Terminal_creacion], T1.[V_OP_control_pesos_cabecera.Bruto_Medio], T1.[V_OP_control_pesos_cabecera.Bruto_sd], T1.[V_OP_control_pesos_cabecera.Bruto_Max], T1.[V_OP_control_pesos_cabecera.Bruto_Min], T1.[V_OP_control_pesos_cabecera.Neto_Medio], T1.[V_OP_control_pesos_cabecera.Neto_sd], T1.[V_OP_control_pesos_cabecera.Neto_Max], T1.[V_OP_control_pesos_cabecera.Neto_Min], T1.[V_OP_control_pesos_cabecera.Pesadas], T1.[V_OP_control_pesos_cabecera.Codigo_maquina_envasadora], T1.[V_OP_control_pesos_cabecera.Desc_maquina_envasadora], T1.[V_OP_control_pesos_cabecera.Tara_media_directo], T1.[V_OP_control_pesos_cabecera.Limite_inferior], T1.[V_OP_control_pesos_cabecera.Limite_superior], T1.[V_OP_control_pesos_cabecera.Tara_media], T1.[V_OP_control_pesos_cabecera.OpsAsociadas])
    FROM (
        SELECT 
            T.Id AS [V_OP_control_pesos_cabecera.Id], 
            T.OP AS [V_OP_control_pesos_cabecera.OP], 
            T.Fk_articulo AS [V_OP_control_pesos_cabecera.Fk_articulo], 
            T.Fecha AS [V_OP_control_pesos_cabecera.Fecha], 
            T.DescripcionArticulo AS [V_OP_control_pesos_cabecera.DescripcionArticulo], 
            T.Tipo_control AS [V_OP_control_pesos_cabecera.Tipo_control], 
            T.Fk_serie AS [V_OP_control_pesos_cabecera.Fk_serie], 
            T.Numero AS [V_OP_control_pesos_cabecera.Numero], 
            T.Fecha_OP AS [V_OP_control_pesos_cabecera.Fecha_OP], 
            T.Cerrada AS [V_OP_control_pesos_cabecera.Cerrada], 
            T.Codigo AS [V_OP_control_pesos_cabecera.Codigo], 
            T.Num_certificado_verif_periodica AS [V_OP_control_pesos_cabecera.Num_certificado_verif_periodica], 
            T.Num_certificado_ENAC AS [V_OP_control_pesos_cabecera.Num_certificado_ENAC], 
            T.Comentarios AS [V_OP_control_pesos_cabecera.Comentarios], 
            T.Fecha_cierre AS [V_OP_control_pesos_cabecera.Fecha_cierre], 
            T.Peso_teorico AS [V_OP_control_pesos_cabecera.Peso_teorico], 
            T.Cantidad AS [V_OP_control_pesos_cabecera.Cantidad], 
            T.Descripcion AS [V_OP_control_pesos_cabecera.Descripcion], 
            T.Correcta AS [V_OP_control_pesos_cabecera.Correcta], 
            T.Usuario_creacion AS [V_OP_control_pesos_cabecera.Usuario_creacion], 
            T.Fecha_creacion AS [V_OP_control_pesos_cabecera.Fecha_creacion], 
            T.Terminal_creacion AS [V_OP_control_pesos_cabecera.Terminal_creacion], 
            T.Bruto_Medio AS [V_OP_control_pesos_cabecera.Bruto_Medio], 
            T.Bruto_sd AS [V_OP_control_pesos_cabecera.Bruto_sd], 
            T.Bruto_Max AS [V_OP_control_pesos_cabecera.Bruto_Max], 
            T.Bruto_Min AS [V_OP_control_pesos_cabecera.Bruto_Min], 
            T.Neto_Medio AS [V_OP_control_pesos_cabecera.Neto_Medio], 
            T.Neto_sd AS [V_OP_control_pesos_cabecera.Neto_sd], 
            T.Neto_Max AS [V_OP_control_pesos_cabecera.Neto_Max], 
            T.Neto_Min AS [V_OP_control_pesos_cabecera.Neto_Min], 
            T.Pesadas AS [V_OP_control_pesos_cabecera.Pesadas], 
            T.Codigo_maquina_envasadora AS [V_OP_control_pesos_cabecera.Codigo_maquina_envasadora], 
            T.Desc_maquina_envasadora AS [V_OP_control_pesos_cabecera.Desc_maquina_envasadora], 
            T.Tara_media_directo AS [V_OP_control_pesos_cabecera.Tara_media_directo], 
            T.Limite_inferior AS [V_OP_control_pesos_cabecera.Limite_inferior], 
            T.Limite_superior AS [V_OP_control_pesos_cabecera.Limite_superior], 
            T.Tara_media AS [V_OP_control_pesos_cabecera.Tara_media], 
            T.OpsAsociadas AS [V_OP_control_pesos_cabecera.OpsAsociadas], 
            True AS _from0
        FROM Entities.V_OP_control_pesos_cabecera AS T
    ) AS T1");
        }
    }
}
