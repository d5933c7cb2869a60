/*
 * Supplies Entity Framework mapping views for fourteen store entity sets. Each view is a pair: the
 * container-qualified store set name and an Entity SQL query. Every query has the same two-level
 * shape. An inner SELECT reads one conceptual entity set from the Entities container, renames each
 * property to an alias and adds the constant column _from0. The outer SELECT VALUE then passes
 * those aliases to the constructor of the matching SolrelorModel.Store type. The methods share no
 * state, none reads another's result, and they can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;

    /// <summary>
    /// Represents view generation from mapping closure
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Constructs view #307: SolrelorModelStoreContainer.Pagos_cuenta
        /// </summary>
        private KeyValuePair<string, string> GetView307()
        {
            // The capacity 2641 is only a starting size. Append grows the builder when the text is
            // longer, so a wrong number costs an extra allocation, not correctness. The appended
            // argument is one constant string made of literals joined with +. The builder
            // therefore holds exactly that string, and ToString returns the same text. The breaks
            // between literal pieces often fall inside a name, as in "Pa" + "gos_cuenta", but they
            // join back with no space added and nothing lost.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2641);
            // This Entity SQL view rebuilds each store row from the conceptual entity set
            // Entities.Pagos_cuenta. The argument order inside the constructor call must follow
            // the property order of the store type SolrelorModel.Store.Pagos_cuenta. Adding,
            // removing or reordering a column here without doing the same in the model makes the
            // view fail when it is validated or executed. Every outer reference such as
            // T1.[Pagos_cuenta.Fk_serie] must match an inner alias exactly. The brackets are
            // needed because these aliases contain a dot. The constant column _from0 is never read
            // by the constructor; it only marks that each row comes from that single entity set.
            builder.Append("\r\n    SELECT VALUE -- Constructing Pagos_cuenta\r\n        [SolrelorModel.Store.Pa" +
                    "gos_cuenta](T1.[Pagos_cuenta.Id], T1.[Pagos_cuenta.Fk_serie], T1.[Pagos_cuenta.N" +
                    "umero], T1.[Pagos_cuenta.Fk_persona], T1.[Pagos_cuenta.Fecha_pago], T1.[Pagos_cu" +
                    "enta.Importe_base], T1.[Pagos_cuenta.Importe_irpf], T1.[Pagos_cuenta.Importe_tot" +
                    "al], T1.[Pagos_cuenta.Texto], T1.[Pagos_cuenta.Importe_pagar], T1.[Pagos_cuenta." +
                    "Fecha_integracion], T1.[Pagos_cuenta.Fk_c_contable_integrada], T1.[Pagos_cuenta." +
                    "Contador], T1.[Pagos_cuenta.Aplicacion_irpf], T1.[Pagos_cuenta.Valor_irpf], T1.[" +
                    "Pagos_cuenta.Importe_iva], T1.[Pagos_cuenta.Regimen_ss], T1.[Pagos_cuenta.Pc_pag" +
                    "o], T1.[Pagos_cuenta.Num_pagos_dividir], T1.[Pagos_cuenta.Importe_base_irpf], T1" +
                    ".[Pagos_cuenta.Fk_buzon_documentos], T1.[Pagos_cuenta.Usuario_creacion], T1.[Pag" +
                    "os_cuenta.Fecha_creacion], T1.[Pagos_cuenta.Importe_ret_despues_imp], T1.[Pagos_" +
                    "cuenta.Fk_seccion], T1.[Pagos_cuenta.Fk_campanya])\r\n    FROM (\r\n        SELECT \r" +
                    "\n            T.Id AS [Pagos_cuenta.Id], \r\n            T.Fk_serie AS [Pagos_cuent" +
                    "a.Fk_serie], \r\n            T.Numero AS [Pagos_cuenta.Numero], \r\n            T.Fk" +
                    "_persona AS [Pagos_cuenta.Fk_persona], \r\n            T.Fecha_pago AS [Pagos_cuen" +
                    "ta.Fecha_pago], \r\n            T.Importe_base AS [Pagos_cuenta.Importe_base], \r\n " +
                    "           T.Importe_irpf AS [Pagos_cuenta.Importe_irpf], \r\n            T.Import" +
                    "e_total AS [Pagos_cuenta.Importe_total], \r\n            T.Texto AS [Pagos_cuenta." +
                    "Texto], \r\n            T.Importe_pagar AS [Pagos_cuenta.Importe_pagar], \r\n       " +
                    "     T.Fecha_integracion AS [Pagos_cuenta.Fecha_integracion], \r\n            T.Fk" +
                    "_c_contable_integrada AS [Pagos_cuenta.Fk_c_contable_integrada], \r\n            T" +
                    ".Contador AS [Pagos_cuenta.Contador], \r\n            T.Aplicacion_irpf AS [Pagos_" +
                    "cuenta.Aplicacion_irpf], \r\n            T.Valor_irpf AS [Pagos_cuenta.Valor_irpf]" +
                    ", \r\n            T.Importe_iva AS [Pagos_cuenta.Importe_iva], \r\n            T.Reg" +
                    "imen_ss AS [Pagos_cuenta.Regimen_ss], \r\n            T.Pc_pago AS [Pagos_cuenta.P" +
                    "c_pago], \r\n            T.Num_pagos_dividir AS [Pagos_cuenta.Num_pagos_dividir], " +
                    "\r\n            T.Importe_base_irpf AS [Pagos_cuenta.Importe_base_irpf], \r\n       " +
                    "     T.Fk_buzon_documentos AS [Pagos_cuenta.Fk_buzon_documentos], \r\n            " +
                    "T.Usuario_creacion AS [Pagos_cuenta.Usuario_creacion], \r\n            T.Fecha_cre" +
                    "acion AS [Pagos_cuenta.Fecha_creacion], \r\n            T.Importe_ret_despues_imp " +
                    "AS [Pagos_cuenta.Importe_ret_despues_imp], \r\n            T.Fk_seccion AS [Pagos_" +
                    "cuenta.Fk_seccion], \r\n            T.Fk_campanya AS [Pagos_cuenta.Fk_campanya], \r" +
                    "\n            True AS _from0\r\n        FROM Entities.Pagos_cuenta AS T\r\n    ) AS T" +
                    "1");
            // The key names the store entity set this view is for, as container name, a dot, then
            // set name. The query instead constructs the type SolrelorModel.Store.Pagos_cuenta.
            // The two share the last segment, Pagos_cuenta, but the prefix
            // SolrelorModelStoreContainer is not the type's namespace SolrelorModel.Store, so
            // renaming one never renames the other. ToString copies the builder's text into the
            // returned string, and the builder is not used after this line.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Pagos_cuenta", builder.ToString());
        }

        /// <summary>
        /// Constructs view #308: SolrelorModelStoreContainer.Pagos_cuenta_lineas
        /// </summary>
        private KeyValuePair<string, string> GetView308()
        {
            // Same pattern as the previous view. The capacity 2581 is a size hint for the one
            // Append that follows, and a different value changes only how often the builder
            // reallocates, not the resulting query text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2581);
            // Maps Entities.Pagos_cuenta_lineas to the store type with 21 constructor arguments,
            // from T1.[Pagos_cuenta_lineas.Id] to
            // T1.[Pagos_cuenta_lineas.Importe_impuestos_incluidos]. The inner SELECT aliases the
            // same 21 properties plus _from0, 22 columns in all. Position alone binds each
            // argument to a store property. If the 15th argument, SerieTipoDoc, traded places with
            // the 16th, Serie_documento, each value would be bound to the other's property. The
            // text after -- is a comment that ends at the next \r\n, so removing that line break
            // would turn the whole constructor call into comment text.
            builder.Append("\r\n    SELECT VALUE -- Constructing Pagos_cuenta_lineas\r\n        [SolrelorModel.S" +
                    "tore.Pagos_cuenta_lineas](T1.[Pagos_cuenta_lineas.Id], T1.[Pagos_cuenta_lineas.F" +
                    "k_pago], T1.[Pagos_cuenta_lineas.Fk_liquidacion], T1.[Pagos_cuenta_lineas.Tipo_l" +
                    "inea], T1.[Pagos_cuenta_lineas.Fk_serie_fac_venta], T1.[Pagos_cuenta_lineas.Fk_n" +
                    "umero_fac_venta], T1.[Pagos_cuenta_lineas.Importe_base], T1.[Pagos_cuenta_lineas" +
                    ".Importe_irpf], T1.[Pagos_cuenta_lineas.Valor_irpf], T1.[Pagos_cuenta_lineas.Imp" +
                    "orte_total], T1.[Pagos_cuenta_lineas.Fk_vencimiento], T1.[Pagos_cuenta_lineas.Im" +
                    "porte_iva], T1.[Pagos_cuenta_lineas.Importe_base_irpf], T1.[Pagos_cuenta_lineas." +
                    "Importe_ret_despues_imp], T1.[Pagos_cuenta_lineas.SerieTipoDoc], T1.[Pagos_cuent" +
                    "a_lineas.Serie_documento], T1.[Pagos_cuenta_lineas.Numero_documento], T1.[Pagos_" +
                    "cuenta_lineas.Fk_codigo_iva], T1.[Pagos_cuenta_lineas.Valor_iva], T1.[Pagos_cuen" +
                    "ta_lineas.Aplicacion_irpf], T1.[Pagos_cuenta_lineas.Importe_impuestos_incluidos]" +
                    ")\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Pagos_cuenta_lineas.Id], \r\n" +
                    "            T.Fk_pago AS [Pagos_cuenta_lineas.Fk_pago], \r\n            T.Fk_liqui" +
                    "dacion AS [Pagos_cuenta_lineas.Fk_liquidacion], \r\n            T.Tipo_linea AS [P" +
                    "agos_cuenta_lineas.Tipo_linea], \r\n            T.Fk_serie_fac_venta AS [Pagos_cue" +
                    "nta_lineas.Fk_serie_fac_venta], \r\n            T.Fk_numero_fac_venta AS [Pagos_cu" +
                    "enta_lineas.Fk_numero_fac_venta], \r\n            T.Importe_base AS [Pagos_cuenta_" +
                    "lineas.Importe_base], \r\n            T.Importe_irpf AS [Pagos_cuenta_lineas.Impor" +
                    "te_irpf], \r\n            T.Valor_irpf AS [Pagos_cuenta_lineas.Valor_irpf], \r\n    " +
                    "        T.Importe_total AS [Pagos_cuenta_lineas.Importe_total], \r\n            T." +
                    "Fk_vencimiento AS [Pagos_cuenta_lineas.Fk_vencimiento], \r\n            T.Importe_" +
                    "iva AS [Pagos_cuenta_lineas.Importe_iva], \r\n            T.Importe_base_irpf AS [" +
                    "Pagos_cuenta_lineas.Importe_base_irpf], \r\n            T.Importe_ret_despues_imp " +
                    "AS [Pagos_cuenta_lineas.Importe_ret_despues_imp], \r\n            T.SerieTipoDoc A" +
                    "S [Pagos_cuenta_lineas.SerieTipoDoc], \r\n            T.Serie_documento AS [Pagos_" +
                    "cuenta_lineas.Serie_documento], \r\n            T.Numero_documento AS [Pagos_cuent" +
                    "a_lineas.Numero_documento], \r\n            T.Fk_codigo_iva AS [Pagos_cuenta_linea" +
                    "s.Fk_codigo_iva], \r\n            T.Valor_iva AS [Pagos_cuenta_lineas.Valor_iva], " +
                    "\r\n            T.Aplicacion_irpf AS [Pagos_cuenta_lineas.Aplicacion_irpf], \r\n    " +
                    "        T.Importe_impuestos_incluidos AS [Pagos_cuenta_lineas.Importe_impuestos_" +
                    "incluidos], \r\n            True AS _from0\r\n        FROM Entities.Pagos_cuenta_lin" +
                    "eas AS T\r\n    ) AS T1");
            // The key is the store set name, SolrelorModelStoreContainer.Pagos_cuenta_lineas, and
            // it must name the same set as the type constructed in the query. If the key pointed
            // at another set, this query would be registered as the view for a set whose rows it
            // does not build.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Pagos_cuenta_lineas", builder.ToString());
        }

        /// <summary>
        /// Constructs view #309: SolrelorModelStoreContainer.Ped_compra_previo_lineas
        /// </summary>
        private KeyValuePair<string, string> GetView309()
        {
            // Returns the query directly instead of going through a StringBuilder. The + between
            // string literals is evaluated at compile time into a single constant, so the value is
            // the same text a builder would produce, with no work at run time. The inner SELECT
            // reads Entities.Ped_compra_previo_lineas and aliases 12 properties, Id through
            // Num_linea. The outer constructor takes those 12 in the same order. Every alias is
            // bracketed because each contains a dot, as in [Ped_compra_previo_lineas.Dto_adic1].
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Ped_compra_previo_lineas", "\r\n    SELECT VALUE -- Constructing Ped_compra_previo_lineas\r\n        [SolrelorModel.Store." +
                    "Ped_compra_previo_lineas](T1.[Ped_compra_previo_lineas.Id], T1.[Ped_compra_previ" +
                    "o_lineas.Fk_ped_compra_previo], T1.[Ped_compra_previo_lineas.Fk_articulo], T1.[P" +
                    "ed_compra_previo_lineas.Cantidad], T1.[Ped_compra_previo_lineas.Dto], T1.[Ped_co" +
                    "mpra_previo_lineas.Observaciones], T1.[Ped_compra_previo_lineas.Precio], T1.[Ped" +
                    "_compra_previo_lineas.Cajas], T1.[Ped_compra_previo_lineas.Promocion], T1.[Ped_c" +
                    "ompra_previo_lineas.Dto_adic1], T1.[Ped_compra_previo_lineas.Dto_adic2], T1.[Ped" +
                    "_compra_previo_lineas.Num_linea])\r\n    FROM (\r\n        SELECT \r\n            T.Id" +
                    " AS [Ped_compra_previo_lineas.Id], \r\n            T.Fk_ped_compra_previo AS [Ped_" +
                    "compra_previo_lineas.Fk_ped_compra_previo], \r\n            T.Fk_articulo AS [Ped_" +
                    "compra_previo_lineas.Fk_articulo], \r\n            T.Cantidad AS [Ped_compra_previ" +
                    "o_lineas.Cantidad], \r\n            T.Dto AS [Ped_compra_previo_lineas.Dto], \r\n    " +
                    "        T.Observaciones AS [Ped_compra_previo_lineas.Observaciones], \r\n           " +
                    " T.Precio AS [Ped_compra_previo_lineas.Precio], \r\n            T.Cajas AS [Ped_compr" +
                    "a_previo_lineas.Cajas], \r\n            T.Promocion AS [Ped_compra_previo_lineas.Pro" +
                    "mocion], \r\n            T.Dto_adic1 AS [Ped_compra_previo_lineas.Dto_adic1], \r\n   " +
                    "         T.Dto_adic2 AS [Ped_compra_previo_lineas.Dto_adic2], \r\n            T.Num" +
                    "_linea AS [Ped_compra_previo_lineas.Num_linea], \r\n            True AS _from0\r\n    " +
                    "    FROM Entities.Ped_compra_previo_lineas AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Constructs view #310: SolrelorModelStoreContainer.Incidencia
        /// </summary>
        private KeyValuePair<string, string> GetView310()
        {
            // The capacity 4283 is larger than in the other builders because this query lists far
            // more columns. It is still only a hint: the single Append below fits or grows the
            // buffer as needed.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4283);
            // The store set is named Incidencia, but the FROM clause reads the conceptual set
            // Entities.Incidencias, so the two names differ and must be changed separately.
            // Aliases come in two forms. Some are plain, like Incidencia_Id, Incidencia_Nota and
            // Incidencia_Prioridad. Others are bracketed, like [Incidencia.Fk_cliente]. Each outer
            // reference must use exactly the form its alias was given. Writing T1.[Incidencia.Id]
            // would find no column, because the inner query defines only Incidencia_Id. The last
            // constructor argument, T1.[Incidencia.Fk_proceso_tiquet], matches the last alias
            // before _from0.
            builder.Append("\r\n    SELECT VALUE -- Constructing Incidencia\r\n        [SolrelorModel.Store.Inci" +
                    "dencia](T1.Incidencia_Id, T1.[Incidencia.Fk_cliente], T1.[Incidencia.Fecha_inici" +
                    "o], T1.[Incidencia.Fecha_fin], T1.[Incidencia.Fk_usuario], T1.[Incidencia.Fk_pro" +
                    "yecto], T1.[Incidencia.Fk_tipo_incidencia], T1.Incidencia_Visita, T1.[Incidencia" +
                    ".Fecha_aviso], T1.Incidencia_Nota, T1.[Incidencia.Nota_interna], T1.[Incidencia." +
                    "Tiempo_facturado], T1.Incidencia_Tags, T1.Incidencia_Hora, T1.Incidencia_Importe" +
                    ", T1.Incidencia_Documento, T1.[Incidencia.Fk_codigo_reparto], T1.[Incidencia.Tie" +
                    "mpo_actividad], T1.[Incidencia.Fecha_cierre], T1.Incidencia_Kilometros, T1.Incid" +
                    "encia_Dietas, T1.Incidencia_Peajes, T1.[Incidencia.Fecha_control], T1.Incidencia" +
                    "_Notificar, T1.Incidencia_Checkin, T1.[Incidencia.Fecha_ultima_modificacion], T1" +
                    ".[Incidencia.Fecha_creacion], T1.[Incidencia.Persona_contacto], T1.[Incidencia.F" +
                    "k_cliente2], T1.[Incidencia.Fk_articulo], T1.[Incidencia.Fk_usuario2], T1.[Incid" +
                    "encia.No_mostrar_en_calendario], T1.[Incidencia.Tipo_registro], T1.Incidencia_Se" +
                    "rieTipoDoc, T1.[Incidencia.Tipo_doc], T1.[Incidencia.Numero_doc], T1.Incidencia_" +
                    "Resolucion, T1.[Incidencia.Fk_tipo_resolucion], T1.Incidencia_Cantidad, T1.Incid" +
                    "encia_Bultos, T1.[Incidencia.Usuario_creacion], T1.[Incidencia.Usuario_modificac" +
                    "ion], T1.Incidencia_Prioridad, T1.[Incidencia.Fk_maquina], T1.[Incidencia.Fk_ope" +
                    "racion], T1.[Incidencia.Fk_centro], T1.Incidencia_Interna, T1.[Incidencia.Fk_pro" +
                    "ceso_tiquet])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Incidencia_Id, \r" +
                    "\n            T.Fk_cliente AS [Incidencia.Fk_cliente], \r\n            T.Fecha_inic" +
                    "io AS [Incidencia.Fecha_inicio], \r\n            T.Fecha_fin AS [Incidencia.Fecha_" +
                    "fin], \r\n            T.Fk_usuario AS [Incidencia.Fk_usuario], \r\n            T.Fk_" +
                    "proyecto AS [Incidencia.Fk_proyecto], \r\n            T.Fk_tipo_incidencia AS [Inc" +
                    "idencia.Fk_tipo_incidencia], \r\n            T.Visita AS Incidencia_Visita, \r\n    " +
                    "        T.Fecha_aviso AS [Incidencia.Fecha_aviso], \r\n            T.Nota AS Incid" +
                    "encia_Nota, \r\n            T.Nota_interna AS [Incidencia.Nota_interna], \r\n       " +
                    "     T.Tiempo_facturado AS [Incidencia.Tiempo_facturado], \r\n            T.Tags A" +
                    "S Incidencia_Tags, \r\n            T.Hora AS Incidencia_Hora, \r\n            T.Impo" +
                    "rte AS Incidencia_Importe, \r\n            T.Documento AS Incidencia_Documento, \r\n" +
                    "            T.Fk_codigo_reparto AS [Incidencia.Fk_codigo_reparto], \r\n           " +
                    " T.Tiempo_actividad AS [Incidencia.Tiempo_actividad], \r\n            T.Fecha_cier" +
                    "re AS [Incidencia.Fecha_cierre], \r\n            T.Kilometros AS Incidencia_Kilome" +
                    "tros, \r\n            T.Dietas AS Incidencia_Dietas, \r\n            T.Peajes AS Inc" +
                    "idencia_Peajes, \r\n            T.Fecha_control AS [Incidencia.Fecha_control], \r\n " +
                    "           T.Notificar AS Incidencia_Notificar, \r\n            T.Checkin AS Incid" +
                    "encia_Checkin, \r\n            T.Fecha_ultima_modificacion AS [Incidencia.Fecha_ul" +
                    "tima_modificacion], \r\n            T.Fecha_creacion AS [Incidencia.Fecha_creacion" +
                    "], \r\n            T.Persona_contacto AS [Incidencia.Persona_contacto], \r\n        " +
                    "    T.Fk_cliente2 AS [Incidencia.Fk_cliente2], \r\n            T.Fk_articulo AS [I" +
                    "ncidencia.Fk_articulo], \r\n            T.Fk_usuario2 AS [Incidencia.Fk_usuario2]," +
                    " \r\n            T.No_mostrar_en_calendario AS [Incidencia.No_mostrar_en_calendari" +
                    "o], \r\n            T.Tipo_registro AS [Incidencia.Tipo_registro], \r\n            T" +
                    ".SerieTipoDoc AS Incidencia_SerieTipoDoc, \r\n            T.Tipo_doc AS [Incidenci" +
                    "a.Tipo_doc], \r\n            T.Numero_doc AS [Incidencia.Numero_doc], \r\n          " +
                    "  T.Resolucion AS Incidencia_Resolucion, \r\n            T.Fk_tipo_resolucion AS [" +
                    "Incidencia.Fk_tipo_resolucion], \r\n            T.Cantidad AS Incidencia_Cantidad," +
                    " \r\n            T.Bultos AS Incidencia_Bultos, \r\n            T.Usuario_creacion A" +
                    "S [Incidencia.Usuario_creacion], \r\n            T.Usuario_modificacion AS [Incide" +
                    "ncia.Usuario_modificacion], \r\n            T.Prioridad AS Incidencia_Prioridad, \r" +
                    "\n            T.Fk_maquina AS [Incidencia.Fk_maquina], \r\n            T.Fk_operaci" +
                    "on AS [Incidencia.Fk_operacion], \r\n            T.Fk_centro AS [Incidencia.Fk_cen" +
                    "tro], \r\n            T.Interna AS Incidencia_Interna, \r\n            T.Fk_proceso_" +
                    "tiquet AS [Incidencia.Fk_proceso_tiquet], \r\n            True AS _from0\r\n        " +
                    "FROM Entities.Incidencias AS T\r\n    ) AS T1");
            // The key is the store set name Incidencia, singular. It does not follow the
            // conceptual set name Incidencias used in the FROM clause, so a rename of either set
            // leaves the other untouched.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Incidencia", builder.ToString());
        }

        /// <summary>
        /// Constructs view #311: SolrelorModelStoreContainer.Parametros_app_visitas
        /// </summary>
        private KeyValuePair<string, string> GetView311()
        {
            // Builds Parametros_app_visitas from four properties: Codigo, Fk_tipo_incidencia,
            // Fk_proyecto and Ver_todos_clientes. The constructor receives them in that order.
            // Each is aliased in brackets with the set name as prefix, and the outer query reads
            // the same bracketed aliases back from T1. Only the constant _from0 is left out of the
            // constructor. Adding a fifth store property would need both a new alias in the inner
            // SELECT and a new argument in the matching position.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Parametros_app_visitas", "\r\n    SELECT VALUE -- Constructing Parametros_app_visitas\r\n        [SolrelorModel.Store." +
                    "Parametros_app_visitas](T1.[Parametros_app_visitas.Codigo], T1.[Parametros_app_v" +
                    "isitas.Fk_tipo_incidencia], T1.[Parametros_app_visitas.Fk_proyecto], T1.[Paramet" +
                    "ros_app_visitas.Ver_todos_clientes])\r\n    FROM (\r\n        SELECT \r\n            T." +
                    "Codigo AS [Parametros_app_visitas.Codigo], \r\n            T.Fk_tipo_incidencia AS [" +
                    "Parametros_app_visitas.Fk_tipo_incidencia], \r\n            T.Fk_proyecto AS [Parame" +
                    "tros_app_visitas.Fk_proyecto], \r\n            T.Ver_todos_clientes AS [Parametros_a" +
                    "pp_visitas.Ver_todos_clientes], \r\n            True AS _from0\r\n        FROM Entiti" +
                    "es.Parametros_app_visitas AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Constructs view #312: SolrelorModelStoreContainer.Proyecto
        /// </summary>
        private KeyValuePair<string, string> GetView312()
        {
            // The conceptual set is read as Entities.Proyectoes, and that spelling must match the
            // set name declared in the model. The columns that use plain aliases and the columns
            // that use bracketed aliases must each be referenced in T1 exactly as they were
            // aliased. Constructor arguments follow the property order of
            // SolrelorModel.Store.Proyecto.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Proyecto", "\r\n    SELECT VALUE -- Constructing Proyecto\r\n        [SolrelorModel.Store.Proy" +
                    "ecto](T1.Proyecto_Codigo, T1.Proyecto_Descripcion, T1.Proyecto_Cerrado, T1.[Proy" +
                    "ecto.Fk_cargo_habitual], T1.[Proyecto.Fecha_inicio], T1.[Proyecto.Fecha_fin], T1" +
                    ".[Proyecto.Fk_estado], T1.Proyecto_Notas, T1.[Proyecto.Fk_pais], T1.[Proyecto.Fk" +
                    "_provincia], T1.[Proyecto.Fk_municipio], T1.Proyecto_Direccion, T1.[Proyecto.Fk_" +
                    "responsable], T1.[Proyecto.Fk_grupo_persona], T1.[Proyecto.Fk_resultado], T1.[Pr" +
                    "oyecto.Codigo_postal], T1.[Proyecto.Valoracion_importe], T1.[Proyecto.Valoracion" +
                    "_horas], T1.[Proyecto.Filtro_numerico], T1.[Proyecto.Filtro_texto], T1.[Proyecto" +
                    ".Fk_cliente])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Proyecto_Codi" +
                    "go, \r\n            T.Descripcion AS Proyecto_Descripcion, \r\n            T.Cerrad" +
                    "o AS Proyecto_Cerrado, \r\n            T.Fk_cargo_habitual AS [Proyecto.Fk_cargo_ha" +
                    "bitual], \r\n            T.Fecha_inicio AS [Proyecto.Fecha_inicio], \r\n            T" +
                    ".Fecha_fin AS [Proyecto.Fecha_fin], \r\n            T.Fk_estado AS [Proyecto.Fk_estad" +
                    "o], \r\n            T.Notas AS Proyecto_Notas, \r\n            T.Fk_pais AS [Proyecto" +
                    ".Fk_pais], \r\n            T.Fk_provincia AS [Proyecto.Fk_provincia], \r\n            T" +
                    ".Fk_municipio AS [Proyecto.Fk_municipio], \r\n            T.Direccion AS Proyecto_Di" +
                    "reccion, \r\n            T.Fk_responsable AS [Proyecto.Fk_responsable], \r\n        " +
                    "    T.Fk_grupo_persona AS [Proyecto.Fk_grupo_persona], \r\n            T.Fk_resultad" +
                    "o AS [Proyecto.Fk_resultado], \r\n            T.Codigo_postal AS [Proyecto.Codigo_po" +
                    "stal], \r\n            T.Valoracion_importe AS [Proyecto.Valoracion_importe], \r\n    " +
                    "        T.Valoracion_horas AS [Proyecto.Valoracion_horas], \r\n            T.Filtro" +
                    "_numerico AS [Proyecto.Filtro_numerico], \r\n            T.Filtro_texto AS [Proyec" +
                    "to.Filtro_texto], \r\n            T.Fk_cliente AS [Proyecto.Fk_cliente], \r\n        " +
                    "    True AS _from0\r\n        FROM Entities.Proyectoes AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Constructs view #313: SolrelorModelStoreContainer.Proyectos_articulos
        /// </summary>
        private KeyValuePair<string, string> GetView313()
        {
            // Maps Entities.Proyectos_articulos with nine constructor arguments, Id through Fecha,
            // each read from a bracketed alias of the same name. The inner select therefore yields
            // ten columns counting _from0. Fk_proyecto and Fk_articulo are passed as plain scalar
            // values, like every other argument. The query contains no join or navigation, so the
            // view reads only this one entity set.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Proyectos_articulos", "\r\n    SELECT VALUE -- Constructing Proyectos_articulos\r\n        [SolrelorModel.Store.Pro" +
                    "yectos_articulos](T1.[Proyectos_articulos.Id], T1.[Proyectos_articulos.Fk_proyec" +
                    "to], T1.[Proyectos_articulos.Fk_articulo], T1.[Proyectos_articulos.Cantidad], T1" +
                    ".[Proyectos_articulos.Precio], T1.[Proyectos_articulos.Notas], T1.[Proyectos_art" +
                    "iculos.Descuento], T1.[Proyectos_articulos.Fk_persona], T1.[Proyectos_articulos." +
                    "Fecha])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Proyectos_articulos.Id]" +
                    ", \r\n            T.Fk_proyecto AS [Proyectos_articulos.Fk_proyecto], \r\n            T" +
                    ".Fk_articulo AS [Proyectos_articulos.Fk_articulo], \r\n            T.Cantidad AS [Proy" +
                    "ectos_articulos.Cantidad], \r\n            T.Precio AS [Proyectos_articulos.Precio], \r" +
                    "\n            T.Notas AS [Proyectos_articulos.Notas], \r\n            T.Descuento AS " +
                    "[Proyectos_articulos.Descuento], \r\n            T.Fk_persona AS [Proyectos_articulos" +
                    ".Fk_persona], \r\n            T.Fecha AS [Proyectos_articulos.Fecha], \r\n            Tru" +
                    "e AS _from0\r\n        FROM Entities.Proyectos_articulos AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Constructs view #314: SolrelorModelStoreContainer.Proyectos_personas
        /// </summary>
        private KeyValuePair<string, string> GetView314()
        {
            // Maps Entities.Proyectos_personas to its store type with five arguments: Id,
            // Fk_proyecto, Fk_persona, Notas and Fecha. The constructor takes them in exactly the
            // alias order of the inner SELECT. As elsewhere, the conceptual set and the store set
            // share the name, but the FROM clause names the conceptual set, and the key names the
            // store set.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Proyectos_personas", "\r\n    SELECT VALUE -- Constructing Proyectos_personas\r\n        [SolrelorModel.Store.Pro" +
                    "yectos_personas](T1.[Proyectos_personas.Id], T1.[Proyectos_personas.Fk_proyecto" +
                    "], T1.[Proyectos_personas.Fk_persona], T1.[Proyectos_personas.Notas], T1.[Proyect" +
                    "os_personas.Fecha])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Proyectos_p" +
                    "ersonas.Id], \r\n            T.Fk_proyecto AS [Proyectos_personas.Fk_proyecto], \r\n " +
                    "           T.Fk_persona AS [Proyectos_personas.Fk_persona], \r\n            T.Notas " +
                    "AS [Proyectos_personas.Notas], \r\n            T.Fecha AS [Proyectos_personas.Fecha], " +
                    "\r\n            True AS _from0\r\n        FROM Entities.Proyectos_personas AS T\r\n    )" +
                    " AS T1");
        }

        /// <summary>
        /// Constructs view #315: SolrelorModelStoreContainer.Ped_compra_previo
        /// </summary>
        private KeyValuePair<string, string> GetView315()
        {
            // Maps Entities.Ped_compra_previo with eight arguments, from Id to Fk_empresa. This
            // store type sits alongside Ped_compra_previo_lineas, whose view reads
            // Fk_ped_compra_previo as a plain column. Neither query references the other, and each
            // view is self-contained.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Ped_compra_previo", "\r\n    SELECT VALUE -- Constructing Ped_compra_previo\r\n        [SolrelorModel.Store.Pe" +
                    "d_compra_previo](T1.[Ped_compra_previo.Id], T1.[Ped_compra_previo.Fecha_hora], T" +
                    "1.[Ped_compra_previo.Fk_persona], T1.[Ped_compra_previo.Observaciones], T1.[Ped_" +
                    "compra_previo.Estado], T1.[Ped_compra_previo.Tramitar], T1.[Ped_compra_previo.Pe" +
                    "dido_proveedor], T1.[Ped_compra_previo.Fk_empresa])\r\n    FROM (\r\n        SELECT \r" +
                    "\n            T.Id AS [Ped_compra_previo.Id], \r\n            T.Fecha_hora AS [Ped_c" +
                    "ompra_previo.Fecha_hora], \r\n            T.Fk_persona AS [Ped_compra_previo.Fk_per" +
                    "sona], \r\n            T.Observaciones AS [Ped_compra_previo.Observaciones], \r\n   " +
                    "         T.Estado AS [Ped_compra_previo.Estado], \r\n            T.Tramitar AS [Ped_" +
                    "compra_previo.Tramitar], \r\n            T.Pedido_proveedor AS [Ped_compra_previo." +
                    "Pedido_proveedor], \r\n            T.Fk_empresa AS [Ped_compra_previo.Fk_empresa], \r" +
                    "\n            True AS _from0\r\n        FROM Entities.Ped_compra_previo AS T\r\n    ) AS" +
                    " T1");
        }

        /// <summary>
        /// Constructs view #316: SolrelorModelStoreContainer.Estados
        /// </summary>
        private KeyValuePair<string, string> GetView316()
        {
            // The smallest view: two constructor arguments, Estados_Codigo and
            // Estados_Descripcion. Both aliases are plain identifiers with no dot, so they need no
            // brackets. The third inner column, _from0, is selected but not passed to the
            // constructor. If a dotted alias were introduced here, both the alias and every
            // reference to it would need brackets.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Estados", "\r\n    SELECT VALUE -- Constructing Estados\r\n        [SolrelorModel.Store.Esta" +
                    "dos](T1.Estados_Codigo, T1.Estados_Descripcion)\r\n    FROM (\r\n        SELECT \r\n   " +
                    "         T.Codigo AS Estados_Codigo, \r\n            T.Descripcion AS Estados_Descr" +
                    "ipcion, \r\n            True AS _from0\r\n        FROM Entities.Estados AS T\r\n    ) AS" +
                    " T1");
        }

        /// <summary>
        /// Constructs view #317: SolrelorModelStoreContainer.Articulos_agrupaciones
        /// </summary>
        private KeyValuePair<string, string> GetView317()
        {
            // Maps Entities.Articulos_agrupaciones using three arguments: Codigo_articulo,
            // Codigo_grupo and Grupo_habitual_inventarios. There is no single Id column, and the
            // constructor simply receives the three values in order. Whatever the store type's key
            // is, this query only copies columns and does not enforce it.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos_agrupaciones", "\r\n    SELECT VALUE -- Constructing Articulos_agrupaciones\r\n        [SolrelorModel.Store." +
                    "Articulos_agrupaciones](T1.[Articulos_agrupaciones.Codigo_articulo], T1.[Articul" +
                    "os_agrupaciones.Codigo_grupo], T1.[Articulos_agrupaciones.Grupo_habitual_inventar" +
                    "ios])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo_articulo AS [Articulos" +
                    "_agrupaciones.Codigo_articulo], \r\n            T.Codigo_grupo AS [Articulos_agrupac" +
                    "iones.Codigo_grupo], \r\n            T.Grupo_habitual_inventarios AS [Articulos_agrup" +
                    "aciones.Grupo_habitual_inventarios], \r\n            True AS _from0\r\n        FROM En" +
                    "tities.Articulos_agrupaciones AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Constructs view #318: SolrelorModelStoreContainer.Articulos_grupos
        /// </summary>
        private KeyValuePair<string, string> GetView318()
        {
            // Builds Articulos_grupos from five properties, Codigo through Fk_clase.
            // No_mostrar_en_abc is passed through unchanged. The query applies no filter, so every
            // entity in Entities.Articulos_grupos becomes one store row, and an empty set yields
            // an empty view.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos_grupos", "\r\n    SELECT VALUE -- Constructing Articulos_grupos\r\n        [SolrelorModel.Store.Art" +
                    "iculos_grupos](T1.[Articulos_grupos.Codigo], T1.[Articulos_grupos.Descripcion], " +
                    "T1.[Articulos_grupos.No_mostrar_en_abc], T1.[Articulos_grupos.Notas], T1.[Articul" +
                    "os_grupos.Fk_clase])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Artic" +
                    "ulos_grupos.Codigo], \r\n            T.Descripcion AS [Articulos_grupos.Descripcion]" +
                    ", \r\n            T.No_mostrar_en_abc AS [Articulos_grupos.No_mostrar_en_abc], \r\n   " +
                    "         T.Notas AS [Articulos_grupos.Notas], \r\n            T.Fk_clase AS [Articul" +
                    "os_grupos.Fk_clase], \r\n            True AS _from0\r\n        FROM Entities.Articulos" +
                    "_grupos AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Constructs view #319: SolrelorModelStoreContainer.Articulos_grupos_desc_idioma
        /// </summary>
        private KeyValuePair<string, string> GetView319()
        {
            // Maps Entities.Articulos_grupos_desc_idioma with four arguments: Id,
            // Fk_articulos_grupos, Fk_idioma and Traduccion. The literal break falls between "_fr"
            // and "om0", which joins back to _from0, so the constant column keeps its name.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos_grupos_desc_idioma", "\r\n    SELECT VALUE -- Constructing Articulos_grupos_desc_idioma\r\n        [Solrelor" +
                    "Model.Store.Articulos_grupos_desc_idioma](T1.[Articulos_grupos_desc_idioma.Id], T" +
                    "1.[Articulos_grupos_desc_idioma.Fk_articulos_grupos], T1.[Articulos_grupos_desc_i" +
                    "dioma.Fk_idioma], T1.[Articulos_grupos_desc_idioma.Traduccion])\r\n    FROM (\r\n   " +
                    "     SELECT \r\n            T.Id AS [Articulos_grupos_desc_idioma.Id], \r\n           " +
                    " T.Fk_articulos_grupos AS [Articulos_grupos_desc_idioma.Fk_articulos_grupos], \r\n  " +
                    "          T.Fk_idioma AS [Articulos_grupos_desc_idioma.Fk_idioma], \r\n            T" +
                    ".Traduccion AS [Articulos_grupos_desc_idioma.Traduccion], \r\n            True AS _fr" +
                    "om0\r\n        FROM Entities.Articulos_grupos_desc_idioma AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Constructs view #320: SolrelorModelStoreContainer.FT_Articulo_mensaje
        /// </summary>
        private KeyValuePair<string, string> GetView320()
        {
            // Maps Entities.FT_Articulo_mensaje with five arguments, Codigo through Mensaje. The
            // bracketed alias [FT_Articulo_mensaje.Fk_FT_articulo] must be repeated exactly in the
            // outer reference, including its mixed-case spelling, so that the constructor finds
            // the column.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_Articulo_mensaje", "\r\n    SELECT VALUE -- Constructing FT_Articulo_mensaje\r\n        [SolrelorModel.Store.FT_" +
                    "Articulo_mensaje](T1.[FT_Articulo_mensaje.Codigo], T1.[FT_Articulo_mensaje.Fk_FT_" +
                    "articulo], T1.[FT_Articulo_mensaje.Fecha_creacion], T1.[FT_Articulo_mensaje.Fecha" +
                    "_caducidad], T1.[FT_Articulo_mensaje.Mensaje])\r\n    FROM (\r\n        SELECT \r\n   " +
                    "         T.Codigo AS [FT_Articulo_mensaje.Codigo], \r\n            T.Fk_FT_articulo" +
                    " AS [FT_Articulo_mensaje.Fk_FT_articulo], \r\n            T.Fecha_creacion AS [FT_" +
                    "Articulo_mensaje.Fecha_creacion], \r\n            T.Fecha_caducidad AS [FT_Articulo_" +
                    "mensaje.Fecha_caducidad], \r\n            T.Mensaje AS [FT_Articulo_mensaje.Mensaje]" +
                    ", \r\n            True AS _from0\r\n        FROM Entities.FT_Articulo_mensaje AS T\r\n   " +
                    " ) AS T1");
        }
    }
}
