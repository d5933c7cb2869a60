/*
 * Supplies Entity Framework with pre-built mapping views. Each view is a pair of a store entity
 * set name and an Entity SQL query that rebuilds that store set's rows from the conceptual set of
 * the same name in the Entities container. Every method follows one shape: an inner SELECT reads
 * each property of the conceptual row under a set-qualified alias, and an outer SELECT VALUE
 * passes those aliases, in order, to the store type's constructor. No query filters, joins or
 * computes anything, so each conceptual row yields one store row with the same values. The methods
 * share no state, can be called in any order, and each builds a fresh pair from constant text.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
    	/// <summary>
    	/// Each GetViewN method pairs a store entity set name, as the key, with an Entity SQL query
    	/// that builds that table's rows from the conceptual set of the same name under Entities.
    	/// The key must match the set name in SolrelorModelStoreContainer exactly, or the view
    	/// cannot be matched to its table.
    	/// </summary>
    	private KeyValuePair<string, string> GetView0()
    	{
    		// The verbatim string opens with a line break, and the leading whitespace it carries
    		// is harmless to the Entity SQL parser. The aliases contain a dot, so they sit in
    		// square brackets; unbracketed, the dot would be read as member access on T1. A
    		// conceptual row with id 5 comes out as Activos_imagenes(5, Activo, Imagen), because
    		// the constructor takes its three arguments by position, not by alias name.
    		return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Activos_imagenes", @"
    SELECT VALUE -- Constructing Activos_imagenes
        [SolrelorModel.Store.Activos_imagenes](T1.[Activos_imagenes.id], T1.[Activos_imagenes.Activo], T1.[Activos_imagenes.Imagen])
    FROM (
        SELECT 
            T.id AS [Activos_imagenes.id], 
            T.Activo AS [Activos_imagenes.Activo], 
            T.Imagen AS [Activos_imagenes.Imagen], 
            True AS _from0
        FROM Entities.Activos_imagenes AS T
    ) AS T1");
    	}
    	/// <summary>
    	/// Builds the view for the Activos_repartos store set, a five-column pass-through that ends
    	/// with fk_activo and Porcentaje.
    	/// </summary>
    	private KeyValuePair<string, string> GetView1()
    	{
    		// Argument order is id, fk_codigo_reparto, importe, fk_activo, Porcentaje, and it must
    		// match the property order of the store type, because a type constructor binds by
    		// position. Swapping importe and Porcentaje here would still parse if their types
    		// agree, but each value would land in the other column.
    		return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Activos_repartos", @"
    SELECT VALUE -- Constructing Activos_repartos
        [SolrelorModel.Store.Activos_repartos](T1.[Activos_repartos.id], T1.[Activos_repartos.fk_codigo_reparto], T1.[Activos_repartos.importe], T1.[Activos_repartos.fk_activo], T1.[Activos_repartos.Porcentaje])
    FROM (
        SELECT 
            T.id AS [Activos_repartos.id], 
            T.fk_codigo_reparto AS [Activos_repartos.fk_codigo_reparto], 
            T.importe AS [Activos_repartos.importe], 
            T.fk_activo AS [Activos_repartos.fk_activo], 
            T.Porcentaje AS [Activos_repartos.Porcentaje], 
            True AS _from0
        FROM Entities.Activos_repartos AS T
    ) AS T1");
    	}
    	/// <summary>
    	/// Builds the view for Alb_compra_impuestos. It carries thirteen columns, the widest shape
    	/// shown apart from the two sixteen-column ivas views.
    	/// </summary>
    	private KeyValuePair<string, string> GetView2()
    	{
    		// Amounts are copied, not derived. A row holding Importe_base 100, Importe_iva 21 and
    		// Importe_total 150 reaches the store with 150 unchanged, because nothing here adds
    		// base, iva, recargo or irpf together. Repercutir_total_documento is passed through
    		// the same way as the last argument.
    		return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Alb_compra_impuestos", @"
    SELECT VALUE -- Constructing Alb_compra_impuestos
        [SolrelorModel.Store.Alb_compra_impuestos](T1.[Alb_compra_impuestos.Id], T1.[Alb_compra_impuestos.Serie], T1.[Alb_compra_impuestos.Numero], T1.[Alb_compra_impuestos.Codigo_impuesto], T1.[Alb_compra_impuestos.Importe_base], T1.[Alb_compra_impuestos.Valor_iva], T1.[Alb_compra_impuestos.Importe_iva], T1.[Alb_compra_impuestos.Valor_recargo], T1.[Alb_compra_impuestos.Importe_recargo], T1.[Alb_compra_impuestos.Valor_irpf], T1.[Alb_compra_impuestos.Importe_irpf], T1.[Alb_compra_impuestos.Importe_total], T1.[Alb_compra_impuestos.Repercutir_total_documento])
    FROM (
        SELECT 
            T.Id AS [Alb_compra_impuestos.Id], 
            T.Serie AS [Alb_compra_impuestos.Serie], 
            T.Numero AS [Alb_compra_impuestos.Numero], 
            T.Codigo_impuesto AS [Alb_compra_impuestos.Codigo_impuesto], 
            T.Importe_base AS [Alb_compra_impuestos.Importe_base], 
            T.Valor_iva AS [Alb_compra_impuestos.Valor_iva], 
            T.Importe_iva AS [Alb_compra_impuestos.Importe_iva], 
            T.Valor_recargo AS [Alb_compra_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Alb_compra_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Alb_compra_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Alb_compra_impuestos.Importe_irpf], 
            T.Importe_total AS [Alb_compra_impuestos.Importe_total], 
            T.Repercutir_total_documento AS [Alb_compra_impuestos.Repercutir_total_documento], 
            True AS _from0
        FROM Entities.Alb_compra_impuestos AS T
    ) AS T1");
    	}
    	/// <summary>
    	/// Builds the view for Alb_compra_ivas, the sixteen-column counterpart of the impuestos
    	/// view, which adds net and discount amounts and an irpf base.
    	/// </summary>
    	private KeyValuePair<string, string> GetView3()
    	{
    		// Sixteen constructor arguments, from Id through Importe_base_irpf, each taken from
    		// the inner alias of the same suffix. Importe_base_irpf comes last here, after
    		// Importe_total, so a new column must go where the store type declares it, not next to
    		// related names.
    		return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Alb_compra_ivas", @"
    SELECT VALUE -- Constructing Alb_compra_ivas
        [SolrelorModel.Store.Alb_compra_ivas](T1.[Alb_compra_ivas.Id], T1.[Alb_compra_ivas.Serie], T1.[Alb_compra_ivas.Numero], T1.[Alb_compra_ivas.Codigo_iva], T1.[Alb_compra_ivas.Importe_neto], T1.[Alb_compra_ivas.Imp_dto_pp], T1.[Alb_compra_ivas.Imp_dto_esp], T1.[Alb_compra_ivas.Importe_base], T1.[Alb_compra_ivas.Valor_iva], T1.[Alb_compra_ivas.Importe_iva], T1.[Alb_compra_ivas.Valor_recargo], T1.[Alb_compra_ivas.Importe_recargo], T1.[Alb_compra_ivas.Valor_irpf], T1.[Alb_compra_ivas.Importe_irpf], T1.[Alb_compra_ivas.Importe_total], T1.[Alb_compra_ivas.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS [Alb_compra_ivas.Id], 
            T.Serie AS [Alb_compra_ivas.Serie], 
            T.Numero AS [Alb_compra_ivas.Numero], 
            T.Codigo_iva AS [Alb_compra_ivas.Codigo_iva], 
            T.Importe_neto AS [Alb_compra_ivas.Importe_neto], 
            T.Imp_dto_pp AS [Alb_compra_ivas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Alb_compra_ivas.Imp_dto_esp], 
            T.Importe_base AS [Alb_compra_ivas.Importe_base], 
            T.Valor_iva AS [Alb_compra_ivas.Valor_iva], 
            T.Importe_iva AS [Alb_compra_ivas.Importe_iva], 
            T.Valor_recargo AS [Alb_compra_ivas.Valor_recargo], 
            T.Importe_recargo AS [Alb_compra_ivas.Importe_recargo], 
            T.Valor_irpf AS [Alb_compra_ivas.Valor_irpf], 
            T.Importe_irpf AS [Alb_compra_ivas.Importe_irpf], 
            T.Importe_total AS [Alb_compra_ivas.Importe_total], 
            T.Importe_base_irpf AS [Alb_compra_ivas.Importe_base_irpf], 
            True AS _from0
        FROM Entities.Alb_compra_ivas AS T
    ) AS T1");
    	}
    	/// <summary>
    	/// Builds the view for Alb_compra_repartos. It has the same five-column shape as
    	/// Activos_repartos, except that the fourth column is fk_linea instead of fk_activo.
    	/// </summary>
    	private KeyValuePair<string, string> GetView4()
    	{
    		// Five arguments, with fk_linea in fourth place and Porcentaje last. A row with
    		// importe 40 and Porcentaje 25 is stored as 40 and 25; the view does not check that
    		// the two values agree with each other.
    		return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Alb_compra_repartos", @"
    SELECT VALUE -- Constructing Alb_compra_repartos
        [SolrelorModel.Store.Alb_compra_repartos](T1.[Alb_compra_repartos.id], T1.[Alb_compra_repartos.fk_codigo_reparto], T1.[Alb_compra_repartos.importe], T1.[Alb_compra_repartos.fk_linea], T1.[Alb_compra_repartos.Porcentaje])
    FROM (
        SELECT 
            T.id AS [Alb_compra_repartos.id], 
            T.fk_codigo_reparto AS [Alb_compra_repartos.fk_codigo_reparto], 
            T.importe AS [Alb_compra_repartos.importe], 
            T.fk_linea AS [Alb_compra_repartos.fk_linea], 
            T.Porcentaje AS [Alb_compra_repartos.Porcentaje], 
            True AS _from0
        FROM Entities.Alb_compra_repartos AS T
    ) AS T1");
    	}
    	/// <summary>
    	/// Builds the view for Alb_liq_lin_param. It is the first view here without an Id or Codigo
    	/// column; it starts with Serie, Numero and Linea.
    	/// </summary>
    	private KeyValuePair<string, string> GetView5()
    	{
    		// Eight arguments, ending with the audit-style trio Fecha_modif, Usuario_modif and
    		// Valor_old, which are copied as stored. The view never sets them or compares Valor
    		// with Valor_old.
    		return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Alb_liq_lin_param", @"
    SELECT VALUE -- Constructing Alb_liq_lin_param
        [SolrelorModel.Store.Alb_liq_lin_param](T1.[Alb_liq_lin_param.Serie], T1.[Alb_liq_lin_param.Numero], T1.[Alb_liq_lin_param.Linea], T1.[Alb_liq_lin_param.Parametro], T1.[Alb_liq_lin_param.Valor], T1.[Alb_liq_lin_param.Fecha_modif], T1.[Alb_liq_lin_param.Usuario_modif], T1.[Alb_liq_lin_param.Valor_old])
    FROM (
        SELECT 
            T.Serie AS [Alb_liq_lin_param.Serie], 
            T.Numero AS [Alb_liq_lin_param.Numero], 
            T.Linea AS [Alb_liq_lin_param.Linea], 
            T.Parametro AS [Alb_liq_lin_param.Parametro], 
            T.Valor AS [Alb_liq_lin_param.Valor], 
            T.Fecha_modif AS [Alb_liq_lin_param.Fecha_modif], 
            T.Usuario_modif AS [Alb_liq_lin_param.Usuario_modif], 
            T.Valor_old AS [Alb_liq_lin_param.Valor_old], 
            True AS _from0
        FROM Entities.Alb_liq_lin_param AS T
    ) AS T1");
    	}
    	/// <summary>
    	/// Builds the view for Alb_venta_impuestos. Its column list and order are identical to the
    	/// compra impuestos view, with only the set and type names changed.
    	/// </summary>
    	private KeyValuePair<string, string> GetView6()
    	{
    		// Thirteen arguments, in the same positions as the compra version. A null
    		// Valor_recargo in the conceptual row stays null in the store row, since the
    		// projection keeps every value as it is.
    		return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Alb_venta_impuestos", @"
    SELECT VALUE -- Constructing Alb_venta_impuestos
        [SolrelorModel.Store.Alb_venta_impuestos](T1.[Alb_venta_impuestos.Id], T1.[Alb_venta_impuestos.Serie], T1.[Alb_venta_impuestos.Numero], T1.[Alb_venta_impuestos.Codigo_impuesto], T1.[Alb_venta_impuestos.Importe_base], T1.[Alb_venta_impuestos.Valor_iva], T1.[Alb_venta_impuestos.Importe_iva], T1.[Alb_venta_impuestos.Valor_recargo], T1.[Alb_venta_impuestos.Importe_recargo], T1.[Alb_venta_impuestos.Valor_irpf], T1.[Alb_venta_impuestos.Importe_irpf], T1.[Alb_venta_impuestos.Importe_total], T1.[Alb_venta_impuestos.Repercutir_total_documento])
    FROM (
        SELECT 
            T.Id AS [Alb_venta_impuestos.Id], 
            T.Serie AS [Alb_venta_impuestos.Serie], 
            T.Numero AS [Alb_venta_impuestos.Numero], 
            T.Codigo_impuesto AS [Alb_venta_impuestos.Codigo_impuesto], 
            T.Importe_base AS [Alb_venta_impuestos.Importe_base], 
            T.Valor_iva AS [Alb_venta_impuestos.Valor_iva], 
            T.Importe_iva AS [Alb_venta_impuestos.Importe_iva], 
            T.Valor_recargo AS [Alb_venta_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Alb_venta_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Alb_venta_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Alb_venta_impuestos.Importe_irpf], 
            T.Importe_total AS [Alb_venta_impuestos.Importe_total], 
            T.Repercutir_total_documento AS [Alb_venta_impuestos.Repercutir_total_documento], 
            True AS _from0
        FROM Entities.Alb_venta_impuestos AS T
    ) AS T1");
    	}
    	/// <summary>
    	/// Builds the view for Alb_venta_ivas, which mirrors Alb_compra_ivas column for column.
    	/// </summary>
    	private KeyValuePair<string, string> GetView7()
    	{
    		// Sixteen arguments, ordered as in the compra ivas view. Imp_dto_pp and Imp_dto_esp
    		// come before Importe_base and are copied separately; the base is not reduced by them
    		// here.
    		return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Alb_venta_ivas", @"
    SELECT VALUE -- Constructing Alb_venta_ivas
        [SolrelorModel.Store.Alb_venta_ivas](T1.[Alb_venta_ivas.Id], T1.[Alb_venta_ivas.Serie], T1.[Alb_venta_ivas.Numero], T1.[Alb_venta_ivas.Codigo_iva], T1.[Alb_venta_ivas.Importe_neto], T1.[Alb_venta_ivas.Imp_dto_pp], T1.[Alb_venta_ivas.Imp_dto_esp], T1.[Alb_venta_ivas.Importe_base], T1.[Alb_venta_ivas.Valor_iva], T1.[Alb_venta_ivas.Importe_iva], T1.[Alb_venta_ivas.Valor_recargo], T1.[Alb_venta_ivas.Importe_recargo], T1.[Alb_venta_ivas.Valor_irpf], T1.[Alb_venta_ivas.Importe_irpf], T1.[Alb_venta_ivas.Importe_total], T1.[Alb_venta_ivas.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS [Alb_venta_ivas.Id], 
            T.Serie AS [Alb_venta_ivas.Serie], 
            T.Numero AS [Alb_venta_ivas.Numero], 
            T.Codigo_iva AS [Alb_venta_ivas.Codigo_iva], 
            T.Importe_neto AS [Alb_venta_ivas.Importe_neto], 
            T.Imp_dto_pp AS [Alb_venta_ivas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Alb_venta_ivas.Imp_dto_esp], 
            T.Importe_base AS [Alb_venta_ivas.Importe_base], 
            T.Valor_iva AS [Alb_venta_ivas.Valor_iva], 
            T.Importe_iva AS [Alb_venta_ivas.Importe_iva], 
            T.Valor_recargo AS [Alb_venta_ivas.Valor_recargo], 
            T.Importe_recargo AS [Alb_venta_ivas.Importe_recargo], 
            T.Valor_irpf AS [Alb_venta_ivas.Valor_irpf], 
            T.Importe_irpf AS [Alb_venta_ivas.Importe_irpf], 
            T.Importe_total AS [Alb_venta_ivas.Importe_total], 
            T.Importe_base_irpf AS [Alb_venta_ivas.Importe_base_irpf], 
            True AS _from0
        FROM Entities.Alb_venta_ivas AS T
    ) AS T1");
    	}
    	/// <summary>
    	/// Builds the view for Art_almazara, a single-column set. It is the first of six one-column
    	/// article views that differ only in their set name.
    	/// </summary>
    	private KeyValuePair<string, string> GetView8()
    	{
    		// With one column the whole view reduces to Codigo. A row with Codigo A1 becomes
    		// Art_almazara(A1), and the inner query holds no other column to pass.
    		return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Art_almazara", @"
    SELECT VALUE -- Constructing Art_almazara
        [SolrelorModel.Store.Art_almazara](T1.[Art_almazara.Codigo])
    FROM (
        SELECT 
            T.Codigo AS [Art_almazara.Codigo], 
            True AS _from0
        FROM Entities.Art_almazara AS T
    ) AS T1");
    	}
    	/// <summary>
    	/// Builds the one-column view for Art_bodega.
    	/// </summary>
    	private KeyValuePair<string, string> GetView9()
    	{
    		// Same shape as the Art_almazara view. Only the set name in the key, the type name in
    		// the constructor and the source set after FROM differ, and all three must name the
    		// same set.
    		return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Art_bodega", @"
    SELECT VALUE -- Constructing Art_bodega
        [SolrelorModel.Store.Art_bodega](T1.[Art_bodega.Codigo])
    FROM (
        SELECT 
            T.Codigo AS [Art_bodega.Codigo], 
            True AS _from0
        FROM Entities.Art_bodega AS T
    ) AS T1");
    	}
    	/// <summary>
    	/// Builds the one-column view for Art_fruta_dulce.
    	/// </summary>
    	private KeyValuePair<string, string> GetView10()
    	{
    		// Copies Codigo alone. An empty conceptual set yields an empty store set, because the
    		// query has no default or fallback row.
    		return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Art_fruta_dulce", @"
    SELECT VALUE -- Constructing Art_fruta_dulce
        [SolrelorModel.Store.Art_fruta_dulce](T1.[Art_fruta_dulce.Codigo])
    FROM (
        SELECT 
            T.Codigo AS [Art_fruta_dulce.Codigo], 
            True AS _from0
        FROM Entities.Art_fruta_dulce AS T
    ) AS T1");
    	}
    	/// <summary>
    	/// Builds the one-column view for Art_fruta_seca.
    	/// </summary>
    	private KeyValuePair<string, string> GetView11()
    	{
    		// Same single-Codigo projection as the other article views; each conceptual row maps
    		// to exactly one store row.
    		return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Art_fruta_seca", @"
    SELECT VALUE -- Constructing Art_fruta_seca
        [SolrelorModel.Store.Art_fruta_seca](T1.[Art_fruta_seca.Codigo])
    FROM (
        SELECT 
            T.Codigo AS [Art_fruta_seca.Codigo], 
            True AS _from0
        FROM Entities.Art_fruta_seca AS T
    ) AS T1");
    	}
    	/// <summary>
    	/// Builds the one-column view for Art_huerta.
    	/// </summary>
    	private KeyValuePair<string, string> GetView12()
    	{
    		// Reads Entities.Art_huerta and constructs SolrelorModel.Store.Art_huerta from Codigo
    		// alone.
    		return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Art_huerta", @"
    SELECT VALUE -- Constructing Art_huerta
        [SolrelorModel.Store.Art_huerta](T1.[Art_huerta.Codigo])
    FROM (
        SELECT 
            T.Codigo AS [Art_huerta.Codigo], 
            True AS _from0
        FROM Entities.Art_huerta AS T
    ) AS T1");
    	}
    	/// <summary>
    	/// Builds the one-column view for Art_suministros, the last of the one-column article
    	/// views.
    	/// </summary>
    	private KeyValuePair<string, string> GetView13()
    	{
    		// Single Codigo argument. Duplicate Codigo values, if the conceptual set held any,
    		// would be copied as separate rows, because the query does no DISTINCT or grouping.
    		return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Art_suministros", @"
    SELECT VALUE -- Constructing Art_suministros
        [SolrelorModel.Store.Art_suministros](T1.[Art_suministros.Codigo])
    FROM (
        SELECT 
            T.Codigo AS [Art_suministros.Codigo], 
            True AS _from0
        FROM Entities.Art_suministros AS T
    ) AS T1");
    	}
    	/// <summary>
    	/// Builds the view for Articulos_campos_usuario. Its four columns hold two fk_ references,
    	/// a Valor and an fk_opcion.
    	/// </summary>
    	private KeyValuePair<string, string> GetView14()
    	{
    		// Argument order is fk_articulo, fk_campo_usuario, Valor, fk_opcion. Valor and
    		// fk_opcion are copied independently; nothing here picks one over the other.
    		return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos_campos_usuario", @"
    SELECT VALUE -- Constructing Articulos_campos_usuario
        [SolrelorModel.Store.Articulos_campos_usuario](T1.[Articulos_campos_usuario.fk_articulo], T1.[Articulos_campos_usuario.fk_campo_usuario], T1.[Articulos_campos_usuario.Valor], T1.[Articulos_campos_usuario.fk_opcion])
    FROM (
        SELECT 
            T.fk_articulo AS [Articulos_campos_usuario.fk_articulo], 
            T.fk_campo_usuario AS [Articulos_campos_usuario.fk_campo_usuario], 
            T.Valor AS [Articulos_campos_usuario.Valor], 
            T.fk_opcion AS [Articulos_campos_usuario.fk_opcion], 
            True AS _from0
        FROM Entities.Articulos_campos_usuario AS T
    ) AS T1");
    	}
    	/// <summary>
    	/// Builds the view for Articulos_grupos_dto, with three columns: Codigo, Descripcion and
    	/// Notas.
    	/// </summary>
    	private KeyValuePair<string, string> GetView15()
    	{
    		// A row with Codigo G1 and null Notas becomes Articulos_grupos_dto(G1, its
    		// Descripcion, null), because the three values keep their positions and nulls pass
    		// through.
    		return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos_grupos_dto", @"
    SELECT VALUE -- Constructing Articulos_grupos_dto
        [SolrelorModel.Store.Articulos_grupos_dto](T1.[Articulos_grupos_dto.Codigo], T1.[Articulos_grupos_dto.Descripcion], T1.[Articulos_grupos_dto.Notas])
    FROM (
        SELECT 
            T.Codigo AS [Articulos_grupos_dto.Codigo], 
            T.Descripcion AS [Articulos_grupos_dto.Descripcion], 
            T.Notas AS [Articulos_grupos_dto.Notas], 
            True AS _from0
        FROM Entities.Articulos_grupos_dto AS T
    ) AS T1");
    	}
    	/// <summary>
    	/// Builds the view for Articulos_imagenes. It has two columns and, unlike Activos_imagenes,
    	/// no id column.
    	/// </summary>
    	private KeyValuePair<string, string> GetView16()
    	{
    		// Arguments are Articulo then Imagen. The Imagen value is carried whole with no
    		// transformation, so its store type must accept whatever the conceptual property
    		// holds.
    		return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos_imagenes", @"
    SELECT VALUE -- Constructing Articulos_imagenes
        [SolrelorModel.Store.Articulos_imagenes](T1.[Articulos_imagenes.Articulo], T1.[Articulos_imagenes.Imagen])
    FROM (
        SELECT 
            T.Articulo AS [Articulos_imagenes.Articulo], 
            T.Imagen AS [Articulos_imagenes.Imagen], 
            True AS _from0
        FROM Entities.Articulos_imagenes AS T
    ) AS T1");
    	}
    	/// <summary>
    	/// Builds the view for Articulos_impuestos, which pairs an article code with a tax code and
    	/// a Unidades value.
    	/// </summary>
    	private KeyValuePair<string, string> GetView17()
    	{
    		// Three arguments in the order Codigo_articulo, Codigo_impuesto, Unidades. Unidades is
    		// copied as is, with no scaling or rounding in the view.
    		return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos_impuestos", @"
    SELECT VALUE -- Constructing Articulos_impuestos
        [SolrelorModel.Store.Articulos_impuestos](T1.[Articulos_impuestos.Codigo_articulo], T1.[Articulos_impuestos.Codigo_impuesto], T1.[Articulos_impuestos.Unidades])
    FROM (
        SELECT 
            T.Codigo_articulo AS [Articulos_impuestos.Codigo_articulo], 
            T.Codigo_impuesto AS [Articulos_impuestos.Codigo_impuesto], 
            T.Unidades AS [Articulos_impuestos.Unidades], 
            True AS _from0
        FROM Entities.Articulos_impuestos AS T
    ) AS T1");
    	}
    	/// <summary>
    	/// Builds the view for Articulos_tipos, with five columns including two whose names mention
    	/// rpt_FT_Articulos.
    	/// </summary>
    	private KeyValuePair<string, string> GetView18()
    	{
    		// The mixed-case names mostrar_en_rpt_FT_Articulos and orden_rpt_FT_Articulos are
    		// spelled identically in the source property, the alias and the constructor argument.
    		// Keep that spelling when changing any one of the three.
    		return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos_tipos", @"
    SELECT VALUE -- Constructing Articulos_tipos
        [SolrelorModel.Store.Articulos_tipos](T1.[Articulos_tipos.Codigo], T1.[Articulos_tipos.Descripcion], T1.[Articulos_tipos.Tipos_op_permitidos], T1.[Articulos_tipos.mostrar_en_rpt_FT_Articulos], T1.[Articulos_tipos.orden_rpt_FT_Articulos])
    FROM (
        SELECT 
            T.Codigo AS [Articulos_tipos.Codigo], 
            T.Descripcion AS [Articulos_tipos.Descripcion], 
            T.Tipos_op_permitidos AS [Articulos_tipos.Tipos_op_permitidos], 
            T.mostrar_en_rpt_FT_Articulos AS [Articulos_tipos.mostrar_en_rpt_FT_Articulos], 
            T.orden_rpt_FT_Articulos AS [Articulos_tipos.orden_rpt_FT_Articulos], 
            True AS _from0
        FROM Entities.Articulos_tipos AS T
    ) AS T1");
    	}
    	/// <summary>
    	/// Builds the view for Asientos_ejercicio_contable, whose four columns are in lowercase,
    	/// unlike most sets here.
    	/// </summary>
    	private KeyValuePair<string, string> GetView19()
    	{
    		// Arguments are codigo, fecha_inicio, fecha_fin and ultimo_asiento. The view does not
    		// check that fecha_inicio precedes fecha_fin; a row with dates in either order is
    		// copied as it stands.
    		return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Asientos_ejercicio_contable", @"
    SELECT VALUE -- Constructing Asientos_ejercicio_contable
        [SolrelorModel.Store.Asientos_ejercicio_contable](T1.[Asientos_ejercicio_contable.codigo], T1.[Asientos_ejercicio_contable.fecha_inicio], T1.[Asientos_ejercicio_contable.fecha_fin], T1.[Asientos_ejercicio_contable.ultimo_asiento])
    FROM (
        SELECT 
            T.codigo AS [Asientos_ejercicio_contable.codigo], 
            T.fecha_inicio AS [Asientos_ejercicio_contable.fecha_inicio], 
            T.fecha_fin AS [Asientos_ejercicio_contable.fecha_fin], 
            T.ultimo_asiento AS [Asientos_ejercicio_contable.ultimo_asiento], 
            True AS _from0
        FROM Entities.Asientos_ejercicio_contable AS T
    ) AS T1");
    	}
    	/// <summary>
    	/// Builds the view for Asientos_reparto, a four-column form of the reparto shape that has
    	/// no Porcentaje column.
    	/// </summary>
    	private KeyValuePair<string, string> GetView20()
    	{
    		// Four arguments: id, fk_codigo_reparto, importe, fk_linea. Compared with
    		// Alb_compra_repartos, the trailing Porcentaje argument is absent, so the two
    		// constructors are not interchangeable.
    		return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Asientos_reparto", @"
    SELECT VALUE -- Constructing Asientos_reparto
        [SolrelorModel.Store.Asientos_reparto](T1.[Asientos_reparto.id], T1.[Asientos_reparto.fk_codigo_reparto], T1.[Asientos_reparto.importe], T1.[Asientos_reparto.fk_linea])
    FROM (
        SELECT 
            T.id AS [Asientos_reparto.id], 
            T.fk_codigo_reparto AS [Asientos_reparto.fk_codigo_reparto], 
            T.importe AS [Asientos_reparto.importe], 
            T.fk_linea AS [Asientos_reparto.fk_linea], 
            True AS _from0
        FROM Entities.Asientos_reparto AS T
    ) AS T1");
    	}
    	/// <summary>
    	/// Builds the view for Campos_usuario, eight columns that include Obligatorio and a
    	/// Valor_minimo and Valor_maximo pair.
    	/// </summary>
    	private KeyValuePair<string, string> GetView21()
    	{
    		// Eight arguments copied in place. Valor_minimo 10 and Valor_maximo 5 would reach the
    		// store unchanged, because the view enforces no range between them.
    		return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Campos_usuario", @"
    SELECT VALUE -- Constructing Campos_usuario
        [SolrelorModel.Store.Campos_usuario](T1.[Campos_usuario.Codigo], T1.[Campos_usuario.Etiqueta], T1.[Campos_usuario.Descripcion], T1.[Campos_usuario.Tipo_valor], T1.[Campos_usuario.Obligatorio], T1.[Campos_usuario.Valor_minimo], T1.[Campos_usuario.Valor_maximo], T1.[Campos_usuario.Cliente_articulo])
    FROM (
        SELECT 
            T.Codigo AS [Campos_usuario.Codigo], 
            T.Etiqueta AS [Campos_usuario.Etiqueta], 
            T.Descripcion AS [Campos_usuario.Descripcion], 
            T.Tipo_valor AS [Campos_usuario.Tipo_valor], 
            T.Obligatorio AS [Campos_usuario.Obligatorio], 
            T.Valor_minimo AS [Campos_usuario.Valor_minimo], 
            T.Valor_maximo AS [Campos_usuario.Valor_maximo], 
            T.Cliente_articulo AS [Campos_usuario.Cliente_articulo], 
            True AS _from0
        FROM Entities.Campos_usuario AS T
    ) AS T1");
    	}
    	/// <summary>
    	/// Builds the view for Campos_usuario_opciones. Its fk_campo column comes last, after
    	/// Codigo and Descripcion.
    	/// </summary>
    	private KeyValuePair<string, string> GetView22()
    	{
    		// Three arguments: Codigo, Descripcion, fk_campo. The link column is copied, not
    		// joined, so an fk_campo that matches no Campos_usuario row still produces a store row
    		// here.
    		return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Campos_usuario_opciones", @"
    SELECT VALUE -- Constructing Campos_usuario_opciones
        [SolrelorModel.Store.Campos_usuario_opciones](T1.[Campos_usuario_opciones.Codigo], T1.[Campos_usuario_opciones.Descripcion], T1.[Campos_usuario_opciones.fk_campo])
    FROM (
        SELECT 
            T.Codigo AS [Campos_usuario_opciones.Codigo], 
            T.Descripcion AS [Campos_usuario_opciones.Descripcion], 
            T.fk_campo AS [Campos_usuario_opciones.fk_campo], 
            True AS _from0
        FROM Entities.Campos_usuario_opciones AS T
    ) AS T1");
    	}
    	/// <summary>
    	/// Builds the view for cartera_pagos. Its set name begins in lowercase, and the key, type
    	/// name and source set all repeat that spelling.
    	/// </summary>
    	private KeyValuePair<string, string> GetView23()
    	{
    		// Thirteen arguments. Fk_asiento is capitalised while its neighbours are lowercase,
    		// and each reference uses the same spelling. importe, cambio and importe_cambiado are
    		// all copied, so importe_cambiado is not recomputed as importe times cambio.
    		return new KeyValuePair<string, string>("SolrelorModelStoreContainer.cartera_pagos", @"
    SELECT VALUE -- Constructing cartera_pagos
        [SolrelorModel.Store.cartera_pagos](T1.[cartera_pagos.id], T1.[cartera_pagos.fecha_pago], T1.[cartera_pagos.importe], T1.[cartera_pagos.fk_forma_pago_final], T1.[cartera_pagos.fk_divisa_pago], T1.[cartera_pagos.cambio], T1.[cartera_pagos.importe_cambiado], T1.[cartera_pagos.documento], T1.[cartera_pagos.fecha_asiento], T1.[cartera_pagos.serie_remesa], T1.[cartera_pagos.numero_remesa], T1.[cartera_pagos.Fk_asiento], T1.[cartera_pagos.num_asiento])
    FROM (
        SELECT 
            T.id AS [cartera_pagos.id], 
            T.fecha_pago AS [cartera_pagos.fecha_pago], 
            T.importe AS [cartera_pagos.importe], 
            T.fk_forma_pago_final AS [cartera_pagos.fk_forma_pago_final], 
            T.fk_divisa_pago AS [cartera_pagos.fk_divisa_pago], 
            T.cambio AS [cartera_pagos.cambio], 
            T.importe_cambiado AS [cartera_pagos.importe_cambiado], 
            T.documento AS [cartera_pagos.documento], 
            T.fecha_asiento AS [cartera_pagos.fecha_asiento], 
            T.serie_remesa AS [cartera_pagos.serie_remesa], 
            T.numero_remesa AS [cartera_pagos.numero_remesa], 
            T.Fk_asiento AS [cartera_pagos.Fk_asiento], 
            T.num_asiento AS [cartera_pagos.num_asiento], 
            True AS _from0
        FROM Entities.cartera_pagos AS T
    ) AS T1");
    	}
    	/// <summary>
    	/// Builds the view for Cat_fitosanitarios, four columns including Aux_codigo and
    	/// Carnet_aplicador.
    	/// </summary>
    	private KeyValuePair<string, string> GetView24()
    	{
    		// Arguments run Codigo, Descripcion, Aux_codigo, Carnet_aplicador, each taken from the
    		// alias with the same suffix in the inner query.
    		return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Cat_fitosanitarios", @"
    SELECT VALUE -- Constructing Cat_fitosanitarios
        [SolrelorModel.Store.Cat_fitosanitarios](T1.[Cat_fitosanitarios.Codigo], T1.[Cat_fitosanitarios.Descripcion], T1.[Cat_fitosanitarios.Aux_codigo], T1.[Cat_fitosanitarios.Carnet_aplicador])
    FROM (
        SELECT 
            T.Codigo AS [Cat_fitosanitarios.Codigo], 
            T.Descripcion AS [Cat_fitosanitarios.Descripcion], 
            T.Aux_codigo AS [Cat_fitosanitarios.Aux_codigo], 
            T.Carnet_aplicador AS [Cat_fitosanitarios.Carnet_aplicador], 
            True AS _from0
        FROM Entities.Cat_fitosanitarios AS T
    ) AS T1");
    	}
    	/// <summary>
    	/// Builds the two-column view for Centros_analiticos: Codigo and Descripcion.
    	/// </summary>
    	private KeyValuePair<string, string> GetView25()
    	{
    		// A row with Codigo C1 and Descripcion Norte becomes Centros_analiticos(C1, Norte),
    		// traced through the aliases Centros_analiticos.Codigo and
    		// Centros_analiticos.Descripcion.
    		return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Centros_analiticos", @"
    SELECT VALUE -- Constructing Centros_analiticos
        [SolrelorModel.Store.Centros_analiticos](T1.[Centros_analiticos.Codigo], T1.[Centros_analiticos.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Centros_analiticos.Codigo], 
            T.Descripcion AS [Centros_analiticos.Descripcion], 
            True AS _from0
        FROM Entities.Centros_analiticos AS T
    ) AS T1");
    	}
    	/// <summary>
    	/// Builds the view for Codigos_postales. It begins with Id_municipio, not with the postal
    	/// code itself.
    	/// </summary>
    	private KeyValuePair<string, string> GetView26()
    	{
    		// Arguments are Id_municipio, Codigo_postal, Descripcion, in that order. Placing
    		// Codigo_postal first would shift every value one column over if the types matched.
    		return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Codigos_postales", @"
    SELECT VALUE -- Constructing Codigos_postales
        [SolrelorModel.Store.Codigos_postales](T1.[Codigos_postales.Id_municipio], T1.[Codigos_postales.Codigo_postal], T1.[Codigos_postales.Descripcion])
    FROM (
        SELECT 
            T.Id_municipio AS [Codigos_postales.Id_municipio], 
            T.Codigo_postal AS [Codigos_postales.Codigo_postal], 
            T.Descripcion AS [Codigos_postales.Descripcion], 
            True AS _from0
        FROM Entities.Codigos_postales AS T
    ) AS T1");
    	}
    	/// <summary>
    	/// Builds the two-column view for Com_autonomas.
    	/// </summary>
    	private KeyValuePair<string, string> GetView27()
    	{
    		// Codigo and Descripcion are copied position for position, in the same two-column
    		// shape as Centros_analiticos.
    		return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Com_autonomas", @"
    SELECT VALUE -- Constructing Com_autonomas
        [SolrelorModel.Store.Com_autonomas](T1.[Com_autonomas.Codigo], T1.[Com_autonomas.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Com_autonomas.Codigo], 
            T.Descripcion AS [Com_autonomas.Descripcion], 
            True AS _from0
        FROM Entities.Com_autonomas AS T
    ) AS T1");
    	}
    	/// <summary>
    	/// Builds the view for Comarcas. It is the only view here whose aliases use an underscore
    	/// instead of a dot.
    	/// </summary>
    	private KeyValuePair<string, string> GetView28()
    	{
    		// Comarcas_Codigo and Comarcas_Descripcion contain no dot, so they are plain
    		// identifiers and need no square brackets. The result is the same two-column
    		// constructor call as in the bracketed views.
    		return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Comarcas", @"
    SELECT VALUE -- Constructing Comarcas
        [SolrelorModel.Store.Comarcas](T1.Comarcas_Codigo, T1.Comarcas_Descripcion)
    FROM (
        SELECT 
            T.Codigo AS Comarcas_Codigo, 
            T.Descripcion AS Comarcas_Descripcion, 
            True AS _from0
        FROM Entities.Comarcas AS T
    ) AS T1");
    	}

    }
}
