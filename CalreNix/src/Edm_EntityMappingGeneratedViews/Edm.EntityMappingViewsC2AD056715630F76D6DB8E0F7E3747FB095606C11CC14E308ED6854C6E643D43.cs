/*
 * Supplies Entity SQL view definitions, one per private method, each pairing a store entity set
 * name in AgrocoopModelStoreContainer with a query that rebuilds that store table's rows from the
 * matching entity set in the Entities container. Every method follows the same pattern: it fills a
 * StringBuilder with a verbatim query, then returns the set name as the key and the query text as
 * the value. In each query the inner SELECT renames every entity property to an alias, and the
 * outer SELECT VALUE passes those aliases, in order, to the store type's constructor. The methods
 * share no state, so they can be called in any order and any number of times.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Pagos_cuenta store set. The query has no WHERE clause or join,
        /// so each Pagos_cuenta entity yields exactly one store row, and an empty entity set gives
        /// an empty result. The 34 constructor arguments must stay in the store type's member
        /// order, because an Entity SQL type constructor binds its arguments by position, not by
        /// alias name.
        /// </summary>
        private KeyValuePair<string, string> GetView307()
        {
            // The capacity is only a starting buffer size. If the query text is longer, Append
            // grows the buffer, so editing the query does not require changing this number for the
            // result to stay correct.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3475);
            // The verbatim string keeps its leading newline and indentation as part of the query.
            // The "-- Constructing" text is an Entity SQL line comment that runs to the end of its
            // line, so the constructor call must stay on the next line. Joining the two lines
            // would comment out the constructor and break the query.
            builder.Append(@"
    SELECT VALUE -- Constructing Pagos_cuenta
        [AgrocoopModel.Store.Pagos_cuenta](T1.[Pagos_cuenta.Id], T1.[Pagos_cuenta.Fk_serie], T1.[Pagos_cuenta.Numero], T1.[Pagos_cuenta.Fk_persona], T1.[Pagos_cuenta.Fecha_pago], T1.[Pagos_cuenta.Importe_base], T1.[Pagos_cuenta.Importe_irpf], T1.[Pagos_cuenta.Importe_total], T1.[Pagos_cuenta.Texto], T1.[Pagos_cuenta.Importe_pagar], T1.[Pagos_cuenta.Fecha_integracion], T1.[Pagos_cuenta.Fk_c_contable_integrada], T1.[Pagos_cuenta.Contador], T1.[Pagos_cuenta.Aplicacion_irpf], T1.[Pagos_cuenta.Valor_irpf], T1.[Pagos_cuenta.Importe_iva], T1.[Pagos_cuenta.Regimen_ss], T1.[Pagos_cuenta.Pc_pago], T1.[Pagos_cuenta.Num_pagos_dividir], T1.[Pagos_cuenta.Importe_base_irpf], T1.[Pagos_cuenta.Fk_buzon_documentos], T1.[Pagos_cuenta.Usuario_creacion], T1.[Pagos_cuenta.Fecha_creacion], T1.[Pagos_cuenta.Importe_ret_despues_imp], T1.[Pagos_cuenta.Fk_seccion], T1.[Pagos_cuenta.Fk_campanya], T1.[Pagos_cuenta.Fecha_ultima_liq_prov], T1.[Pagos_cuenta.Imp_total_liq_prov], T1.[Pagos_cuenta.Imp_pagos_anteriores], T1.[Pagos_cuenta.Fecha_modificacion], T1.[Pagos_cuenta.Usuario_modificacion], T1.[Pagos_cuenta.Tipo], T1.[Pagos_cuenta.Fk_divisa], T1.[Pagos_cuenta.Tipo_liquidacion])
    FROM (
        SELECT 
            T.Id AS [Pagos_cuenta.Id], 
            T.Fk_serie AS [Pagos_cuenta.Fk_serie], 
            T.Numero AS [Pagos_cuenta.Numero], 
            T.Fk_persona AS [Pagos_cuenta.Fk_persona], 
            T.Fecha_pago AS [Pagos_cuenta.Fecha_pago], 
            T.Importe_base AS [Pagos_cuenta.Importe_base], 
            T.Importe_irpf AS [Pagos_cuenta.Importe_irpf], 
            T.Importe_total AS [Pagos_cuenta.Importe_total], 
            T.Texto AS [Pagos_cuenta.Texto], 
            T.Importe_pagar AS [Pagos_cuenta.Importe_pagar], 
            T.Fecha_integracion AS [Pagos_cuenta.Fecha_integracion], 
            T.Fk_c_contable_integrada AS [Pagos_cuenta.Fk_c_contable_integrada], 
            T.Contador AS [Pagos_cuenta.Contador], 
            T.Aplicacion_irpf AS [Pagos_cuenta.Aplicacion_irpf], 
            T.Valor_irpf AS [Pagos_cuenta.Valor_irpf], 
            T.Importe_iva AS [Pagos_cuenta.Importe_iva], 
            T.Regimen_ss AS [Pagos_cuenta.Regimen_ss], 
            T.Pc_pago AS [Pagos_cuenta.Pc_pago], 
            T.Num_pagos_dividir AS [Pagos_cuenta.Num_pagos_dividir], 
            T.Importe_base_irpf AS [Pagos_cuenta.Importe_base_irpf], 
            T.Fk_buzon_documentos AS [Pagos_cuenta.Fk_buzon_documentos], 
            T.Usuario_creacion AS [Pagos_cuenta.Usuario_creacion], 
            T.Fecha_creacion AS [Pagos_cuenta.Fecha_creacion], 
            T.Importe_ret_despues_imp AS [Pagos_cuenta.Importe_ret_despues_imp], 
            T.Fk_seccion AS [Pagos_cuenta.Fk_seccion], 
            T.Fk_campanya AS [Pagos_cuenta.Fk_campanya], 
            T.Fecha_ultima_liq_prov AS [Pagos_cuenta.Fecha_ultima_liq_prov], 
            T.Imp_total_liq_prov AS [Pagos_cuenta.Imp_total_liq_prov], 
            T.Imp_pagos_anteriores AS [Pagos_cuenta.Imp_pagos_anteriores], 
            T.Fecha_modificacion AS [Pagos_cuenta.Fecha_modificacion], 
            T.Usuario_modificacion AS [Pagos_cuenta.Usuario_modificacion], 
            T.Tipo AS [Pagos_cuenta.Tipo], 
            T.Fk_divisa AS [Pagos_cuenta.Fk_divisa], 
            T.Tipo_liquidacion AS [Pagos_cuenta.Tipo_liquidacion], 
            True AS _from0
        FROM Entities.Pagos_cuenta AS T
    ) AS T1");
            // The key names the store set this view describes, while the FROM clause names the
            // entity set it reads. If either set is renamed, the key and the FROM clause must be
            // updated together.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Pagos_cuenta", builder.ToString());
        }
        /// <summary>
        /// Builds the Pagos_cuenta_lineas view in the same way. Each entity in
        /// Entities.Pagos_cuenta_lineas becomes one store row, with its 31 values passed by
        /// position from Id first to Linea last.
        /// </summary>
        private KeyValuePair<string, string> GetView308()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3666);
            // Each alias in the inner SELECT must be spelled exactly as the outer constructor
            // references it. Renaming one side without the other leaves the constructor naming a
            // column that the subquery does not produce, and the query fails.
            builder.Append(@"
    SELECT VALUE -- Constructing Pagos_cuenta_lineas
        [AgrocoopModel.Store.Pagos_cuenta_lineas](T1.[Pagos_cuenta_lineas.Id], T1.[Pagos_cuenta_lineas.Fk_pago], T1.[Pagos_cuenta_lineas.Fk_liquidacion], T1.[Pagos_cuenta_lineas.Tipo_linea], T1.[Pagos_cuenta_lineas.Fk_serie_fac_venta], T1.[Pagos_cuenta_lineas.Fk_numero_fac_venta], T1.[Pagos_cuenta_lineas.Importe_base], T1.[Pagos_cuenta_lineas.Importe_irpf], T1.[Pagos_cuenta_lineas.Valor_irpf], T1.[Pagos_cuenta_lineas.Importe_total], T1.[Pagos_cuenta_lineas.Fk_vencimiento], T1.[Pagos_cuenta_lineas.Importe_iva], T1.[Pagos_cuenta_lineas.Importe_base_irpf], T1.[Pagos_cuenta_lineas.Importe_ret_despues_imp], T1.[Pagos_cuenta_lineas.SerieTipoDoc], T1.[Pagos_cuenta_lineas.Serie_documento], T1.[Pagos_cuenta_lineas.Numero_documento], T1.[Pagos_cuenta_lineas.Fk_codigo_iva], T1.[Pagos_cuenta_lineas.Valor_iva], T1.[Pagos_cuenta_lineas.Aplicacion_irpf], T1.[Pagos_cuenta_lineas.Importe_impuestos_incluidos], T1.[Pagos_cuenta_lineas.Linea_documento], T1.[Pagos_cuenta_lineas.Importe_restar_liq], T1.[Pagos_cuenta_lineas.Cantidad_bruta], T1.[Pagos_cuenta_lineas.Cantidad_neta], T1.[Pagos_cuenta_lineas.Precio], T1.[Pagos_cuenta_lineas.Rendimiento_medio], T1.[Pagos_cuenta_lineas.Fk_articulo], T1.[Pagos_cuenta_lineas.Precio_original], T1.[Pagos_cuenta_lineas.Precio_neto], T1.[Pagos_cuenta_lineas.Linea])
    FROM (
        SELECT 
            T.Id AS [Pagos_cuenta_lineas.Id], 
            T.Fk_pago AS [Pagos_cuenta_lineas.Fk_pago], 
            T.Fk_liquidacion AS [Pagos_cuenta_lineas.Fk_liquidacion], 
            T.Tipo_linea AS [Pagos_cuenta_lineas.Tipo_linea], 
            T.Fk_serie_fac_venta AS [Pagos_cuenta_lineas.Fk_serie_fac_venta], 
            T.Fk_numero_fac_venta AS [Pagos_cuenta_lineas.Fk_numero_fac_venta], 
            T.Importe_base AS [Pagos_cuenta_lineas.Importe_base], 
            T.Importe_irpf AS [Pagos_cuenta_lineas.Importe_irpf], 
            T.Valor_irpf AS [Pagos_cuenta_lineas.Valor_irpf], 
            T.Importe_total AS [Pagos_cuenta_lineas.Importe_total], 
            T.Fk_vencimiento AS [Pagos_cuenta_lineas.Fk_vencimiento], 
            T.Importe_iva AS [Pagos_cuenta_lineas.Importe_iva], 
            T.Importe_base_irpf AS [Pagos_cuenta_lineas.Importe_base_irpf], 
            T.Importe_ret_despues_imp AS [Pagos_cuenta_lineas.Importe_ret_despues_imp], 
            T.SerieTipoDoc AS [Pagos_cuenta_lineas.SerieTipoDoc], 
            T.Serie_documento AS [Pagos_cuenta_lineas.Serie_documento], 
            T.Numero_documento AS [Pagos_cuenta_lineas.Numero_documento], 
            T.Fk_codigo_iva AS [Pagos_cuenta_lineas.Fk_codigo_iva], 
            T.Valor_iva AS [Pagos_cuenta_lineas.Valor_iva], 
            T.Aplicacion_irpf AS [Pagos_cuenta_lineas.Aplicacion_irpf], 
            T.Importe_impuestos_incluidos AS [Pagos_cuenta_lineas.Importe_impuestos_incluidos], 
            T.Linea_documento AS [Pagos_cuenta_lineas.Linea_documento], 
            T.Importe_restar_liq AS [Pagos_cuenta_lineas.Importe_restar_liq], 
            T.Cantidad_bruta AS [Pagos_cuenta_lineas.Cantidad_bruta], 
            T.Cantidad_neta AS [Pagos_cuenta_lineas.Cantidad_neta], 
            T.Precio AS [Pagos_cuenta_lineas.Precio], 
            T.Rendimiento_medio AS [Pagos_cuenta_lineas.Rendimiento_medio], 
            T.Fk_articulo AS [Pagos_cuenta_lineas.Fk_articulo], 
            T.Precio_original AS [Pagos_cuenta_lineas.Precio_original], 
            T.Precio_neto AS [Pagos_cuenta_lineas.Precio_neto], 
            T.Linea AS [Pagos_cuenta_lineas.Linea], 
            True AS _from0
        FROM Entities.Pagos_cuenta_lineas AS T
    ) AS T1");
            // A new pair is returned on each call, and the query string is rebuilt each time
            // rather than kept between calls.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Pagos_cuenta_lineas", builder.ToString());
        }
        /// <summary>
        /// Builds the Ped_compra_previo_lineas view. Fk_ped_compra_previo is copied straight from
        /// the entity as a column value; this query does no lookup against the Ped_compra_previo
        /// view built by GetView315.
        /// </summary>
        private KeyValuePair<string, string> GetView309()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(1031);
            // Twelve columns, from Id to Num_linea, are aliased and passed in the same order. For
            // example, the fifth alias, Dto, becomes the fifth constructor argument, and Num_linea
            // becomes the twelfth.
            builder.Append(@"
    SELECT VALUE -- Constructing Ped_compra_previo_lineas
        [AgrocoopModel.Store.Ped_compra_previo_lineas](T1.[Ped_compra_previo_lineas.Id], T1.[Ped_compra_previo_lineas.Fk_ped_compra_previo], T1.[Ped_compra_previo_lineas.Fk_articulo], T1.[Ped_compra_previo_lineas.Cantidad], T1.[Ped_compra_previo_lineas.Dto], T1.[Ped_compra_previo_lineas.Observaciones], T1.[Ped_compra_previo_lineas.Precio], T1.[Ped_compra_previo_lineas.Cajas], T1.[Ped_compra_previo_lineas.Promocion], T1.[Ped_compra_previo_lineas.Dto_adic1], T1.[Ped_compra_previo_lineas.Dto_adic2], T1.[Ped_compra_previo_lineas.Num_linea])
    FROM (
        SELECT 
            T.Id AS [Ped_compra_previo_lineas.Id], 
            T.Fk_ped_compra_previo AS [Ped_compra_previo_lineas.Fk_ped_compra_previo], 
            T.Fk_articulo AS [Ped_compra_previo_lineas.Fk_articulo], 
            T.Cantidad AS [Ped_compra_previo_lineas.Cantidad], 
            T.Dto AS [Ped_compra_previo_lineas.Dto], 
            T.Observaciones AS [Ped_compra_previo_lineas.Observaciones], 
            T.Precio AS [Ped_compra_previo_lineas.Precio], 
            T.Cajas AS [Ped_compra_previo_lineas.Cajas], 
            T.Promocion AS [Ped_compra_previo_lineas.Promocion], 
            T.Dto_adic1 AS [Ped_compra_previo_lineas.Dto_adic1], 
            T.Dto_adic2 AS [Ped_compra_previo_lineas.Dto_adic2], 
            T.Num_linea AS [Ped_compra_previo_lineas.Num_linea], 
            True AS _from0
        FROM Entities.Ped_compra_previo_lineas AS T
    ) AS T1");
            // The key and the FROM clause use the same name here, Ped_compra_previo_lineas, under
            // their two different containers.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Ped_compra_previo_lineas", builder.ToString());
        }
        /// <summary>
        /// Builds the Incidencia view. Like the Proyecto view, its key's set name (Incidencia)
        /// differs from the entity set it reads (Entities.Incidencias), so neither name can be
        /// derived from the other when editing.
        /// </summary>
        private KeyValuePair<string, string> GetView310()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4518);
            // Aliases come in two spellings: bracketed dotted names such as
            // [Incidencia.Fk_cliente] and plain underscore names such as Incidencia_Visita. The
            // constructor uses each alias exactly as written. Tracing one value, T.Visita is
            // aliased Incidencia_Visita and passed as the eighth argument, after Id, Fk_cliente,
            // Fecha_inicio, Fecha_fin, Fk_usuario, Fk_proyecto and Fk_tipo_incidencia.
            builder.Append(@"
    SELECT VALUE -- Constructing Incidencia
        [AgrocoopModel.Store.Incidencia](T1.Incidencia_Id, T1.[Incidencia.Fk_cliente], T1.[Incidencia.Fecha_inicio], T1.[Incidencia.Fecha_fin], T1.[Incidencia.Fk_usuario], T1.[Incidencia.Fk_proyecto], T1.[Incidencia.Fk_tipo_incidencia], T1.Incidencia_Visita, T1.[Incidencia.Fecha_aviso], T1.Incidencia_Nota, T1.[Incidencia.Nota_interna], T1.[Incidencia.Tiempo_facturado], T1.Incidencia_Tags, T1.Incidencia_Hora, T1.Incidencia_Importe, T1.Incidencia_Documento, T1.[Incidencia.Fk_codigo_reparto], T1.[Incidencia.Tiempo_actividad], T1.[Incidencia.Fecha_cierre], T1.Incidencia_Kilometros, T1.Incidencia_Dietas, T1.Incidencia_Peajes, T1.[Incidencia.Fecha_control], T1.Incidencia_Notificar, T1.Incidencia_Checkin, T1.[Incidencia.Fecha_ultima_modificacion], T1.[Incidencia.Fecha_creacion], T1.[Incidencia.Persona_contacto], T1.[Incidencia.Fk_cliente2], T1.[Incidencia.Fk_articulo], T1.[Incidencia.Fk_usuario2], T1.[Incidencia.No_mostrar_en_calendario], T1.[Incidencia.Tipo_registro], T1.Incidencia_SerieTipoDoc, T1.[Incidencia.Tipo_doc], T1.[Incidencia.Numero_doc], T1.Incidencia_Resolucion, T1.[Incidencia.Fk_tipo_resolucion], T1.Incidencia_Cantidad, T1.Incidencia_Bultos, T1.[Incidencia.Usuario_creacion], T1.[Incidencia.Usuario_modificacion], T1.Incidencia_Prioridad, T1.[Incidencia.Fk_maquina], T1.[Incidencia.Fk_operacion], T1.[Incidencia.Fk_centro], T1.Incidencia_Interna, T1.[Incidencia.Fk_proceso_tiquet], T1.Incidencia_Eliminada, T1.Incidencia_Remesa, T1.[Incidencia.Fk_incidencia])
    FROM (
        SELECT 
            T.Id AS Incidencia_Id, 
            T.Fk_cliente AS [Incidencia.Fk_cliente], 
            T.Fecha_inicio AS [Incidencia.Fecha_inicio], 
            T.Fecha_fin AS [Incidencia.Fecha_fin], 
            T.Fk_usuario AS [Incidencia.Fk_usuario], 
            T.Fk_proyecto AS [Incidencia.Fk_proyecto], 
            T.Fk_tipo_incidencia AS [Incidencia.Fk_tipo_incidencia], 
            T.Visita AS Incidencia_Visita, 
            T.Fecha_aviso AS [Incidencia.Fecha_aviso], 
            T.Nota AS Incidencia_Nota, 
            T.Nota_interna AS [Incidencia.Nota_interna], 
            T.Tiempo_facturado AS [Incidencia.Tiempo_facturado], 
            T.Tags AS Incidencia_Tags, 
            T.Hora AS Incidencia_Hora, 
            T.Importe AS Incidencia_Importe, 
            T.Documento AS Incidencia_Documento, 
            T.Fk_codigo_reparto AS [Incidencia.Fk_codigo_reparto], 
            T.Tiempo_actividad AS [Incidencia.Tiempo_actividad], 
            T.Fecha_cierre AS [Incidencia.Fecha_cierre], 
            T.Kilometros AS Incidencia_Kilometros, 
            T.Dietas AS Incidencia_Dietas, 
            T.Peajes AS Incidencia_Peajes, 
            T.Fecha_control AS [Incidencia.Fecha_control], 
            T.Notificar AS Incidencia_Notificar, 
            T.Checkin AS Incidencia_Checkin, 
            T.Fecha_ultima_modificacion AS [Incidencia.Fecha_ultima_modificacion], 
            T.Fecha_creacion AS [Incidencia.Fecha_creacion], 
            T.Persona_contacto AS [Incidencia.Persona_contacto], 
            T.Fk_cliente2 AS [Incidencia.Fk_cliente2], 
            T.Fk_articulo AS [Incidencia.Fk_articulo], 
            T.Fk_usuario2 AS [Incidencia.Fk_usuario2], 
            T.No_mostrar_en_calendario AS [Incidencia.No_mostrar_en_calendario], 
            T.Tipo_registro AS [Incidencia.Tipo_registro], 
            T.SerieTipoDoc AS Incidencia_SerieTipoDoc, 
            T.Tipo_doc AS [Incidencia.Tipo_doc], 
            T.Numero_doc AS [Incidencia.Numero_doc], 
            T.Resolucion AS Incidencia_Resolucion, 
            T.Fk_tipo_resolucion AS [Incidencia.Fk_tipo_resolucion], 
            T.Cantidad AS Incidencia_Cantidad, 
            T.Bultos AS Incidencia_Bultos, 
            T.Usuario_creacion AS [Incidencia.Usuario_creacion], 
            T.Usuario_modificacion AS [Incidencia.Usuario_modificacion], 
            T.Prioridad AS Incidencia_Prioridad, 
            T.Fk_maquina AS [Incidencia.Fk_maquina], 
            T.Fk_operacion AS [Incidencia.Fk_operacion], 
            T.Fk_centro AS [Incidencia.Fk_centro], 
            T.Interna AS Incidencia_Interna, 
            T.Fk_proceso_tiquet AS [Incidencia.Fk_proceso_tiquet], 
            T.Eliminada AS Incidencia_Eliminada, 
            T.Remesa AS Incidencia_Remesa, 
            T.Fk_incidencia AS [Incidencia.Fk_incidencia], 
            True AS _from0
        FROM Entities.Incidencias AS T
    ) AS T1");
            // The key uses the singular store set name, so a lookup for this view must use
            // Incidencia, not the plural entity set name from the FROM clause.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Incidencia", builder.ToString());
        }
        /// <summary>
        /// Builds the Parametros_app_visitas view with four columns in the order Codigo,
        /// Fk_tipo_incidencia, Fk_proyecto and Ver_todos_clientes. There is one store row per
        /// entity, and no rows when the entity set is empty.
        /// </summary>
        private KeyValuePair<string, string> GetView311()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(770);
            // Every alias in this query uses the bracketed dotted form. The brackets are needed
            // because the alias contains a dot, which Entity SQL would otherwise read as member
            // access.
            builder.Append(@"
    SELECT VALUE -- Constructing Parametros_app_visitas
        [AgrocoopModel.Store.Parametros_app_visitas](T1.[Parametros_app_visitas.Codigo], T1.[Parametros_app_visitas.Fk_tipo_incidencia], T1.[Parametros_app_visitas.Fk_proyecto], T1.[Parametros_app_visitas.Ver_todos_clientes])
    FROM (
        SELECT 
            T.Codigo AS [Parametros_app_visitas.Codigo], 
            T.Fk_tipo_incidencia AS [Parametros_app_visitas.Fk_tipo_incidencia], 
            T.Fk_proyecto AS [Parametros_app_visitas.Fk_proyecto], 
            T.Ver_todos_clientes AS [Parametros_app_visitas.Ver_todos_clientes], 
            True AS _from0
        FROM Entities.Parametros_app_visitas AS T
    ) AS T1");
            // The key and the FROM clause share the set name Parametros_app_visitas.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Parametros_app_visitas", builder.ToString());
        }
        /// <summary>
        /// Builds the Proyecto view, which reads from Entities.Proyectoes. As with Incidencia, the
        /// store set name in the key differs from the entity set name in the query.
        /// </summary>
        private KeyValuePair<string, string> GetView312()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4817);
            // Codigo, Descripcion, Cerrado, Notas and Direccion use underscore aliases such as
            // Proyecto_Codigo, and the other columns use bracketed dotted aliases. The 21
            // arguments begin with Proyecto_Codigo and end with [Proyecto.Fk_cliente], in the same
            // order as the inner SELECT.
            builder.Append(@"
    SELECT VALUE -- Constructing Proyecto
        [AgrocoopModel.Store.Proyecto](T1.Proyecto_Codigo, T1.Proyecto_Descripcion, T1.Proyecto_Cerrado, T1.[Proyecto.Fk_cargo_habitual], T1.[Proyecto.Fecha_inicio], T1.[Proyecto.Fecha_fin], T1.[Proyecto.Fk_estado], T1.Proyecto_Notas, T1.[Proyecto.Fk_pais], T1.[Proyecto.Fk_provincia], T1.[Proyecto.Fk_municipio], T1.Proyecto_Direccion, T1.[Proyecto.Fk_responsable], T1.[Proyecto.Fk_grupo_persona], T1.[Proyecto.Fk_resultado], T1.[Proyecto.Codigo_postal], T1.[Proyecto.Valoracion_importe], T1.[Proyecto.Valoracion_horas], T1.[Proyecto.Filtro_numerico], T1.[Proyecto.Filtro_texto], T1.[Proyecto.Fk_cliente])
    FROM (
        SELECT 
            T.Codigo AS Proyecto_Codigo, 
            T.Descripcion AS Proyecto_Descripcion, 
            T.Cerrado AS Proyecto_Cerrado, 
            T.Fk_cargo_habitual AS [Proyecto.Fk_cargo_habitual], 
            T.Fecha_inicio AS [Proyecto.Fecha_inicio], 
            T.Fecha_fin AS [Proyecto.Fecha_fin], 
            T.Fk_estado AS [Proyecto.Fk_estado], 
            T.Notas AS Proyecto_Notas, 
            T.Fk_pais AS [Proyecto.Fk_pais], 
            T.Fk_provincia AS [Proyecto.Fk_provincia], 
            T.Fk_municipio AS [Proyecto.Fk_municipio], 
            T.Direccion AS Proyecto_Direccion, 
            T.Fk_responsable AS [Proyecto.Fk_responsable], 
            T.Fk_grupo_persona AS [Proyecto.Fk_grupo_persona], 
            T.Fk_resultado AS [Proyecto.Fk_resultado], 
            T.Codigo_postal AS [Proyecto.Codigo_postal], 
            T.Valoracion_importe AS [Proyecto.Valoracion_importe], 
            T.Valoracion_horas AS [Proyecto.Valoracion_horas], 
            T.Filtro_numerico AS [Proyecto.Filtro_numerico], 
            T.Filtro_texto AS [Proyecto.Filtro_texto], 
            T.Fk_cliente AS [Proyecto.Fk_cliente], 
            True AS _from0
        FROM Entities.Proyectoes AS T
    ) AS T1");
            // A lookup for this view must use the singular key Proyecto.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Proyecto", builder.ToString());
        }
        /// <summary>
        /// Builds the Proyectos_articulos view: nine columns from Id to Fecha, with one store row
        /// per entity and no filtering.
        /// </summary>
        private KeyValuePair<string, string> GetView313()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(1439);
            // The argument order Id, Fk_proyecto, Fk_articulo, Cantidad, Precio, Notas, Descuento,
            // Fk_persona, Fecha must match the store type's member order. Swapping two same-typed
            // arguments, such as Cantidad and Precio, would still run but would store each value
            // in the other's column.
            builder.Append(@"
    SELECT VALUE -- Constructing Proyectos_articulos
        [AgrocoopModel.Store.Proyectos_articulos](T1.[Proyectos_articulos.Id], T1.[Proyectos_articulos.Fk_proyecto], T1.[Proyectos_articulos.Fk_articulo], T1.[Proyectos_articulos.Cantidad], T1.[Proyectos_articulos.Precio], T1.[Proyectos_articulos.Notas], T1.[Proyectos_articulos.Descuento], T1.[Proyectos_articulos.Fk_persona], T1.[Proyectos_articulos.Fecha])
    FROM (
        SELECT 
            T.Id AS [Proyectos_articulos.Id], 
            T.Fk_proyecto AS [Proyectos_articulos.Fk_proyecto], 
            T.Fk_articulo AS [Proyectos_articulos.Fk_articulo], 
            T.Cantidad AS [Proyectos_articulos.Cantidad], 
            T.Precio AS [Proyectos_articulos.Precio], 
            T.Notas AS [Proyectos_articulos.Notas], 
            T.Descuento AS [Proyectos_articulos.Descuento], 
            T.Fk_persona AS [Proyectos_articulos.Fk_persona], 
            T.Fecha AS [Proyectos_articulos.Fecha], 
            True AS _from0
        FROM Entities.Proyectos_articulos AS T
    ) AS T1");
            // The key and the FROM clause share the set name Proyectos_articulos.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Proyectos_articulos", builder.ToString());
        }
        /// <summary>
        /// Builds the Proyectos_personas view with five columns: Id, Fk_proyecto, Fk_persona, Notas
        /// and Fecha, copied one for one from each entity.
        /// </summary>
        private KeyValuePair<string, string> GetView314()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(977);
            // As in every view here, the inner SELECT only renames columns and does not compute,
            // convert or default any value. Each store value therefore equals the entity value,
            // including nulls.
            builder.Append(@"
    SELECT VALUE -- Constructing Proyectos_personas
        [AgrocoopModel.Store.Proyectos_personas](T1.[Proyectos_personas.Id], T1.[Proyectos_personas.Fk_proyecto], T1.[Proyectos_personas.Fk_persona], T1.[Proyectos_personas.Notas], T1.[Proyectos_personas.Fecha])
    FROM (
        SELECT 
            T.Id AS [Proyectos_personas.Id], 
            T.Fk_proyecto AS [Proyectos_personas.Fk_proyecto], 
            T.Fk_persona AS [Proyectos_personas.Fk_persona], 
            T.Notas AS [Proyectos_personas.Notas], 
            T.Fecha AS [Proyectos_personas.Fecha], 
            True AS _from0
        FROM Entities.Proyectos_personas AS T
    ) AS T1");
            // The key and the FROM clause share the set name Proyectos_personas.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Proyectos_personas", builder.ToString());
        }
        /// <summary>
        /// Builds the Ped_compra_previo view with eight columns from Id to Fk_empresa, one store
        /// row per entity.
        /// </summary>
        private KeyValuePair<string, string> GetView315()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(1174);
            // Fecha_hora is the second argument and Fk_empresa the eighth. Adding a property means
            // inserting its alias in both SELECT lists at the position the store type expects.
            builder.Append(@"
    SELECT VALUE -- Constructing Ped_compra_previo
        [AgrocoopModel.Store.Ped_compra_previo](T1.[Ped_compra_previo.Id], T1.[Ped_compra_previo.Fecha_hora], T1.[Ped_compra_previo.Fk_persona], T1.[Ped_compra_previo.Observaciones], T1.[Ped_compra_previo.Estado], T1.[Ped_compra_previo.Tramitar], T1.[Ped_compra_previo.Pedido_proveedor], T1.[Ped_compra_previo.Fk_empresa])
    FROM (
        SELECT 
            T.Id AS [Ped_compra_previo.Id], 
            T.Fecha_hora AS [Ped_compra_previo.Fecha_hora], 
            T.Fk_persona AS [Ped_compra_previo.Fk_persona], 
            T.Observaciones AS [Ped_compra_previo.Observaciones], 
            T.Estado AS [Ped_compra_previo.Estado], 
            T.Tramitar AS [Ped_compra_previo.Tramitar], 
            T.Pedido_proveedor AS [Ped_compra_previo.Pedido_proveedor], 
            T.Fk_empresa AS [Ped_compra_previo.Fk_empresa], 
            True AS _from0
        FROM Entities.Ped_compra_previo AS T
    ) AS T1");
            // The key and the FROM clause share the set name Ped_compra_previo.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Ped_compra_previo", builder.ToString());
        }
        /// <summary>
        /// Builds the Estados view, the shortest in this class, with two columns. For example, an
        /// Estados entity with Codigo c and Descripcion d passes through the aliases Estados_Codigo
        /// and Estados_Descripcion and becomes AgrocoopModel.Store.Estados(c, d).
        /// </summary>
        private KeyValuePair<string, string> GetView316()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(802);
            // These aliases use the underscore form, so they appear without brackets in the
            // constructor call.
            builder.Append(@"
    SELECT VALUE -- Constructing Estados
        [AgrocoopModel.Store.Estados](T1.Estados_Codigo, T1.Estados_Descripcion)
    FROM (
        SELECT 
            T.Codigo AS Estados_Codigo, 
            T.Descripcion AS Estados_Descripcion, 
            True AS _from0
        FROM Entities.Estados AS T
    ) AS T1");
            // The key and the FROM clause share the set name Estados.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Estados", builder.ToString());
        }
    }
}
