namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        // Constructs a KeyValuePair element where key is a query name
        // and value is an Entity SQL query associated with this query name
        private KeyValuePair<string, string> GetView425()
        {
            // Each view pairs an entity set name, prefixed by the container name "Entities.", with
            // an Entity SQL query that builds that set from the store table. The arguments to the
            // type constructor are positional. Their order and count must match the property order
            // of Alb_compra_ivas in the conceptual model, not the column order of the table.
            // Adding, removing or reordering a property in the model without regenerating this
            // text gives a mismatch when the view is loaded. The inner SELECT only renames
            // columns; the outer SELECT VALUE builds the entity from those aliases.
            return new KeyValuePair<string, string>("Entities.Alb_compra_ivas", @"
    SELECT VALUE -- Constructing Alb_compra_ivas
        [AgrocoopModel.Alb_compra_ivas](T1.[Alb_compra_ivas.Id], T1.[Alb_compra_ivas.Serie], T1.[Alb_compra_ivas.Numero], T1.[Alb_compra_ivas.Codigo_iva], T1.[Alb_compra_ivas.Imp_dto_pp], T1.[Alb_compra_ivas.Imp_dto_esp], T1.[Alb_compra_ivas.Importe_base], T1.[Alb_compra_ivas.Valor_iva], T1.[Alb_compra_ivas.Importe_iva], T1.[Alb_compra_ivas.Valor_recargo], T1.[Alb_compra_ivas.Importe_recargo], T1.[Alb_compra_ivas.Valor_irpf], T1.[Alb_compra_ivas.Importe_irpf], T1.[Alb_compra_ivas.Importe_total], T1.[Alb_compra_ivas.Importe_neto], T1.[Alb_compra_ivas.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS [Alb_compra_ivas.Id], 
            T.Serie AS [Alb_compra_ivas.Serie], 
            T.Numero AS [Alb_compra_ivas.Numero], 
            T.Codigo_iva AS [Alb_compra_ivas.Codigo_iva], 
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
            T.Importe_neto AS [Alb_compra_ivas.Importe_neto], 
            T.Importe_base_irpf AS [Alb_compra_ivas.Importe_base_irpf], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Alb_compra_ivas AS T
    ) AS T1");
        }
        // Constructs a KeyValuePair element where key is a query name
        // and value is an Entity SQL query associated with this query name
        private KeyValuePair<string, string> GetView426()
        {
            // Five positional arguments build Alb_compra_repartos, with id first and Porcentaje
            // last, so the order must track the model's property order. The lowercase column names
            // (id, fk_codigo_reparto, importe, fk_linea) are kept as the store has them. Entity
            // SQL identifiers here are taken literally from the mapping, so their case must match
            // what the store schema declares.
            return new KeyValuePair<string, string>("Entities.Alb_compra_repartos", @"
    SELECT VALUE -- Constructing Alb_compra_repartos
        [AgrocoopModel.Alb_compra_repartos](T1.[Alb_compra_repartos.id], T1.[Alb_compra_repartos.fk_codigo_reparto], T1.[Alb_compra_repartos.importe], T1.[Alb_compra_repartos.fk_linea], T1.[Alb_compra_repartos.Porcentaje])
    FROM (
        SELECT 
            T.id AS [Alb_compra_repartos.id], 
            T.fk_codigo_reparto AS [Alb_compra_repartos.fk_codigo_reparto], 
            T.importe AS [Alb_compra_repartos.importe], 
            T.fk_linea AS [Alb_compra_repartos.fk_linea], 
            T.Porcentaje AS [Alb_compra_repartos.Porcentaje], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Alb_compra_repartos AS T
    ) AS T1");
        }
        // Constructs a KeyValuePair element where key is a query name
        // and value is an Entity SQL query associated with this query name
        private KeyValuePair<string, string> GetView427()
        {
            // Alb_liq_lin_param has no single Id column. The mapping passes Serie, Numero, Linea
            // and Parametro first, then the value columns and the modification audit columns
            // (Fecha_modif, Usuario_modif, Valor_old). The argument order follows the model's
            // properties, eight in all.
            return new KeyValuePair<string, string>("Entities.Alb_liq_lin_param", @"
    SELECT VALUE -- Constructing Alb_liq_lin_param
        [AgrocoopModel.Alb_liq_lin_param](T1.[Alb_liq_lin_param.Serie], T1.[Alb_liq_lin_param.Numero], T1.[Alb_liq_lin_param.Linea], T1.[Alb_liq_lin_param.Parametro], T1.[Alb_liq_lin_param.Valor], T1.[Alb_liq_lin_param.Fecha_modif], T1.[Alb_liq_lin_param.Usuario_modif], T1.[Alb_liq_lin_param.Valor_old])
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
        FROM AgrocoopModelStoreContainer.Alb_liq_lin_param AS T
    ) AS T1");
        }
        // Constructs a KeyValuePair element where key is a query name
        // and value is an Entity SQL query associated with this query name
        private KeyValuePair<string, string> GetView428()
        {
            // Alb_venta_impuestos differs from Alb_venta_ivas: it has Codigo_impuesto and
            // Repercutir_total_documento instead of the discount and net amount columns. Copying
            // one view's column list into the other would break the constructor arity. Thirteen
            // arguments are passed here against sixteen for the iva tables.
            return new KeyValuePair<string, string>("Entities.Alb_venta_impuestos", @"
    SELECT VALUE -- Constructing Alb_venta_impuestos
        [AgrocoopModel.Alb_venta_impuestos](T1.[Alb_venta_impuestos.Id], T1.[Alb_venta_impuestos.Serie], T1.[Alb_venta_impuestos.Numero], T1.[Alb_venta_impuestos.Codigo_impuesto], T1.[Alb_venta_impuestos.Importe_base], T1.[Alb_venta_impuestos.Valor_iva], T1.[Alb_venta_impuestos.Importe_iva], T1.[Alb_venta_impuestos.Valor_recargo], T1.[Alb_venta_impuestos.Importe_recargo], T1.[Alb_venta_impuestos.Valor_irpf], T1.[Alb_venta_impuestos.Importe_irpf], T1.[Alb_venta_impuestos.Importe_total], T1.[Alb_venta_impuestos.Repercutir_total_documento])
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
        FROM AgrocoopModelStoreContainer.Alb_venta_impuestos AS T
    ) AS T1");
        }
        // Constructs a KeyValuePair element where key is a query name
        // and value is an Entity SQL query associated with this query name
        private KeyValuePair<string, string> GetView429()
        {
            // This view has the same sixteen-column shape as Alb_compra_ivas, but it reads the
            // Alb_venta_ivas table and builds the Alb_venta_ivas type. The store table in the FROM
            // clause, the aliases and the constructed type must all name the same entity. A
            // partial copy from the purchase view would silently read purchase rows into sales
            // entities.
            return new KeyValuePair<string, string>("Entities.Alb_venta_ivas", @"
    SELECT VALUE -- Constructing Alb_venta_ivas
        [AgrocoopModel.Alb_venta_ivas](T1.[Alb_venta_ivas.Id], T1.[Alb_venta_ivas.Serie], T1.[Alb_venta_ivas.Numero], T1.[Alb_venta_ivas.Codigo_iva], T1.[Alb_venta_ivas.Imp_dto_pp], T1.[Alb_venta_ivas.Imp_dto_esp], T1.[Alb_venta_ivas.Importe_base], T1.[Alb_venta_ivas.Valor_iva], T1.[Alb_venta_ivas.Importe_iva], T1.[Alb_venta_ivas.Valor_recargo], T1.[Alb_venta_ivas.Importe_recargo], T1.[Alb_venta_ivas.Valor_irpf], T1.[Alb_venta_ivas.Importe_irpf], T1.[Alb_venta_ivas.Importe_total], T1.[Alb_venta_ivas.Importe_neto], T1.[Alb_venta_ivas.Importe_base_irpf])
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
        FROM AgrocoopModelStoreContainer.Alb_venta_ivas AS T
    ) AS T1");
        }
        // Constructs a KeyValuePair element where key is a query name
        // and value is an Entity SQL query associated with this query name
        private KeyValuePair<string, string> GetView430()
        {
            // Art_almazara is built from its Codigo column alone, so the constructor takes exactly
            // one argument. The column _from0 is selected but never used in the outer constructor.
            // It is part of the generated view shape and is left in place rather than trimmed.
            return new KeyValuePair<string, string>("Entities.Art_almazara", @"
    SELECT VALUE -- Constructing Art_almazara
        [AgrocoopModel.Art_almazara](T1.[Art_almazara.Codigo])
    FROM (
        SELECT 
            T.Codigo AS [Art_almazara.Codigo], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Art_almazara AS T
    ) AS T1");
        }
        // Constructs a KeyValuePair element where key is a query name
        // and value is an Entity SQL query associated with this query name
        private KeyValuePair<string, string> GetView431()
        {
            // Art_bodega is a single-column entity like the other Art_ category tables. Only
            // Codigo is projected, and the one-argument constructor must stay in step with the
            // model.
            return new KeyValuePair<string, string>("Entities.Art_bodega", @"
    SELECT VALUE -- Constructing Art_bodega
        [AgrocoopModel.Art_bodega](T1.[Art_bodega.Codigo])
    FROM (
        SELECT 
            T.Codigo AS [Art_bodega.Codigo], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Art_bodega AS T
    ) AS T1");
        }
        // Constructs a KeyValuePair element where key is a query name
        // and value is an Entity SQL query associated with this query name
        private KeyValuePair<string, string> GetView432()
        {
            // Art_fruta_dulce follows the same one-column pattern. The constant True in _from0
            // marks that each row comes from this one table; no condition filters the rows.
            return new KeyValuePair<string, string>("Entities.Art_fruta_dulce", @"
    SELECT VALUE -- Constructing Art_fruta_dulce
        [AgrocoopModel.Art_fruta_dulce](T1.[Art_fruta_dulce.Codigo])
    FROM (
        SELECT 
            T.Codigo AS [Art_fruta_dulce.Codigo], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Art_fruta_dulce AS T
    ) AS T1");
        }
        // Constructs a KeyValuePair element where key is a query name
        // and value is an Entity SQL query associated with this query name
        private KeyValuePair<string, string> GetView433()
        {
            // Art_fruta_seca builds its entity from Codigo alone. Every row of the table becomes
            // one entity, since the FROM clause has no WHERE.
            return new KeyValuePair<string, string>("Entities.Art_fruta_seca", @"
    SELECT VALUE -- Constructing Art_fruta_seca
        [AgrocoopModel.Art_fruta_seca](T1.[Art_fruta_seca.Codigo])
    FROM (
        SELECT 
            T.Codigo AS [Art_fruta_seca.Codigo], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Art_fruta_seca AS T
    ) AS T1");
        }
        // Constructs a KeyValuePair element where key is a query name
        // and value is an Entity SQL query associated with this query name
        private KeyValuePair<string, string> GetView434()
        {
            // Art_huerta is another single-column category table, mapped one to one with no filter
            // or join.
            return new KeyValuePair<string, string>("Entities.Art_huerta", @"
    SELECT VALUE -- Constructing Art_huerta
        [AgrocoopModel.Art_huerta](T1.[Art_huerta.Codigo])
    FROM (
        SELECT 
            T.Codigo AS [Art_huerta.Codigo], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Art_huerta AS T
    ) AS T1");
        }
        // Constructs a KeyValuePair element where key is a query name
        // and value is an Entity SQL query associated with this query name
        private KeyValuePair<string, string> GetView435()
        {
            // Art_suministros maps only Codigo. Adding a property to this entity in the model
            // needs a matching column here and a second constructor argument.
            return new KeyValuePair<string, string>("Entities.Art_suministros", @"
    SELECT VALUE -- Constructing Art_suministros
        [AgrocoopModel.Art_suministros](T1.[Art_suministros.Codigo])
    FROM (
        SELECT 
            T.Codigo AS [Art_suministros.Codigo], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Art_suministros AS T
    ) AS T1");
        }
        // Constructs a KeyValuePair element where key is a query name
        // and value is an Entity SQL query associated with this query name
        private KeyValuePair<string, string> GetView436()
        {
            // Articulos_campos_usuario maps four columns that link an article and a custom field
            // to a free value or a chosen option. Both Valor and fk_opcion are passed through as
            // stored, and this view imposes no rule that only one of them is set.
            return new KeyValuePair<string, string>("Entities.Articulos_campos_usuario", @"
    SELECT VALUE -- Constructing Articulos_campos_usuario
        [AgrocoopModel.Articulos_campos_usuario](T1.[Articulos_campos_usuario.fk_articulo], T1.[Articulos_campos_usuario.fk_campo_usuario], T1.[Articulos_campos_usuario.Valor], T1.[Articulos_campos_usuario.fk_opcion])
    FROM (
        SELECT 
            T.fk_articulo AS [Articulos_campos_usuario.fk_articulo], 
            T.fk_campo_usuario AS [Articulos_campos_usuario.fk_campo_usuario], 
            T.Valor AS [Articulos_campos_usuario.Valor], 
            T.fk_opcion AS [Articulos_campos_usuario.fk_opcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Articulos_campos_usuario AS T
    ) AS T1");
        }
        // Constructs a KeyValuePair element where key is a query name
        // and value is an Entity SQL query associated with this query name
        private KeyValuePair<string, string> GetView437()
        {
            // Articulos_grupos_dto passes Codigo, Descripcion and Notas in model order, with every
            // row of the table read.
            return new KeyValuePair<string, string>("Entities.Articulos_grupos_dto", @"
    SELECT VALUE -- Constructing Articulos_grupos_dto
        [AgrocoopModel.Articulos_grupos_dto](T1.[Articulos_grupos_dto.Codigo], T1.[Articulos_grupos_dto.Descripcion], T1.[Articulos_grupos_dto.Notas])
    FROM (
        SELECT 
            T.Codigo AS [Articulos_grupos_dto.Codigo], 
            T.Descripcion AS [Articulos_grupos_dto.Descripcion], 
            T.Notas AS [Articulos_grupos_dto.Notas], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Articulos_grupos_dto AS T
    ) AS T1");
        }
        // Constructs a KeyValuePair element where key is a query name
        // and value is an Entity SQL query associated with this query name
        private KeyValuePair<string, string> GetView438()
        {
            // Articulos_imagenes maps the Articulo and Imagen columns as they are stored; this
            // view does no conversion on the image column.
            return new KeyValuePair<string, string>("Entities.Articulos_imagenes", @"
    SELECT VALUE -- Constructing Articulos_imagenes
        [AgrocoopModel.Articulos_imagenes](T1.[Articulos_imagenes.Articulo], T1.[Articulos_imagenes.Imagen])
    FROM (
        SELECT 
            T.Articulo AS [Articulos_imagenes.Articulo], 
            T.Imagen AS [Articulos_imagenes.Imagen], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Articulos_imagenes AS T
    ) AS T1");
        }
        // Constructs a KeyValuePair element where key is a query name
        // and value is an Entity SQL query associated with this query name
        private KeyValuePair<string, string> GetView439()
        {
            // Articulos_impuestos links Codigo_articulo and Codigo_impuesto with Unidades, three
            // positional arguments in model order.
            return new KeyValuePair<string, string>("Entities.Articulos_impuestos", @"
    SELECT VALUE -- Constructing Articulos_impuestos
        [AgrocoopModel.Articulos_impuestos](T1.[Articulos_impuestos.Codigo_articulo], T1.[Articulos_impuestos.Codigo_impuesto], T1.[Articulos_impuestos.Unidades])
    FROM (
        SELECT 
            T.Codigo_articulo AS [Articulos_impuestos.Codigo_articulo], 
            T.Codigo_impuesto AS [Articulos_impuestos.Codigo_impuesto], 
            T.Unidades AS [Articulos_impuestos.Unidades], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Articulos_impuestos AS T
    ) AS T1");
        }
        // Constructs a KeyValuePair element where key is a query name
        // and value is an Entity SQL query associated with this query name
        private KeyValuePair<string, string> GetView440()
        {
            // Articulos_tipos includes two columns whose names mix case
            // (mostrar_en_rpt_FT_Articulos, orden_rpt_FT_Articulos). Both aliases must keep that
            // exact spelling to match the constructor references.
            return new KeyValuePair<string, string>("Entities.Articulos_tipos", @"
    SELECT VALUE -- Constructing Articulos_tipos
        [AgrocoopModel.Articulos_tipos](T1.[Articulos_tipos.Codigo], T1.[Articulos_tipos.Descripcion], T1.[Articulos_tipos.Tipos_op_permitidos], T1.[Articulos_tipos.mostrar_en_rpt_FT_Articulos], T1.[Articulos_tipos.orden_rpt_FT_Articulos])
    FROM (
        SELECT 
            T.Codigo AS [Articulos_tipos.Codigo], 
            T.Descripcion AS [Articulos_tipos.Descripcion], 
            T.Tipos_op_permitidos AS [Articulos_tipos.Tipos_op_permitidos], 
            T.mostrar_en_rpt_FT_Articulos AS [Articulos_tipos.mostrar_en_rpt_FT_Articulos], 
            T.orden_rpt_FT_Articulos AS [Articulos_tipos.orden_rpt_FT_Articulos], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Articulos_tipos AS T
    ) AS T1");
        }
        // Constructs a KeyValuePair element where key is a query name
        // and value is an Entity SQL query associated with this query name
        private KeyValuePair<string, string> GetView441()
        {
            // Asientos_ejercicio_contable maps codigo, fecha_inicio, fecha_fin and ultimo_asiento.
            // This view does not enforce any relation between the two dates or the last entry
            // number.
            return new KeyValuePair<string, string>("Entities.Asientos_ejercicio_contable", @"
    SELECT VALUE -- Constructing Asientos_ejercicio_contable
        [AgrocoopModel.Asientos_ejercicio_contable](T1.[Asientos_ejercicio_contable.codigo], T1.[Asientos_ejercicio_contable.fecha_inicio], T1.[Asientos_ejercicio_contable.fecha_fin], T1.[Asientos_ejercicio_contable.ultimo_asiento])
    FROM (
        SELECT 
            T.codigo AS [Asientos_ejercicio_contable.codigo], 
            T.fecha_inicio AS [Asientos_ejercicio_contable.fecha_inicio], 
            T.fecha_fin AS [Asientos_ejercicio_contable.fecha_fin], 
            T.ultimo_asiento AS [Asientos_ejercicio_contable.ultimo_asiento], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Asientos_ejercicio_contable AS T
    ) AS T1");
        }
        // Constructs a KeyValuePair element where key is a query name
        // and value is an Entity SQL query associated with this query name
        private KeyValuePair<string, string> GetView442()
        {
            // Asientos_reparto has the same id, fk_codigo_reparto, importe, fk_linea shape as
            // Alb_compra_repartos but no Porcentaje. It therefore takes four arguments rather than
            // five.
            return new KeyValuePair<string, string>("Entities.Asientos_reparto", @"
    SELECT VALUE -- Constructing Asientos_reparto
        [AgrocoopModel.Asientos_reparto](T1.[Asientos_reparto.id], T1.[Asientos_reparto.fk_codigo_reparto], T1.[Asientos_reparto.importe], T1.[Asientos_reparto.fk_linea])
    FROM (
        SELECT 
            T.id AS [Asientos_reparto.id], 
            T.fk_codigo_reparto AS [Asientos_reparto.fk_codigo_reparto], 
            T.importe AS [Asientos_reparto.importe], 
            T.fk_linea AS [Asientos_reparto.fk_linea], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Asientos_reparto AS T
    ) AS T1");
        }
        // Constructs a KeyValuePair element where key is a query name
        // and value is an Entity SQL query associated with this query name
        private KeyValuePair<string, string> GetView443()
        {
            // Campos_usuario passes eight values, including Valor_minimo, Valor_maximo and
            // Obligatorio. These are only read here, and no bound or required check is applied by
            // the view.
            return new KeyValuePair<string, string>("Entities.Campos_usuario", @"
    SELECT VALUE -- Constructing Campos_usuario
        [AgrocoopModel.Campos_usuario](T1.[Campos_usuario.Codigo], T1.[Campos_usuario.Etiqueta], T1.[Campos_usuario.Descripcion], T1.[Campos_usuario.Tipo_valor], T1.[Campos_usuario.Obligatorio], T1.[Campos_usuario.Valor_minimo], T1.[Campos_usuario.Valor_maximo], T1.[Campos_usuario.Cliente_articulo])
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
        FROM AgrocoopModelStoreContainer.Campos_usuario AS T
    ) AS T1");
        }
        // Constructs a KeyValuePair element where key is a query name
        // and value is an Entity SQL query associated with this query name
        private KeyValuePair<string, string> GetView444()
        {
            // Campos_usuario_opciones maps the options of a custom field, with fk_campo passed
            // last as in the model.
            return new KeyValuePair<string, string>("Entities.Campos_usuario_opciones", @"
    SELECT VALUE -- Constructing Campos_usuario_opciones
        [AgrocoopModel.Campos_usuario_opciones](T1.[Campos_usuario_opciones.Codigo], T1.[Campos_usuario_opciones.Descripcion], T1.[Campos_usuario_opciones.fk_campo])
    FROM (
        SELECT 
            T.Codigo AS [Campos_usuario_opciones.Codigo], 
            T.Descripcion AS [Campos_usuario_opciones.Descripcion], 
            T.fk_campo AS [Campos_usuario_opciones.fk_campo], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Campos_usuario_opciones AS T
    ) AS T1");
        }
        // Constructs a KeyValuePair element where key is a query name
        // and value is an Entity SQL query associated with this query name
        private KeyValuePair<string, string> GetView445()
        {
            // cartera_pagos keeps the store's lowercase set name, and one column, Fk_asiento,
            // differs in case from the other fk_ columns. Both the set key and each alias must be
            // spelled exactly as the model and store declare them. Thirteen values are passed
            // positionally, so a shifted argument would assign a value to the wrong property of
            // the same type without any error, or fail where the types differ.
            return new KeyValuePair<string, string>("Entities.cartera_pagos", @"
    SELECT VALUE -- Constructing cartera_pagos
        [AgrocoopModel.cartera_pagos](T1.[cartera_pagos.id], T1.[cartera_pagos.fecha_pago], T1.[cartera_pagos.importe], T1.[cartera_pagos.fk_forma_pago_final], T1.[cartera_pagos.fk_divisa_pago], T1.[cartera_pagos.cambio], T1.[cartera_pagos.importe_cambiado], T1.[cartera_pagos.documento], T1.[cartera_pagos.fecha_asiento], T1.[cartera_pagos.serie_remesa], T1.[cartera_pagos.numero_remesa], T1.[cartera_pagos.Fk_asiento], T1.[cartera_pagos.num_asiento])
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
        FROM AgrocoopModelStoreContainer.cartera_pagos AS T
    ) AS T1");
        }
        // Constructs a KeyValuePair element where key is a query name
        // and value is an Entity SQL query associated with this query name
        private KeyValuePair<string, string> GetView446()
        {
            // Cat_fitosanitarios maps four columns in model order, ending with Carnet_aplicador.
            return new KeyValuePair<string, string>("Entities.Cat_fitosanitarios", @"
    SELECT VALUE -- Constructing Cat_fitosanitarios
        [AgrocoopModel.Cat_fitosanitarios](T1.[Cat_fitosanitarios.Codigo], T1.[Cat_fitosanitarios.Descripcion], T1.[Cat_fitosanitarios.Aux_codigo], T1.[Cat_fitosanitarios.Carnet_aplicador])
    FROM (
        SELECT 
            T.Codigo AS [Cat_fitosanitarios.Codigo], 
            T.Descripcion AS [Cat_fitosanitarios.Descripcion], 
            T.Aux_codigo AS [Cat_fitosanitarios.Aux_codigo], 
            T.Carnet_aplicador AS [Cat_fitosanitarios.Carnet_aplicador], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Cat_fitosanitarios AS T
    ) AS T1");
        }
        // Constructs a KeyValuePair element where key is a query name
        // and value is an Entity SQL query associated with this query name
        private KeyValuePair<string, string> GetView447()
        {
            // Centros_analiticos is a two-column code and description table mapped without a
            // filter.
            return new KeyValuePair<string, string>("Entities.Centros_analiticos", @"
    SELECT VALUE -- Constructing Centros_analiticos
        [AgrocoopModel.Centros_analiticos](T1.[Centros_analiticos.Codigo], T1.[Centros_analiticos.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Centros_analiticos.Codigo], 
            T.Descripcion AS [Centros_analiticos.Descripcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Centros_analiticos AS T
    ) AS T1");
        }
        // Constructs a KeyValuePair element where key is a query name
        // and value is an Entity SQL query associated with this query name
        private KeyValuePair<string, string> GetView448()
        {
            // Codigos_postales maps Id_municipio, Codigo_postal and Descripcion positionally.
            // Swapping the first two would cross the values wherever their types agree.
            return new KeyValuePair<string, string>("Entities.Codigos_postales", @"
    SELECT VALUE -- Constructing Codigos_postales
        [AgrocoopModel.Codigos_postales](T1.[Codigos_postales.Id_municipio], T1.[Codigos_postales.Codigo_postal], T1.[Codigos_postales.Descripcion])
    FROM (
        SELECT 
            T.Id_municipio AS [Codigos_postales.Id_municipio], 
            T.Codigo_postal AS [Codigos_postales.Codigo_postal], 
            T.Descripcion AS [Codigos_postales.Descripcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Codigos_postales AS T
    ) AS T1");
        }
        // Constructs a KeyValuePair element where key is a query name
        // and value is an Entity SQL query associated with this query name
        private KeyValuePair<string, string> GetView449()
        {
            // Com_autonomas is a code and description pair, read whole from its table.
            return new KeyValuePair<string, string>("Entities.Com_autonomas", @"
    SELECT VALUE -- Constructing Com_autonomas
        [AgrocoopModel.Com_autonomas](T1.[Com_autonomas.Codigo], T1.[Com_autonomas.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Com_autonomas.Codigo], 
            T.Descripcion AS [Com_autonomas.Descripcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Com_autonomas AS T
    ) AS T1");
        }
        // Constructs a KeyValuePair element where key is a query name
        // and value is an Entity SQL query associated with this query name
        private KeyValuePair<string, string> GetView450()
        {
            // The set is named Comarcas but the constructed type is the singular Comarca, and the
            // column aliases use an underscore form instead of the bracketed dotted form used
            // elsewhere. Keep both exactly as written. The key must name the entity set and the
            // type constructor must name the entity type. If the type name is "corrected" to the
            // set name, the query no longer resolves against the conceptual model.
            return new KeyValuePair<string, string>("Entities.Comarcas", @"
    SELECT VALUE -- Constructing Comarcas
        [AgrocoopModel.Comarca](T1.Comarca_Codigo, T1.Comarca_Descripcion)
    FROM (
        SELECT 
            T.Codigo AS Comarca_Codigo, 
            T.Descripcion AS Comarca_Descripcion, 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Comarcas AS T
    ) AS T1");
        }
        // Constructs a KeyValuePair element where key is a query name
        // and value is an Entity SQL query associated with this query name
        private KeyValuePair<string, string> GetView451()
        {
            // As with Comarcas, the set Conceptos builds the singular type Concepto. Two aliases
            // use the underscore form and Debe_haber uses the bracketed dotted form. Either form
            // works as long as the alias in the inner SELECT and the reference in the constructor
            // match character for character. The three constructor arguments are positional, so
            // the order Codigo, Descripcion, Debe_haber has to follow the property order of
            // Concepto in the model.
            return new KeyValuePair<string, string>("Entities.Conceptos", @"
    SELECT VALUE -- Constructing Conceptos
        [AgrocoopModel.Concepto](T1.Concepto_Codigo, T1.Concepto_Descripcion, T1.[Concepto.Debe_haber])
    FROM (
        SELECT 
            T.Codigo AS Concepto_Codigo, 
            T.Descripcion AS Concepto_Descripcion, 
            T.Debe_haber AS [Concepto.Debe_haber], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Conceptos AS T
    ) AS T1");
        }
        // Constructs a KeyValuePair element where key is a query name
        // and value is an Entity SQL query associated with this query name
        private KeyValuePair<string, string> GetView452()
        {
            // Control_importaciones_N43 carries twelve positional arguments, the longest
            // constructor in this group after the tax tables. Each alias in the inner SELECT must
            // appear once in the constructor, in model order. A column added to the table but not
            // to the model simply does not appear here. A property added to the model without a
            // column mapped to it would leave this view unable to build the type.
            return new KeyValuePair<string, string>("Entities.Control_importaciones_N43", @"
    SELECT VALUE -- Constructing Control_importaciones_N43
        [AgrocoopModel.Control_importaciones_N43](T1.[Control_importaciones_N43.Codigo], T1.[Control_importaciones_N43.Entidad], T1.[Control_importaciones_N43.Oficina], T1.[Control_importaciones_N43.Numero_cuenta], T1.[Control_importaciones_N43.Fecha_inicial_periodo], T1.[Control_importaciones_N43.Fecha_final_periodo], T1.[Control_importaciones_N43.Importe_inicial], T1.[Control_importaciones_N43.Clase_divisa], T1.[Control_importaciones_N43.Codigo_modalidad], T1.[Control_importaciones_N43.Nombre_abreviado], T1.[Control_importaciones_N43.Codigo_cliente], T1.[Control_importaciones_N43.Debe_haber])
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
        FROM AgrocoopModelStoreContainer.Control_importaciones_N43 AS T
    ) AS T1");
        }
    }
}
