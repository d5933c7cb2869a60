#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// The class representing the query and update mapping views from the storage (S-Space) portion of the Entity Data Model to the conceptual (C-Space) portion.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// A view container is created and initialized in an unpopulated state by the Entity Framework when a view is requested for an extent that this view container is responsible for. 
        /// The Entity Framework then requests, by calling GetViewAt, the string defining each view and uses it to populate this view container.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView426()
        {
            // Each method returns one pair: the key is the entity set name qualified by the
            // container, here "Entities.Alb_liq_lin_param", and the value is the Entity SQL query
            // view that builds that set's objects from the store table. The key must match a set
            // declared in the conceptual container exactly, including case. If a set is renamed,
            // the framework cannot pair this view with its set. The arguments of the type
            // constructor are positional, not named, so their order must follow the property order
            // of the conceptual type. For this type that means eight values, from Serie through
            // Valor_old. Swapping two columns of the same store type would still build, but the
            // data would silently land in the wrong properties.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Alb_liq_lin_param", @"
    SELECT VALUE -- Constructing Alb_liq_lin_param
        [SolrelorModel.Alb_liq_lin_param](T1.[Alb_liq_lin_param.Serie], T1.[Alb_liq_lin_param.Numero], T1.[Alb_liq_lin_param.Linea], T1.[Alb_liq_lin_param.Parametro], T1.[Alb_liq_lin_param.Valor], T1.[Alb_liq_lin_param.Fecha_modif], T1.[Alb_liq_lin_param.Usuario_modif], T1.[Alb_liq_lin_param.Valor_old])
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
        FROM SolrelorModelStoreContainer.Alb_liq_lin_param AS T
    ) AS T1");
        }
        
        /// <summary>
        /// A view container is created and initialized in an unpopulated state by the Entity Framework when a view is requested for an extent that this view container is responsible for. 
        /// The Entity Framework then requests, by calling GetViewAt, the string defining each view and uses it to populate this view container.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView427()
        {
            // The set is built from thirteen columns in a fixed order, starting with Id, Serie and
            // Numero and ending with Repercutir_total_documento. Several neighbouring columns come
            // in value/amount pairs: Valor_iva and Importe_iva, Valor_recargo and Importe_recargo,
            // Valor_irpf and Importe_irpf. Because the constructor is positional, transposing a
            // rate column and its amount column could still pass type checks if their store types
            // agree, and every row would then be read wrongly. The inner SELECT copies each store
            // column unchanged under an alias. The constant True AS _from0 column is projected in
            // every view in this file but is never passed to a constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Alb_venta_impuestos", @"
    SELECT VALUE -- Constructing Alb_venta_impuestos
        [SolrelorModel.Alb_venta_impuestos](T1.[Alb_venta_impuestos.Id], T1.[Alb_venta_impuestos.Serie], T1.[Alb_venta_impuestos.Numero], T1.[Alb_venta_impuestos.Codigo_impuesto], T1.[Alb_venta_impuestos.Importe_base], T1.[Alb_venta_impuestos.Valor_iva], T1.[Alb_venta_impuestos.Importe_iva], T1.[Alb_venta_impuestos.Valor_recargo], T1.[Alb_venta_impuestos.Importe_recargo], T1.[Alb_venta_impuestos.Valor_irpf], T1.[Alb_venta_impuestos.Importe_irpf], T1.[Alb_venta_impuestos.Importe_total], T1.[Alb_venta_impuestos.Repercutir_total_documento])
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
        FROM SolrelorModelStoreContainer.Alb_venta_impuestos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// A view container is created and initialized in an unpopulated state by the Entity Framework when a view is requested for an extent that this view container is responsible for. 
        /// The Entity Framework then requests, by calling GetViewAt, the string defining each view and uses it to populate this view container.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView428()
        {
            // This set has sixteen positional arguments, three more than Alb_venta_impuestos. The
            // extra ones are Imp_dto_pp and Imp_dto_esp after Codigo_iva, and Importe_neto and
            // Importe_base_irpf at the end. Code that copies between the two tax sets cannot rely
            // on matching argument positions. For example, Importe_base is the fifth argument here
            // but the seventh in Alb_venta_ivas.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Alb_venta_ivas", @"
    SELECT VALUE -- Constructing Alb_venta_ivas
        [SolrelorModel.Alb_venta_ivas](T1.[Alb_venta_ivas.Id], T1.[Alb_venta_ivas.Serie], T1.[Alb_venta_ivas.Numero], T1.[Alb_venta_ivas.Codigo_iva], T1.[Alb_venta_ivas.Imp_dto_pp], T1.[Alb_venta_ivas.Imp_dto_esp], T1.[Alb_venta_ivas.Importe_base], T1.[Alb_venta_ivas.Valor_iva], T1.[Alb_venta_ivas.Importe_iva], T1.[Alb_venta_ivas.Valor_recargo], T1.[Alb_venta_ivas.Importe_recargo], T1.[Alb_venta_ivas.Valor_irpf], T1.[Alb_venta_ivas.Importe_irpf], T1.[Alb_venta_ivas.Importe_total], T1.[Alb_venta_ivas.Importe_neto], T1.[Alb_venta_ivas.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS [Alb_venta_ivas.Id], 
            T.Serie AS [Alb_venta_ivas.Serie], 
            T.Numero AS [Alb_venta_ivas.Numero], 
            T.Codigo_iva AS [Alb_venta_ivas.Codigo_iva], 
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
            T.Importe_neto AS [Alb_venta_ivas.Importe_neto], 
            T.Importe_base_irpf AS [Alb_venta_ivas.Importe_base_irpf], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Alb_venta_ivas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// A view container is created and initialized in an unpopulated state by the Entity Framework when a view is requested for an extent that this view container is responsible for. 
        /// The Entity Framework then requests, by calling GetViewAt, the string defining each view and uses it to populate this view container.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView429()
        {
            // This view reads one column, Codigo, and the type has a single property. The views
            // for Art_bodega, Art_fruta_dulce, Art_fruta_seca, Art_huerta and Art_suministros have
            // the same one-column shape. A column added to any of these tables is not visible to
            // the model until it is also added to both the type and this string.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Art_almazara", @"
    SELECT VALUE -- Constructing Art_almazara
        [SolrelorModel.Art_almazara](T1.[Art_almazara.Codigo])
    FROM (
        SELECT 
            T.Codigo AS [Art_almazara.Codigo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Art_almazara AS T
    ) AS T1");
        }
        
        /// <summary>
        /// A view container is created and initialized in an unpopulated state by the Entity Framework when a view is requested for an extent that this view container is responsible for. 
        /// The Entity Framework then requests, by calling GetViewAt, the string defining each view and uses it to populate this view container.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView430()
        {
            // This is a single-column view over Art_bodega that reads only Codigo, in the same
            // shape as Art_almazara.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Art_bodega", @"
    SELECT VALUE -- Constructing Art_bodega
        [SolrelorModel.Art_bodega](T1.[Art_bodega.Codigo])
    FROM (
        SELECT 
            T.Codigo AS [Art_bodega.Codigo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Art_bodega AS T
    ) AS T1");
        }
        
        /// <summary>
        /// A view container is created and initialized in an unpopulated state by the Entity Framework when a view is requested for an extent that this view container is responsible for. 
        /// The Entity Framework then requests, by calling GetViewAt, the string defining each view and uses it to populate this view container.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView431()
        {
            // This is a single-column view over Art_fruta_dulce that reads only Codigo.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Art_fruta_dulce", @"
    SELECT VALUE -- Constructing Art_fruta_dulce
        [SolrelorModel.Art_fruta_dulce](T1.[Art_fruta_dulce.Codigo])
    FROM (
        SELECT 
            T.Codigo AS [Art_fruta_dulce.Codigo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Art_fruta_dulce AS T
    ) AS T1");
        }
        
        /// <summary>
        /// A view container is created and initialized in an unpopulated state by the Entity Framework when a view is requested for an extent that this view container is responsible for. 
        /// The Entity Framework then requests, by calling GetViewAt, the string defining each view and uses it to populate this view container.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView432()
        {
            // This is a single-column view over Art_fruta_seca that reads only Codigo.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Art_fruta_seca", @"
    SELECT VALUE -- Constructing Art_fruta_seca
        [SolrelorModel.Art_fruta_seca](T1.[Art_fruta_seca.Codigo])
    FROM (
        SELECT 
            T.Codigo AS [Art_fruta_seca.Codigo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Art_fruta_seca AS T
    ) AS T1");
        }
        
        /// <summary>
        /// A view container is created and initialized in an unpopulated state by the Entity Framework when a view is requested for an extent that this view container is responsible for. 
        /// The Entity Framework then requests, by calling GetViewAt, the string defining each view and uses it to populate this view container.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView433()
        {
            // This is a single-column view over Art_huerta that reads only Codigo.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Art_huerta", @"
    SELECT VALUE -- Constructing Art_huerta
        [SolrelorModel.Art_huerta](T1.[Art_huerta.Codigo])
    FROM (
        SELECT 
            T.Codigo AS [Art_huerta.Codigo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Art_huerta AS T
    ) AS T1");
        }
        
        /// <summary>
        /// A view container is created and initialized in an unpopulated state by the Entity Framework when a view is requested for an extent that this view container is responsible for. 
        /// The Entity Framework then requests, by calling GetViewAt, the string defining each view and uses it to populate this view container.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView434()
        {
            // This is a single-column view over Art_suministros that reads only Codigo.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Art_suministros", @"
    SELECT VALUE -- Constructing Art_suministros
        [SolrelorModel.Art_suministros](T1.[Art_suministros.Codigo])
    FROM (
        SELECT 
            T.Codigo AS [Art_suministros.Codigo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Art_suministros AS T
    ) AS T1");
        }
        
        /// <summary>
        /// A view container is created and initialized in an unpopulated state by the Entity Framework when a view is requested for an extent that this view container is responsible for. 
        /// The Entity Framework then requests, by calling GetViewAt, the string defining each view and uses it to populate this view container.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView435()
        {
            // This set holds no single-column Codigo. The type is built from fk_articulo,
            // fk_campo_usuario, Valor and fk_opcion, in that order, and the two leading foreign
            // keys come first.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Articulos_campos_usuario", @"
    SELECT VALUE -- Constructing Articulos_campos_usuario
        [SolrelorModel.Articulos_campos_usuario](T1.[Articulos_campos_usuario.fk_articulo], T1.[Articulos_campos_usuario.fk_campo_usuario], T1.[Articulos_campos_usuario.Valor], T1.[Articulos_campos_usuario.fk_opcion])
    FROM (
        SELECT 
            T.fk_articulo AS [Articulos_campos_usuario.fk_articulo], 
            T.fk_campo_usuario AS [Articulos_campos_usuario.fk_campo_usuario], 
            T.Valor AS [Articulos_campos_usuario.Valor], 
            T.fk_opcion AS [Articulos_campos_usuario.fk_opcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Articulos_campos_usuario AS T
    ) AS T1");
        }
        
        /// <summary>
        /// A view container is created and initialized in an unpopulated state by the Entity Framework when a view is requested for an extent that this view container is responsible for. 
        /// The Entity Framework then requests, by calling GetViewAt, the string defining each view and uses it to populate this view container.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView436()
        {
            // Three columns are passed in the order Codigo, Descripcion, Notas, and this must
            // match the order of the type's properties.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Articulos_grupos_dto", @"
    SELECT VALUE -- Constructing Articulos_grupos_dto
        [SolrelorModel.Articulos_grupos_dto](T1.[Articulos_grupos_dto.Codigo], T1.[Articulos_grupos_dto.Descripcion], T1.[Articulos_grupos_dto.Notas])
    FROM (
        SELECT 
            T.Codigo AS [Articulos_grupos_dto.Codigo], 
            T.Descripcion AS [Articulos_grupos_dto.Descripcion], 
            T.Notas AS [Articulos_grupos_dto.Notas], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Articulos_grupos_dto AS T
    ) AS T1");
        }
        
        /// <summary>
        /// A view container is created and initialized in an unpopulated state by the Entity Framework when a view is requested for an extent that this view container is responsible for. 
        /// The Entity Framework then requests, by calling GetViewAt, the string defining each view and uses it to populate this view container.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView437()
        {
            // The two columns Articulo and Imagen build the set. Neither is named Codigo, so the
            // key is whatever the type declares over these two properties.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Articulos_imagenes", @"
    SELECT VALUE -- Constructing Articulos_imagenes
        [SolrelorModel.Articulos_imagenes](T1.[Articulos_imagenes.Articulo], T1.[Articulos_imagenes.Imagen])
    FROM (
        SELECT 
            T.Articulo AS [Articulos_imagenes.Articulo], 
            T.Imagen AS [Articulos_imagenes.Imagen], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Articulos_imagenes AS T
    ) AS T1");
        }
        
        /// <summary>
        /// A view container is created and initialized in an unpopulated state by the Entity Framework when a view is requested for an extent that this view container is responsible for. 
        /// The Entity Framework then requests, by calling GetViewAt, the string defining each view and uses it to populate this view container.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView438()
        {
            // Three columns build the set: Codigo_articulo and Codigo_impuesto first, then
            // Unidades.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Articulos_impuestos", @"
    SELECT VALUE -- Constructing Articulos_impuestos
        [SolrelorModel.Articulos_impuestos](T1.[Articulos_impuestos.Codigo_articulo], T1.[Articulos_impuestos.Codigo_impuesto], T1.[Articulos_impuestos.Unidades])
    FROM (
        SELECT 
            T.Codigo_articulo AS [Articulos_impuestos.Codigo_articulo], 
            T.Codigo_impuesto AS [Articulos_impuestos.Codigo_impuesto], 
            T.Unidades AS [Articulos_impuestos.Unidades], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Articulos_impuestos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// A view container is created and initialized in an unpopulated state by the Entity Framework when a view is requested for an extent that this view container is responsible for. 
        /// The Entity Framework then requests, by calling GetViewAt, the string defining each view and uses it to populate this view container.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView439()
        {
            // Five columns build the set. The last two, mostrar_en_rpt_FT_Articulos and
            // orden_rpt_FT_Articulos, keep their mixed-case names exactly as the type declares
            // them.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Articulos_tipos", @"
    SELECT VALUE -- Constructing Articulos_tipos
        [SolrelorModel.Articulos_tipos](T1.[Articulos_tipos.Codigo], T1.[Articulos_tipos.Descripcion], T1.[Articulos_tipos.Tipos_op_permitidos], T1.[Articulos_tipos.mostrar_en_rpt_FT_Articulos], T1.[Articulos_tipos.orden_rpt_FT_Articulos])
    FROM (
        SELECT 
            T.Codigo AS [Articulos_tipos.Codigo], 
            T.Descripcion AS [Articulos_tipos.Descripcion], 
            T.Tipos_op_permitidos AS [Articulos_tipos.Tipos_op_permitidos], 
            T.mostrar_en_rpt_FT_Articulos AS [Articulos_tipos.mostrar_en_rpt_FT_Articulos], 
            T.orden_rpt_FT_Articulos AS [Articulos_tipos.orden_rpt_FT_Articulos], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Articulos_tipos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// A view container is created and initialized in an unpopulated state by the Entity Framework when a view is requested for an extent that this view container is responsible for. 
        /// The Entity Framework then requests, by calling GetViewAt, the string defining each view and uses it to populate this view container.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView440()
        {
            // The four columns here use lowercase names (codigo, fecha_inicio, fecha_fin,
            // ultimo_asiento). Unlike most sets in this file, the property names are lowercase,
            // and the aliases must match them exactly. fecha_inicio and fecha_fin are adjacent
            // positional arguments, so their order matters.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Asientos_ejercicio_contable", @"
    SELECT VALUE -- Constructing Asientos_ejercicio_contable
        [SolrelorModel.Asientos_ejercicio_contable](T1.[Asientos_ejercicio_contable.codigo], T1.[Asientos_ejercicio_contable.fecha_inicio], T1.[Asientos_ejercicio_contable.fecha_fin], T1.[Asientos_ejercicio_contable.ultimo_asiento])
    FROM (
        SELECT 
            T.codigo AS [Asientos_ejercicio_contable.codigo], 
            T.fecha_inicio AS [Asientos_ejercicio_contable.fecha_inicio], 
            T.fecha_fin AS [Asientos_ejercicio_contable.fecha_fin], 
            T.ultimo_asiento AS [Asientos_ejercicio_contable.ultimo_asiento], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Asientos_ejercicio_contable AS T
    ) AS T1");
        }
        
        /// <summary>
        /// A view container is created and initialized in an unpopulated state by the Entity Framework when a view is requested for an extent that this view container is responsible for. 
        /// The Entity Framework then requests, by calling GetViewAt, the string defining each view and uses it to populate this view container.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView441()
        {
            // Four lowercase-named columns build this set: id, fk_codigo_reparto, importe and
            // fk_linea. Both foreign-key values are read directly as scalar properties, with no
            // association navigation, so reordering them would swap the references.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Asientos_reparto", @"
    SELECT VALUE -- Constructing Asientos_reparto
        [SolrelorModel.Asientos_reparto](T1.[Asientos_reparto.id], T1.[Asientos_reparto.fk_codigo_reparto], T1.[Asientos_reparto.importe], T1.[Asientos_reparto.fk_linea])
    FROM (
        SELECT 
            T.id AS [Asientos_reparto.id], 
            T.fk_codigo_reparto AS [Asientos_reparto.fk_codigo_reparto], 
            T.importe AS [Asientos_reparto.importe], 
            T.fk_linea AS [Asientos_reparto.fk_linea], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Asientos_reparto AS T
    ) AS T1");
        }
        
        /// <summary>
        /// A view container is created and initialized in an unpopulated state by the Entity Framework when a view is requested for an extent that this view container is responsible for. 
        /// The Entity Framework then requests, by calling GetViewAt, the string defining each view and uses it to populate this view container.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView442()
        {
            // Eight columns build the set, from Codigo through Cliente_articulo. Valor_minimo and
            // Valor_maximo are adjacent positional arguments, so swapping them would invert every
            // configured range.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Campos_usuario", @"
    SELECT VALUE -- Constructing Campos_usuario
        [SolrelorModel.Campos_usuario](T1.[Campos_usuario.Codigo], T1.[Campos_usuario.Etiqueta], T1.[Campos_usuario.Descripcion], T1.[Campos_usuario.Tipo_valor], T1.[Campos_usuario.Obligatorio], T1.[Campos_usuario.Valor_minimo], T1.[Campos_usuario.Valor_maximo], T1.[Campos_usuario.Cliente_articulo])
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
        FROM SolrelorModelStoreContainer.Campos_usuario AS T
    ) AS T1");
        }
        
        /// <summary>
        /// A view container is created and initialized in an unpopulated state by the Entity Framework when a view is requested for an extent that this view container is responsible for. 
        /// The Entity Framework then requests, by calling GetViewAt, the string defining each view and uses it to populate this view container.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView443()
        {
            // Three columns build the set, and fk_campo comes last, after Codigo and Descripcion.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Campos_usuario_opciones", @"
    SELECT VALUE -- Constructing Campos_usuario_opciones
        [SolrelorModel.Campos_usuario_opciones](T1.[Campos_usuario_opciones.Codigo], T1.[Campos_usuario_opciones.Descripcion], T1.[Campos_usuario_opciones.fk_campo])
    FROM (
        SELECT 
            T.Codigo AS [Campos_usuario_opciones.Codigo], 
            T.Descripcion AS [Campos_usuario_opciones.Descripcion], 
            T.fk_campo AS [Campos_usuario_opciones.fk_campo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Campos_usuario_opciones AS T
    ) AS T1");
        }
        
        /// <summary>
        /// A view container is created and initialized in an unpopulated state by the Entity Framework when a view is requested for an extent that this view container is responsible for. 
        /// The Entity Framework then requests, by calling GetViewAt, the string defining each view and uses it to populate this view container.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView444()
        {
            // This set builds thirteen properties in a fixed order from id to num_asiento. Two of
            // them differ only by case in their prefix, the lowercase-led fk_forma_pago_final and
            // fk_divisa_pago against the capital-led Fk_asiento, and the names are kept exactly as
            // the type declares them. The pairs cambio and importe_cambiado, and serie_remesa and
            // numero_remesa, sit next to each other, so reordering them is an easy mistake that
            // type checking may not catch.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.cartera_pagos", @"
    SELECT VALUE -- Constructing cartera_pagos
        [SolrelorModel.cartera_pagos](T1.[cartera_pagos.id], T1.[cartera_pagos.fecha_pago], T1.[cartera_pagos.importe], T1.[cartera_pagos.fk_forma_pago_final], T1.[cartera_pagos.fk_divisa_pago], T1.[cartera_pagos.cambio], T1.[cartera_pagos.importe_cambiado], T1.[cartera_pagos.documento], T1.[cartera_pagos.fecha_asiento], T1.[cartera_pagos.serie_remesa], T1.[cartera_pagos.numero_remesa], T1.[cartera_pagos.Fk_asiento], T1.[cartera_pagos.num_asiento])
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
        FROM SolrelorModelStoreContainer.cartera_pagos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// A view container is created and initialized in an unpopulated state by the Entity Framework when a view is requested for an extent that this view container is responsible for. 
        /// The Entity Framework then requests, by calling GetViewAt, the string defining each view and uses it to populate this view container.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView445()
        {
            // Four columns are read in the order Codigo, Descripcion, Aux_codigo,
            // Carnet_aplicador.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Cat_fitosanitarios", @"
    SELECT VALUE -- Constructing Cat_fitosanitarios
        [SolrelorModel.Cat_fitosanitarios](T1.[Cat_fitosanitarios.Codigo], T1.[Cat_fitosanitarios.Descripcion], T1.[Cat_fitosanitarios.Aux_codigo], T1.[Cat_fitosanitarios.Carnet_aplicador])
    FROM (
        SELECT 
            T.Codigo AS [Cat_fitosanitarios.Codigo], 
            T.Descripcion AS [Cat_fitosanitarios.Descripcion], 
            T.Aux_codigo AS [Cat_fitosanitarios.Aux_codigo], 
            T.Carnet_aplicador AS [Cat_fitosanitarios.Carnet_aplicador], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Cat_fitosanitarios AS T
    ) AS T1");
        }
        
        /// <summary>
        /// A view container is created and initialized in an unpopulated state by the Entity Framework when a view is requested for an extent that this view container is responsible for. 
        /// The Entity Framework then requests, by calling GetViewAt, the string defining each view and uses it to populate this view container.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView446()
        {
            // Only two columns build the set, Codigo and Descripcion. The view does no filtering,
            // so every store row becomes an object.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Centros_analiticos", @"
    SELECT VALUE -- Constructing Centros_analiticos
        [SolrelorModel.Centros_analiticos](T1.[Centros_analiticos.Codigo], T1.[Centros_analiticos.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Centros_analiticos.Codigo], 
            T.Descripcion AS [Centros_analiticos.Descripcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Centros_analiticos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// A view container is created and initialized in an unpopulated state by the Entity Framework when a view is requested for an extent that this view container is responsible for. 
        /// The Entity Framework then requests, by calling GetViewAt, the string defining each view and uses it to populate this view container.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView447()
        {
            // The set is built from only Id_municipio, Codigo_postal and Descripcion, in that
            // order. There is no Codigo column, so nothing here assumes a single code key.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Codigos_postales", @"
    SELECT VALUE -- Constructing Codigos_postales
        [SolrelorModel.Codigos_postales](T1.[Codigos_postales.Id_municipio], T1.[Codigos_postales.Codigo_postal], T1.[Codigos_postales.Descripcion])
    FROM (
        SELECT 
            T.Id_municipio AS [Codigos_postales.Id_municipio], 
            T.Codigo_postal AS [Codigos_postales.Codigo_postal], 
            T.Descripcion AS [Codigos_postales.Descripcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Codigos_postales AS T
    ) AS T1");
        }
        
        /// <summary>
        /// A view container is created and initialized in an unpopulated state by the Entity Framework when a view is requested for an extent that this view container is responsible for. 
        /// The Entity Framework then requests, by calling GetViewAt, the string defining each view and uses it to populate this view container.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView448()
        {
            // Only two columns build the set, Codigo and Descripcion, with bracketed dotted
            // aliases.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Com_autonomas", @"
    SELECT VALUE -- Constructing Com_autonomas
        [SolrelorModel.Com_autonomas](T1.[Com_autonomas.Codigo], T1.[Com_autonomas.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Com_autonomas.Codigo], 
            T.Descripcion AS [Com_autonomas.Descripcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Com_autonomas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// A view container is created and initialized in an unpopulated state by the Entity Framework when a view is requested for an extent that this view container is responsible for. 
        /// The Entity Framework then requests, by calling GetViewAt, the string defining each view and uses it to populate this view container.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView449()
        {
            // The set is called Comarcas but the constructed type is the singular Comarca, so the
            // key and the type name differ on purpose. Renaming either one in only one place
            // breaks the pairing. This view also uses plain aliases such as Comarca_Codigo where
            // the others use bracketed dotted ones like [X.Codigo]. Both forms work as long as the
            // alias written in the inner SELECT and the name read in the outer constructor are
            // spelled the same.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Comarcas", @"
    SELECT VALUE -- Constructing Comarcas
        [SolrelorModel.Comarca](T1.Comarca_Codigo, T1.Comarca_Descripcion)
    FROM (
        SELECT 
            T.Codigo AS Comarca_Codigo, 
            T.Descripcion AS Comarca_Descripcion, 
            True AS _from0
        FROM SolrelorModelStoreContainer.Comarcas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// A view container is created and initialized in an unpopulated state by the Entity Framework when a view is requested for an extent that this view container is responsible for. 
        /// The Entity Framework then requests, by calling GetViewAt, the string defining each view and uses it to populate this view container.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView450()
        {
            // As with Comarcas, the set Conceptos is built as the singular type Concepto. Two of
            // the aliases are plain (Concepto_Codigo, Concepto_Descripcion) and one is bracketed
            // ([Concepto.Debe_haber]). The order of the three constructor arguments must match the
            // order of the type's properties, so Debe_haber stays last.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Conceptos", @"
    SELECT VALUE -- Constructing Conceptos
        [SolrelorModel.Concepto](T1.Concepto_Codigo, T1.Concepto_Descripcion, T1.[Concepto.Debe_haber])
    FROM (
        SELECT 
            T.Codigo AS Concepto_Codigo, 
            T.Descripcion AS Concepto_Descripcion, 
            T.Debe_haber AS [Concepto.Debe_haber], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Conceptos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// A view container is created and initialized in an unpopulated state by the Entity Framework when a view is requested for an extent that this view container is responsible for. 
        /// The Entity Framework then requests, by calling GetViewAt, the string defining each view and uses it to populate this view container.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView451()
        {
            // This view passes twelve columns positionally. It reads both Fecha_inicial_periodo
            // and Fecha_final_periodo. If both have the same store type, swapping their order here
            // would invert every period without any error.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Control_importaciones_N43", @"
    SELECT VALUE -- Constructing Control_importaciones_N43
        [SolrelorModel.Control_importaciones_N43](T1.[Control_importaciones_N43.Codigo], T1.[Control_importaciones_N43.Entidad], T1.[Control_importaciones_N43.Oficina], T1.[Control_importaciones_N43.Numero_cuenta], T1.[Control_importaciones_N43.Fecha_inicial_periodo], T1.[Control_importaciones_N43.Fecha_final_periodo], T1.[Control_importaciones_N43.Importe_inicial], T1.[Control_importaciones_N43.Clase_divisa], T1.[Control_importaciones_N43.Codigo_modalidad], T1.[Control_importaciones_N43.Nombre_abreviado], T1.[Control_importaciones_N43.Codigo_cliente], T1.[Control_importaciones_N43.Debe_haber])
    FROM (
        SELECT 
            T.Codigo AS [Control_importaciones_N43.Codigo], 
            T.Entidad AS [Control_importaciones_N43.Entidad], 
            T.Oficina AS [Control_importaciones_N43.Oficina], 
            T.Numero_cuenta AS [Control_importaciones_N43.Numero_cuenta], 
            T.Fecha_inicial_periodo AS [Control_importaciones_N43.Fecha_inicial_periodo], 
            T.Fecha_final_periodo AS [Control_importaciones_N43.Fecha_final_periodo], 
            T.Importe_inicial AS [Control_importaciones_N43.Importe_inicial], 
            T.Clase_divisa AS [Control_importaciones_N43.Clase_divisa], 
            T.Codigo_modalidad AS [Control_importaciones_N43.Codigo_modalidad], 
            T.Nombre_abreviado AS [Control_importaciones_N43.Nombre_abreviado], 
            T.Codigo_cliente AS [Control_importaciones_N43.Codigo_cliente], 
            T.Debe_haber AS [Control_importaciones_N43.Debe_haber], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Control_importaciones_N43 AS T
    ) AS T1");
        }
        
        /// <summary>
        /// A view container is created and initialized in an unpopulated state by the Entity Framework when a view is requested for an extent that this view container is responsible for. 
        /// The Entity Framework then requests, by calling GetViewAt, the string defining each view and uses it to populate this view container.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView452()
        {
            // This set carries a numbering range per row (Numero_desde, Numero_hasta,
            // Ultimo_numero). These three likely share a store type, so keeping them in declared
            // order is the only thing stopping a silent mix-up. aux_codigo is the last argument
            // and is lowercase, unlike Aux_codigo in Divisas and Cat_fitosanitarios, so the name
            // must be kept exactly as it is written here.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Denom_origen_sellos", @"
    SELECT VALUE -- Constructing Denom_origen_sellos
        [SolrelorModel.Denom_origen_sellos](T1.[Denom_origen_sellos.Id], T1.[Denom_origen_sellos.Fk_Do], T1.[Denom_origen_sellos.Serie], T1.[Denom_origen_sellos.Descripcion], T1.[Denom_origen_sellos.Fecha], T1.[Denom_origen_sellos.Numero_desde], T1.[Denom_origen_sellos.Numero_hasta], T1.[Denom_origen_sellos.Ultimo_numero], T1.[Denom_origen_sellos.aux_codigo])
    FROM (
        SELECT 
            T.Id AS [Denom_origen_sellos.Id], 
            T.Fk_Do AS [Denom_origen_sellos.Fk_Do], 
            T.Serie AS [Denom_origen_sellos.Serie], 
            T.Descripcion AS [Denom_origen_sellos.Descripcion], 
            T.Fecha AS [Denom_origen_sellos.Fecha], 
            T.Numero_desde AS [Denom_origen_sellos.Numero_desde], 
            T.Numero_hasta AS [Denom_origen_sellos.Numero_hasta], 
            T.Ultimo_numero AS [Denom_origen_sellos.Ultimo_numero], 
            T.aux_codigo AS [Denom_origen_sellos.aux_codigo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Denom_origen_sellos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// A view container is created and initialized in an unpopulated state by the Entity Framework when a view is requested for an extent that this view container is responsible for. 
        /// The Entity Framework then requests, by calling GetViewAt, the string defining each view and uses it to populate this view container.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView453()
        {
            // The set Divisas builds the singular type Divisa from nine columns. Plain aliases,
            // such as Divisa_Codigo and Divisa_ISO4217, are mixed with bracketed ones. Four of the
            // columns hold decimal-place counts: Decimales_precio, Decimales_importes,
            // Decimales_total_doc and Decimales_pvp. They are positional arguments 4, 5, 6 and 8,
            // with Aux_codigo in position 7 between them. If two of these share a store type, a
            // reordering would not be caught by type checking and would swap which precision the
            // code reads.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Divisas", @"
    SELECT VALUE -- Constructing Divisas
        [SolrelorModel.Divisa](T1.Divisa_Codigo, T1.Divisa_Descripcion, T1.[Divisa.Descripcion_breve], T1.[Divisa.Decimales_precio], T1.[Divisa.Decimales_importes], T1.[Divisa.Decimales_total_doc], T1.[Divisa.Aux_codigo], T1.[Divisa.Decimales_pvp], T1.Divisa_ISO4217)
    FROM (
        SELECT 
            T.Codigo AS Divisa_Codigo, 
            T.Descripcion AS Divisa_Descripcion, 
            T.Descripcion_breve AS [Divisa.Descripcion_breve], 
            T.Decimales_precio AS [Divisa.Decimales_precio], 
            T.Decimales_importes AS [Divisa.Decimales_importes], 
            T.Decimales_total_doc AS [Divisa.Decimales_total_doc], 
            T.Aux_codigo AS [Divisa.Aux_codigo], 
            T.Decimales_pvp AS [Divisa.Decimales_pvp], 
            T.ISO4217 AS Divisa_ISO4217, 
            True AS _from0
        FROM SolrelorModelStoreContainer.Divisas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// A view container is created and initialized in an unpopulated state by the Entity Framework when a view is requested for an extent that this view container is responsible for. 
        /// The Entity Framework then requests, by calling GetViewAt, the string defining each view and uses it to populate this view container.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView454()
        {
            // Four columns build the set. Fk_divisa_origen and Fk_divisa_destino come first and
            // next to each other, and swapping them would invert the direction of every exchange
            // rate that Cambio holds. Desde_fecha comes third.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Divisas_cambios", @"
    SELECT VALUE -- Constructing Divisas_cambios
        [SolrelorModel.Divisas_cambios](T1.[Divisas_cambios.Fk_divisa_origen], T1.[Divisas_cambios.Fk_divisa_destino], T1.[Divisas_cambios.Desde_fecha], T1.[Divisas_cambios.Cambio])
    FROM (
        SELECT 
            T.Fk_divisa_origen AS [Divisas_cambios.Fk_divisa_origen], 
            T.Fk_divisa_destino AS [Divisas_cambios.Fk_divisa_destino], 
            T.Desde_fecha AS [Divisas_cambios.Desde_fecha], 
            T.Cambio AS [Divisas_cambios.Cambio], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Divisas_cambios AS T
    ) AS T1");
        }
        
        /// <summary>
        /// A view container is created and initialized in an unpopulated state by the Entity Framework when a view is requested for an extent that this view container is responsible for. 
        /// The Entity Framework then requests, by calling GetViewAt, the string defining each view and uses it to populate this view container.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView455()
        {
            // Four columns are read in the order Codigo, Descripcion, Desc_corta,
            // Mostrar_ficha_tecnica. Like every view in this file, this one selects all rows from
            // the table with no WHERE clause.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Documentacion_tipos", @"
    SELECT VALUE -- Constructing Documentacion_tipos
        [SolrelorModel.Documentacion_tipos](T1.[Documentacion_tipos.Codigo], T1.[Documentacion_tipos.Descripcion], T1.[Documentacion_tipos.Desc_corta], T1.[Documentacion_tipos.Mostrar_ficha_tecnica])
    FROM (
        SELECT 
            T.Codigo AS [Documentacion_tipos.Codigo], 
            T.Descripcion AS [Documentacion_tipos.Descripcion], 
            T.Desc_corta AS [Documentacion_tipos.Desc_corta], 
            T.Mostrar_ficha_tecnica AS [Documentacion_tipos.Mostrar_ficha_tecnica], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Documentacion_tipos AS T
    ) AS T1");
        }
    }
}
#pragma warning restore 1591
