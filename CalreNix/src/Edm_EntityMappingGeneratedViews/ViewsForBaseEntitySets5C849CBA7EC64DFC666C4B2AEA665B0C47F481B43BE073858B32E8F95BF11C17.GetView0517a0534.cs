/*
 * Holds Entity SQL mapping views for eighteen entity sets. Each private method returns one pair:
 * the key names an entity set in the Entities container, and the value is a query that reads one
 * store table and builds entities of the matching SolrelorModel type. The methods neither call
 * each other nor share state, so each can be read and changed on its own. All of them follow one
 * shape. An inner SELECT renames each store column to an alias, and an outer SELECT VALUE passes
 * those aliases by position into the type constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        #region View Accessors
        /// <summary>
        /// Gets the view for Set Entities.Series_op.
        /// </summary>
        /// <returns>The string representing the view of Set Entities.Series_op.</returns>
        private KeyValuePair<string, string> GetView517() {
            // Each view is an Entity SQL query. The outer SELECT VALUE calls the entity type's
            // constructor with arguments matched by position, not by name, so the order must equal
            // the property order of SolrelorModel.Series_op. The inner query only renames store
            // columns to dotted aliases. The _from0 column is always True here and no constructor
            // reads it. The key "Entities.Series_op" must equal the container and entity set name,
            // or this view is not used for that set. This view has sixteen arguments, and adding
            // or removing a property means rewriting both lists in step.
            return new KeyValuePair<string, string>("Entities.Series_op", @"
    SELECT VALUE -- Constructing Series_op
        [SolrelorModel.Series_op](T1.[Series_op.Serie], T1.[Series_op.Descripcion], T1.[Series_op.Ultimo_numero], T1.[Series_op.Cerrada], T1.[Series_op.Report_habitual], T1.[Series_op.ISO_propuesta], T1.[Series_op.ISO_lanzada], T1.[Series_op.ISO_cerrada], T1.[Series_op.Codigo_centro], T1.[Series_op.Fk_libro_salidas_vino], T1.[Series_op.Fk_libro_entrada_vino], T1.[Series_op.Fk_libro_tipo_grupo_movimiento], T1.[Series_op.Fk_tipo_mov_libros], T1.[Series_op.Fk_silicie_tipo_mov_salida], T1.[Series_op.Fk_silicie_tipo_mov_entrada], T1.[Series_op.Fk_silicie_regimen_fiscal])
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
        FROM SolrelorModelStoreContainer.Series_op AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view for Set Entities.Series_otros_documentos.
        /// </summary>
        /// <returns>The string representing the view of Set Entities.Series_otros_documentos.</returns>
        private KeyValuePair<string, string> GetView518() {
            // The pair's Key is the set name, and its Value is the whole verbatim string, newlines
            // included. The text after -- runs to the end of its line as an Entity SQL comment, so
            // the constructor arguments must stay on the following line; joined onto the comment
            // line, they would be hidden from the parser. Five columns flow through here. For
            // example, the third argument, T1.[Series_otros_documentos.Ultimo_numero], is filled
            // from store column T.Ultimo_numero through its alias, so the entity's third property
            // receives that column's value.
            return new KeyValuePair<string, string>("Entities.Series_otros_documentos", @"
    SELECT VALUE -- Constructing Series_otros_documentos
        [SolrelorModel.Series_otros_documentos](T1.[Series_otros_documentos.Serie], T1.[Series_otros_documentos.Descripcion], T1.[Series_otros_documentos.Ultimo_numero], T1.[Series_otros_documentos.Cerrada], T1.[Series_otros_documentos.Report_habitual])
    FROM (
        SELECT 
            T.Serie AS [Series_otros_documentos.Serie], 
            T.Descripcion AS [Series_otros_documentos.Descripcion], 
            T.Ultimo_numero AS [Series_otros_documentos.Ultimo_numero], 
            T.Cerrada AS [Series_otros_documentos.Cerrada], 
            T.Report_habitual AS [Series_otros_documentos.Report_habitual], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Series_otros_documentos AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view for Set Entities.Series_pedidos_compra.
        /// </summary>
        /// <returns>The string representing the view of Set Entities.Series_pedidos_compra.</returns>
        private KeyValuePair<string, string> GetView519() {
            // Nine columns are mapped. The first five have the same names and order as
            // Series_otros_documentos (Serie through Report_habitual), and four more follow. A new
            // column has to be added in three places that agree: the store column in the inner
            // SELECT, an alias for it, and the argument in the outer list at the index of the
            // matching property. An alias that is declared but never passed, as _from0 is, does no
            // harm. An argument that names an alias the inner query does not define makes the
            // query fail to build.
            return new KeyValuePair<string, string>("Entities.Series_pedidos_compra", @"
    SELECT VALUE -- Constructing Series_pedidos_compra
        [SolrelorModel.Series_pedidos_compra](T1.[Series_pedidos_compra.Serie], T1.[Series_pedidos_compra.Descripcion], T1.[Series_pedidos_compra.Ultimo_numero], T1.[Series_pedidos_compra.Cerrada], T1.[Series_pedidos_compra.Report_habitual], T1.[Series_pedidos_compra.Serie_ped_venta_emp_aux], T1.[Series_pedidos_compra.Auto_empresa_emp_aux], T1.[Series_pedidos_compra.Auto_centro_emp_aux], T1.[Series_pedidos_compra.Nuestro_cod_cliente_emp_aux])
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
        FROM SolrelorModelStoreContainer.Series_pedidos_compra AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view for Set Entities.Series_pedidos_venta.
        /// </summary>
        /// <returns>The string representing the view of Set Entities.Series_pedidos_venta.</returns>
        private KeyValuePair<string, string> GetView520() {
            // Seven columns are mapped, and Fk_serie_alb_venta sits fourth, between Ultimo_numero
            // and Cerrada, rather than after Report_habitual. The argument order follows this
            // type's own property order, not the order of the sibling series views. An argument
            // list copied from another series view would shift Cerrada, Report_habitual and later
            // values into the wrong positions.
            return new KeyValuePair<string, string>("Entities.Series_pedidos_venta", @"
    SELECT VALUE -- Constructing Series_pedidos_venta
        [SolrelorModel.Series_pedidos_venta](T1.[Series_pedidos_venta.Serie], T1.[Series_pedidos_venta.Descripcion], T1.[Series_pedidos_venta.Ultimo_numero], T1.[Series_pedidos_venta.Fk_serie_alb_venta], T1.[Series_pedidos_venta.Cerrada], T1.[Series_pedidos_venta.Report_habitual], T1.[Series_pedidos_venta.Titulo_report])
    FROM (
        SELECT 
            T.Serie AS [Series_pedidos_venta.Serie], 
            T.Descripcion AS [Series_pedidos_venta.Descripcion], 
            T.Ultimo_numero AS [Series_pedidos_venta.Ultimo_numero], 
            T.Fk_serie_alb_venta AS [Series_pedidos_venta.Fk_serie_alb_venta], 
            T.Cerrada AS [Series_pedidos_venta.Cerrada], 
            T.Report_habitual AS [Series_pedidos_venta.Report_habitual], 
            T.Titulo_report AS [Series_pedidos_venta.Titulo_report], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Series_pedidos_venta AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view for Set Entities.Series_presupuestos_venta.
        /// </summary>
        /// <returns>The string representing the view of Set Entities.Series_presupuestos_venta.</returns>
        private KeyValuePair<string, string> GetView521() {
            // The five columns have the same names and order as Series_otros_documentos, but the
            // key, the constructed type and the store table all name Series_presupuestos_venta.
            // When this method is built from a copy of another view, all three names and the alias
            // prefixes need changing. The prefix inside an alias is only a label, so a stale
            // prefix still runs as long as the inner alias and the outer reference spell it the
            // same way.
            return new KeyValuePair<string, string>("Entities.Series_presupuestos_venta", @"
    SELECT VALUE -- Constructing Series_presupuestos_venta
        [SolrelorModel.Series_presupuestos_venta](T1.[Series_presupuestos_venta.Serie], T1.[Series_presupuestos_venta.Descripcion], T1.[Series_presupuestos_venta.Ultimo_numero], T1.[Series_presupuestos_venta.Cerrada], T1.[Series_presupuestos_venta.Report_habitual])
    FROM (
        SELECT 
            T.Serie AS [Series_presupuestos_venta.Serie], 
            T.Descripcion AS [Series_presupuestos_venta.Descripcion], 
            T.Ultimo_numero AS [Series_presupuestos_venta.Ultimo_numero], 
            T.Cerrada AS [Series_presupuestos_venta.Cerrada], 
            T.Report_habitual AS [Series_presupuestos_venta.Report_habitual], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Series_presupuestos_venta AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view for Set Entities.Tarifas_articulo_persona.
        /// </summary>
        /// <returns>The string representing the view of Set Entities.Tarifas_articulo_persona.</returns>
        private KeyValuePair<string, string> GetView522() {
            // Fourteen columns are mapped, starting with Id. Fecha_desde and Fecha_hasta are
            // neighbours in the outer list. If their two arguments were exchanged while the inner
            // aliases stayed put, and both columns have the same type, the query would still build
            // and every entity would get the two dates reversed. No error would point to the
            // mistake, so the outer list needs checking against the type's property order by hand.
            return new KeyValuePair<string, string>("Entities.Tarifas_articulo_persona", @"
    SELECT VALUE -- Constructing Tarifas_articulo_persona
        [SolrelorModel.Tarifas_articulo_persona](T1.[Tarifas_articulo_persona.Id], T1.[Tarifas_articulo_persona.Fk_articulo], T1.[Tarifas_articulo_persona.Fk_persona], T1.[Tarifas_articulo_persona.Fk_representante], T1.[Tarifas_articulo_persona.Fecha_desde], T1.[Tarifas_articulo_persona.Fecha_hasta], T1.[Tarifas_articulo_persona.Precio], T1.[Tarifas_articulo_persona.Tipo_tarifa], T1.[Tarifas_articulo_persona.Tarifa_iva_incluido], T1.[Tarifas_articulo_persona.Usuario], T1.[Tarifas_articulo_persona.Fecha_actualizacion], T1.[Tarifas_articulo_persona.Num_actualizacion], T1.[Tarifas_articulo_persona.Gtin], T1.[Tarifas_articulo_persona.Q_mayor_igual])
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
        FROM SolrelorModelStoreContainer.Tarifas_articulo_persona AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view for Set Entities.Tipos_secciones.
        /// </summary>
        /// <returns>The string representing the view of Set Entities.Tipos_secciones.</returns>
        private KeyValuePair<string, string> GetView523() {
            // This view has no WHERE clause, and neither does any other view here. Every row of
            // the store table yields one Tipos_secciones entity, and an empty table yields an
            // empty set rather than an error. The three columns go in the order Codigo,
            // Descripcion, Densidad.
            return new KeyValuePair<string, string>("Entities.Tipos_secciones", @"
    SELECT VALUE -- Constructing Tipos_secciones
        [SolrelorModel.Tipos_secciones](T1.[Tipos_secciones.Codigo], T1.[Tipos_secciones.Descripcion], T1.[Tipos_secciones.Densidad])
    FROM (
        SELECT 
            T.Codigo AS [Tipos_secciones.Codigo], 
            T.Descripcion AS [Tipos_secciones.Descripcion], 
            T.Densidad AS [Tipos_secciones.Densidad], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Tipos_secciones AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view for Set Entities.Unidades.
        /// </summary>
        /// <returns>The string representing the view of Set Entities.Unidades.</returns>
        private KeyValuePair<string, string> GetView524() {
            // Three names differ here: the key says Unidades, the constructed type is
            // SolrelorModel.Unidade, and the store table is Unidades. The first two aliases use an
            // underscore form without brackets, while the rest are dotted and bracketed. Brackets
            // are needed only for the dotted form, because an unescaped dot would be read as
            // member access. The mixed forms work because each outer reference spells its alias
            // exactly as the inner SELECT does, so renaming an alias means changing both ends.
            return new KeyValuePair<string, string>("Entities.Unidades", @"
    SELECT VALUE -- Constructing Unidades
        [SolrelorModel.Unidade](T1.Unidade_Codigo, T1.Unidade_Descripcion, T1.[Unidade.Descripcion_breve], T1.[Unidade.Aux_codigo], T1.[Unidade.Codigo_silicie], T1.[Unidade.Codigo_unidad_reto])
    FROM (
        SELECT 
            T.Codigo AS Unidade_Codigo, 
            T.Descripcion AS Unidade_Descripcion, 
            T.Descripcion_breve AS [Unidade.Descripcion_breve], 
            T.Aux_codigo AS [Unidade.Aux_codigo], 
            T.Codigo_silicie AS [Unidade.Codigo_silicie], 
            T.Codigo_unidad_reto AS [Unidade.Codigo_unidad_reto], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Unidades AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view for Set Entities.Users.
        /// </summary>
        /// <returns>The string representing the view of Set Entities.Users.</returns>
        private KeyValuePair<string, string> GetView525() {
            // As with Unidades, the set is named Users while the constructed type is
            // SolrelorModel.User. User_Codigo and User_Username use the unbracketed underscore
            // alias form, and the remaining three columns use the dotted bracketed form. Five
            // columns are mapped, in the order Codigo, Username, Usuario_beldedex, Fk_persona,
            // Fk_operario. The entity's first two properties therefore come from T.Codigo and
            // T.Username.
            return new KeyValuePair<string, string>("Entities.Users", @"
    SELECT VALUE -- Constructing Users
        [SolrelorModel.User](T1.User_Codigo, T1.User_Username, T1.[User.Usuario_beldedex], T1.[User.Fk_persona], T1.[User.Fk_operario])
    FROM (
        SELECT 
            T.Codigo AS User_Codigo, 
            T.Username AS User_Username, 
            T.Usuario_beldedex AS [User.Usuario_beldedex], 
            T.Fk_persona AS [User.Fk_persona], 
            T.Fk_operario AS [User.Fk_operario], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Users AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view for Set Entities.Usuario_incidencia.
        /// </summary>
        /// <returns>The string representing the view of Set Entities.Usuario_incidencia.</returns>
        private KeyValuePair<string, string> GetView526() {
            // The entity is built from just two columns, Fk_usuario and Fk_tipo_incidencia, and
            // the table has no Id column in this view. Each store row becomes one entity holding
            // that pair of values, and the arguments are passed in the order Fk_usuario, then
            // Fk_tipo_incidencia.
            return new KeyValuePair<string, string>("Entities.Usuario_incidencia", @"
    SELECT VALUE -- Constructing Usuario_incidencia
        [SolrelorModel.Usuario_incidencia](T1.[Usuario_incidencia.Fk_usuario], T1.[Usuario_incidencia.Fk_tipo_incidencia])
    FROM (
        SELECT 
            T.Fk_usuario AS [Usuario_incidencia.Fk_usuario], 
            T.Fk_tipo_incidencia AS [Usuario_incidencia.Fk_tipo_incidencia], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Usuario_incidencia AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view for Set Entities.Usuario_persona.
        /// </summary>
        /// <returns>The string representing the view of Set Entities.Usuario_persona.</returns>
        private KeyValuePair<string, string> GetView527() {
            // This view has the same two-column shape as Usuario_incidencia: Fk_usuario first,
            // then Fk_persona. With only two arguments, exchanging them is an easy slip. If both
            // columns share a type, the query still builds and each entity silently gets the user
            // and person values reversed.
            return new KeyValuePair<string, string>("Entities.Usuario_persona", @"
    SELECT VALUE -- Constructing Usuario_persona
        [SolrelorModel.Usuario_persona](T1.[Usuario_persona.Fk_usuario], T1.[Usuario_persona.Fk_persona])
    FROM (
        SELECT 
            T.Fk_usuario AS [Usuario_persona.Fk_usuario], 
            T.Fk_persona AS [Usuario_persona.Fk_persona], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Usuario_persona AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view for Set Entities.vias_publicas.
        /// </summary>
        /// <returns>The string representing the view of Set Entities.vias_publicas.</returns>
        private KeyValuePair<string, string> GetView528() {
            // The key, the type and the store table all spell vias_publicas in lower case, unlike
            // the capitalised names elsewhere in this class. A rename has to keep all three
            // spellings and the alias prefixes in step. Three columns are mapped, in the order
            // Codigo, Descripcion, Codigo_sage.
            return new KeyValuePair<string, string>("Entities.vias_publicas", @"
    SELECT VALUE -- Constructing vias_publicas
        [SolrelorModel.vias_publicas](T1.[vias_publicas.Codigo], T1.[vias_publicas.Descripcion], T1.[vias_publicas.Codigo_sage])
    FROM (
        SELECT 
            T.Codigo AS [vias_publicas.Codigo], 
            T.Descripcion AS [vias_publicas.Descripcion], 
            T.Codigo_sage AS [vias_publicas.Codigo_sage], 
            True AS _from0
        FROM SolrelorModelStoreContainer.vias_publicas AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view for Set Entities.Campañas.
        /// </summary>
        /// <returns>The string representing the view of Set Entities.Campañas.</returns>
        private KeyValuePair<string, string> GetView529() {
            // The names here contain ñ, and both the store table [Campañas] and the aliases
            // [Campañas_Codigo] and [Campañas_Descripcion] are bracketed. Brackets only escape an
            // identifier, so they are harmless even where a name would not need them. The source
            // file's encoding must keep the ñ intact. Otherwise the key, the type name and the
            // table name would no longer spell the same characters as the model. Seven columns are
            // mapped, starting with Codigo and Descripcion.
            return new KeyValuePair<string, string>("Entities.Campañas", @"
    SELECT VALUE -- Constructing Campañas
        [SolrelorModel.Campañas](T1.[Campañas_Codigo], T1.[Campañas_Descripcion], T1.[Campañas.Fecha_inicio], T1.[Campañas.Fecha_fin], T1.[Campañas.Fecha_cierre], T1.[Campañas.Fk_codigo_reparto], T1.[Campañas.Mostrar_web])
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
        FROM SolrelorModelStoreContainer.[Campañas] AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view for Set Entities.Plantilla_precios_liquidacion.
        /// </summary>
        /// <returns>The string representing the view of Set Entities.Plantilla_precios_liquidacion.</returns>
        private KeyValuePair<string, string> GetView530() {
            // Seven columns are mapped. Codigo comes first, then four Fk_ columns, then
            // Valor_porcentaje, with Descripcion last. In most sets in this class Descripcion
            // comes second, so its final position here again reflects this type's own property
            // order. The store column is named Fk_campana without ñ, so this set's spelling
            // differs from the Campañas names above.
            return new KeyValuePair<string, string>("Entities.Plantilla_precios_liquidacion", @"
    SELECT VALUE -- Constructing Plantilla_precios_liquidacion
        [SolrelorModel.Plantilla_precios_liquidacion](T1.[Plantilla_precios_liquidacion.Codigo], T1.[Plantilla_precios_liquidacion.Fk_campana], T1.[Plantilla_precios_liquidacion.Fk_seccion], T1.[Plantilla_precios_liquidacion.Fk_articulo], T1.[Plantilla_precios_liquidacion.Fk_parametro], T1.[Plantilla_precios_liquidacion.Valor_porcentaje], T1.[Plantilla_precios_liquidacion.Descripcion])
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
        FROM SolrelorModelStoreContainer.Plantilla_precios_liquidacion AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view for Set Entities.Series_facturas_venta_simpl.
        /// </summary>
        /// <returns>The string representing the view of Set Entities.Series_facturas_venta_simpl.</returns>
        private KeyValuePair<string, string> GetView531() {
            // Eight columns are mapped. Serie_rectificativa is fourth, Autoconsumo sits between
            // Cerrada and Report_habitual, and Sin_factura_resumen comes last. Because these extra
            // columns fall between the usual series columns rather than after them, Cerrada is the
            // fifth argument here, not the fourth. Any shared helper or copied list that assumes
            // the common series order would place it wrongly.
            return new KeyValuePair<string, string>("Entities.Series_facturas_venta_simpl", @"
    SELECT VALUE -- Constructing Series_facturas_venta_simpl
        [SolrelorModel.Series_facturas_venta_simpl](T1.[Series_facturas_venta_simpl.Serie], T1.[Series_facturas_venta_simpl.Descripcion], T1.[Series_facturas_venta_simpl.Ultimo_numero], T1.[Series_facturas_venta_simpl.Serie_rectificativa], T1.[Series_facturas_venta_simpl.Cerrada], T1.[Series_facturas_venta_simpl.Autoconsumo], T1.[Series_facturas_venta_simpl.Report_habitual], T1.[Series_facturas_venta_simpl.Sin_factura_resumen])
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
            True AS _from0
        FROM SolrelorModelStoreContainer.Series_facturas_venta_simpl AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view for Set Entities.Almacenes_graficos.
        /// </summary>
        /// <returns>The string representing the view of Set Entities.Almacenes_graficos.</returns>
        private KeyValuePair<string, string> GetView532() {
            // Five columns are mapped, in the order Id, Fk_centro, Codigo, Descripcion, Grafico.
            // Each column is copied unchanged, with no casts or expressions in either SELECT.
            // Every store column's type must therefore already be one that the mapping accepts for
            // the entity property at that position.
            return new KeyValuePair<string, string>("Entities.Almacenes_graficos", @"
    SELECT VALUE -- Constructing Almacenes_graficos
        [SolrelorModel.Almacenes_graficos](T1.[Almacenes_graficos.Id], T1.[Almacenes_graficos.Fk_centro], T1.[Almacenes_graficos.Codigo], T1.[Almacenes_graficos.Descripcion], T1.[Almacenes_graficos.Grafico])
    FROM (
        SELECT 
            T.Id AS [Almacenes_graficos.Id], 
            T.Fk_centro AS [Almacenes_graficos.Fk_centro], 
            T.Codigo AS [Almacenes_graficos.Codigo], 
            T.Descripcion AS [Almacenes_graficos.Descripcion], 
            T.Grafico AS [Almacenes_graficos.Grafico], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Almacenes_graficos AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view for Set Entities.Patron_impuestos.
        /// </summary>
        /// <returns>The string representing the view of Set Entities.Patron_impuestos.</returns>
        private KeyValuePair<string, string> GetView533() {
            // Thirteen columns are mapped, and many of them are neighbouring Valor_ and Importe_
            // columns. A quick check after any edit is to count the entries in both lists:
            // thirteen arguments in the outer constructor, and thirteen aliased columns plus
            // _from0 in the inner SELECT. A mismatch in count or position between same-typed
            // amount columns would not be caught by the types alone.
            return new KeyValuePair<string, string>("Entities.Patron_impuestos", @"
    SELECT VALUE -- Constructing Patron_impuestos
        [SolrelorModel.Patron_impuestos](T1.[Patron_impuestos.Id], T1.[Patron_impuestos.Fk_patron], T1.[Patron_impuestos.Serie], T1.[Patron_impuestos.Numero], T1.[Patron_impuestos.Codigo_impuesto], T1.[Patron_impuestos.Importe_base], T1.[Patron_impuestos.Valor_iva], T1.[Patron_impuestos.Importe_iva], T1.[Patron_impuestos.Valor_recargo], T1.[Patron_impuestos.Importe_recargo], T1.[Patron_impuestos.Valor_irpf], T1.[Patron_impuestos.Importe_irpf], T1.[Patron_impuestos.Importe_total])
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
        FROM SolrelorModelStoreContainer.Patron_impuestos AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view for Set Entities.Patron_ivas.
        /// </summary>
        /// <returns>The string representing the view of Set Entities.Patron_ivas.</returns>
        private KeyValuePair<string, string> GetView534() {
            // Sixteen columns are mapped, the most in this class alongside Series_op. The recargo
            // columns are spelled Valor_recar and Importe_recar here, while Patron_impuestos uses
            // Valor_recargo and Importe_recargo. Each view must use its own table's column names,
            // so text copied between these two similar views would name columns this table lacks,
            // and the query would fail to build.
            return new KeyValuePair<string, string>("Entities.Patron_ivas", @"
    SELECT VALUE -- Constructing Patron_ivas
        [SolrelorModel.Patron_ivas](T1.[Patron_ivas.Id], T1.[Patron_ivas.Fk_patron], T1.[Patron_ivas.Serie], T1.[Patron_ivas.Numero], T1.[Patron_ivas.Codigo_iva], T1.[Patron_ivas.Importe_bruto], T1.[Patron_ivas.Imp_dto_pp], T1.[Patron_ivas.Imp_dto_esp], T1.[Patron_ivas.Importe_base], T1.[Patron_ivas.Valor_iva], T1.[Patron_ivas.Importe_iva], T1.[Patron_ivas.Valor_recar], T1.[Patron_ivas.Importe_recar], T1.[Patron_ivas.Valor_irpf], T1.[Patron_ivas.Importe_irpf], T1.[Patron_ivas.Importe_total])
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
        FROM SolrelorModelStoreContainer.Patron_ivas AS T
    ) AS T1");
        }
        #endregion
    }
}
