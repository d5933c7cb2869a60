/*
 * Supplies ready-made Entity SQL view definitions to Entity Framework's mapping layer, one store
 * entity set per method. Each private GetViewN method returns a KeyValuePair. Its key names a set
 * in AgrocoopModelStoreContainer, and its value is a query that rebuilds that store table's rows
 * from the same-named set in the conceptual container Entities. All the queries share one shape:
 * an inner SELECT gives every conceptual property an alias, and an outer SELECT VALUE hands those
 * aliases, in order, to the store type's constructor. The methods keep no state and depend on
 * nothing else in the class, so any of them can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    #region Views
            public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
            {
                /// <summary>
                /// Builds the view for the Series_albaranes_liq store set. There is no WHERE, join
                /// or computed column, so each row of Entities.Series_albaranes_liq becomes exactly
                /// one store row. The view is a straight column-for-column copy of that conceptual
                /// set, and the same holds for every method below.
                /// </summary>
                private KeyValuePair<string, string> GetView90()
                {
                    // The constructor takes thirteen arguments, and they are matched by position,
                    // not by name. For example, T.Cerrada becomes [Series_albaranes_liq.Cerrada]
                    // in the inner SELECT and is then passed as the fourth argument. Adding a
                    // column anywhere other than its slot in the store type's property order would
                    // shift every later value into the wrong property.
                    return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Series_albaranes_liq", "\r\n" +
                    "    SELECT VALUE -- Constructing Series_albaranes_liq\r\n" +
                    "        [AgrocoopModel.Store.Series_albaranes_liq](T1.[Series_albaranes_liq.Serie], T1.[Series_albaranes_liq.Descripcion], T1.[Series_albaranes_liq.Ultimo_numero], T1.[Series_albaranes_liq.Cerrada], T1.[Series_albaranes_liq.Report_habitual], T1.[Series_albaranes_liq.Fk_serie_variedad_pri], T1.[Series_albaranes_liq.Variedad_pri], T1.[Series_albaranes_liq.Empresa_habitual], T1.[Series_albaranes_liq.No_imprimir_albaran], T1.[Series_albaranes_liq.No_sincro_numeraciones_prioritaria], T1.[Series_albaranes_liq.Fk_centro_habitual], T1.[Series_albaranes_liq.Fk_seccion_habitual], T1.[Series_albaranes_liq.Centros_permitidos])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Serie AS [Series_albaranes_liq.Serie], \r\n" +
                    "            T.Descripcion AS [Series_albaranes_liq.Descripcion], \r\n" +
                    "            T.Ultimo_numero AS [Series_albaranes_liq.Ultimo_numero], \r\n" +
                    "            T.Cerrada AS [Series_albaranes_liq.Cerrada], \r\n" +
                    "            T.Report_habitual AS [Series_albaranes_liq.Report_habitual], \r\n" +
                    "            T.Fk_serie_variedad_pri AS [Series_albaranes_liq.Fk_serie_variedad_pri], \r\n" +
                    "            T.Variedad_pri AS [Series_albaranes_liq.Variedad_pri], \r\n" +
                    "            T.Empresa_habitual AS [Series_albaranes_liq.Empresa_habitual], \r\n" +
                    "            T.No_imprimir_albaran AS [Series_albaranes_liq.No_imprimir_albaran], \r\n" +
                    "            T.No_sincro_numeraciones_prioritaria AS [Series_albaranes_liq.No_sincro_numeraciones_prioritaria], \r\n" +
                    "            T.Fk_centro_habitual AS [Series_albaranes_liq.Fk_centro_habitual], \r\n" +
                    "            T.Fk_seccion_habitual AS [Series_albaranes_liq.Fk_seccion_habitual], \r\n" +
                    "            T.Centros_permitidos AS [Series_albaranes_liq.Centros_permitidos], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.Series_albaranes_liq AS T\r\n" +
                    "    ) AS T1");
                }
                /// <summary>
                /// Produces the view for the Series_albaranes_venta store set. The first half of
                /// the pair is what ties the query to a store set, so that key string must spell
                /// the container and set name exactly as the mapping declares them. The method
                /// number plays no part in the key.
                /// </summary>
                private KeyValuePair<string, string> GetView91()
                {
                    // This view takes eleven arguments, and Fk_serie_fac_venta is fourth, between
                    // Ultimo_numero and Cerrada. That order differs from the Series_albaranes_liq
                    // view above, so each view must follow the property order of its own store
                    // type rather than a shared template for series tables.
                    return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Series_albaranes_venta", "\r\n" +
                    "    SELECT VALUE -- Constructing Series_albaranes_venta\r\n" +
                    "        [AgrocoopModel.Store.Series_albaranes_venta](T1.[Series_albaranes_venta.Serie], T1.[Series_albaranes_venta.Descripcion], T1.[Series_albaranes_venta.Ultimo_numero], T1.[Series_albaranes_venta.Fk_serie_fac_venta], T1.[Series_albaranes_venta.Cerrada], T1.[Series_albaranes_venta.Autoconsumo], T1.[Series_albaranes_venta.Report_habitual], T1.[Series_albaranes_venta.Serie_sage], T1.[Series_albaranes_venta.Canal_sage], T1.[Series_albaranes_venta.Num_fac_igual_num_alb], T1.[Series_albaranes_venta.Fk_empresa_habitual])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Serie AS [Series_albaranes_venta.Serie], \r\n" +
                    "            T.Descripcion AS [Series_albaranes_venta.Descripcion], \r\n" +
                    "            T.Ultimo_numero AS [Series_albaranes_venta.Ultimo_numero], \r\n" +
                    "            T.Fk_serie_fac_venta AS [Series_albaranes_venta.Fk_serie_fac_venta], \r\n" +
                    "            T.Cerrada AS [Series_albaranes_venta.Cerrada], \r\n" +
                    "            T.Autoconsumo AS [Series_albaranes_venta.Autoconsumo], \r\n" +
                    "            T.Report_habitual AS [Series_albaranes_venta.Report_habitual], \r\n" +
                    "            T.Serie_sage AS [Series_albaranes_venta.Serie_sage], \r\n" +
                    "            T.Canal_sage AS [Series_albaranes_venta.Canal_sage], \r\n" +
                    "            T.Num_fac_igual_num_alb AS [Series_albaranes_venta.Num_fac_igual_num_alb], \r\n" +
                    "            T.Fk_empresa_habitual AS [Series_albaranes_venta.Fk_empresa_habitual], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.Series_albaranes_venta AS T\r\n" +
                    "    ) AS T1");
                }
                /// <summary>
                /// Builds the view for the Series_documentos_pago store set. At four properties it
                /// is the smallest of the series views here: Serie, Descripcion, Ultimo_numero and
                /// Cerrada. It has none of the report or foreign-key columns the other series sets
                /// carry.
                /// </summary>
                private KeyValuePair<string, string> GetView92()
                {
                    // Aliases such as [Series_documentos_pago.Serie] contain a dot, which Entity
                    // SQL would otherwise read as member access, so they need square brackets. The
                    // outer SELECT must repeat each alias character for character, brackets
                    // included, for the reference to resolve to the inner column.
                    return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Series_documentos_pago", "\r\n" +
                    "    SELECT VALUE -- Constructing Series_documentos_pago\r\n" +
                    "        [AgrocoopModel.Store.Series_documentos_pago](T1.[Series_documentos_pago.Serie], T1.[Series_documentos_pago.Descripcion], T1.[Series_documentos_pago.Ultimo_numero], T1.[Series_documentos_pago.Cerrada])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Serie AS [Series_documentos_pago.Serie], \r\n" +
                    "            T.Descripcion AS [Series_documentos_pago.Descripcion], \r\n" +
                    "            T.Ultimo_numero AS [Series_documentos_pago.Ultimo_numero], \r\n" +
                    "            T.Cerrada AS [Series_documentos_pago.Cerrada], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.Series_documentos_pago AS T\r\n" +
                    "    ) AS T1");
                }
                /// <summary>
                /// Builds the view for the Series_facturas_compra store set. Ten values go from
                /// Entities.Series_facturas_compra through the bracketed inner aliases into the
                /// store constructor, with no filtering. Any property added to the store type needs
                /// both a new inner alias and a new argument in the matching position.
                /// </summary>
                private KeyValuePair<string, string> GetView93()
                {
                    // The order is Serie, Descripcion, Ultimo_numero, No_calculo_pmp, No_integrar,
                    // Cerrada, Serie_alralia, Fk_cuenta_contable, Report_habitual,
                    // Proceso_act_tarifa_auto.
                    return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Series_facturas_compra", "\r\n" +
                    "    SELECT VALUE -- Constructing Series_facturas_compra\r\n" +
                    "        [AgrocoopModel.Store.Series_facturas_compra](T1.[Series_facturas_compra.Serie], T1.[Series_facturas_compra.Descripcion], T1.[Series_facturas_compra.Ultimo_numero], T1.[Series_facturas_compra.No_calculo_pmp], T1.[Series_facturas_compra.No_integrar], T1.[Series_facturas_compra.Cerrada], T1.[Series_facturas_compra.Serie_alralia], T1.[Series_facturas_compra.Fk_cuenta_contable], T1.[Series_facturas_compra.Report_habitual], T1.[Series_facturas_compra.Proceso_act_tarifa_auto])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Serie AS [Series_facturas_compra.Serie], \r\n" +
                    "            T.Descripcion AS [Series_facturas_compra.Descripcion], \r\n" +
                    "            T.Ultimo_numero AS [Series_facturas_compra.Ultimo_numero], \r\n" +
                    "            T.No_calculo_pmp AS [Series_facturas_compra.No_calculo_pmp], \r\n" +
                    "            T.No_integrar AS [Series_facturas_compra.No_integrar], \r\n" +
                    "            T.Cerrada AS [Series_facturas_compra.Cerrada], \r\n" +
                    "            T.Serie_alralia AS [Series_facturas_compra.Serie_alralia], \r\n" +
                    "            T.Fk_cuenta_contable AS [Series_facturas_compra.Fk_cuenta_contable], \r\n" +
                    "            T.Report_habitual AS [Series_facturas_compra.Report_habitual], \r\n" +
                    "            T.Proceso_act_tarifa_auto AS [Series_facturas_compra.Proceso_act_tarifa_auto], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.Series_facturas_compra AS T\r\n" +
                    "    ) AS T1");
                }
                /// <summary>
                /// Builds the view for the Series_facturas_venta store set, which passes fourteen
                /// values. Serie_rectificativa sits fourth, between Ultimo_numero and No_integrar.
                /// Like every method here, it holds no state and returns a newly built pair on each
                /// call.
                /// </summary>
                private KeyValuePair<string, string> GetView94()
                {
                    // The order is Serie, Descripcion, Ultimo_numero, Serie_rectificativa,
                    // No_integrar, Cerrada, Serie_alralia, Fk_cuenta_contable, Report_habitual,
                    // Cae, No_sumar_a_vencimientos_pendientes, Factura_resumen_tpv, Serie_sage,
                    // Canal_sage.
                    return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Series_facturas_venta", "\r\n" +
                    "    SELECT VALUE -- Constructing Series_facturas_venta\r\n" +
                    "        [AgrocoopModel.Store.Series_facturas_venta](T1.[Series_facturas_venta.Serie], T1.[Series_facturas_venta.Descripcion], T1.[Series_facturas_venta.Ultimo_numero], T1.[Series_facturas_venta.Serie_rectificativa], T1.[Series_facturas_venta.No_integrar], T1.[Series_facturas_venta.Cerrada], T1.[Series_facturas_venta.Serie_alralia], T1.[Series_facturas_venta.Fk_cuenta_contable], T1.[Series_facturas_venta.Report_habitual], T1.[Series_facturas_venta.Cae], T1.[Series_facturas_venta.No_sumar_a_vencimientos_pendientes], T1.[Series_facturas_venta.Factura_resumen_tpv], T1.[Series_facturas_venta.Serie_sage], T1.[Series_facturas_venta.Canal_sage])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Serie AS [Series_facturas_venta.Serie], \r\n" +
                    "            T.Descripcion AS [Series_facturas_venta.Descripcion], \r\n" +
                    "            T.Ultimo_numero AS [Series_facturas_venta.Ultimo_numero], \r\n" +
                    "            T.Serie_rectificativa AS [Series_facturas_venta.Serie_rectificativa], \r\n" +
                    "            T.No_integrar AS [Series_facturas_venta.No_integrar], \r\n" +
                    "            T.Cerrada AS [Series_facturas_venta.Cerrada], \r\n" +
                    "            T.Serie_alralia AS [Series_facturas_venta.Serie_alralia], \r\n" +
                    "            T.Fk_cuenta_contable AS [Series_facturas_venta.Fk_cuenta_contable], \r\n" +
                    "            T.Report_habitual AS [Series_facturas_venta.Report_habitual], \r\n" +
                    "            T.Cae AS [Series_facturas_venta.Cae], \r\n" +
                    "            T.No_sumar_a_vencimientos_pendientes AS [Series_facturas_venta.No_sumar_a_vencimientos_pendientes], \r\n" +
                    "            T.Factura_resumen_tpv AS [Series_facturas_venta.Factura_resumen_tpv], \r\n" +
                    "            T.Serie_sage AS [Series_facturas_venta.Serie_sage], \r\n" +
                    "            T.Canal_sage AS [Series_facturas_venta.Canal_sage], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.Series_facturas_venta AS T\r\n" +
                    "    ) AS T1");
                }
                /// <summary>
                /// Builds the view for the Series_liquidaciones store set. Unlike most series views
                /// it has no Ultimo_numero column, and Regimen_ss takes the third slot.
                /// </summary>
                private KeyValuePair<string, string> GetView95()
                {
                    // The five arguments map in order to Serie, Descripcion, Regimen_ss,
                    // No_integrar and Cerrada. For example, a conceptual row with No_integrar set
                    // reaches the store row through [Series_liquidaciones.No_integrar], passed
                    // fourth.
                    return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Series_liquidaciones", "\r\n" +
                    "    SELECT VALUE -- Constructing Series_liquidaciones\r\n" +
                    "        [AgrocoopModel.Store.Series_liquidaciones](T1.[Series_liquidaciones.Serie], T1.[Series_liquidaciones.Descripcion], T1.[Series_liquidaciones.Regimen_ss], T1.[Series_liquidaciones.No_integrar], T1.[Series_liquidaciones.Cerrada])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Serie AS [Series_liquidaciones.Serie], \r\n" +
                    "            T.Descripcion AS [Series_liquidaciones.Descripcion], \r\n" +
                    "            T.Regimen_ss AS [Series_liquidaciones.Regimen_ss], \r\n" +
                    "            T.No_integrar AS [Series_liquidaciones.No_integrar], \r\n" +
                    "            T.Cerrada AS [Series_liquidaciones.Cerrada], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.Series_liquidaciones AS T\r\n" +
                    "    ) AS T1");
                }
                /// <summary>
                /// Builds the view for the Series_op store set. At sixteen properties it is the
                /// widest projection among these methods. The last seven are foreign-key columns
                /// grouped under the libro and silicie prefixes.
                /// </summary>
                private KeyValuePair<string, string> GetView96()
                {
                    // Within each libro and silicie pair, the salida column is passed before the
                    // entrada column. If the two columns of a pair share a type, swapping them
                    // would still build a valid store object but would silently exchange their
                    // values. The argument order is therefore the only thing keeping them apart.
                    return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Series_op", "\r\n" +
                    "    SELECT VALUE -- Constructing Series_op\r\n" +
                    "        [AgrocoopModel.Store.Series_op](T1.[Series_op.Serie], T1.[Series_op.Descripcion], T1.[Series_op.Ultimo_numero], T1.[Series_op.Cerrada], T1.[Series_op.Report_habitual], T1.[Series_op.ISO_propuesta], T1.[Series_op.ISO_lanzada], T1.[Series_op.ISO_cerrada], T1.[Series_op.Codigo_centro], T1.[Series_op.Fk_libro_salidas_vino], T1.[Series_op.Fk_libro_entrada_vino], T1.[Series_op.Fk_libro_tipo_grupo_movimiento], T1.[Series_op.Fk_tipo_mov_libros], T1.[Series_op.Fk_silicie_tipo_mov_salida], T1.[Series_op.Fk_silicie_tipo_mov_entrada], T1.[Series_op.Fk_silicie_regimen_fiscal])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Serie AS [Series_op.Serie], \r\n" +
                    "            T.Descripcion AS [Series_op.Descripcion], \r\n" +
                    "            T.Ultimo_numero AS [Series_op.Ultimo_numero], \r\n" +
                    "            T.Cerrada AS [Series_op.Cerrada], \r\n" +
                    "            T.Report_habitual AS [Series_op.Report_habitual], \r\n" +
                    "            T.ISO_propuesta AS [Series_op.ISO_propuesta], \r\n" +
                    "            T.ISO_lanzada AS [Series_op.ISO_lanzada], \r\n" +
                    "            T.ISO_cerrada AS [Series_op.ISO_cerrada], \r\n" +
                    "            T.Codigo_centro AS [Series_op.Codigo_centro], \r\n" +
                    "            T.Fk_libro_salidas_vino AS [Series_op.Fk_libro_salidas_vino], \r\n" +
                    "            T.Fk_libro_entrada_vino AS [Series_op.Fk_libro_entrada_vino], \r\n" +
                    "            T.Fk_libro_tipo_grupo_movimiento AS [Series_op.Fk_libro_tipo_grupo_movimiento], \r\n" +
                    "            T.Fk_tipo_mov_libros AS [Series_op.Fk_tipo_mov_libros], \r\n" +
                    "            T.Fk_silicie_tipo_mov_salida AS [Series_op.Fk_silicie_tipo_mov_salida], \r\n" +
                    "            T.Fk_silicie_tipo_mov_entrada AS [Series_op.Fk_silicie_tipo_mov_entrada], \r\n" +
                    "            T.Fk_silicie_regimen_fiscal AS [Series_op.Fk_silicie_regimen_fiscal], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.Series_op AS T\r\n" +
                    "    ) AS T1");
                }
                /// <summary>
                /// Builds the view for the Series_otros_documentos store set with five properties:
                /// Serie, Descripcion, Ultimo_numero, Cerrada and Report_habitual. This same
                /// five-column layout appears again in Series_presupuestos_venta below.
                /// </summary>
                private KeyValuePair<string, string> GetView97()
                {
                    // Each aliased column in the inner SELECT matches one constructor argument, in
                    // the same order. Keeping the two lists parallel is the one rule that must
                    // hold when either one changes.
                    return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Series_otros_documentos", "\r\n" +
                    "    SELECT VALUE -- Constructing Series_otros_documentos\r\n" +
                    "        [AgrocoopModel.Store.Series_otros_documentos](T1.[Series_otros_documentos.Serie], T1.[Series_otros_documentos.Descripcion], T1.[Series_otros_documentos.Ultimo_numero], T1.[Series_otros_documentos.Cerrada], T1.[Series_otros_documentos.Report_habitual])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Serie AS [Series_otros_documentos.Serie], \r\n" +
                    "            T.Descripcion AS [Series_otros_documentos.Descripcion], \r\n" +
                    "            T.Ultimo_numero AS [Series_otros_documentos.Ultimo_numero], \r\n" +
                    "            T.Cerrada AS [Series_otros_documentos.Cerrada], \r\n" +
                    "            T.Report_habitual AS [Series_otros_documentos.Report_habitual], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.Series_otros_documentos AS T\r\n" +
                    "    ) AS T1");
                }
                /// <summary>
                /// Builds the view for the Series_pedidos_compra store set with nine properties.
                /// The first five follow the common series layout, and the last four all end in
                /// _emp_aux.
                /// </summary>
                private KeyValuePair<string, string> GetView98()
                {
                    // The four _emp_aux values take constructor positions six to nine, in the
                    // order Serie_ped_venta_emp_aux, Auto_empresa_emp_aux, Auto_centro_emp_aux,
                    // Nuestro_cod_cliente_emp_aux. Reordering them in only one of the two SELECT
                    // lists would mismatch them.
                    return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Series_pedidos_compra", "\r\n" +
                    "    SELECT VALUE -- Constructing Series_pedidos_compra\r\n" +
                    "        [AgrocoopModel.Store.Series_pedidos_compra](T1.[Series_pedidos_compra.Serie], T1.[Series_pedidos_compra.Descripcion], T1.[Series_pedidos_compra.Ultimo_numero], T1.[Series_pedidos_compra.Cerrada], T1.[Series_pedidos_compra.Report_habitual], T1.[Series_pedidos_compra.Serie_ped_venta_emp_aux], T1.[Series_pedidos_compra.Auto_empresa_emp_aux], T1.[Series_pedidos_compra.Auto_centro_emp_aux], T1.[Series_pedidos_compra.Nuestro_cod_cliente_emp_aux])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Serie AS [Series_pedidos_compra.Serie], \r\n" +
                    "            T.Descripcion AS [Series_pedidos_compra.Descripcion], \r\n" +
                    "            T.Ultimo_numero AS [Series_pedidos_compra.Ultimo_numero], \r\n" +
                    "            T.Cerrada AS [Series_pedidos_compra.Cerrada], \r\n" +
                    "            T.Report_habitual AS [Series_pedidos_compra.Report_habitual], \r\n" +
                    "            T.Serie_ped_venta_emp_aux AS [Series_pedidos_compra.Serie_ped_venta_emp_aux], \r\n" +
                    "            T.Auto_empresa_emp_aux AS [Series_pedidos_compra.Auto_empresa_emp_aux], \r\n" +
                    "            T.Auto_centro_emp_aux AS [Series_pedidos_compra.Auto_centro_emp_aux], \r\n" +
                    "            T.Nuestro_cod_cliente_emp_aux AS [Series_pedidos_compra.Nuestro_cod_cliente_emp_aux], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.Series_pedidos_compra AS T\r\n" +
                    "    ) AS T1");
                }
                /// <summary>
                /// Builds the view for the Series_pedidos_venta store set with eight properties,
                /// including Titulo_report and Forzar_serie_alb_venta after the common series
                /// columns.
                /// </summary>
                private KeyValuePair<string, string> GetView99()
                {
                    // Fk_serie_alb_venta is passed fourth, before Cerrada, just as
                    // Fk_serie_fac_venta is in the Series_albaranes_venta view.
                    // Forzar_serie_alb_venta comes last, as the eighth argument.
                    return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Series_pedidos_venta", "\r\n" +
                    "    SELECT VALUE -- Constructing Series_pedidos_venta\r\n" +
                    "        [AgrocoopModel.Store.Series_pedidos_venta](T1.[Series_pedidos_venta.Serie], T1.[Series_pedidos_venta.Descripcion], T1.[Series_pedidos_venta.Ultimo_numero], T1.[Series_pedidos_venta.Fk_serie_alb_venta], T1.[Series_pedidos_venta.Cerrada], T1.[Series_pedidos_venta.Report_habitual], T1.[Series_pedidos_venta.Titulo_report], T1.[Series_pedidos_venta.Forzar_serie_alb_venta])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Serie AS [Series_pedidos_venta.Serie], \r\n" +
                    "            T.Descripcion AS [Series_pedidos_venta.Descripcion], \r\n" +
                    "            T.Ultimo_numero AS [Series_pedidos_venta.Ultimo_numero], \r\n" +
                    "            T.Fk_serie_alb_venta AS [Series_pedidos_venta.Fk_serie_alb_venta], \r\n" +
                    "            T.Cerrada AS [Series_pedidos_venta.Cerrada], \r\n" +
                    "            T.Report_habitual AS [Series_pedidos_venta.Report_habitual], \r\n" +
                    "            T.Titulo_report AS [Series_pedidos_venta.Titulo_report], \r\n" +
                    "            T.Forzar_serie_alb_venta AS [Series_pedidos_venta.Forzar_serie_alb_venta], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.Series_pedidos_venta AS T\r\n" +
                    "    ) AS T1");
                }
                /// <summary>
                /// Builds the view for the Series_presupuestos_venta store set. It has the same
                /// five-column layout as Series_otros_documentos but is keyed to its own store set
                /// and store type.
                /// </summary>
                private KeyValuePair<string, string> GetView100()
                {
                    // The SELECT VALUE names the store type
                    // [AgrocoopModel.Store.Series_presupuestos_venta], while the key uses the
                    // container name. Each view therefore refers to both the store set and the
                    // store type, and both spellings have to agree with the mapping.
                    return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Series_presupuestos_venta", "\r\n" +
                    "    SELECT VALUE -- Constructing Series_presupuestos_venta\r\n" +
                    "        [AgrocoopModel.Store.Series_presupuestos_venta](T1.[Series_presupuestos_venta.Serie], T1.[Series_presupuestos_venta.Descripcion], T1.[Series_presupuestos_venta.Ultimo_numero], T1.[Series_presupuestos_venta.Cerrada], T1.[Series_presupuestos_venta.Report_habitual])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Serie AS [Series_presupuestos_venta.Serie], \r\n" +
                    "            T.Descripcion AS [Series_presupuestos_venta.Descripcion], \r\n" +
                    "            T.Ultimo_numero AS [Series_presupuestos_venta.Ultimo_numero], \r\n" +
                    "            T.Cerrada AS [Series_presupuestos_venta.Cerrada], \r\n" +
                    "            T.Report_habitual AS [Series_presupuestos_venta.Report_habitual], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.Series_presupuestos_venta AS T\r\n" +
                    "    ) AS T1");
                }
                /// <summary>
                /// Builds the view for the Tarifas_articulo_persona store set. It is the first view
                /// here whose leading column is Id rather than Serie or Codigo. It carries fourteen
                /// properties, covering dates, price and update tracking.
                /// </summary>
                private KeyValuePair<string, string> GetView101()
                {
                    // The order runs Id, Fk_articulo, Fk_persona, Fk_representante, Fecha_desde,
                    // Fecha_hasta, Precio, Tipo_tarifa, Tarifa_iva_incluido, Usuario,
                    // Fecha_actualizacion, Num_actualizacion, Gtin, Q_mayor_igual. For example,
                    // Precio is the seventh argument, and the two date-range columns sit fifth and
                    // sixth.
                    return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Tarifas_articulo_persona", "\r\n" +
                    "    SELECT VALUE -- Constructing Tarifas_articulo_persona\r\n" +
                    "        [AgrocoopModel.Store.Tarifas_articulo_persona](T1.[Tarifas_articulo_persona.Id], T1.[Tarifas_articulo_persona.Fk_articulo], T1.[Tarifas_articulo_persona.Fk_persona], T1.[Tarifas_articulo_persona.Fk_representante], T1.[Tarifas_articulo_persona.Fecha_desde], T1.[Tarifas_articulo_persona.Fecha_hasta], T1.[Tarifas_articulo_persona.Precio], T1.[Tarifas_articulo_persona.Tipo_tarifa], T1.[Tarifas_articulo_persona.Tarifa_iva_incluido], T1.[Tarifas_articulo_persona.Usuario], T1.[Tarifas_articulo_persona.Fecha_actualizacion], T1.[Tarifas_articulo_persona.Num_actualizacion], T1.[Tarifas_articulo_persona.Gtin], T1.[Tarifas_articulo_persona.Q_mayor_igual])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Id AS [Tarifas_articulo_persona.Id], \r\n" +
                    "            T.Fk_articulo AS [Tarifas_articulo_persona.Fk_articulo], \r\n" +
                    "            T.Fk_persona AS [Tarifas_articulo_persona.Fk_persona], \r\n" +
                    "            T.Fk_representante AS [Tarifas_articulo_persona.Fk_representante], \r\n" +
                    "            T.Fecha_desde AS [Tarifas_articulo_persona.Fecha_desde], \r\n" +
                    "            T.Fecha_hasta AS [Tarifas_articulo_persona.Fecha_hasta], \r\n" +
                    "            T.Precio AS [Tarifas_articulo_persona.Precio], \r\n" +
                    "            T.Tipo_tarifa AS [Tarifas_articulo_persona.Tipo_tarifa], \r\n" +
                    "            T.Tarifa_iva_incluido AS [Tarifas_articulo_persona.Tarifa_iva_incluido], \r\n" +
                    "            T.Usuario AS [Tarifas_articulo_persona.Usuario], \r\n" +
                    "            T.Fecha_actualizacion AS [Tarifas_articulo_persona.Fecha_actualizacion], \r\n" +
                    "            T.Num_actualizacion AS [Tarifas_articulo_persona.Num_actualizacion], \r\n" +
                    "            T.Gtin AS [Tarifas_articulo_persona.Gtin], \r\n" +
                    "            T.Q_mayor_igual AS [Tarifas_articulo_persona.Q_mayor_igual], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.Tarifas_articulo_persona AS T\r\n" +
                    "    ) AS T1");
                }
                /// <summary>
                /// Builds the view for the Tipos_secciones store set, the smallest view in this
                /// group with only three properties.
                /// </summary>
                private KeyValuePair<string, string> GetView102()
                {
                    // Trace of one row: T.Codigo, T.Descripcion and T.Densidad are renamed to
                    // [Tipos_secciones.Codigo], [Tipos_secciones.Descripcion] and
                    // [Tipos_secciones.Densidad]. They are then passed as arguments one, two and
                    // three to build a single Tipos_secciones store object.
                    return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Tipos_secciones", "\r\n" +
                    "    SELECT VALUE -- Constructing Tipos_secciones\r\n" +
                    "        [AgrocoopModel.Store.Tipos_secciones](T1.[Tipos_secciones.Codigo], T1.[Tipos_secciones.Descripcion], T1.[Tipos_secciones.Densidad])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Codigo AS [Tipos_secciones.Codigo], \r\n" +
                    "            T.Descripcion AS [Tipos_secciones.Descripcion], \r\n" +
                    "            T.Densidad AS [Tipos_secciones.Densidad], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.Tipos_secciones AS T\r\n" +
                    "    ) AS T1");
                }
                /// <summary>
                /// Builds the view for the Unidades store set with six properties. It is one of the
                /// few views that mixes two styles of alias.
                /// </summary>
                private KeyValuePair<string, string> GetView103()
                {
                    // Codigo and Descripcion are aliased as Unidades_Codigo and
                    // Unidades_Descripcion, which have no dot and so are used without brackets.
                    // The other four use the dotted, bracketed style. The outer SELECT must refer
                    // to each alias in exactly its own style.
                    return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Unidades", "\r\n" +
                    "    SELECT VALUE -- Constructing Unidades\r\n" +
                    "        [AgrocoopModel.Store.Unidades](T1.Unidades_Codigo, T1.Unidades_Descripcion, T1.[Unidades.Descripcion_breve], T1.[Unidades.Aux_codigo], T1.[Unidades.Codigo_silicie], T1.[Unidades.Codigo_unidad_reto])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Codigo AS Unidades_Codigo, \r\n" +
                    "            T.Descripcion AS Unidades_Descripcion, \r\n" +
                    "            T.Descripcion_breve AS [Unidades.Descripcion_breve], \r\n" +
                    "            T.Aux_codigo AS [Unidades.Aux_codigo], \r\n" +
                    "            T.Codigo_silicie AS [Unidades.Codigo_silicie], \r\n" +
                    "            T.Codigo_unidad_reto AS [Unidades.Codigo_unidad_reto], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.Unidades AS T\r\n" +
                    "    ) AS T1");
                }
                /// <summary>
                /// Builds the view for the Users store set. As in Unidades, the first two columns
                /// use underscore aliases (Users_Codigo, Users_Username) without brackets, and the
                /// remaining three use bracketed dotted aliases. Both forms must be referenced
                /// identically in the constructor call.
                /// </summary>
                private KeyValuePair<string, string> GetView104()
                {
                    // There are five values in store order: Codigo, Username, Usuario_beldedex,
                    // Fk_persona, Fk_operario.
                    return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Users", "\r\n" +
                    "    SELECT VALUE -- Constructing Users\r\n" +
                    "        [AgrocoopModel.Store.Users](T1.Users_Codigo, T1.Users_Username, T1.[Users.Usuario_beldedex], T1.[Users.Fk_persona], T1.[Users.Fk_operario])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Codigo AS Users_Codigo, \r\n" +
                    "            T.Username AS Users_Username, \r\n" +
                    "            T.Usuario_beldedex AS [Users.Usuario_beldedex], \r\n" +
                    "            T.Fk_persona AS [Users.Fk_persona], \r\n" +
                    "            T.Fk_operario AS [Users.Fk_operario], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.Users AS T\r\n" +
                    "    ) AS T1");
                }
                /// <summary>
                /// Builds the view for the Usuario_incidencia store set. Its rows consist only of
                /// the two columns Fk_usuario and Fk_tipo_incidencia, copied one for one from the
                /// conceptual set.
                /// </summary>
                private KeyValuePair<string, string> GetView105()
                {
                    // With just two arguments, the store object gets Fk_usuario first and
                    // Fk_tipo_incidencia second. Exchanging them would link each user to the wrong
                    // incidence type rather than cause an error if both columns have the same
                    // type.
                    return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Usuario_incidencia", "\r\n" +
                    "    SELECT VALUE -- Constructing Usuario_incidencia\r\n" +
                    "        [AgrocoopModel.Store.Usuario_incidencia](T1.[Usuario_incidencia.Fk_usuario], T1.[Usuario_incidencia.Fk_tipo_incidencia])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Fk_usuario AS [Usuario_incidencia.Fk_usuario], \r\n" +
                    "            T.Fk_tipo_incidencia AS [Usuario_incidencia.Fk_tipo_incidencia], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.Usuario_incidencia AS T\r\n" +
                    "    ) AS T1");
                }
                /// <summary>
                /// Builds the view for the Usuario_persona store set. Like Usuario_incidencia, it
                /// has just two columns, Fk_usuario and Fk_persona, in that order.
                /// </summary>
                private KeyValuePair<string, string> GetView106()
                {
                    // The query has the same two-column shape as the Usuario_incidencia view; only
                    // the second column and the set and type names differ. Whatever change is made
                    // to one of these two views should be checked against the other.
                    return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Usuario_persona", "\r\n" +
                    "    SELECT VALUE -- Constructing Usuario_persona\r\n" +
                    "        [AgrocoopModel.Store.Usuario_persona](T1.[Usuario_persona.Fk_usuario], T1.[Usuario_persona.Fk_persona])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Fk_usuario AS [Usuario_persona.Fk_usuario], \r\n" +
                    "            T.Fk_persona AS [Usuario_persona.Fk_persona], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.Usuario_persona AS T\r\n" +
                    "    ) AS T1");
                }
                /// <summary>
                /// Builds the view for the vias_publicas store set with three properties: Codigo,
                /// Descripcion and Codigo_sage.
                /// </summary>
                private KeyValuePair<string, string> GetView107()
                {
                    // The set, the type and every alias keep the lowercase spelling vias_publicas
                    // exactly as written. The key, the store type name and the FROM clause all use
                    // that same form.
                    return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.vias_publicas", "\r\n" +
                    "    SELECT VALUE -- Constructing vias_publicas\r\n" +
                    "        [AgrocoopModel.Store.vias_publicas](T1.[vias_publicas.Codigo], T1.[vias_publicas.Descripcion], T1.[vias_publicas.Codigo_sage])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Codigo AS [vias_publicas.Codigo], \r\n" +
                    "            T.Descripcion AS [vias_publicas.Descripcion], \r\n" +
                    "            T.Codigo_sage AS [vias_publicas.Codigo_sage], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.vias_publicas AS T\r\n" +
                    "    ) AS T1");
                }
                /// <summary>
                /// Builds the view for the Campañas store set with seven properties: code,
                /// description, three dates, Fk_codigo_reparto and Mostrar_web.
                /// </summary>
                private KeyValuePair<string, string> GetView108()
                {
                    // The first two aliases, [Campañas_Codigo] and [Campañas_Descripcion], use the
                    // underscore style but are still bracketed, and the FROM clause writes the
                    // conceptual set as Entities.[Campañas]. The key string and the store type
                    // name keep the ñ unchanged, so the text encoding of this file has to preserve
                    // that character.
                    return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Campañas", "\r\n" +
                    "    SELECT VALUE -- Constructing Campañas\r\n" +
                    "        [AgrocoopModel.Store.Campañas](T1.[Campañas_Codigo], T1.[Campañas_Descripcion], T1.[Campañas.Fecha_inicio], T1.[Campañas.Fecha_fin], T1.[Campañas.Fecha_cierre], T1.[Campañas.Fk_codigo_reparto], T1.[Campañas.Mostrar_web])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Codigo AS [Campañas_Codigo], \r\n" +
                    "            T.Descripcion AS [Campañas_Descripcion], \r\n" +
                    "            T.Fecha_inicio AS [Campañas.Fecha_inicio], \r\n" +
                    "            T.Fecha_fin AS [Campañas.Fecha_fin], \r\n" +
                    "            T.Fecha_cierre AS [Campañas.Fecha_cierre], \r\n" +
                    "            T.Fk_codigo_reparto AS [Campañas.Fk_codigo_reparto], \r\n" +
                    "            T.Mostrar_web AS [Campañas.Mostrar_web], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.[Campañas] AS T\r\n" +
                    "    ) AS T1");
                }
                /// <summary>
                /// Builds the view for the Plantilla_precios_liquidacion store set with seven
                /// properties, four of which are foreign-key columns named with an Fk_ prefix.
                /// </summary>
                private KeyValuePair<string, string> GetView109()
                {
                    // The order is Codigo, Fk_campana, Fk_seccion, Fk_articulo, Fk_parametro,
                    // Valor_porcentaje, Descripcion. Descripcion comes last here rather than
                    // second, so it is passed as argument seven.
                    return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Plantilla_precios_liquidacion", "\r\n" +
                    "    SELECT VALUE -- Constructing Plantilla_precios_liquidacion\r\n" +
                    "        [AgrocoopModel.Store.Plantilla_precios_liquidacion](T1.[Plantilla_precios_liquidacion.Codigo], T1.[Plantilla_precios_liquidacion.Fk_campana], T1.[Plantilla_precios_liquidacion.Fk_seccion], T1.[Plantilla_precios_liquidacion.Fk_articulo], T1.[Plantilla_precios_liquidacion.Fk_parametro], T1.[Plantilla_precios_liquidacion.Valor_porcentaje], T1.[Plantilla_precios_liquidacion.Descripcion])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Codigo AS [Plantilla_precios_liquidacion.Codigo], \r\n" +
                    "            T.Fk_campana AS [Plantilla_precios_liquidacion.Fk_campana], \r\n" +
                    "            T.Fk_seccion AS [Plantilla_precios_liquidacion.Fk_seccion], \r\n" +
                    "            T.Fk_articulo AS [Plantilla_precios_liquidacion.Fk_articulo], \r\n" +
                    "            T.Fk_parametro AS [Plantilla_precios_liquidacion.Fk_parametro], \r\n" +
                    "            T.Valor_porcentaje AS [Plantilla_precios_liquidacion.Valor_porcentaje], \r\n" +
                    "            T.Descripcion AS [Plantilla_precios_liquidacion.Descripcion], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.Plantilla_precios_liquidacion AS T\r\n" +
                    "    ) AS T1");
                }
                /// <summary>
                /// Builds the view for the Series_facturas_venta_simpl store set with eight
                /// properties. This is a separate store set and type from Series_facturas_venta
                /// above, with its own column list.
                /// </summary>
                private KeyValuePair<string, string> GetView110()
                {
                    // Compared with Series_facturas_venta, this list includes Autoconsumo and
                    // Sin_factura_resumen and has no Serie_sage or Canal_sage. Columns cannot be
                    // copied between the two views by assuming they share a layout.
                    return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Series_facturas_venta_simpl", "\r\n" +
                    "    SELECT VALUE -- Constructing Series_facturas_venta_simpl\r\n" +
                    "        [AgrocoopModel.Store.Series_facturas_venta_simpl](T1.[Series_facturas_venta_simpl.Serie], T1.[Series_facturas_venta_simpl.Descripcion], T1.[Series_facturas_venta_simpl.Ultimo_numero], T1.[Series_facturas_venta_simpl.Serie_rectificativa], T1.[Series_facturas_venta_simpl.Cerrada], T1.[Series_facturas_venta_simpl.Autoconsumo], T1.[Series_facturas_venta_simpl.Report_habitual], T1.[Series_facturas_venta_simpl.Sin_factura_resumen])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Serie AS [Series_facturas_venta_simpl.Serie], \r\n" +
                    "            T.Descripcion AS [Series_facturas_venta_simpl.Descripcion], \r\n" +
                    "            T.Ultimo_numero AS [Series_facturas_venta_simpl.Ultimo_numero], \r\n" +
                    "            T.Serie_rectificativa AS [Series_facturas_venta_simpl.Serie_rectificativa], \r\n" +
                    "            T.Cerrada AS [Series_facturas_venta_simpl.Cerrada], \r\n" +
                    "            T.Autoconsumo AS [Series_facturas_venta_simpl.Autoconsumo], \r\n" +
                    "            T.Report_habitual AS [Series_facturas_venta_simpl.Report_habitual], \r\n" +
                    "            T.Sin_factura_resumen AS [Series_facturas_venta_simpl.Sin_factura_resumen], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.Series_facturas_venta_simpl AS T\r\n" +
                    "    ) AS T1");
                }
                /// <summary>
                /// Builds the view for the Almacenes_graficos store set with five properties: Id,
                /// Fk_centro, Codigo, Descripcion and Grafico.
                /// </summary>
                private KeyValuePair<string, string> GetView111()
                {
                    // Grafico is the fifth and last argument. Like every other column here, it is
                    // passed through unchanged, so whatever the conceptual property holds is
                    // placed directly in the store row.
                    return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Almacenes_graficos", "\r\n" +
                    "    SELECT VALUE -- Constructing Almacenes_graficos\r\n" +
                    "        [AgrocoopModel.Store.Almacenes_graficos](T1.[Almacenes_graficos.Id], T1.[Almacenes_graficos.Fk_centro], T1.[Almacenes_graficos.Codigo], T1.[Almacenes_graficos.Descripcion], T1.[Almacenes_graficos.Grafico])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Id AS [Almacenes_graficos.Id], \r\n" +
                    "            T.Fk_centro AS [Almacenes_graficos.Fk_centro], \r\n" +
                    "            T.Codigo AS [Almacenes_graficos.Codigo], \r\n" +
                    "            T.Descripcion AS [Almacenes_graficos.Descripcion], \r\n" +
                    "            T.Grafico AS [Almacenes_graficos.Grafico], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.Almacenes_graficos AS T\r\n" +
                    "    ) AS T1");
                }
            }
    #endregion
}
