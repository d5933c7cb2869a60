/*
 * Supplies Entity Framework with ready-made Entity SQL mapping views for three tables:
 * Hist_fpte_cab, Hist_fpte_lin and Tolerancias_control_pesos. Each method returns a key-value
 * pair. The key names an entity set, and the value is the Entity SQL text that defines that set's
 * contents from the other side of the mapping. The methods come in pairs. A view keyed by a
 * SolrelorModelStoreContainer set builds store-model entities from the conceptual Entities set,
 * and a view keyed by an Entities set builds conceptual entities back from the store set. No state
 * is shared; each method builds and returns a new pair.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    using System.Linq;
    
    #pragma warning disable 1591
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
    	/// <summary>
    	/// Maps conceptual to store for Hist_fpte_cab. It describes how a row of
    	/// Entities.Hist_fpte_cab becomes a SolrelorModel.Store.Hist_fpte_cab entity by copying
    	/// three properties one for one, with no filter, join or conversion. Since there is no
    	/// WHERE clause, every conceptual row yields exactly one store entity.
    	/// </summary>
    	private System.Collections.Generic.KeyValuePair<string, string> GetView1258()
    	{
            // SELECT VALUE yields the constructed entities themselves rather than rows that wrap
            // them. The inner query renames each column to an alias such as
            // [Hist_fpte_cab.Campaña]. The brackets are required because the alias contains a dot,
            // which outside brackets would be read as member access on T1. The outer constructor
            // then reads those aliases in the order of its argument list.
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
        /// Maps conceptual to store for the wide Hist_fpte_lin table. It copies 66 properties
        /// straight from Entities.Hist_fpte_lin into SolrelorModel.Store.Hist_fpte_lin, one for
        /// one, with no filter, join or computed value. Every alias in the inner SELECT must also
        /// appear in the constructor list, or the outer query would refer to a name T1 does not
        /// have.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1259()
    	{
            // The capacity only presizes the buffer for this long text. StringBuilder grows on its
            // own when the appended text is longer, so a number that no longer fits after the
            // query is edited costs an extra reallocation, not a truncated view.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6719);
            // The constructor arguments are positional. Their order must follow the property order
            // of SolrelorModel.Store.Hist_fpte_lin, not the order of the inner SELECT. Adding,
            // removing or reordering a column means editing both lists in step.
            builder.Append(@"
    SELECT VALUE -- Constructing Hist_fpte_lin
        [SolrelorModel.Store.Hist_fpte_lin](T1.[Hist_fpte_lin.Fk_campana], T1.[Hist_fpte_lin.IdAuto], T1.[Hist_fpte_lin.Codigo_provincia], T1.[Hist_fpte_lin.Codigo], T1.[Hist_fpte_lin.Sup_sumar_facturar], T1.[Hist_fpte_lin.Dif_catastro_sup_total], T1.[Hist_fpte_lin.Sup_catastro], T1.[Hist_fpte_lin.Sup_secano], T1.[Hist_fpte_lin.Sup_regadio], T1.[Hist_fpte_lin.Sup_total], T1.[Hist_fpte_lin.SuperficiePersona], T1.[Hist_fpte_lin.SuperficieParcela], T1.[Hist_fpte_lin.Id_finca], T1.[Hist_fpte_lin.Descripcion], T1.[Hist_fpte_lin.Paraje], T1.[Hist_fpte_lin.Fecha_baja], T1.[Hist_fpte_lin.Observaciones], T1.[Hist_fpte_lin.Poligono], T1.[Hist_fpte_lin.Parcela], T1.[Hist_fpte_lin.Ref_catastral_urbana], T1.[Hist_fpte_lin.Direccion_sigpac], T1.[Hist_fpte_lin.Codigo_municipio], T1.[Hist_fpte_lin.Codigo_postal], T1.[Hist_fpte_lin.DescMunicipio], T1.[Hist_fpte_lin.Ine], T1.[Hist_fpte_lin.Sigpac], T1.[Hist_fpte_lin.Id_parcela], T1.[Hist_fpte_lin.Tipo_seccion], T1.[Hist_fpte_lin.Desc_parcela], T1.[Hist_fpte_lin.Fk_persona], T1.[Hist_fpte_lin.Regimen_tenencia], T1.[Hist_fpte_lin.NombreCompleto], T1.[Hist_fpte_lin.IdentificacionPersona], T1.[Hist_fpte_lin.Fk_entidad], T1.[Hist_fpte_lin.NombreCompletoEntidad], T1.[Hist_fpte_lin.IdentificacionEntidad], T1.[Hist_fpte_lin.Desc_variedad], T1.[Hist_fpte_lin.Fk_variedad], T1.[Hist_fpte_lin.Particion], T1.[Hist_fpte_lin.Fk_entidad2], T1.[Hist_fpte_lin.NombreCompletoEntidad2], T1.[Hist_fpte_lin.IdentificacionEntidad2], T1.[Hist_fpte_lin.Tipo_agricultura], T1.[Hist_fpte_lin.Persona_juridica], T1.[Hist_fpte_lin.Declara_DUN], T1.[Hist_fpte_lin.Id_recinto], T1.[Hist_fpte_lin.Sexo_codigo], T1.[Hist_fpte_lin.Fk_representante1], T1.[Hist_fpte_lin.NombreRepresentante], T1.[Hist_fpte_lin.Nombre], T1.[Hist_fpte_lin.Apellido1], T1.[Hist_fpte_lin.Apellido2], T1.[Hist_fpte_lin.Codigo_catastral], T1.[Hist_fpte_lin.Año_plantacion_finca], T1.[Hist_fpte_lin.Año_plantacion_parcela], T1.[Hist_fpte_lin.Diff], T1.[Hist_fpte_lin.Num_elementos], T1.[Hist_fpte_lin.CGS_finca], T1.[Hist_fpte_lin.CGS_parcela], T1.[Hist_fpte_lin.Codigo_pv_rvc_finca], T1.[Hist_fpte_lin.Codigo_pv_rvc_parcela], T1.[Hist_fpte_lin.Estado], T1.[Hist_fpte_lin.Usuario_creacion], T1.[Hist_fpte_lin.Usuario_modificacion], T1.[Hist_fpte_lin.Fecha_creacion], T1.[Hist_fpte_lin.Fecha_modificacion])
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
            T.CGS_finca AS [Hist_fpte_lin.CGS_finca], 
            T.CGS_parcela AS [Hist_fpte_lin.CGS_parcela], 
            T.Codigo_pv_rvc_finca AS [Hist_fpte_lin.Codigo_pv_rvc_finca], 
            T.Codigo_pv_rvc_parcela AS [Hist_fpte_lin.Codigo_pv_rvc_parcela], 
            T.Estado AS [Hist_fpte_lin.Estado], 
            T.Usuario_creacion AS [Hist_fpte_lin.Usuario_creacion], 
            T.Usuario_modificacion AS [Hist_fpte_lin.Usuario_modificacion], 
            T.Fecha_creacion AS [Hist_fpte_lin.Fecha_creacion], 
            T.Fecha_modificacion AS [Hist_fpte_lin.Fecha_modificacion], 
            True AS _from0
        FROM Entities.Hist_fpte_lin AS T
    ) AS T1");
            // The key is the store set that this view fills. GetView1261 uses the same name as its
            // FROM source, so renaming the set here means renaming it there as well, or the two
            // directions would no longer describe the same extent.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Hist_fpte_lin", builder.ToString());
        }
        /// <summary>
        /// Query view for the conceptual Hist_fpte_cab. Entities are read from
        /// SolrelorModelStoreContainer.Hist_fpte_cab, so this view and GetView1258 must describe the
        /// same three columns in the same order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1260()
    	{
            // Runs in the opposite direction from GetView1258. The source is now the store
            // container set, and the constructed type is SolrelorModel.Hist_fpte_cab, which has no
            // ".Store" segment. Apart from the key, those two names are the only text that differs
            // between the pair. Deriving one view from the other means changing the FROM name and
            // the type name together.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Hist_fpte_cab", @"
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
        /// Maps store to conceptual for Hist_fpte_lin and mirrors GetView1259. The source is
        /// SolrelorModelStoreContainer.Hist_fpte_lin and the target type is the conceptual
        /// SolrelorModel.Hist_fpte_lin. Both views use the same 66 aliases, so adding or dropping a
        /// column touches four lists: the two constructor argument lists and the two inner SELECT
        /// lists.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1261()
    	{
            // 6732 is 13 more than the 6719 used in GetView1259, which matches the difference in
            // text length. The FROM name SolrelorModelStoreContainer.Hist_fpte_lin is 19
            // characters longer than Entities.Hist_fpte_lin. The type name
            // SolrelorModel.Hist_fpte_lin is 6 characters shorter than
            // SolrelorModel.Store.Hist_fpte_lin. So 19 − 6 = 13.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6732);
            // In a verbatim string, the line breaks and indentation become part of the query text,
            // which Entity SQL treats as whitespace. A double quote inside the text would have to
            // be written twice. The names Año_plantacion_finca and Año_plantacion_parcela are
            // bracketed in the inner SELECT, and those brackets must stay when the list is edited.
            builder.Append(@"
    SELECT VALUE -- Constructing Hist_fpte_lin
        [SolrelorModel.Hist_fpte_lin](T1.[Hist_fpte_lin.Fk_campana], T1.[Hist_fpte_lin.IdAuto], T1.[Hist_fpte_lin.Codigo_provincia], T1.[Hist_fpte_lin.Codigo], T1.[Hist_fpte_lin.Sup_sumar_facturar], T1.[Hist_fpte_lin.Dif_catastro_sup_total], T1.[Hist_fpte_lin.Sup_catastro], T1.[Hist_fpte_lin.Sup_secano], T1.[Hist_fpte_lin.Sup_regadio], T1.[Hist_fpte_lin.Sup_total], T1.[Hist_fpte_lin.SuperficiePersona], T1.[Hist_fpte_lin.SuperficieParcela], T1.[Hist_fpte_lin.Id_finca], T1.[Hist_fpte_lin.Descripcion], T1.[Hist_fpte_lin.Paraje], T1.[Hist_fpte_lin.Fecha_baja], T1.[Hist_fpte_lin.Observaciones], T1.[Hist_fpte_lin.Poligono], T1.[Hist_fpte_lin.Parcela], T1.[Hist_fpte_lin.Ref_catastral_urbana], T1.[Hist_fpte_lin.Direccion_sigpac], T1.[Hist_fpte_lin.Codigo_municipio], T1.[Hist_fpte_lin.Codigo_postal], T1.[Hist_fpte_lin.DescMunicipio], T1.[Hist_fpte_lin.Ine], T1.[Hist_fpte_lin.Sigpac], T1.[Hist_fpte_lin.Id_parcela], T1.[Hist_fpte_lin.Tipo_seccion], T1.[Hist_fpte_lin.Desc_parcela], T1.[Hist_fpte_lin.Fk_persona], T1.[Hist_fpte_lin.Regimen_tenencia], T1.[Hist_fpte_lin.NombreCompleto], T1.[Hist_fpte_lin.IdentificacionPersona], T1.[Hist_fpte_lin.Fk_entidad], T1.[Hist_fpte_lin.NombreCompletoEntidad], T1.[Hist_fpte_lin.IdentificacionEntidad], T1.[Hist_fpte_lin.Desc_variedad], T1.[Hist_fpte_lin.Fk_variedad], T1.[Hist_fpte_lin.Particion], T1.[Hist_fpte_lin.Fk_entidad2], T1.[Hist_fpte_lin.NombreCompletoEntidad2], T1.[Hist_fpte_lin.IdentificacionEntidad2], T1.[Hist_fpte_lin.Tipo_agricultura], T1.[Hist_fpte_lin.Persona_juridica], T1.[Hist_fpte_lin.Declara_DUN], T1.[Hist_fpte_lin.Id_recinto], T1.[Hist_fpte_lin.Sexo_codigo], T1.[Hist_fpte_lin.Fk_representante1], T1.[Hist_fpte_lin.NombreRepresentante], T1.[Hist_fpte_lin.Nombre], T1.[Hist_fpte_lin.Apellido1], T1.[Hist_fpte_lin.Apellido2], T1.[Hist_fpte_lin.Codigo_catastral], T1.[Hist_fpte_lin.Año_plantacion_finca], T1.[Hist_fpte_lin.Año_plantacion_parcela], T1.[Hist_fpte_lin.Diff], T1.[Hist_fpte_lin.Num_elementos], T1.[Hist_fpte_lin.CGS_finca], T1.[Hist_fpte_lin.CGS_parcela], T1.[Hist_fpte_lin.Codigo_pv_rvc_finca], T1.[Hist_fpte_lin.Codigo_pv_rvc_parcela], T1.[Hist_fpte_lin.Estado], T1.[Hist_fpte_lin.Usuario_creacion], T1.[Hist_fpte_lin.Usuario_modificacion], T1.[Hist_fpte_lin.Fecha_creacion], T1.[Hist_fpte_lin.Fecha_modificacion])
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
            T.CGS_finca AS [Hist_fpte_lin.CGS_finca], 
            T.CGS_parcela AS [Hist_fpte_lin.CGS_parcela], 
            T.Codigo_pv_rvc_finca AS [Hist_fpte_lin.Codigo_pv_rvc_finca], 
            T.Codigo_pv_rvc_parcela AS [Hist_fpte_lin.Codigo_pv_rvc_parcela], 
            T.Estado AS [Hist_fpte_lin.Estado], 
            T.Usuario_creacion AS [Hist_fpte_lin.Usuario_creacion], 
            T.Usuario_modificacion AS [Hist_fpte_lin.Usuario_modificacion], 
            T.Fecha_creacion AS [Hist_fpte_lin.Fecha_creacion], 
            T.Fecha_modificacion AS [Hist_fpte_lin.Fecha_modificacion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Hist_fpte_lin AS T
    ) AS T1");
            // The key is the conceptual set Entities.Hist_fpte_lin. GetView1259 reads this same
            // set, which is how the two views of this table refer to one another. A mismatch
            // between this key and that FROM name would leave the views describing different
            // extents.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Hist_fpte_lin", builder.ToString());
        }
        /// <summary>
        /// Maps conceptual to store for Tolerancias_control_pesos. Each row of
        /// Entities.Tolerancias_control_pesos becomes one
        /// SolrelorModel.Store.Tolerancias_control_pesos entity with five properties copied
        /// unchanged. There is no WHERE clause, so no row is dropped, and no expression alters the
        /// Cantidad_nominal_desde, Cantidad_nominal_hasta, Porcentaje or Gramos values on the way.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1262()
    	{
            // The argument order Id, desde, hasta, Porcentaje, Gramos must match the declared
            // property order of SolrelorModel.Store.Tolerancias_control_pesos. If two of these were
            // swapped, the values would go into the wrong fields whenever the types are
            // compatible.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Tolerancias_control_pesos", @"
    SELECT VALUE -- Constructing Tolerancias_control_pesos
        [SolrelorModel.Store.Tolerancias_control_pesos](T1.[Tolerancias_control_pesos.Id], T1.[Tolerancias_control_pesos.Cantidad_nominal_desde], T1.[Tolerancias_control_pesos.Cantidad_nominal_hasta], T1.[Tolerancias_control_pesos.Porcentaje], T1.[Tolerancias_control_pesos.Gramos])
    FROM (
        SELECT 
            T.Id AS [Tolerancias_control_pesos.Id], 
            T.Cantidad_nominal_desde AS [Tolerancias_control_pesos.Cantidad_nominal_desde], 
            T.Cantidad_nominal_hasta AS [Tolerancias_control_pesos.Cantidad_nominal_hasta], 
            T.Porcentaje AS [Tolerancias_control_pesos.Porcentaje], 
            T.Gramos AS [Tolerancias_control_pesos.Gramos], 
            True AS _from0
        FROM Entities.Tolerancias_control_pesos AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps store to conceptual for Tolerancias_control_pesos and is the reverse of
        /// GetView1262. It reads SolrelorModelStoreContainer.Tolerancias_control_pesos and
        /// constructs the conceptual SolrelorModel.Tolerancias_control_pesos type using the same
        /// five aliases. A column added to one of the pair needs a matching alias and constructor
        /// argument in the other.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1263()
    	{
            // The key Entities.Tolerancias_control_pesos is the set that GetView1262 reads from.
            // Neither view filters or computes anything, so each store row maps to exactly one
            // conceptual entity and each conceptual row maps back to one store entity, with the
            // same Id, range bounds, Porcentaje and Gramos.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Tolerancias_control_pesos", @"
    SELECT VALUE -- Constructing Tolerancias_control_pesos
        [SolrelorModel.Tolerancias_control_pesos](T1.[Tolerancias_control_pesos.Id], T1.[Tolerancias_control_pesos.Cantidad_nominal_desde], T1.[Tolerancias_control_pesos.Cantidad_nominal_hasta], T1.[Tolerancias_control_pesos.Porcentaje], T1.[Tolerancias_control_pesos.Gramos])
    FROM (
        SELECT 
            T.Id AS [Tolerancias_control_pesos.Id], 
            T.Cantidad_nominal_desde AS [Tolerancias_control_pesos.Cantidad_nominal_desde], 
            T.Cantidad_nominal_hasta AS [Tolerancias_control_pesos.Cantidad_nominal_hasta], 
            T.Porcentaje AS [Tolerancias_control_pesos.Porcentaje], 
            T.Gramos AS [Tolerancias_control_pesos.Gramos], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Tolerancias_control_pesos AS T
    ) AS T1");
        }
    }
}
