/*
 * Supplies Entity Framework mapping views for eighteen entity sets, with one private method per
 * set. Each method returns a key/value pair. The key names the set in the Entities container, and
 * the value is an Entity SQL query that builds that set's entities from the matching
 * AgrocoopModelStoreContainer table. Every region reopens the same sealed partial class, which
 * derives from System.Data.Mapping.EntityViewContainer, and C# merges them into one type. The
 * methods take no arguments and share no state, so call order does not matter and each call
 * returns a pair with the same two strings. Each query reads one table with no join or filter,
 * renames its columns in an inner SELECT, then passes those aliases by position to the entity
 * type's constructor in the outer SELECT VALUE.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Common;

    #region Views for extent 'Series_op'

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the Series_op view, where sixteen store columns feed sixteen constructor
        /// arguments, the most of any series view here. The method is private, so only code inside
        /// this class can call it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView528()
        {
            // The text after -- on the SELECT VALUE line is an Entity SQL line comment that runs
            // to the end of the line, which is why the constructor must start on the next line.
            // Constructor arguments are positional: T1.[Series_op.Serie] fills the first property
            // of AgrocoopModel.Series_op, and so on. Swapping two aliases in this list therefore
            // swaps their values when their types match, and gives a type error when they do not.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_op", @"
    SELECT VALUE -- Constructing Series_op
        [AgrocoopModel.Series_op](T1.[Series_op.Serie], T1.[Series_op.Descripcion], T1.[Series_op.Ultimo_numero], T1.[Series_op.Cerrada], T1.[Series_op.Report_habitual], T1.[Series_op.ISO_propuesta], T1.[Series_op.ISO_lanzada], T1.[Series_op.ISO_cerrada], T1.[Series_op.Codigo_centro], T1.[Series_op.Fk_libro_salidas_vino], T1.[Series_op.Fk_libro_entrada_vino], T1.[Series_op.Fk_libro_tipo_grupo_movimiento], T1.[Series_op.Fk_tipo_mov_libros], T1.[Series_op.Fk_silicie_tipo_mov_salida], T1.[Series_op.Fk_silicie_tipo_mov_entrada], T1.[Series_op.Fk_silicie_regimen_fiscal])
    FROM (
        SELECT 
            T.Serie AS [Series_op.Serie], 
            T.Descripcion AS [Series_op.Descripcion], 
            T.Ultimo_numero AS [Series_op.Ultimo_numero], 
            T.Cerrada AS [Series_op.Cerrada], 
            T.Report_habitual AS [Series_op.Report_habitual], 
            T.ISO_propuesta AS [Series_op.ISO_propuesta], 
            T.ISO_lanzada AS [Series_op.ISO_lanzada], 
            T.ISO_cerrada AS [Series_op.ISO_cerrada], 
            T.Codigo_centro AS [Series_op.Codigo_centro], 
            T.Fk_libro_salidas_vino AS [Series_op.Fk_libro_salidas_vino], 
            T.Fk_libro_entrada_vino AS [Series_op.Fk_libro_entrada_vino], 
            T.Fk_libro_tipo_grupo_movimiento AS [Series_op.Fk_libro_tipo_grupo_movimiento], 
            T.Fk_tipo_mov_libros AS [Series_op.Fk_tipo_mov_libros], 
            T.Fk_silicie_tipo_mov_salida AS [Series_op.Fk_silicie_tipo_mov_salida], 
            T.Fk_silicie_tipo_mov_entrada AS [Series_op.Fk_silicie_tipo_mov_entrada], 
            T.Fk_silicie_regimen_fiscal AS [Series_op.Fk_silicie_regimen_fiscal], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Series_op AS T
    ) AS T1");
        }
    }

    #endregion

    #region Views for extent 'Series_otros_documentos'

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Series_otros_documentos has only five columns: Serie, Descripcion, Ultimo_numero,
        /// Cerrada and Report_habitual. Series_op, Series_pedidos_compra and
        /// Series_presupuestos_venta start with these same five, in this same order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView529()
        {
            // With no WHERE clause, every row of the store table becomes one entity, and an empty
            // table gives an empty set rather than an error. Each alias contains a dot, so it is
            // wrapped in brackets to stay a single identifier.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_otros_documentos", @"
    SELECT VALUE -- Constructing Series_otros_documentos
        [AgrocoopModel.Series_otros_documentos](T1.[Series_otros_documentos.Serie], T1.[Series_otros_documentos.Descripcion], T1.[Series_otros_documentos.Ultimo_numero], T1.[Series_otros_documentos.Cerrada], T1.[Series_otros_documentos.Report_habitual])
    FROM (
        SELECT 
            T.Serie AS [Series_otros_documentos.Serie], 
            T.Descripcion AS [Series_otros_documentos.Descripcion], 
            T.Ultimo_numero AS [Series_otros_documentos.Ultimo_numero], 
            T.Cerrada AS [Series_otros_documentos.Cerrada], 
            T.Report_habitual AS [Series_otros_documentos.Report_habitual], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Series_otros_documentos AS T
    ) AS T1");
        }
    }

    #endregion

    #region Views for extent 'Series_pedidos_compra'

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Series_pedidos_compra adds four columns ending in _emp_aux after the five shared series
        /// columns, for nine constructor arguments in all.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView530()
        {
            // Per row, the inner SELECT emits ten columns: the nine renamed store columns plus the
            // constant _from0. The outer constructor reads only the nine renamed ones. Because the
            // outer query refers to inner columns by alias, the inner column order does not
            // matter. The order of the constructor arguments does matter and must follow the
            // entity type.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_pedidos_compra", @"
    SELECT VALUE -- Constructing Series_pedidos_compra
        [AgrocoopModel.Series_pedidos_compra](T1.[Series_pedidos_compra.Serie], T1.[Series_pedidos_compra.Descripcion], T1.[Series_pedidos_compra.Ultimo_numero], T1.[Series_pedidos_compra.Cerrada], T1.[Series_pedidos_compra.Report_habitual], T1.[Series_pedidos_compra.Serie_ped_venta_emp_aux], T1.[Series_pedidos_compra.Auto_empresa_emp_aux], T1.[Series_pedidos_compra.Auto_centro_emp_aux], T1.[Series_pedidos_compra.Nuestro_cod_cliente_emp_aux])
    FROM (
        SELECT 
            T.Serie AS [Series_pedidos_compra.Serie], 
            T.Descripcion AS [Series_pedidos_compra.Descripcion], 
            T.Ultimo_numero AS [Series_pedidos_compra.Ultimo_numero], 
            T.Cerrada AS [Series_pedidos_compra.Cerrada], 
            T.Report_habitual AS [Series_pedidos_compra.Report_habitual], 
            T.Serie_ped_venta_emp_aux AS [Series_pedidos_compra.Serie_ped_venta_emp_aux], 
            T.Auto_empresa_emp_aux AS [Series_pedidos_compra.Auto_empresa_emp_aux], 
            T.Auto_centro_emp_aux AS [Series_pedidos_compra.Auto_centro_emp_aux], 
            T.Nuestro_cod_cliente_emp_aux AS [Series_pedidos_compra.Nuestro_cod_cliente_emp_aux], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Series_pedidos_compra AS T
    ) AS T1");
        }
    }

    #endregion

    #region Views for extent 'Series_pedidos_venta'

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// In Series_pedidos_venta, Fk_serie_alb_venta sits fourth, before Cerrada. Copying the
        /// argument list from another series view would therefore put values into the wrong
        /// properties.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView531()
        {
            // The bracketed names such as [Series_pedidos_venta.Serie] are plain aliases, not
            // property paths. They only need to be unique inside the subquery and to match the
            // references in the outer constructor exactly.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_pedidos_venta", @"
    SELECT VALUE -- Constructing Series_pedidos_venta
        [AgrocoopModel.Series_pedidos_venta](T1.[Series_pedidos_venta.Serie], T1.[Series_pedidos_venta.Descripcion], T1.[Series_pedidos_venta.Ultimo_numero], T1.[Series_pedidos_venta.Fk_serie_alb_venta], T1.[Series_pedidos_venta.Cerrada], T1.[Series_pedidos_venta.Report_habitual], T1.[Series_pedidos_venta.Titulo_report], T1.[Series_pedidos_venta.Forzar_serie_alb_venta], T1.[Series_pedidos_venta.Productos_excluidos_necesidades])
    FROM (
        SELECT 
            T.Serie AS [Series_pedidos_venta.Serie], 
            T.Descripcion AS [Series_pedidos_venta.Descripcion], 
            T.Ultimo_numero AS [Series_pedidos_venta.Ultimo_numero], 
            T.Fk_serie_alb_venta AS [Series_pedidos_venta.Fk_serie_alb_venta], 
            T.Cerrada AS [Series_pedidos_venta.Cerrada], 
            T.Report_habitual AS [Series_pedidos_venta.Report_habitual], 
            T.Titulo_report AS [Series_pedidos_venta.Titulo_report], 
            T.Forzar_serie_alb_venta AS [Series_pedidos_venta.Forzar_serie_alb_venta], 
            T.Productos_excluidos_necesidades AS [Series_pedidos_venta.Productos_excluidos_necesidades], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Series_pedidos_venta AS T
    ) AS T1");
        }
    }

    #endregion

    #region Views for extent 'Series_presupuestos_venta'

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Series_presupuestos_venta has the same five columns as Series_otros_documentos. The two
        /// views differ only in the key, the entity type and the store table, so all three must
        /// change together when renaming.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView532()
        {
            // The key and the FROM clause name different containers.
            // Entities.Series_presupuestos_venta is the conceptual set this view fills, while
            // AgrocoopModelStoreContainer.Series_presupuestos_venta is the store table it reads.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_presupuestos_venta", @"
    SELECT VALUE -- Constructing Series_presupuestos_venta
        [AgrocoopModel.Series_presupuestos_venta](T1.[Series_presupuestos_venta.Serie], T1.[Series_presupuestos_venta.Descripcion], T1.[Series_presupuestos_venta.Ultimo_numero], T1.[Series_presupuestos_venta.Cerrada], T1.[Series_presupuestos_venta.Report_habitual])
    FROM (
        SELECT 
            T.Serie AS [Series_presupuestos_venta.Serie], 
            T.Descripcion AS [Series_presupuestos_venta.Descripcion], 
            T.Ultimo_numero AS [Series_presupuestos_venta.Ultimo_numero], 
            T.Cerrada AS [Series_presupuestos_venta.Cerrada], 
            T.Report_habitual AS [Series_presupuestos_venta.Report_habitual], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Series_presupuestos_venta AS T
    ) AS T1");
        }
    }

    #endregion

    #region Views for extent 'Tarifas_articulo_persona'

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Tarifas_articulo_persona passes fourteen columns, starting with Id. Fecha_desde and
        /// Fecha_hasta are copied with no range check or filter, so rows appear whatever their
        /// dates.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView533()
        {
            // Each value passes through with no CAST or computation. Each store column's type must
            // therefore already suit the property it fills in
            // AgrocoopModel.Tarifas_articulo_persona.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Tarifas_articulo_persona", @"
    SELECT VALUE -- Constructing Tarifas_articulo_persona
        [AgrocoopModel.Tarifas_articulo_persona](T1.[Tarifas_articulo_persona.Id], T1.[Tarifas_articulo_persona.Fk_articulo], T1.[Tarifas_articulo_persona.Fk_persona], T1.[Tarifas_articulo_persona.Fk_representante], T1.[Tarifas_articulo_persona.Fecha_desde], T1.[Tarifas_articulo_persona.Fecha_hasta], T1.[Tarifas_articulo_persona.Precio], T1.[Tarifas_articulo_persona.Tipo_tarifa], T1.[Tarifas_articulo_persona.Tarifa_iva_incluido], T1.[Tarifas_articulo_persona.Usuario], T1.[Tarifas_articulo_persona.Fecha_actualizacion], T1.[Tarifas_articulo_persona.Num_actualizacion], T1.[Tarifas_articulo_persona.Gtin], T1.[Tarifas_articulo_persona.Q_mayor_igual])
    FROM (
        SELECT 
            T.Id AS [Tarifas_articulo_persona.Id], 
            T.Fk_articulo AS [Tarifas_articulo_persona.Fk_articulo], 
            T.Fk_persona AS [Tarifas_articulo_persona.Fk_persona], 
            T.Fk_representante AS [Tarifas_articulo_persona.Fk_representante], 
            T.Fecha_desde AS [Tarifas_articulo_persona.Fecha_desde], 
            T.Fecha_hasta AS [Tarifas_articulo_persona.Fecha_hasta], 
            T.Precio AS [Tarifas_articulo_persona.Precio], 
            T.Tipo_tarifa AS [Tarifas_articulo_persona.Tipo_tarifa], 
            T.Tarifa_iva_incluido AS [Tarifas_articulo_persona.Tarifa_iva_incluido], 
            T.Usuario AS [Tarifas_articulo_persona.Usuario], 
            T.Fecha_actualizacion AS [Tarifas_articulo_persona.Fecha_actualizacion], 
            T.Num_actualizacion AS [Tarifas_articulo_persona.Num_actualizacion], 
            T.Gtin AS [Tarifas_articulo_persona.Gtin], 
            T.Q_mayor_igual AS [Tarifas_articulo_persona.Q_mayor_igual], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Tarifas_articulo_persona AS T
    ) AS T1");
        }
    }

    #endregion

    #region Views for extent 'Tipos_secciones'

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Tipos_secciones is the smallest view here apart from the two-column ones, with Codigo,
        /// Descripcion and Densidad.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView534()
        {
            // Trace for one store row: Codigo, Descripcion and Densidad become three aliased
            // columns plus _from0, giving four in T1. The outer query then calls
            // AgrocoopModel.Tipos_secciones with the first three, in that order.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Tipos_secciones", @"
    SELECT VALUE -- Constructing Tipos_secciones
        [AgrocoopModel.Tipos_secciones](T1.[Tipos_secciones.Codigo], T1.[Tipos_secciones.Descripcion], T1.[Tipos_secciones.Densidad])
    FROM (
        SELECT 
            T.Codigo AS [Tipos_secciones.Codigo], 
            T.Descripcion AS [Tipos_secciones.Descripcion], 
            T.Densidad AS [Tipos_secciones.Densidad], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Tipos_secciones AS T
    ) AS T1");
        }
    }

    #endregion

    #region Views for extent 'Unidades'

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// The set is Unidades but the entity type is AgrocoopModel.Unidade. The key uses the set
        /// name and the constructor uses the type name, so a rename has to touch the right one.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView535()
        {
            // Unidade_Codigo and Unidade_Descripcion contain no dot and need no brackets, while
            // the other four aliases are bracketed. Both forms are ordinary identifiers, and the
            // outer list must spell each alias exactly as the inner SELECT declares it.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Unidades", @"
    SELECT VALUE -- Constructing Unidades
        [AgrocoopModel.Unidade](T1.Unidade_Codigo, T1.Unidade_Descripcion, T1.[Unidade.Descripcion_breve], T1.[Unidade.Aux_codigo], T1.[Unidade.Codigo_silicie], T1.[Unidade.Codigo_unidad_reto])
    FROM (
        SELECT 
            T.Codigo AS Unidade_Codigo, 
            T.Descripcion AS Unidade_Descripcion, 
            T.Descripcion_breve AS [Unidade.Descripcion_breve], 
            T.Aux_codigo AS [Unidade.Aux_codigo], 
            T.Codigo_silicie AS [Unidade.Codigo_silicie], 
            T.Codigo_unidad_reto AS [Unidade.Codigo_unidad_reto], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Unidades AS T
    ) AS T1");
        }
    }

    #endregion

    #region Views for extent 'Users'

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// The Users set builds entities of type AgrocoopModel.User. Its aliases for Codigo,
        /// Username and Email are unbracketed, and the rest are bracketed.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView536()
        {
            // Fk_persona and Fk_operario are copied as scalar values. No join is made, so this
            // view does not load the rows they point to.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Users", @"
    SELECT VALUE -- Constructing Users
        [AgrocoopModel.User](T1.User_Codigo, T1.User_Username, T1.[User.Usuario_beldedex], T1.[User.Fk_persona], T1.[User.Fk_operario], T1.User_Email)
    FROM (
        SELECT 
            T.Codigo AS User_Codigo, 
            T.Username AS User_Username, 
            T.Usuario_beldedex AS [User.Usuario_beldedex], 
            T.Fk_persona AS [User.Fk_persona], 
            T.Fk_operario AS [User.Fk_operario], 
            T.Email AS User_Email, 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Users AS T
    ) AS T1");
        }
    }

    #endregion

    #region Views for extent 'Usuario_incidencia'

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Usuario_incidencia has just two columns, Fk_usuario and Fk_tipo_incidencia, which are
        /// passed in that order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView537()
        {
            // The query has no DISTINCT, so it yields one entity per store row and does not merge
            // rows that hold the same pair of values.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Usuario_incidencia", @"
    SELECT VALUE -- Constructing Usuario_incidencia
        [AgrocoopModel.Usuario_incidencia](T1.[Usuario_incidencia.Fk_usuario], T1.[Usuario_incidencia.Fk_tipo_incidencia])
    FROM (
        SELECT 
            T.Fk_usuario AS [Usuario_incidencia.Fk_usuario], 
            T.Fk_tipo_incidencia AS [Usuario_incidencia.Fk_tipo_incidencia], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Usuario_incidencia AS T
    ) AS T1");
        }
    }

    #endregion

    #region Views for extent 'Usuario_persona'

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Usuario_persona has the same two-column shape as Usuario_incidencia, with Fk_persona in
        /// second place.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView538()
        {
            // The two aliases must stay in the order Fk_usuario, then Fk_persona, to line up with
            // the properties of AgrocoopModel.Usuario_persona.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Usuario_persona", @"
    SELECT VALUE -- Constructing Usuario_persona
        [AgrocoopModel.Usuario_persona](T1.[Usuario_persona.Fk_usuario], T1.[Usuario_persona.Fk_persona])
    FROM (
        SELECT 
            T.Fk_usuario AS [Usuario_persona.Fk_usuario], 
            T.Fk_persona AS [Usuario_persona.Fk_persona], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Usuario_persona AS T
    ) AS T1");
        }
    }

    #endregion

    #region Views for extent 'vias_publicas'

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// The lower-case name vias_publicas is spelled identically in the key, the entity type and
        /// the FROM clause.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView539()
        {
            // Three columns pass through unchanged: Codigo, Descripcion and Codigo_sage, in that
            // order.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.vias_publicas", @"
    SELECT VALUE -- Constructing vias_publicas
        [AgrocoopModel.vias_publicas](T1.[vias_publicas.Codigo], T1.[vias_publicas.Descripcion], T1.[vias_publicas.Codigo_sage])
    FROM (
        SELECT 
            T.Codigo AS [vias_publicas.Codigo], 
            T.Descripcion AS [vias_publicas.Descripcion], 
            T.Codigo_sage AS [vias_publicas.Codigo_sage], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.vias_publicas AS T
    ) AS T1");
        }
    }

    #endregion

    #region Views for extent 'Campañas'

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// The name Campañas holds a non-ASCII letter in the key, the type and the table. C#
        /// strings carry it as UTF-16, so the source file must be saved in an encoding that keeps
        /// the character.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView540()
        {
            // Unlike every other FROM clause in this class, the store table here is written in
            // brackets as [Campañas]. The first two aliases use underscores but are still
            // bracketed, and the outer list refers to them in the same bracketed form.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Campañas", @"
    SELECT VALUE -- Constructing Campañas
        [AgrocoopModel.Campañas](T1.[Campañas_Codigo], T1.[Campañas_Descripcion], T1.[Campañas.Fecha_inicio], T1.[Campañas.Fecha_fin], T1.[Campañas.Fecha_cierre], T1.[Campañas.Fk_codigo_reparto], T1.[Campañas.Mostrar_web])
    FROM (
        SELECT 
            T.Codigo AS [Campañas_Codigo], 
            T.Descripcion AS [Campañas_Descripcion], 
            T.Fecha_inicio AS [Campañas.Fecha_inicio], 
            T.Fecha_fin AS [Campañas.Fecha_fin], 
            T.Fecha_cierre AS [Campañas.Fecha_cierre], 
            T.Fk_codigo_reparto AS [Campañas.Fk_codigo_reparto], 
            T.Mostrar_web AS [Campañas.Mostrar_web], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.[Campañas] AS T
    ) AS T1");
        }
    }

    #endregion

    #region Views for extent 'Plantilla_precios_liquidacion'

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Plantilla_precios_liquidacion passes seven columns: Codigo, four Fk_ columns, then
        /// Valor_porcentaje and Descripcion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView541()
        {
            // Valor_porcentaje is passed as stored, with no scaling or rounding in this query.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Plantilla_precios_liquidacion", @"
    SELECT VALUE -- Constructing Plantilla_precios_liquidacion
        [AgrocoopModel.Plantilla_precios_liquidacion](T1.[Plantilla_precios_liquidacion.Codigo], T1.[Plantilla_precios_liquidacion.Fk_campana], T1.[Plantilla_precios_liquidacion.Fk_seccion], T1.[Plantilla_precios_liquidacion.Fk_articulo], T1.[Plantilla_precios_liquidacion.Fk_parametro], T1.[Plantilla_precios_liquidacion.Valor_porcentaje], T1.[Plantilla_precios_liquidacion.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Plantilla_precios_liquidacion.Codigo], 
            T.Fk_campana AS [Plantilla_precios_liquidacion.Fk_campana], 
            T.Fk_seccion AS [Plantilla_precios_liquidacion.Fk_seccion], 
            T.Fk_articulo AS [Plantilla_precios_liquidacion.Fk_articulo], 
            T.Fk_parametro AS [Plantilla_precios_liquidacion.Fk_parametro], 
            T.Valor_porcentaje AS [Plantilla_precios_liquidacion.Valor_porcentaje], 
            T.Descripcion AS [Plantilla_precios_liquidacion.Descripcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Plantilla_precios_liquidacion AS T
    ) AS T1");
        }
    }

    #endregion

    #region Views for extent 'Series_facturas_venta_simpl'

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// In Series_facturas_venta_simpl, Serie_rectificativa is fourth and Autoconsumo sits
        /// between Cerrada and Report_habitual. Its order is its own, not that of the other series
        /// views.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView542()
        {
            // Per row, the inner SELECT emits nine renamed columns plus _from0, and the
            // constructor reads the nine renamed ones in the order the type declares.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_facturas_venta_simpl", @"
    SELECT VALUE -- Constructing Series_facturas_venta_simpl
        [AgrocoopModel.Series_facturas_venta_simpl](T1.[Series_facturas_venta_simpl.Serie], T1.[Series_facturas_venta_simpl.Descripcion], T1.[Series_facturas_venta_simpl.Ultimo_numero], T1.[Series_facturas_venta_simpl.Serie_rectificativa], T1.[Series_facturas_venta_simpl.Cerrada], T1.[Series_facturas_venta_simpl.Autoconsumo], T1.[Series_facturas_venta_simpl.Report_habitual], T1.[Series_facturas_venta_simpl.Sin_factura_resumen], T1.[Series_facturas_venta_simpl.Serie_icg])
    FROM (
        SELECT 
            T.Serie AS [Series_facturas_venta_simpl.Serie], 
            T.Descripcion AS [Series_facturas_venta_simpl.Descripcion], 
            T.Ultimo_numero AS [Series_facturas_venta_simpl.Ultimo_numero], 
            T.Serie_rectificativa AS [Series_facturas_venta_simpl.Serie_rectificativa], 
            T.Cerrada AS [Series_facturas_venta_simpl.Cerrada], 
            T.Autoconsumo AS [Series_facturas_venta_simpl.Autoconsumo], 
            T.Report_habitual AS [Series_facturas_venta_simpl.Report_habitual], 
            T.Sin_factura_resumen AS [Series_facturas_venta_simpl.Sin_factura_resumen], 
            T.Serie_icg AS [Series_facturas_venta_simpl.Serie_icg], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Series_facturas_venta_simpl AS T
    ) AS T1");
        }
    }

    #endregion

    #region Views for extent 'Almacenes_graficos'

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Almacenes_graficos passes five columns, with Id first and Fk_centro second.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView543()
        {
            // Grafico is copied like any other column, with no conversion in this query.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Almacenes_graficos", @"
    SELECT VALUE -- Constructing Almacenes_graficos
        [AgrocoopModel.Almacenes_graficos](T1.[Almacenes_graficos.Id], T1.[Almacenes_graficos.Fk_centro], T1.[Almacenes_graficos.Codigo], T1.[Almacenes_graficos.Descripcion], T1.[Almacenes_graficos.Grafico])
    FROM (
        SELECT 
            T.Id AS [Almacenes_graficos.Id], 
            T.Fk_centro AS [Almacenes_graficos.Fk_centro], 
            T.Codigo AS [Almacenes_graficos.Codigo], 
            T.Descripcion AS [Almacenes_graficos.Descripcion], 
            T.Grafico AS [Almacenes_graficos.Grafico], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Almacenes_graficos AS T
    ) AS T1");
        }
    }

    #endregion

    #region Views for extent 'Patron_impuestos'

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Patron_impuestos passes thirteen columns: Id, Fk_patron, Serie, Numero and
        /// Codigo_impuesto, then eight more columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView544()
        {
            // There is no arithmetic in this query. Importe_total is read from the store, not
            // derived from the other columns, so whatever the table holds reaches the entity
            // unchanged.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Patron_impuestos", @"
    SELECT VALUE -- Constructing Patron_impuestos
        [AgrocoopModel.Patron_impuestos](T1.[Patron_impuestos.Id], T1.[Patron_impuestos.Fk_patron], T1.[Patron_impuestos.Serie], T1.[Patron_impuestos.Numero], T1.[Patron_impuestos.Codigo_impuesto], T1.[Patron_impuestos.Importe_base], T1.[Patron_impuestos.Valor_iva], T1.[Patron_impuestos.Importe_iva], T1.[Patron_impuestos.Valor_recargo], T1.[Patron_impuestos.Importe_recargo], T1.[Patron_impuestos.Valor_irpf], T1.[Patron_impuestos.Importe_irpf], T1.[Patron_impuestos.Importe_total])
    FROM (
        SELECT 
            T.Id AS [Patron_impuestos.Id], 
            T.Fk_patron AS [Patron_impuestos.Fk_patron], 
            T.Serie AS [Patron_impuestos.Serie], 
            T.Numero AS [Patron_impuestos.Numero], 
            T.Codigo_impuesto AS [Patron_impuestos.Codigo_impuesto], 
            T.Importe_base AS [Patron_impuestos.Importe_base], 
            T.Valor_iva AS [Patron_impuestos.Valor_iva], 
            T.Importe_iva AS [Patron_impuestos.Importe_iva], 
            T.Valor_recargo AS [Patron_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Patron_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Patron_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Patron_impuestos.Importe_irpf], 
            T.Importe_total AS [Patron_impuestos.Importe_total], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Patron_impuestos AS T
    ) AS T1");
        }
    }

    #endregion

    #region Views for extent 'Patron_ivas'

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Patron_ivas has sixteen columns. It uses Valor_recar and Importe_recar where
        /// Patron_impuestos uses Valor_recargo and Importe_recargo, so aliases must be written per
        /// table and not copied between these two views.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView545()
        {
            // As in Patron_impuestos, every amount, including Imp_dto_pp, Imp_dto_esp and
            // Importe_total, is read as stored. None is recomputed here.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Patron_ivas", @"
    SELECT VALUE -- Constructing Patron_ivas
        [AgrocoopModel.Patron_ivas](T1.[Patron_ivas.Id], T1.[Patron_ivas.Fk_patron], T1.[Patron_ivas.Serie], T1.[Patron_ivas.Numero], T1.[Patron_ivas.Codigo_iva], T1.[Patron_ivas.Importe_bruto], T1.[Patron_ivas.Imp_dto_pp], T1.[Patron_ivas.Imp_dto_esp], T1.[Patron_ivas.Importe_base], T1.[Patron_ivas.Valor_iva], T1.[Patron_ivas.Importe_iva], T1.[Patron_ivas.Valor_recar], T1.[Patron_ivas.Importe_recar], T1.[Patron_ivas.Valor_irpf], T1.[Patron_ivas.Importe_irpf], T1.[Patron_ivas.Importe_total])
    FROM (
        SELECT 
            T.Id AS [Patron_ivas.Id], 
            T.Fk_patron AS [Patron_ivas.Fk_patron], 
            T.Serie AS [Patron_ivas.Serie], 
            T.Numero AS [Patron_ivas.Numero], 
            T.Codigo_iva AS [Patron_ivas.Codigo_iva], 
            T.Importe_bruto AS [Patron_ivas.Importe_bruto], 
            T.Imp_dto_pp AS [Patron_ivas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Patron_ivas.Imp_dto_esp], 
            T.Importe_base AS [Patron_ivas.Importe_base], 
            T.Valor_iva AS [Patron_ivas.Valor_iva], 
            T.Importe_iva AS [Patron_ivas.Importe_iva], 
            T.Valor_recar AS [Patron_ivas.Valor_recar], 
            T.Importe_recar AS [Patron_ivas.Importe_recar], 
            T.Valor_irpf AS [Patron_ivas.Valor_irpf], 
            T.Importe_irpf AS [Patron_ivas.Importe_irpf], 
            T.Importe_total AS [Patron_ivas.Importe_total], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Patron_ivas AS T
    ) AS T1");
        }
    }

    #endregion
}
