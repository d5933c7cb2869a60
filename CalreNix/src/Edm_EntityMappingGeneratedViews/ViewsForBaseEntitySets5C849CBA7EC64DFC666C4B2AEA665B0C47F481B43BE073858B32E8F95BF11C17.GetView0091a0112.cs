/*
 * Supplies Entity SQL views for store-side entity sets, one per private method, inside a partial
 * class that extends EntityViewContainer from System.Data.Mapping. Each method returns a new
 * KeyValuePair. Its key names a store extent under AgrocoopModelStoreContainer. Its value is a
 * query that reads the matching set in the Entities container and rebuilds the store type from
 * that set's properties. Every query has two layers: an inner SELECT that aliases each property,
 * and an outer SELECT VALUE that passes those aliases by position to the store type constructor.
 * The methods take no arguments, share no state and use no WHERE, DISTINCT or join, so each source
 * row gives exactly one store row and the calls can run in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for Series_albaranes_venta. The outer constructor gets 11 arguments,
        /// from Serie through Fk_empresa_habitual. Their order must match the property order of the
        /// store type, because a type constructor in Entity SQL binds its arguments by position,
        /// not by alias name.
        /// </summary>
        private KeyValuePair<string, string> GetView91()
        {
            // To add a column, change three places together: the inner projection alias, the outer
            // argument list at the matching position, and the store type itself. If the outer list
            // refers to an alias that the inner SELECT does not define, the query text is invalid.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Series_albaranes_venta", @"
    SELECT VALUE -- Constructing Series_albaranes_venta
        [AgrocoopModel.Store.Series_albaranes_venta](T1.[Series_albaranes_venta.Serie], T1.[Series_albaranes_venta.Descripcion], T1.[Series_albaranes_venta.Ultimo_numero], T1.[Series_albaranes_venta.Fk_serie_fac_venta], T1.[Series_albaranes_venta.Cerrada], T1.[Series_albaranes_venta.Autoconsumo], T1.[Series_albaranes_venta.Report_habitual], T1.[Series_albaranes_venta.Serie_sage], T1.[Series_albaranes_venta.Canal_sage], T1.[Series_albaranes_venta.Num_fac_igual_num_alb], T1.[Series_albaranes_venta.Fk_empresa_habitual])
    FROM (
        SELECT 
            T.Serie AS [Series_albaranes_venta.Serie], 
            T.Descripcion AS [Series_albaranes_venta.Descripcion], 
            T.Ultimo_numero AS [Series_albaranes_venta.Ultimo_numero], 
            T.Fk_serie_fac_venta AS [Series_albaranes_venta.Fk_serie_fac_venta], 
            T.Cerrada AS [Series_albaranes_venta.Cerrada], 
            T.Autoconsumo AS [Series_albaranes_venta.Autoconsumo], 
            T.Report_habitual AS [Series_albaranes_venta.Report_habitual], 
            T.Serie_sage AS [Series_albaranes_venta.Serie_sage], 
            T.Canal_sage AS [Series_albaranes_venta.Canal_sage], 
            T.Num_fac_igual_num_alb AS [Series_albaranes_venta.Num_fac_igual_num_alb], 
            T.Fk_empresa_habitual AS [Series_albaranes_venta.Fk_empresa_habitual], 
            True AS _from0
        FROM Entities.Series_albaranes_venta AS T
    ) AS T1");
        }

        /// <summary>
        /// Series_documentos_pago maps only four properties: Serie, Descripcion, Ultimo_numero and
        /// Cerrada. No other Series_ view in this class has a shorter argument list.
        /// </summary>
        private KeyValuePair<string, string> GetView92()
        {
            // Each inner alias joins the set name and the property with a dot, and sits in
            // brackets. Without them, T1.Series_documentos_pago.Serie would read as a chain of
            // member accesses. The outer list must repeat the same bracketed spelling.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Series_documentos_pago", @"
    SELECT VALUE -- Constructing Series_documentos_pago
        [AgrocoopModel.Store.Series_documentos_pago](T1.[Series_documentos_pago.Serie], T1.[Series_documentos_pago.Descripcion], T1.[Series_documentos_pago.Ultimo_numero], T1.[Series_documentos_pago.Cerrada])
    FROM (
        SELECT 
            T.Serie AS [Series_documentos_pago.Serie], 
            T.Descripcion AS [Series_documentos_pago.Descripcion], 
            T.Ultimo_numero AS [Series_documentos_pago.Ultimo_numero], 
            T.Cerrada AS [Series_documentos_pago.Cerrada], 
            True AS _from0
        FROM Entities.Series_documentos_pago AS T
    ) AS T1");
        }

        /// <summary>
        /// Series_facturas_compra passes ten properties. Beyond the numbering fields it shares with
        /// the other series views, it carries No_calculo_pmp, No_integrar, Serie_alralia,
        /// Fk_cuenta_contable and Proceso_act_tarifa_auto.
        /// </summary>
        private KeyValuePair<string, string> GetView93()
        {
            // The projection applies no cast or conversion, so each store property type has to be
            // compatible with its source property as it stands. Changing a type on one side alone
            // breaks the mapping.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Series_facturas_compra", @"
    SELECT VALUE -- Constructing Series_facturas_compra
        [AgrocoopModel.Store.Series_facturas_compra](T1.[Series_facturas_compra.Serie], T1.[Series_facturas_compra.Descripcion], T1.[Series_facturas_compra.Ultimo_numero], T1.[Series_facturas_compra.No_calculo_pmp], T1.[Series_facturas_compra.No_integrar], T1.[Series_facturas_compra.Cerrada], T1.[Series_facturas_compra.Serie_alralia], T1.[Series_facturas_compra.Fk_cuenta_contable], T1.[Series_facturas_compra.Report_habitual], T1.[Series_facturas_compra.Proceso_act_tarifa_auto])
    FROM (
        SELECT 
            T.Serie AS [Series_facturas_compra.Serie], 
            T.Descripcion AS [Series_facturas_compra.Descripcion], 
            T.Ultimo_numero AS [Series_facturas_compra.Ultimo_numero], 
            T.No_calculo_pmp AS [Series_facturas_compra.No_calculo_pmp], 
            T.No_integrar AS [Series_facturas_compra.No_integrar], 
            T.Cerrada AS [Series_facturas_compra.Cerrada], 
            T.Serie_alralia AS [Series_facturas_compra.Serie_alralia], 
            T.Fk_cuenta_contable AS [Series_facturas_compra.Fk_cuenta_contable], 
            T.Report_habitual AS [Series_facturas_compra.Report_habitual], 
            T.Proceso_act_tarifa_auto AS [Series_facturas_compra.Proceso_act_tarifa_auto], 
            True AS _from0
        FROM Entities.Series_facturas_compra AS T
    ) AS T1");
        }

        private KeyValuePair<string, string> GetView94()
        {
            // Series_facturas_venta has 14 entries in the inner projection and 14 in the outer
            // list, in the same order. For example, Canal_sage is fourteenth in both and so fills
            // the fourteenth constructor slot. If one list is reordered and the other is not,
            // values land in the wrong store property and nothing here catches it.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Series_facturas_venta", @"
    SELECT VALUE -- Constructing Series_facturas_venta
        [AgrocoopModel.Store.Series_facturas_venta](T1.[Series_facturas_venta.Serie], T1.[Series_facturas_venta.Descripcion], T1.[Series_facturas_venta.Ultimo_numero], T1.[Series_facturas_venta.Serie_rectificativa], T1.[Series_facturas_venta.No_integrar], T1.[Series_facturas_venta.Cerrada], T1.[Series_facturas_venta.Serie_alralia], T1.[Series_facturas_venta.Fk_cuenta_contable], T1.[Series_facturas_venta.Report_habitual], T1.[Series_facturas_venta.Cae], T1.[Series_facturas_venta.No_sumar_a_vencimientos_pendientes], T1.[Series_facturas_venta.Factura_resumen_tpv], T1.[Series_facturas_venta.Serie_sage], T1.[Series_facturas_venta.Canal_sage])
    FROM (
        SELECT 
            T.Serie AS [Series_facturas_venta.Serie], 
            T.Descripcion AS [Series_facturas_venta.Descripcion], 
            T.Ultimo_numero AS [Series_facturas_venta.Ultimo_numero], 
            T.Serie_rectificativa AS [Series_facturas_venta.Serie_rectificativa], 
            T.No_integrar AS [Series_facturas_venta.No_integrar], 
            T.Cerrada AS [Series_facturas_venta.Cerrada], 
            T.Serie_alralia AS [Series_facturas_venta.Serie_alralia], 
            T.Fk_cuenta_contable AS [Series_facturas_venta.Fk_cuenta_contable], 
            T.Report_habitual AS [Series_facturas_venta.Report_habitual], 
            T.Cae AS [Series_facturas_venta.Cae], 
            T.No_sumar_a_vencimientos_pendientes AS [Series_facturas_venta.No_sumar_a_vencimientos_pendientes], 
            T.Factura_resumen_tpv AS [Series_facturas_venta.Factura_resumen_tpv], 
            T.Serie_sage AS [Series_facturas_venta.Serie_sage], 
            T.Canal_sage AS [Series_facturas_venta.Canal_sage], 
            True AS _from0
        FROM Entities.Series_facturas_venta AS T
    ) AS T1");
        }

        /// <summary>
        /// Series_liquidaciones is the only Series_ view in this class without Ultimo_numero.
        /// Regimen_ss takes the third slot instead, so copying the argument layout from a sibling
        /// view would shift every later column.
        /// </summary>
        private KeyValuePair<string, string> GetView95()
        {
            // The view has five arguments: Serie, Descripcion, Regimen_ss, No_integrar, Cerrada.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Series_liquidaciones", @"
    SELECT VALUE -- Constructing Series_liquidaciones
        [AgrocoopModel.Store.Series_liquidaciones](T1.[Series_liquidaciones.Serie], T1.[Series_liquidaciones.Descripcion], T1.[Series_liquidaciones.Regimen_ss], T1.[Series_liquidaciones.No_integrar], T1.[Series_liquidaciones.Cerrada])
    FROM (
        SELECT 
            T.Serie AS [Series_liquidaciones.Serie], 
            T.Descripcion AS [Series_liquidaciones.Descripcion], 
            T.Regimen_ss AS [Series_liquidaciones.Regimen_ss], 
            T.No_integrar AS [Series_liquidaciones.No_integrar], 
            T.Cerrada AS [Series_liquidaciones.Cerrada], 
            True AS _from0
        FROM Entities.Series_liquidaciones AS T
    ) AS T1");
        }

        /// <summary>
        /// Series_op has 16 constructor arguments, the widest view in this class. They run from
        /// Serie to Fk_silicie_regimen_fiscal and include the three ISO_ properties and the six Fk_
        /// columns that follow Codigo_centro.
        /// </summary>
        private KeyValuePair<string, string> GetView96()
        {
            // With this many columns, compare the inner alias order against the outer list line by
            // line when editing. The foreign-key columns are passed as plain values, and no
            // navigation or join is expressed in this query.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Series_op", @"
    SELECT VALUE -- Constructing Series_op
        [AgrocoopModel.Store.Series_op](T1.[Series_op.Serie], T1.[Series_op.Descripcion], T1.[Series_op.Ultimo_numero], T1.[Series_op.Cerrada], T1.[Series_op.Report_habitual], T1.[Series_op.ISO_propuesta], T1.[Series_op.ISO_lanzada], T1.[Series_op.ISO_cerrada], T1.[Series_op.Codigo_centro], T1.[Series_op.Fk_libro_salidas_vino], T1.[Series_op.Fk_libro_entrada_vino], T1.[Series_op.Fk_libro_tipo_grupo_movimiento], T1.[Series_op.Fk_tipo_mov_libros], T1.[Series_op.Fk_silicie_tipo_mov_salida], T1.[Series_op.Fk_silicie_tipo_mov_entrada], T1.[Series_op.Fk_silicie_regimen_fiscal])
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
        FROM Entities.Series_op AS T
    ) AS T1");
        }

        /// <summary>
        /// Series_otros_documentos maps five properties, the same layout as
        /// Series_presupuestos_venta. The two stay separate views because each key names a
        /// different store extent and reads a different source set.
        /// </summary>
        private KeyValuePair<string, string> GetView97()
        {
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Series_otros_documentos", @"
    SELECT VALUE -- Constructing Series_otros_documentos
        [AgrocoopModel.Store.Series_otros_documentos](T1.[Series_otros_documentos.Serie], T1.[Series_otros_documentos.Descripcion], T1.[Series_otros_documentos.Ultimo_numero], T1.[Series_otros_documentos.Cerrada], T1.[Series_otros_documentos.Report_habitual])
    FROM (
        SELECT 
            T.Serie AS [Series_otros_documentos.Serie], 
            T.Descripcion AS [Series_otros_documentos.Descripcion], 
            T.Ultimo_numero AS [Series_otros_documentos.Ultimo_numero], 
            T.Cerrada AS [Series_otros_documentos.Cerrada], 
            T.Report_habitual AS [Series_otros_documentos.Report_habitual], 
            True AS _from0
        FROM Entities.Series_otros_documentos AS T
    ) AS T1");
        }

        /// <summary>
        /// Series_pedidos_compra maps nine properties. The four properties ending in _emp_aux
        /// follow Report_habitual in both the inner and outer lists, in the same order.
        /// </summary>
        private KeyValuePair<string, string> GetView98()
        {
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Series_pedidos_compra", @"
    SELECT VALUE -- Constructing Series_pedidos_compra
        [AgrocoopModel.Store.Series_pedidos_compra](T1.[Series_pedidos_compra.Serie], T1.[Series_pedidos_compra.Descripcion], T1.[Series_pedidos_compra.Ultimo_numero], T1.[Series_pedidos_compra.Cerrada], T1.[Series_pedidos_compra.Report_habitual], T1.[Series_pedidos_compra.Serie_ped_venta_emp_aux], T1.[Series_pedidos_compra.Auto_empresa_emp_aux], T1.[Series_pedidos_compra.Auto_centro_emp_aux], T1.[Series_pedidos_compra.Nuestro_cod_cliente_emp_aux])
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
        FROM Entities.Series_pedidos_compra AS T
    ) AS T1");
        }

        /// <summary>
        /// Series_pedidos_venta maps seven properties. Fk_serie_alb_venta sits fourth, between
        /// Ultimo_numero and Cerrada, and Titulo_report is last.
        /// </summary>
        private KeyValuePair<string, string> GetView99()
        {
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Series_pedidos_venta", @"
    SELECT VALUE -- Constructing Series_pedidos_venta
        [AgrocoopModel.Store.Series_pedidos_venta](T1.[Series_pedidos_venta.Serie], T1.[Series_pedidos_venta.Descripcion], T1.[Series_pedidos_venta.Ultimo_numero], T1.[Series_pedidos_venta.Fk_serie_alb_venta], T1.[Series_pedidos_venta.Cerrada], T1.[Series_pedidos_venta.Report_habitual], T1.[Series_pedidos_venta.Titulo_report])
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
        FROM Entities.Series_pedidos_venta AS T
    ) AS T1");
        }

        /// <summary>
        /// Series_presupuestos_venta maps five properties: Serie, Descripcion, Ultimo_numero,
        /// Cerrada and Report_habitual.
        /// </summary>
        private KeyValuePair<string, string> GetView100()
        {
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Series_presupuestos_venta", @"
    SELECT VALUE -- Constructing Series_presupuestos_venta
        [AgrocoopModel.Store.Series_presupuestos_venta](T1.[Series_presupuestos_venta.Serie], T1.[Series_presupuestos_venta.Descripcion], T1.[Series_presupuestos_venta.Ultimo_numero], T1.[Series_presupuestos_venta.Cerrada], T1.[Series_presupuestos_venta.Report_habitual])
    FROM (
        SELECT 
            T.Serie AS [Series_presupuestos_venta.Serie], 
            T.Descripcion AS [Series_presupuestos_venta.Descripcion], 
            T.Ultimo_numero AS [Series_presupuestos_venta.Ultimo_numero], 
            T.Cerrada AS [Series_presupuestos_venta.Cerrada], 
            T.Report_habitual AS [Series_presupuestos_venta.Report_habitual], 
            True AS _from0
        FROM Entities.Series_presupuestos_venta AS T
    ) AS T1");
        }

        /// <summary>
        /// Tarifas_articulo_persona has Id as its first property rather than Serie and passes 14
        /// properties. Fecha_desde, Fecha_hasta and Precio are copied as read. No date or price
        /// filter applies, so every tariff row in the source set appears in the store view,
        /// whatever its validity dates.
        /// </summary>
        private KeyValuePair<string, string> GetView101()
        {
            // Q_mayor_igual is the last argument. Adding a property after it means appending to
            // both lists, with a comma after the current last outer argument.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Tarifas_articulo_persona", @"
    SELECT VALUE -- Constructing Tarifas_articulo_persona
        [AgrocoopModel.Store.Tarifas_articulo_persona](T1.[Tarifas_articulo_persona.Id], T1.[Tarifas_articulo_persona.Fk_articulo], T1.[Tarifas_articulo_persona.Fk_persona], T1.[Tarifas_articulo_persona.Fk_representante], T1.[Tarifas_articulo_persona.Fecha_desde], T1.[Tarifas_articulo_persona.Fecha_hasta], T1.[Tarifas_articulo_persona.Precio], T1.[Tarifas_articulo_persona.Tipo_tarifa], T1.[Tarifas_articulo_persona.Tarifa_iva_incluido], T1.[Tarifas_articulo_persona.Usuario], T1.[Tarifas_articulo_persona.Fecha_actualizacion], T1.[Tarifas_articulo_persona.Num_actualizacion], T1.[Tarifas_articulo_persona.Gtin], T1.[Tarifas_articulo_persona.Q_mayor_igual])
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
        FROM Entities.Tarifas_articulo_persona AS T
    ) AS T1");
        }

        /// <summary>
        /// Tipos_secciones maps three properties: Codigo, Descripcion and Densidad.
        /// </summary>
        private KeyValuePair<string, string> GetView102()
        {
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Tipos_secciones", @"
    SELECT VALUE -- Constructing Tipos_secciones
        [AgrocoopModel.Store.Tipos_secciones](T1.[Tipos_secciones.Codigo], T1.[Tipos_secciones.Descripcion], T1.[Tipos_secciones.Densidad])
    FROM (
        SELECT 
            T.Codigo AS [Tipos_secciones.Codigo], 
            T.Descripcion AS [Tipos_secciones.Descripcion], 
            T.Densidad AS [Tipos_secciones.Densidad], 
            True AS _from0
        FROM Entities.Tipos_secciones AS T
    ) AS T1");
        }

        /// <summary>
        /// In Unidades the first two aliases, Unidades_Codigo and Unidades_Descripcion, are bare
        /// underscore names, while the other four use bracketed dotted names. Either form works as
        /// long as the outer list spells each alias exactly as the inner SELECT defines it.
        /// </summary>
        private KeyValuePair<string, string> GetView103()
        {
            // Renaming either underscore alias requires the same change in the outer argument
            // list. Otherwise the reference no longer resolves.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Unidades", @"
    SELECT VALUE -- Constructing Unidades
        [AgrocoopModel.Store.Unidades](T1.Unidades_Codigo, T1.Unidades_Descripcion, T1.[Unidades.Descripcion_breve], T1.[Unidades.Aux_codigo], T1.[Unidades.Codigo_silicie], T1.[Unidades.Codigo_unidad_reto])
    FROM (
        SELECT 
            T.Codigo AS Unidades_Codigo, 
            T.Descripcion AS Unidades_Descripcion, 
            T.Descripcion_breve AS [Unidades.Descripcion_breve], 
            T.Aux_codigo AS [Unidades.Aux_codigo], 
            T.Codigo_silicie AS [Unidades.Codigo_silicie], 
            T.Codigo_unidad_reto AS [Unidades.Codigo_unidad_reto], 
            True AS _from0
        FROM Entities.Unidades AS T
    ) AS T1");
        }

        /// <summary>
        /// Users follows the same mixed naming as Unidades: Users_Codigo and Users_Username are
        /// bare aliases, and Usuario_beldedex, Fk_persona and Fk_operario are bracketed. There are
        /// five arguments in all.
        /// </summary>
        private KeyValuePair<string, string> GetView104()
        {
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Users", @"
    SELECT VALUE -- Constructing Users
        [AgrocoopModel.Store.Users](T1.Users_Codigo, T1.Users_Username, T1.[Users.Usuario_beldedex], T1.[Users.Fk_persona], T1.[Users.Fk_operario])
    FROM (
        SELECT 
            T.Codigo AS Users_Codigo, 
            T.Username AS Users_Username, 
            T.Usuario_beldedex AS [Users.Usuario_beldedex], 
            T.Fk_persona AS [Users.Fk_persona], 
            T.Fk_operario AS [Users.Fk_operario], 
            True AS _from0
        FROM Entities.Users AS T
    ) AS T1");
        }

        /// <summary>
        /// Usuario_incidencia carries only the two properties Fk_usuario and Fk_tipo_incidencia. No
        /// DISTINCT is applied, so any repeated pair in the source set also appears repeated in the
        /// store view.
        /// </summary>
        private KeyValuePair<string, string> GetView105()
        {
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Usuario_incidencia", @"
    SELECT VALUE -- Constructing Usuario_incidencia
        [AgrocoopModel.Store.Usuario_incidencia](T1.[Usuario_incidencia.Fk_usuario], T1.[Usuario_incidencia.Fk_tipo_incidencia])
    FROM (
        SELECT 
            T.Fk_usuario AS [Usuario_incidencia.Fk_usuario], 
            T.Fk_tipo_incidencia AS [Usuario_incidencia.Fk_tipo_incidencia], 
            True AS _from0
        FROM Entities.Usuario_incidencia AS T
    ) AS T1");
        }

        /// <summary>
        /// Usuario_persona has the same two-column shape as Usuario_incidencia, pairing Fk_usuario
        /// with Fk_persona. Rows pass through one for one.
        /// </summary>
        private KeyValuePair<string, string> GetView106()
        {
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Usuario_persona", @"
    SELECT VALUE -- Constructing Usuario_persona
        [AgrocoopModel.Store.Usuario_persona](T1.[Usuario_persona.Fk_usuario], T1.[Usuario_persona.Fk_persona])
    FROM (
        SELECT 
            T.Fk_usuario AS [Usuario_persona.Fk_usuario], 
            T.Fk_persona AS [Usuario_persona.Fk_persona], 
            True AS _from0
        FROM Entities.Usuario_persona AS T
    ) AS T1");
        }

        /// <summary>
        /// vias_publicas keeps its lower-case spelling in the key, in the store type name and in
        /// the FROM clause. It maps three properties, ending with Codigo_sage.
        /// </summary>
        private KeyValuePair<string, string> GetView107()
        {
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.vias_publicas", @"
    SELECT VALUE -- Constructing vias_publicas
        [AgrocoopModel.Store.vias_publicas](T1.[vias_publicas.Codigo], T1.[vias_publicas.Descripcion], T1.[vias_publicas.Codigo_sage])
    FROM (
        SELECT 
            T.Codigo AS [vias_publicas.Codigo], 
            T.Descripcion AS [vias_publicas.Descripcion], 
            T.Codigo_sage AS [vias_publicas.Codigo_sage], 
            True AS _from0
        FROM Entities.vias_publicas AS T
    ) AS T1");
        }

        /// <summary>
        /// Campañas appears plain in the key and in the store type name but in brackets in the FROM
        /// clause. Its first two aliases use the underscore form inside brackets. Keep each
        /// spelling as it is when renaming, since the outer list must match the inner aliases
        /// exactly.
        /// </summary>
        private KeyValuePair<string, string> GetView108()
        {
            // The view has seven arguments: Codigo, Descripcion, the three date properties,
            // Fk_codigo_reparto and Mostrar_web.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Campañas", @"
    SELECT VALUE -- Constructing Campañas
        [AgrocoopModel.Store.Campañas](T1.[Campañas_Codigo], T1.[Campañas_Descripcion], T1.[Campañas.Fecha_inicio], T1.[Campañas.Fecha_fin], T1.[Campañas.Fecha_cierre], T1.[Campañas.Fk_codigo_reparto], T1.[Campañas.Mostrar_web])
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
        FROM Entities.[Campañas] AS T
    ) AS T1");
        }

        /// <summary>
        /// Plantilla_precios_liquidacion maps seven properties. Fk_campana, Fk_seccion, Fk_articulo
        /// and Fk_parametro pass as plain values, and Valor_porcentaje is copied unchanged without
        /// any scaling.
        /// </summary>
        private KeyValuePair<string, string> GetView109()
        {
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Plantilla_precios_liquidacion", @"
    SELECT VALUE -- Constructing Plantilla_precios_liquidacion
        [AgrocoopModel.Store.Plantilla_precios_liquidacion](T1.[Plantilla_precios_liquidacion.Codigo], T1.[Plantilla_precios_liquidacion.Fk_campana], T1.[Plantilla_precios_liquidacion.Fk_seccion], T1.[Plantilla_precios_liquidacion.Fk_articulo], T1.[Plantilla_precios_liquidacion.Fk_parametro], T1.[Plantilla_precios_liquidacion.Valor_porcentaje], T1.[Plantilla_precios_liquidacion.Descripcion])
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
        FROM Entities.Plantilla_precios_liquidacion AS T
    ) AS T1");
        }

        /// <summary>
        /// Series_facturas_venta_simpl maps eight properties. It shares Serie_rectificativa and
        /// Autoconsumo with other series views, and Sin_factura_resumen is last.
        /// </summary>
        private KeyValuePair<string, string> GetView110()
        {
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Series_facturas_venta_simpl", @"
    SELECT VALUE -- Constructing Series_facturas_venta_simpl
        [AgrocoopModel.Store.Series_facturas_venta_simpl](T1.[Series_facturas_venta_simpl.Serie], T1.[Series_facturas_venta_simpl.Descripcion], T1.[Series_facturas_venta_simpl.Ultimo_numero], T1.[Series_facturas_venta_simpl.Serie_rectificativa], T1.[Series_facturas_venta_simpl.Cerrada], T1.[Series_facturas_venta_simpl.Autoconsumo], T1.[Series_facturas_venta_simpl.Report_habitual], T1.[Series_facturas_venta_simpl.Sin_factura_resumen])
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
        FROM Entities.Series_facturas_venta_simpl AS T
    ) AS T1");
        }

        /// <summary>
        /// Almacenes_graficos maps five properties, keyed by Id. Grafico comes last, and its
        /// contents pass through the projection untouched.
        /// </summary>
        private KeyValuePair<string, string> GetView111()
        {
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Almacenes_graficos", @"
    SELECT VALUE -- Constructing Almacenes_graficos
        [AgrocoopModel.Store.Almacenes_graficos](T1.[Almacenes_graficos.Id], T1.[Almacenes_graficos.Fk_centro], T1.[Almacenes_graficos.Codigo], T1.[Almacenes_graficos.Descripcion], T1.[Almacenes_graficos.Grafico])
    FROM (
        SELECT 
            T.Id AS [Almacenes_graficos.Id], 
            T.Fk_centro AS [Almacenes_graficos.Fk_centro], 
            T.Codigo AS [Almacenes_graficos.Codigo], 
            T.Descripcion AS [Almacenes_graficos.Descripcion], 
            T.Grafico AS [Almacenes_graficos.Grafico], 
            True AS _from0
        FROM Entities.Almacenes_graficos AS T
    ) AS T1");
        }

        /// <summary>
        /// Patron_impuestos passes 13 properties, from Id to Importe_total. The view does not
        /// compute any amount from the others. Importe_iva, Importe_recargo, Importe_irpf and
        /// Importe_total are copied as read, so no relation between base, rates and totals is
        /// enforced here.
        /// </summary>
        private KeyValuePair<string, string> GetView112()
        {
            // Each Valor_ rate comes right before its Importe_ amount in both lists. Adding
            // another tax pair means inserting both entries at the same position on each side.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Patron_impuestos", @"
    SELECT VALUE -- Constructing Patron_impuestos
        [AgrocoopModel.Store.Patron_impuestos](T1.[Patron_impuestos.Id], T1.[Patron_impuestos.Fk_patron], T1.[Patron_impuestos.Serie], T1.[Patron_impuestos.Numero], T1.[Patron_impuestos.Codigo_impuesto], T1.[Patron_impuestos.Importe_base], T1.[Patron_impuestos.Valor_iva], T1.[Patron_impuestos.Importe_iva], T1.[Patron_impuestos.Valor_recargo], T1.[Patron_impuestos.Importe_recargo], T1.[Patron_impuestos.Valor_irpf], T1.[Patron_impuestos.Importe_irpf], T1.[Patron_impuestos.Importe_total])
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
        FROM Entities.Patron_impuestos AS T
    ) AS T1");
        }
    }
}
