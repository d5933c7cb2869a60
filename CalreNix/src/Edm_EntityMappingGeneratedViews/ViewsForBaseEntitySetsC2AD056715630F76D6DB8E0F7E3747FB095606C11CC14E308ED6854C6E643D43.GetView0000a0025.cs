/*
 * Supplies the Entity SQL text that builds each store entity set of AgrocoopModelStoreContainer
 * from the matching conceptual set in Entities. Each private GetViewN method returns a pair: the
 * key is the store set name, and the value is a query. The query reads Entities.X, gives every
 * property an X-qualified alias and passes those aliases to the AgrocoopModel.Store.X type
 * constructor. No query filters, joins or converts anything, so each conceptual entity yields one
 * store row holding the same values. The methods share no state and can be called in any order,
 * and being private they are reached only from elsewhere in this partial class.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for Activos_imagenes. The key, the constructor type name and the FROM
        /// set must all name the same set, or the key would point at a query for a different table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView0()
        {
            // The constructor arguments are positional, so id, Activo and Imagen must stay in the
            // order the store type declares its properties. The inner query also projects _from0,
            // but that column is never passed to the constructor, so it never reaches the row.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Activos_imagenes", @"
    SELECT VALUE -- Constructing Activos_imagenes
        [AgrocoopModel.Store.Activos_imagenes](T1.[Activos_imagenes.id], T1.[Activos_imagenes.Activo], T1.[Activos_imagenes.Imagen])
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
        /// Returns the view for Activos_repartos. There is no WHERE clause, so five columns are
        /// copied one-to-one for every Entities.Activos_repartos entity.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1()
        {
            // Renaming a property means editing three spots in this string. For example, fk_activo
            // appears as T.fk_activo, as its [Activos_repartos.fk_activo] alias and as the T1
            // reference in the constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Activos_repartos", @"
    SELECT VALUE -- Constructing Activos_repartos
        [AgrocoopModel.Store.Activos_repartos](T1.[Activos_repartos.id], T1.[Activos_repartos.fk_codigo_reparto], T1.[Activos_repartos.importe], T1.[Activos_repartos.fk_activo], T1.[Activos_repartos.Porcentaje])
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
        /// Returns the view for Alb_compra_impuestos: thirteen properties, Id through
        /// Repercutir_total_documento, passed through unchanged.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView2()
        {
            // The inner SELECT yields fourteen columns: thirteen data aliases plus _from0. The
            // constructor takes the thirteen data columns in the listed order. GetView6 has
            // exactly this shape under other names.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Alb_compra_impuestos", @"
    SELECT VALUE -- Constructing Alb_compra_impuestos
        [AgrocoopModel.Store.Alb_compra_impuestos](T1.[Alb_compra_impuestos.Id], T1.[Alb_compra_impuestos.Serie], T1.[Alb_compra_impuestos.Numero], T1.[Alb_compra_impuestos.Codigo_impuesto], T1.[Alb_compra_impuestos.Importe_base], T1.[Alb_compra_impuestos.Valor_iva], T1.[Alb_compra_impuestos.Importe_iva], T1.[Alb_compra_impuestos.Valor_recargo], T1.[Alb_compra_impuestos.Importe_recargo], T1.[Alb_compra_impuestos.Valor_irpf], T1.[Alb_compra_impuestos.Importe_irpf], T1.[Alb_compra_impuestos.Importe_total], T1.[Alb_compra_impuestos.Repercutir_total_documento])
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
        /// Returns the view for Alb_compra_ivas. At sixteen properties it is the widest view in
        /// this class.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView3()
        {
            // Unlike the impuestos views, this one carries Importe_neto, Imp_dto_pp, Imp_dto_esp
            // and Importe_base_irpf, and it lacks Repercutir_total_documento. Adding a property
            // takes a new constructor argument at the matching position plus a new aliased inner
            // column.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Alb_compra_ivas", @"
    SELECT VALUE -- Constructing Alb_compra_ivas
        [AgrocoopModel.Store.Alb_compra_ivas](T1.[Alb_compra_ivas.Id], T1.[Alb_compra_ivas.Serie], T1.[Alb_compra_ivas.Numero], T1.[Alb_compra_ivas.Codigo_iva], T1.[Alb_compra_ivas.Importe_neto], T1.[Alb_compra_ivas.Imp_dto_pp], T1.[Alb_compra_ivas.Imp_dto_esp], T1.[Alb_compra_ivas.Importe_base], T1.[Alb_compra_ivas.Valor_iva], T1.[Alb_compra_ivas.Importe_iva], T1.[Alb_compra_ivas.Valor_recargo], T1.[Alb_compra_ivas.Importe_recargo], T1.[Alb_compra_ivas.Valor_irpf], T1.[Alb_compra_ivas.Importe_irpf], T1.[Alb_compra_ivas.Importe_total], T1.[Alb_compra_ivas.Importe_base_irpf])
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
        /// Returns the view for Alb_compra_repartos. It has the same five-column shape as
        /// Activos_repartos, except that the fourth column is fk_linea instead of fk_activo.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView4()
        {
            // The constructor takes id, fk_codigo_reparto, importe, fk_linea and Porcentaje in
            // that order. Swapping two arguments of compatible type would exchange their values
            // instead of raising an error.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Alb_compra_repartos", @"
    SELECT VALUE -- Constructing Alb_compra_repartos
        [AgrocoopModel.Store.Alb_compra_repartos](T1.[Alb_compra_repartos.id], T1.[Alb_compra_repartos.fk_codigo_reparto], T1.[Alb_compra_repartos.importe], T1.[Alb_compra_repartos.fk_linea], T1.[Alb_compra_repartos.Porcentaje])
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
        /// Returns the view for Alb_liq_lin_param: eight properties. Unlike most views here it has
        /// no id or Codigo column; Serie, Numero, Linea and Parametro come first.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView5()
        {
            // Fecha_modif, Usuario_modif and Valor_old are copied as they stand. The query adds no
            // defaults, so a null in the conceptual entity stays null in the store row.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Alb_liq_lin_param", @"
    SELECT VALUE -- Constructing Alb_liq_lin_param
        [AgrocoopModel.Store.Alb_liq_lin_param](T1.[Alb_liq_lin_param.Serie], T1.[Alb_liq_lin_param.Numero], T1.[Alb_liq_lin_param.Linea], T1.[Alb_liq_lin_param.Parametro], T1.[Alb_liq_lin_param.Valor], T1.[Alb_liq_lin_param.Fecha_modif], T1.[Alb_liq_lin_param.Usuario_modif], T1.[Alb_liq_lin_param.Valor_old])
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
        /// Returns the view for Alb_venta_impuestos: thirteen properties, in the same order and
        /// with the same names as Alb_compra_impuestos in GetView2. Only the set and type names
        /// differ.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView6()
        {
            // The two impuestos strings are independent literals, so a column change made in one
            // is not carried over to the other. Each must be edited separately.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Alb_venta_impuestos", @"
    SELECT VALUE -- Constructing Alb_venta_impuestos
        [AgrocoopModel.Store.Alb_venta_impuestos](T1.[Alb_venta_impuestos.Id], T1.[Alb_venta_impuestos.Serie], T1.[Alb_venta_impuestos.Numero], T1.[Alb_venta_impuestos.Codigo_impuesto], T1.[Alb_venta_impuestos.Importe_base], T1.[Alb_venta_impuestos.Valor_iva], T1.[Alb_venta_impuestos.Importe_iva], T1.[Alb_venta_impuestos.Valor_recargo], T1.[Alb_venta_impuestos.Importe_recargo], T1.[Alb_venta_impuestos.Valor_irpf], T1.[Alb_venta_impuestos.Importe_irpf], T1.[Alb_venta_impuestos.Importe_total], T1.[Alb_venta_impuestos.Repercutir_total_documento])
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
        /// Returns the view for Alb_venta_ivas: sixteen properties, matching Alb_compra_ivas in
        /// GetView3 name for name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView7()
        {
            // Trace: Importe_base_irpf is read as T.Importe_base_irpf, aliased
            // [Alb_venta_ivas.Importe_base_irpf], and passed as the sixteenth and last constructor
            // argument.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Alb_venta_ivas", @"
    SELECT VALUE -- Constructing Alb_venta_ivas
        [AgrocoopModel.Store.Alb_venta_ivas](T1.[Alb_venta_ivas.Id], T1.[Alb_venta_ivas.Serie], T1.[Alb_venta_ivas.Numero], T1.[Alb_venta_ivas.Codigo_iva], T1.[Alb_venta_ivas.Importe_neto], T1.[Alb_venta_ivas.Imp_dto_pp], T1.[Alb_venta_ivas.Imp_dto_esp], T1.[Alb_venta_ivas.Importe_base], T1.[Alb_venta_ivas.Valor_iva], T1.[Alb_venta_ivas.Importe_iva], T1.[Alb_venta_ivas.Valor_recargo], T1.[Alb_venta_ivas.Importe_recargo], T1.[Alb_venta_ivas.Valor_irpf], T1.[Alb_venta_ivas.Importe_irpf], T1.[Alb_venta_ivas.Importe_total], T1.[Alb_venta_ivas.Importe_base_irpf])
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
        /// Returns the view for Art_almazara. Only Codigo is carried.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView8()
        {
            // With one property the constructor takes a single argument, and _from0 is the only
            // other column the inner query produces.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Art_almazara", @"
    SELECT VALUE -- Constructing Art_almazara
        [AgrocoopModel.Store.Art_almazara](T1.[Art_almazara.Codigo])
    FROM (
        SELECT 
            T.Codigo AS [Art_almazara.Codigo], 
            True AS _from0
        FROM Entities.Art_almazara AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Art_bodega: one column, Codigo, the same shape as GetView8.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView9()
        {
            // The key, the constructor type and the FROM set all read Art_bodega. Changing only
            // one of them would break the match between the key and its query.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Art_bodega", @"
    SELECT VALUE -- Constructing Art_bodega
        [AgrocoopModel.Store.Art_bodega](T1.[Art_bodega.Codigo])
    FROM (
        SELECT 
            T.Codigo AS [Art_bodega.Codigo], 
            True AS _from0
        FROM Entities.Art_bodega AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Art_fruta_dulce: one column, Codigo.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView10()
        {
            // Each Entities.Art_fruta_dulce entity becomes one store row holding only its Codigo;
            // no other property of the entity is read.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Art_fruta_dulce", @"
    SELECT VALUE -- Constructing Art_fruta_dulce
        [AgrocoopModel.Store.Art_fruta_dulce](T1.[Art_fruta_dulce.Codigo])
    FROM (
        SELECT 
            T.Codigo AS [Art_fruta_dulce.Codigo], 
            True AS _from0
        FROM Entities.Art_fruta_dulce AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Art_fruta_seca: one column, Codigo.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView11()
        {
            // The same one-column pattern applies. An empty Entities.Art_fruta_seca set simply
            // produces no rows.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Art_fruta_seca", @"
    SELECT VALUE -- Constructing Art_fruta_seca
        [AgrocoopModel.Store.Art_fruta_seca](T1.[Art_fruta_seca.Codigo])
    FROM (
        SELECT 
            T.Codigo AS [Art_fruta_seca.Codigo], 
            True AS _from0
        FROM Entities.Art_fruta_seca AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Art_huerta: one column, Codigo.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView12()
        {
            // The constructor gets T1.[Art_huerta.Codigo], the single data column aliased in the
            // inner SELECT.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Art_huerta", @"
    SELECT VALUE -- Constructing Art_huerta
        [AgrocoopModel.Store.Art_huerta](T1.[Art_huerta.Codigo])
    FROM (
        SELECT 
            T.Codigo AS [Art_huerta.Codigo], 
            True AS _from0
        FROM Entities.Art_huerta AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Art_suministros, the last of the one-column Art_ views in GetView8
        /// through GetView13.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView13()
        {
            // Like its siblings, this view copies Codigo with no filter, so store rows match
            // conceptual entities one for one.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Art_suministros", @"
    SELECT VALUE -- Constructing Art_suministros
        [AgrocoopModel.Store.Art_suministros](T1.[Art_suministros.Codigo])
    FROM (
        SELECT 
            T.Codigo AS [Art_suministros.Codigo], 
            True AS _from0
        FROM Entities.Art_suministros AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Articulos_campos_usuario. It has four columns and no single id;
        /// fk_articulo and fk_campo_usuario come first.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView14()
        {
            // Constructor order is fk_articulo, fk_campo_usuario, Valor, fk_opcion, and it must
            // match the store type's property order.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Articulos_campos_usuario", @"
    SELECT VALUE -- Constructing Articulos_campos_usuario
        [AgrocoopModel.Store.Articulos_campos_usuario](T1.[Articulos_campos_usuario.fk_articulo], T1.[Articulos_campos_usuario.fk_campo_usuario], T1.[Articulos_campos_usuario.Valor], T1.[Articulos_campos_usuario.fk_opcion])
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
        /// Returns the view for Articulos_grupos_dto: three columns, Codigo, Descripcion and Notas.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView15()
        {
            // Notas is passed through unchanged like every other column, so an empty or null value
            // in the entity stays that way in the row.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Articulos_grupos_dto", @"
    SELECT VALUE -- Constructing Articulos_grupos_dto
        [AgrocoopModel.Store.Articulos_grupos_dto](T1.[Articulos_grupos_dto.Codigo], T1.[Articulos_grupos_dto.Descripcion], T1.[Articulos_grupos_dto.Notas])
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
        /// Returns the view for Articulos_imagenes: two columns, Articulo and Imagen. Unlike
        /// Activos_imagenes in GetView0, it has no id column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView16()
        {
            // Two data aliases plus _from0 make three inner columns, and the constructor reads
            // only the first two.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Articulos_imagenes", @"
    SELECT VALUE -- Constructing Articulos_imagenes
        [AgrocoopModel.Store.Articulos_imagenes](T1.[Articulos_imagenes.Articulo], T1.[Articulos_imagenes.Imagen])
    FROM (
        SELECT 
            T.Articulo AS [Articulos_imagenes.Articulo], 
            T.Imagen AS [Articulos_imagenes.Imagen], 
            True AS _from0
        FROM Entities.Articulos_imagenes AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Articulos_impuestos: three columns, Codigo_articulo,
        /// Codigo_impuesto and Unidades.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView17()
        {
            // Unidades is the third constructor argument. Inserting a new property ahead of it
            // would require shifting it along with the store type's order.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Articulos_impuestos", @"
    SELECT VALUE -- Constructing Articulos_impuestos
        [AgrocoopModel.Store.Articulos_impuestos](T1.[Articulos_impuestos.Codigo_articulo], T1.[Articulos_impuestos.Codigo_impuesto], T1.[Articulos_impuestos.Unidades])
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
        /// Returns the view for Articulos_tipos: five columns, including two whose names begin in
        /// lowercase.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView18()
        {
            // mostrar_en_rpt_FT_Articulos and orden_rpt_FT_Articulos keep exactly the same
            // spelling in the inner column, the alias and the constructor reference, and they must
            // match the store type's property names.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Articulos_tipos", @"
    SELECT VALUE -- Constructing Articulos_tipos
        [AgrocoopModel.Store.Articulos_tipos](T1.[Articulos_tipos.Codigo], T1.[Articulos_tipos.Descripcion], T1.[Articulos_tipos.Tipos_op_permitidos], T1.[Articulos_tipos.mostrar_en_rpt_FT_Articulos], T1.[Articulos_tipos.orden_rpt_FT_Articulos])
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
        /// Returns the view for Asientos_ejercicio_contable: four columns, all named in lowercase.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView19()
        {
            // codigo, fecha_inicio, fecha_fin and ultimo_asiento are passed in that order. No
            // check is made here that fecha_inicio precedes fecha_fin.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Asientos_ejercicio_contable", @"
    SELECT VALUE -- Constructing Asientos_ejercicio_contable
        [AgrocoopModel.Store.Asientos_ejercicio_contable](T1.[Asientos_ejercicio_contable.codigo], T1.[Asientos_ejercicio_contable.fecha_inicio], T1.[Asientos_ejercicio_contable.fecha_fin], T1.[Asientos_ejercicio_contable.ultimo_asiento])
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
        /// Returns the view for Asientos_reparto: four columns. Unlike Activos_repartos and
        /// Alb_compra_repartos, it has no Porcentaje.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView20()
        {
            // The fourth and last constructor argument is fk_linea. Adding Porcentaje here would
            // need a fifth argument and a fifth aliased inner column.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Asientos_reparto", @"
    SELECT VALUE -- Constructing Asientos_reparto
        [AgrocoopModel.Store.Asientos_reparto](T1.[Asientos_reparto.id], T1.[Asientos_reparto.fk_codigo_reparto], T1.[Asientos_reparto.importe], T1.[Asientos_reparto.fk_linea])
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
        /// Returns the view for Campos_usuario: eight columns, Codigo through Cliente_articulo.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView21()
        {
            // Valor_minimo and Valor_maximo are copied as they stand. The query neither compares
            // them nor enforces Obligatorio; it only moves values across.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Campos_usuario", @"
    SELECT VALUE -- Constructing Campos_usuario
        [AgrocoopModel.Store.Campos_usuario](T1.[Campos_usuario.Codigo], T1.[Campos_usuario.Etiqueta], T1.[Campos_usuario.Descripcion], T1.[Campos_usuario.Tipo_valor], T1.[Campos_usuario.Obligatorio], T1.[Campos_usuario.Valor_minimo], T1.[Campos_usuario.Valor_maximo], T1.[Campos_usuario.Cliente_articulo])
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
        /// Returns the view for Campos_usuario_opciones: three columns, Codigo, Descripcion and
        /// fk_campo.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView22()
        {
            // fk_campo is the last constructor argument, taken from the alias
            // [Campos_usuario_opciones.fk_campo].
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Campos_usuario_opciones", @"
    SELECT VALUE -- Constructing Campos_usuario_opciones
        [AgrocoopModel.Store.Campos_usuario_opciones](T1.[Campos_usuario_opciones.Codigo], T1.[Campos_usuario_opciones.Descripcion], T1.[Campos_usuario_opciones.fk_campo])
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
        /// Returns the view for cartera_pagos: thirteen columns. The key, the type and the set
        /// names all begin in lowercase here.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView23()
        {
            // Fk_asiento is capitalised while the other fk_ columns are not. Its spelling in the
            // column, the alias and the constructor must match the store type's property exactly,
            // so it is left as it stands.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.cartera_pagos", @"
    SELECT VALUE -- Constructing cartera_pagos
        [AgrocoopModel.Store.cartera_pagos](T1.[cartera_pagos.id], T1.[cartera_pagos.fecha_pago], T1.[cartera_pagos.importe], T1.[cartera_pagos.fk_forma_pago_final], T1.[cartera_pagos.fk_divisa_pago], T1.[cartera_pagos.cambio], T1.[cartera_pagos.importe_cambiado], T1.[cartera_pagos.documento], T1.[cartera_pagos.fecha_asiento], T1.[cartera_pagos.serie_remesa], T1.[cartera_pagos.numero_remesa], T1.[cartera_pagos.Fk_asiento], T1.[cartera_pagos.num_asiento])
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
        /// Returns the view for Cat_fitosanitarios: four columns, Codigo, Descripcion, Aux_codigo
        /// and Carnet_aplicador.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView24()
        {
            // Aux_codigo and Carnet_aplicador are the third and fourth constructor arguments, in
            // the same order as their inner aliases.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Cat_fitosanitarios", @"
    SELECT VALUE -- Constructing Cat_fitosanitarios
        [AgrocoopModel.Store.Cat_fitosanitarios](T1.[Cat_fitosanitarios.Codigo], T1.[Cat_fitosanitarios.Descripcion], T1.[Cat_fitosanitarios.Aux_codigo], T1.[Cat_fitosanitarios.Carnet_aplicador])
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
        /// Returns the view for Centros_analiticos: two columns, Codigo and Descripcion. It is the
        /// highest-numbered view method here.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView25()
        {
            // Both columns pass straight through, and the trailing _from0 column is again left out
            // of the constructor, as in every other view in this class.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Centros_analiticos", @"
    SELECT VALUE -- Constructing Centros_analiticos
        [AgrocoopModel.Store.Centros_analiticos](T1.[Centros_analiticos.Codigo], T1.[Centros_analiticos.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Centros_analiticos.Codigo], 
            T.Descripcion AS [Centros_analiticos.Descripcion], 
            True AS _from0
        FROM Entities.Centros_analiticos AS T
    ) AS T1");
        }
    }
}
