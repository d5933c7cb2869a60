/*
 * Supplies Entity Framework with fixed mapping views, so it need not compute them when the model
 * is first used. Each method returns a pair: the key names an entity set in the store container
 * "AgrocoopModelStoreContainer", and the value is Entity SQL that rebuilds that table's rows from
 * the conceptual container "Entities". The class is partial and sealed and derives from
 * EntityViewContainer, the framework base type for such views. All of these methods follow one
 * pattern. An inner SELECT copies each conceptual property under an alias, and an outer SELECT
 * VALUE passes those aliases to the store type's constructor. The query text is only a string, so
 * a typo or a misplaced argument fails when the framework parses the view at run time, not at
 * build time.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Entity.Infrastructure;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets1E9E5BC807B58DEA67A589A90C780E4C1428D56F36B16A96FA175B9CF97586FC : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the store set Pagos_cuenta, read from the conceptual set
        /// Entities.Pagos_cuenta with no filter or join, so each conceptual row yields exactly one
        /// store row. Each column is aliased as [Pagos_cuenta.Column]. The brackets are needed
        /// because an unbracketed dot would be parsed as member access on T1. The outer constructor
        /// arguments are positional and must follow the store type's property order. For example,
        /// Tipo_liquidacion is last both in the inner SELECT and in the constructor call, so a new
        /// column after it needs a new alias and a new last argument. Moving an argument would bind
        /// a value to the wrong property, or fail when the types differ.
        /// </summary>
        private KeyValuePair<string, string> GetView251()
        {
            // Constructing Pagos_cuenta
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Pagos_cuenta", @"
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
        }
        /// <summary>
        /// Returns the view for the store set Pagos_cuenta_lineas, a straight column-for-column
        /// copy of every row in Entities.Pagos_cuenta_lineas. The key string must match the store
        /// entity set name exactly, because the framework files this view under that name. The
        /// outer constructor must list the aliases in the same order as the properties of the store
        /// type AgrocoopModel.Store.Pagos_cuenta_lineas. For example, Id comes first and Linea
        /// comes last, after Precio_neto. Swapping two arguments of compatible type, such as
        /// Precio_original and Precio_neto, would still parse. It would quietly store each value in
        /// the other's column, so any edit must keep all three lists (inner aliases, constructor
        /// arguments, store properties) in step.
        /// </summary>
        private KeyValuePair<string, string> GetView252()
        {
            // Constructing Pagos_cuenta_lineas
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Pagos_cuenta_lineas", @"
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
        }
        /// <summary>
        /// Returns the view for the store set Ped_compra_previo_lineas, built from every row of the
        /// conceptual set of the same name without filtering. The twelve properties run from Id to
        /// Num_linea. Each is copied under a bracketed alias and then passed to the
        /// AgrocoopModel.Store.Ped_compra_previo_lineas constructor in that same order. The
        /// constant column _from0 sits in the inner projection beside the real columns, but the
        /// outer constructor does not take it as an argument. Adding a column means adding an alias
        /// in the inner SELECT, and an argument at the matching position in the constructor. Adding
        /// only one of the two leaves the constructor with the wrong number of arguments.
        /// </summary>
        private KeyValuePair<string, string> GetView253()
        {
            // Constructing Ped_compra_previo_lineas
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Ped_compra_previo_lineas", @"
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
        }
        /// <summary>
        /// Returns the view for the store set Incidencia. Its source is the conceptual set
        /// Entities.Incidencias, so the key and the FROM clause use different names, and each must
        /// match its own container. The aliases use two styles. Some are underscore names such as
        /// Incidencia_Id or Incidencia_Nota, and others are bracketed dotted names such as
        /// [Incidencia.Fk_cliente]. The outer list must refer to each alias in exactly the form the
        /// inner SELECT gave it. For example, T1.[Incidencia.Nota] would not resolve, because only
        /// Incidencia_Nota exists. The constructor arguments are positional and must follow the
        /// store type's property order, from Id to Usuario_validacion.
        /// </summary>
        private KeyValuePair<string, string> GetView254()
        {
            // Constructing Incidencia
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Incidencia", @"
    SELECT VALUE -- Constructing Incidencia
        [AgrocoopModel.Store.Incidencia](T1.Incidencia_Id, T1.[Incidencia.Fk_cliente], T1.[Incidencia.Fecha_inicio], T1.[Incidencia.Fecha_fin], T1.[Incidencia.Fk_usuario], T1.[Incidencia.Fk_proyecto], T1.[Incidencia.Fk_tipo_incidencia], T1.Incidencia_Visita, T1.[Incidencia.Fecha_aviso], T1.Incidencia_Nota, T1.[Incidencia.Nota_interna], T1.[Incidencia.Tiempo_facturado], T1.Incidencia_Tags, T1.Incidencia_Hora, T1.Incidencia_Importe, T1.Incidencia_Documento, T1.[Incidencia.Fk_codigo_reparto], T1.[Incidencia.Tiempo_actividad], T1.[Incidencia.Fecha_cierre], T1.Incidencia_Kilometros, T1.Incidencia_Dietas, T1.Incidencia_Peajes, T1.[Incidencia.Fecha_control], T1.Incidencia_Notificar, T1.Incidencia_Checkin, T1.[Incidencia.Fecha_ultima_modificacion], T1.[Incidencia.Fecha_creacion], T1.[Incidencia.Persona_contacto], T1.[Incidencia.Fk_cliente2], T1.[Incidencia.Fk_articulo], T1.[Incidencia.Fk_usuario2], T1.[Incidencia.No_mostrar_en_calendario], T1.[Incidencia.Tipo_registro], T1.Incidencia_SerieTipoDoc, T1.[Incidencia.Tipo_doc], T1.[Incidencia.Numero_doc], T1.Incidencia_Resolucion, T1.[Incidencia.Fk_tipo_resolucion], T1.Incidencia_Cantidad, T1.Incidencia_Bultos, T1.[Incidencia.Usuario_creacion], T1.[Incidencia.Usuario_modificacion], T1.Incidencia_Prioridad, T1.[Incidencia.Fk_maquina], T1.[Incidencia.Fk_operacion], T1.[Incidencia.Fk_centro], T1.Incidencia_Interna, T1.[Incidencia.Fk_proceso_tiquet], T1.Incidencia_Eliminada, T1.Incidencia_Remesa, T1.[Incidencia.Fk_incidencia], T1.[Incidencia.Fk_contacto], T1.[Incidencia.Fk_oportunidad], T1.[Incidencia.Fk_representante], T1.[Incidencia.Es_tarea], T1.[Incidencia.Fecha_vencimiento], T1.[Incidencia.Email_proveedor], T1.[Incidencia.Email_mensaje_id], T1.[Incidencia.Email_url_web], T1.[Incidencia.Email_remitente], T1.[Incidencia.Email_destinatarios], T1.[Incidencia.Email_asunto], T1.[Incidencia.Email_snapshot_html], T1.[Incidencia.Email_fecha_mensaje], T1.[Incidencia.Calendar_event_id], T1.[Incidencia.Calendar_proveedor], T1.[Incidencia.Fk_cuenta_contable], T1.[Incidencia.Serie_id], T1.[Incidencia.Serie_regla], T1.[Incidencia.Fecha_validacion], T1.[Incidencia.Usuario_validacion])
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
            T.Fk_contacto AS [Incidencia.Fk_contacto], 
            T.Fk_oportunidad AS [Incidencia.Fk_oportunidad], 
            T.Fk_representante AS [Incidencia.Fk_representante], 
            T.Es_tarea AS [Incidencia.Es_tarea], 
            T.Fecha_vencimiento AS [Incidencia.Fecha_vencimiento], 
            T.Email_proveedor AS [Incidencia.Email_proveedor], 
            T.Email_mensaje_id AS [Incidencia.Email_mensaje_id], 
            T.Email_url_web AS [Incidencia.Email_url_web], 
            T.Email_remitente AS [Incidencia.Email_remitente], 
            T.Email_destinatarios AS [Incidencia.Email_destinatarios], 
            T.Email_asunto AS [Incidencia.Email_asunto], 
            T.Email_snapshot_html AS [Incidencia.Email_snapshot_html], 
            T.Email_fecha_mensaje AS [Incidencia.Email_fecha_mensaje], 
            T.Calendar_event_id AS [Incidencia.Calendar_event_id], 
            T.Calendar_proveedor AS [Incidencia.Calendar_proveedor], 
            T.Fk_cuenta_contable AS [Incidencia.Fk_cuenta_contable], 
            T.Serie_id AS [Incidencia.Serie_id], 
            T.Serie_regla AS [Incidencia.Serie_regla], 
            T.Fecha_validacion AS [Incidencia.Fecha_validacion], 
            T.Usuario_validacion AS [Incidencia.Usuario_validacion], 
            True AS _from0
        FROM Entities.Incidencias AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for the store set Parametros_app_visitas. It copies the four properties
        /// of each row of Entities.Parametros_app_visitas: Codigo, Fk_tipo_incidencia, Fk_proyecto
        /// and Ver_todos_clientes. Unlike most of the views here, the first argument is Codigo
        /// rather than Id, because the constructor follows this store type's own property order.
        /// There is no WHERE clause, so the store set holds exactly as many rows as the conceptual
        /// set, and an empty conceptual set gives an empty store set. To change a column, update
        /// its inner alias and its constructor argument together, at the same position.
        /// </summary>
        private KeyValuePair<string, string> GetView255()
        {
            // Constructing Parametros_app_visitas
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Parametros_app_visitas", @"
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
        }
        /// <summary>
        /// Returns the view for the store set Proyecto, read from the conceptual set
        /// Entities.Proyectoes. As with Incidencia, the two names differ, and each must match the
        /// container it names. Four properties are aliased in underscore form: Codigo, Descripcion,
        /// Cerrado and Notas, which become Proyecto_Codigo and so on. Direccion is aliased the same
        /// way. All the others use bracketed dotted names. The outer constructor of
        /// AgrocoopModel.Store.Proyecto takes all twenty-three values in property order, ending
        /// with Valoracion_total after Clase_proyecto. Each T1 reference must use the same alias
        /// style as its inner SELECT entry, or the view fails to parse.
        /// </summary>
        private KeyValuePair<string, string> GetView256()
        {
            // Constructing Proyecto
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Proyecto", @"
    SELECT VALUE -- Constructing Proyecto
        [AgrocoopModel.Store.Proyecto](T1.Proyecto_Codigo, T1.Proyecto_Descripcion, T1.Proyecto_Cerrado, T1.[Proyecto.Fk_cargo_habitual], T1.[Proyecto.Fecha_inicio], T1.[Proyecto.Fecha_fin], T1.[Proyecto.Fk_estado], T1.Proyecto_Notas, T1.[Proyecto.Fk_pais], T1.[Proyecto.Fk_provincia], T1.[Proyecto.Fk_municipio], T1.Proyecto_Direccion, T1.[Proyecto.Fk_responsable], T1.[Proyecto.Fk_grupo_persona], T1.[Proyecto.Fk_resultado], T1.[Proyecto.Codigo_postal], T1.[Proyecto.Valoracion_importe], T1.[Proyecto.Valoracion_horas], T1.[Proyecto.Filtro_numerico], T1.[Proyecto.Filtro_texto], T1.[Proyecto.Fk_cliente], T1.[Proyecto.Clase_proyecto], T1.[Proyecto.Valoracion_total])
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
            T.Clase_proyecto AS [Proyecto.Clase_proyecto], 
            T.Valoracion_total AS [Proyecto.Valoracion_total], 
            True AS _from0
        FROM Entities.Proyectoes AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for the store set Proyectos_articulos. Every row of
        /// Entities.Proyectos_articulos becomes one store row with the same nine values: Id,
        /// Fk_proyecto, Fk_articulo, Cantidad, Precio, Notas, Descuento, Fk_persona and Fecha. All
        /// aliases use the bracketed form [Proyectos_articulos.Column], and the outer constructor
        /// takes them positionally in that same order. Because the mapping is a plain copy with no
        /// filter or join, a change to one of these properties must be made in the inner alias, in
        /// the matching constructor argument, and in the store type together.
        /// </summary>
        private KeyValuePair<string, string> GetView257()
        {
            // Constructing Proyectos_articulos
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Proyectos_articulos", @"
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
        }
    }
}
