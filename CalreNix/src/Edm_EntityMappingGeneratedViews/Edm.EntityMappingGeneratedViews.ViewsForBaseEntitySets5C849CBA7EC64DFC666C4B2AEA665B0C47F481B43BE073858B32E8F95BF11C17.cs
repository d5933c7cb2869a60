/*
 * Maps conceptual entity sets back to store tables as Entity SQL text, with one method per store
 * entity set. Each GetViewNNN returns a pair. The key names the store set under the
 * "SolrelorModelStoreContainer." container, and the value is a SELECT VALUE query that reads every
 * row of the matching Entities set and rebuilds a row of the store type, column by column. The
 * methods share no state and can be called in any order, since each one builds its own string.
 * Longer queries are assembled with a StringBuilder from fixed fragments and shorter ones are a
 * single literal, but both forms give the same kind of text to the EntityViewContainer base.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Pagos_cuenta store table. The inner SELECT reads
        /// Entities.Pagos_cuenta and renames each property to a bracketed alias such as
        /// [Pagos_cuenta.Importe_base]. The outer SELECT VALUE passes those aliases to the store
        /// type constructor. The returned pair is the only result, and the method has no other side
        /// effects.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView307()
        {
            // The capacity is only a starting size for the buffer. If the appended text is longer,
            // the builder grows on its own, so a wrong number changes allocation and not the
            // query. Keeping it near the final length after editing fragments avoids a resize but
            // is not required.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2464);
            // The fragments are cut at fixed widths, not at token boundaries, so one name can span
            // two Append calls: "[SolrelorModel.Store.Pa" here and "gos_cuenta]" in the next call
            // form one identifier. Read the joined text before renaming or removing a column. The
            // "-- Constructing" part is an Entity SQL line comment that runs to the next line
            // break, so the \r\n right after it is what keeps the constructor call outside the
            // comment.
            builder.Append("\r\n    SELECT VALUE -- Constructing Pagos_cuenta\r\n        [SolrelorModel.Store.Pa");
            // The argument list of the store type constructor is positional. Its order must match
            // the property order of SolrelorModel.Store.Pagos_cuenta, so adding, removing or moving
            // a column means changing this list and the inner SELECT together.
            builder.Append("gos_cuenta](T1.[Pagos_cuenta.Id], T1.[Pagos_cuenta.Fk_serie], T1.[Pagos_cu");
            // References written as T1.[Pagos_cuenta.Numero] point at aliases set in the inner
            // SELECT. The brackets are needed because each alias contains a dot, which would
            // otherwise be read as member access on T1.
            builder.Append("enta.Numero], T1.[Pagos_cuenta.Fk_persona], T1.[Pagos_cuenta.Fecha_pago], T1.[Pagos_cu");
            builder.Append("enta.Importe_base], T1.[Pagos_cuenta.Importe_irpf], T1.[Pagos_cuenta.Importe_tot");
            builder.Append("al], T1.[Pagos_cuenta.Texto], T1.[Pagos_cuenta.Importe_pagar], T1.[Pagos_cuenta.");
            builder.Append("Fecha_integracion], T1.[Pagos_cuenta.Fk_c_contable_integrada], T1.[Pagos_cuenta.");
            builder.Append("Contador], T1.[Pagos_cuenta.Aplicacion_irpf], T1.[Pagos_cuenta.Valor_irpf], T1.[");
            builder.Append("Pagos_cuenta.Importe_iva], T1.[Pagos_cuenta.Regimen_ss], T1.[Pagos_cuenta.Pc_pag");
            builder.Append("o], T1.[Pagos_cuenta.Num_pagos_dividir], T1.[Pagos_cuenta.Importe_base_irpf], T1");
            builder.Append(".[Pagos_cuenta.Fk_buzon_documentos], T1.[Pagos_cuenta.Usuario_creacion], T1.[Pag");
            // The closing parenthesis ends the constructor argument list, and FROM opens the
            // derived table T1. Edits between these Append calls must keep the parentheses
            // balanced, or the whole string fails to parse.
            builder.Append("os_cuenta.Fecha_creacion], T1.[Pagos_cuenta.Importe_ret_despues_imp])\r\n    FROM ");
            // The inner query gives every source property an alias. Each alias must be unique
            // within this SELECT and spelled exactly as the outer list references it. A typo on
            // either side leaves the outer reference unresolved.
            builder.Append("(\r\n        SELECT \r\n            T.Id AS [Pagos_cuenta.Id], \r\n            T.Fk_se");
            builder.Append("rie AS [Pagos_cuenta.Fk_serie], \r\n            T.Numero AS [Pagos_cuenta.Numero],");
            builder.Append(" \r\n            T.Fk_persona AS [Pagos_cuenta.Fk_persona], \r\n            T.Fecha_");
            builder.Append("pago AS [Pagos_cuenta.Fecha_pago], \r\n            T.Importe_base AS [Pagos_cuenta");
            builder.Append(".Importe_base], \r\n            T.Importe_irpf AS [Pagos_cuenta.Importe_irpf], \r\n ");
            builder.Append("           T.Importe_total AS [Pagos_cuenta.Importe_total], \r\n            T.Text");
            builder.Append("o AS [Pagos_cuenta.Texto], \r\n            T.Importe_pagar AS [Pagos_cuenta.Import");
            builder.Append("e_pagar], \r\n            T.Fecha_integracion AS [Pagos_cuenta.Fecha_integracion],");
            builder.Append(" \r\n            T.Fk_c_contable_integrada AS [Pagos_cuenta.Fk_c_contable_integrad");
            builder.Append("a], \r\n            T.Contador AS [Pagos_cuenta.Contador], \r\n            T.Aplicac");
            builder.Append("ion_irpf AS [Pagos_cuenta.Aplicacion_irpf], \r\n            T.Valor_irpf AS [Pagos");
            builder.Append("_cuenta.Valor_irpf], \r\n            T.Importe_iva AS [Pagos_cuenta.Importe_iva], ");
            builder.Append("\r\n            T.Regimen_ss AS [Pagos_cuenta.Regimen_ss], \r\n            T.Pc_pago");
            builder.Append(" AS [Pagos_cuenta.Pc_pago], \r\n            T.Num_pagos_dividir AS [Pagos_cuenta.N");
            builder.Append("um_pagos_dividir], \r\n            T.Importe_base_irpf AS [Pagos_cuenta.Importe_ba");
            builder.Append("se_irpf], \r\n            T.Fk_buzon_documentos AS [Pagos_cuenta.Fk_buzon_document");
            builder.Append("os], \r\n            T.Usuario_creacion AS [Pagos_cuenta.Usuario_creacion], \r\n    ");
            builder.Append("        T.Fecha_creacion AS [Pagos_cuenta.Fecha_creacion], \r\n            T.Impor");
            builder.Append("te_ret_despues_imp AS [Pagos_cuenta.Importe_ret_despues_imp], \r\n            True");
            // True AS _from0 is the last entry of the inner list, so each property alias before it
            // ends with a comma and this one does not. FROM reads the conceptual set
            // Entities.Pagos_cuenta as T with no WHERE clause, so T1 has one row per entity in
            // that set.
            builder.Append(" AS _from0\r\n        FROM Entities.Pagos_cuenta AS T\r\n    ) AS T1");
            // The dictionary key carries the container prefix "SolrelorModelStoreContainer.", while
            // the constructed type uses "SolrelorModel.Store.". Both prefixes must follow the store
            // model's names.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Pagos_cuenta", builder.ToString());
        }

        /// <summary>
        /// Same two-level construction for Pagos_cuenta_lineas: an inner SELECT over
        /// Entities.Pagos_cuenta_lineas, an outer constructor call over its aliases, and a pair
        /// keyed by SolrelorModelStoreContainer.Pagos_cuenta_lineas.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView308()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2105);
            // The arguments are again positional. Their order must match
            // SolrelorModel.Store.Pagos_cuenta_lineas, from Id through Numero_documento.
            builder.Append("\r\n    SELECT VALUE -- Constructing Pagos_cuenta_lineas\r\n        [SolrelorModel.S");
            // The split between "Pagos_cuenta_lineas.F" and "k_pago" on the next call belongs to
            // one alias, [Pagos_cuenta_lineas.Fk_pago], which is the second constructor argument
            // after Id.
            builder.Append("tore.Pagos_cuenta_lineas](T1.[Pagos_cuenta_lineas.Id], T1.[Pagos_cuenta_lineas.F");
            builder.Append("k_pago], T1.[Pagos_cuenta_lineas.Fk_liquidacion], T1.[Pagos_cuenta_lineas.Tipo_l");
            builder.Append("inea], T1.[Pagos_cuenta_lineas.Fk_serie_fac_venta], T1.[Pagos_cuenta_lineas.Fk_n");
            builder.Append("umero_fac_venta], T1.[Pagos_cuenta_lineas.Importe_base], T1.[Pagos_cuenta_lineas");
            builder.Append(".Importe_irpf], T1.[Pagos_cuenta_lineas.Valor_irpf], T1.[Pagos_cuenta_lineas.Imp");
            builder.Append("orte_total], T1.[Pagos_cuenta_lineas.Fk_vencimiento], T1.[Pagos_cuenta_lineas.Im");
            builder.Append("porte_iva], T1.[Pagos_cuenta_lineas.Importe_base_irpf], T1.[Pagos_cuenta_lineas.");
            builder.Append("Importe_ret_despues_imp], T1.[Pagos_cuenta_lineas.SerieTipoDoc], T1.[Pagos_cuent");
            // Numero_documento is the final constructor argument, and the ")\r\n    FROM " that
            // follows closes the call. A column added at the end of the store type goes before
            // that parenthesis, preceded by a comma.
            builder.Append("a_lineas.Serie_documento], T1.[Pagos_cuenta_lineas.Numero_documento])\r\n    FROM ");
            // Each inner alias here is matched by name to an outer reference. For example,
            // T.Fk_pago AS [Pagos_cuenta_lineas.Fk_pago] is what T1.[Pagos_cuenta_lineas.Fk_pago]
            // reads.
            builder.Append("(\r\n        SELECT \r\n            T.Id AS [Pagos_cuenta_lineas.Id], \r\n            ");
            builder.Append("T.Fk_pago AS [Pagos_cuenta_lineas.Fk_pago], \r\n            T.Fk_liquidacion AS [P");
            builder.Append("agos_cuenta_lineas.Fk_liquidacion], \r\n            T.Tipo_linea AS [Pagos_cuenta_");
            builder.Append("lineas.Tipo_linea], \r\n            T.Fk_serie_fac_venta AS [Pagos_cuenta_lineas.F");
            builder.Append("k_serie_fac_venta], \r\n            T.Fk_numero_fac_venta AS [Pagos_cuenta_lineas.");
            builder.Append("Fk_numero_fac_venta], \r\n            T.Importe_base AS [Pagos_cuenta_lineas.Impor");
            builder.Append("te_base], \r\n            T.Importe_irpf AS [Pagos_cuenta_lineas.Importe_irpf], \r\n");
            builder.Append("            T.Valor_irpf AS [Pagos_cuenta_lineas.Valor_irpf], \r\n            T.Im");
            builder.Append("porte_total AS [Pagos_cuenta_lineas.Importe_total], \r\n            T.Fk_vencimien");
            builder.Append("to AS [Pagos_cuenta_lineas.Fk_vencimiento], \r\n            T.Importe_iva AS [Pago");
            builder.Append("s_cuenta_lineas.Importe_iva], \r\n            T.Importe_base_irpf AS [Pagos_cuenta");
            builder.Append("_lineas.Importe_base_irpf], \r\n            T.Importe_ret_despues_imp AS [Pagos_cu");
            builder.Append("enta_lineas.Importe_ret_despues_imp], \r\n            T.SerieTipoDoc AS [Pagos_cue");
            builder.Append("nta_lineas.SerieTipoDoc], \r\n            T.Serie_documento AS [Pagos_cuenta_linea");
            builder.Append("s.Serie_documento], \r\n            T.Numero_documento AS [Pagos_cuenta_lineas.Num");
            // The source set name is split too: "Entities.Pagos_cuenta" here and "_lineas AS T" on
            // the next call, so the query reads Entities.Pagos_cuenta_lineas. Cutting the text at
            // this point by mistake would make it read Entities.Pagos_cuenta instead.
            builder.Append("ero_documento], \r\n            True AS _from0\r\n        FROM Entities.Pagos_cuenta");
            builder.Append("_lineas AS T\r\n    ) AS T1");
            // The key names a store entity set. The value is the complete query text, produced
            // once by ToString after all the fragments above have been appended.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Pagos_cuenta_lineas", builder.ToString());
        }

        /// <summary>
        /// The whole view for Ped_compra_previo_lineas is a single constant string, with twelve
        /// properties from Id through Num_linea. Editing it follows the same rule as the builder
        /// versions: every constructor argument needs an inner alias with the identical spelling.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView309()
        {
            // The \r\n sequences and runs of spaces only lay the query out over lines, and Entity
            // SQL ignores them except as the end of the "--" comment. Indentation can change, but
            // the break after "Constructing Ped_compra_previo_lineas" must remain.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Ped_compra_previo_lineas", "\r\n    SELECT VALUE -- Constructing Ped_compra_previo_lineas\r\n        [SolrelorModel.Store.Ped_compra_previo_lineas](T1.[Ped_compra_previo_lineas.Id], T1.[Ped_compra_previo_lineas.Fk_ped_compra_previo], T1.[Ped_compra_previo_lineas.Fk_articulo], T1.[Ped_compra_previo_lineas.Cantidad], T1.[Ped_compra_previo_lineas.Dto], T1.[Ped_compra_previo_lineas.Observaciones], T1.[Ped_compra_previo_lineas.Precio], T1.[Ped_compra_previo_lineas.Cajas], T1.[Ped_compra_previo_lineas.Promocion], T1.[Ped_compra_previo_lineas.Dto_adic1], T1.[Ped_compra_previo_lineas.Dto_adic2], T1.[Ped_compra_previo_lineas.Num_linea])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Ped_compra_previo_lineas.Id], \r\n            T.Fk_ped_compra_previo AS [Ped_compra_previo_lineas.Fk_ped_compra_previo], \r\n            T.Fk_articulo AS [Ped_compra_previo_lineas.Fk_articulo], \r\n            T.Cantidad AS [Ped_compra_previo_lineas.Cantidad], \r\n            T.Dto AS [Ped_compra_previo_lineas.Dto], \r\n            T.Observaciones AS [Ped_compra_previo_lineas.Observaciones], \r\n            T.Precio AS [Ped_compra_previo_lineas.Precio], \r\n            T.Cajas AS [Ped_compra_previo_lineas.Cajas], \r\n            T.Promocion AS [Ped_compra_previo_lineas.Promocion], \r\n            T.Dto_adic1 AS [Ped_compra_previo_lineas.Dto_adic1], \r\n            T.Dto_adic2 AS [Ped_compra_previo_lineas.Dto_adic2], \r\n            T.Num_linea AS [Ped_compra_previo_lineas.Num_linea], \r\n            True AS _from0\r\n        FROM Entities.Ped_compra_previo_lineas AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// View for Incidencia, the longest here. Its aliases come in two forms: bracketed dotted
        /// names such as [Incidencia.Fk_cliente], and plain names such as Incidencia_Id or
        /// Incidencia_Nota. Each outer reference uses the same form as its alias, so T.Id AS
        /// Incidencia_Id is read as T1.Incidencia_Id without brackets. Changing the form on one
        /// side only leaves the reference unresolved.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView310()
        {
            // The larger capacity matches the longer query. It is only an initial buffer size and
            // has no effect on the returned text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4283);
            builder.Append("\r\n    SELECT VALUE -- Constructing Incidencia\r\n        [SolrelorModel.Store.Inci");
            // The first argument is the plain T1.Incidencia_Id and the second is the bracketed
            // T1.[Incidencia.Fk_cliente]. Both forms sit side by side in one argument list.
            builder.Append("dencia](T1.Incidencia_Id, T1.[Incidencia.Fk_cliente], T1.[Incidencia.Fecha_inici");
            builder.Append("o], T1.[Incidencia.Fecha_fin], T1.[Incidencia.Fk_usuario], T1.[Incidencia.Fk_pro");
            builder.Append("yecto], T1.[Incidencia.Fk_tipo_incidencia], T1.Incidencia_Visita, T1.[Incidencia");
            builder.Append(".Fecha_aviso], T1.Incidencia_Nota, T1.[Incidencia.Nota_interna], T1.[Incidencia.");
            builder.Append("Tiempo_facturado], T1.Incidencia_Tags, T1.Incidencia_Hora, T1.Incidencia_Importe");
            builder.Append(", T1.Incidencia_Documento, T1.[Incidencia.Fk_codigo_reparto], T1.[Incidencia.Tie");
            builder.Append("mpo_actividad], T1.[Incidencia.Fecha_cierre], T1.Incidencia_Kilometros, T1.Incid");
            builder.Append("encia_Dietas, T1.Incidencia_Peajes, T1.[Incidencia.Fecha_control], T1.Incidencia");
            builder.Append("_Notificar, T1.Incidencia_Checkin, T1.[Incidencia.Fecha_ultima_modificacion], T1");
            builder.Append(".[Incidencia.Fecha_creacion], T1.[Incidencia.Persona_contacto], T1.[Incidencia.F");
            builder.Append("k_cliente2], T1.[Incidencia.Fk_articulo], T1.[Incidencia.Fk_usuario2], T1.[Incid");
            builder.Append("encia.No_mostrar_en_calendario], T1.[Incidencia.Tipo_registro], T1.Incidencia_Se");
            builder.Append("rieTipoDoc, T1.[Incidencia.Tipo_doc], T1.[Incidencia.Numero_doc], T1.Incidencia_");
            builder.Append("Resolucion, T1.[Incidencia.Fk_tipo_resolucion], T1.Incidencia_Cantidad, T1.Incid");
            builder.Append("encia_Bultos, T1.[Incidencia.Usuario_creacion], T1.[Incidencia.Usuario_modificac");
            builder.Append("ion], T1.Incidencia_Prioridad, T1.[Incidencia.Fk_maquina], T1.[Incidencia.Fk_ope");
            builder.Append("racion], T1.[Incidencia.Fk_centro], T1.Incidencia_Interna, T1.[Incidencia.Fk_pro");
            // The inner SELECT starts here and lists its aliases in the same sequence as the
            // constructor arguments, from Id to Fk_proceso_tiquet. The outer list finds each value
            // by alias name, so the shared sequence mainly makes the two lists easy to compare.
            builder.Append("ceso_tiquet])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Incidencia_Id, \r");
            builder.Append("\n            T.Fk_cliente AS [Incidencia.Fk_cliente], \r\n            T.Fecha_inic");
            builder.Append("io AS [Incidencia.Fecha_inicio], \r\n            T.Fecha_fin AS [Incidencia.Fecha_");
            builder.Append("fin], \r\n            T.Fk_usuario AS [Incidencia.Fk_usuario], \r\n            T.Fk_");
            builder.Append("proyecto AS [Incidencia.Fk_proyecto], \r\n            T.Fk_tipo_incidencia AS [Inc");
            builder.Append("idencia.Fk_tipo_incidencia], \r\n            T.Visita AS Incidencia_Visita, \r\n    ");
            builder.Append("        T.Fecha_aviso AS [Incidencia.Fecha_aviso], \r\n            T.Nota AS Incid");
            builder.Append("encia_Nota, \r\n            T.Nota_interna AS [Incidencia.Nota_interna], \r\n       ");
            builder.Append("     T.Tiempo_facturado AS [Incidencia.Tiempo_facturado], \r\n            T.Tags A");
            builder.Append("S Incidencia_Tags, \r\n            T.Hora AS Incidencia_Hora, \r\n            T.Impo");
            builder.Append("rte AS Incidencia_Importe, \r\n            T.Documento AS Incidencia_Documento, \r\n");
            builder.Append("            T.Fk_codigo_reparto AS [Incidencia.Fk_codigo_reparto], \r\n           ");
            builder.Append(" T.Tiempo_actividad AS [Incidencia.Tiempo_actividad], \r\n            T.Fecha_cier");
            builder.Append("re AS [Incidencia.Fecha_cierre], \r\n            T.Kilometros AS Incidencia_Kilome");
            builder.Append("tros, \r\n            T.Dietas AS Incidencia_Dietas, \r\n            T.Peajes AS Inc");
            builder.Append("idencia_Peajes, \r\n            T.Fecha_control AS [Incidencia.Fecha_control], \r\n ");
            builder.Append("           T.Notificar AS Incidencia_Notificar, \r\n            T.Checkin AS Incid");
            builder.Append("encia_Checkin, \r\n            T.Fecha_ultima_modificacion AS [Incidencia.Fecha_ul");
            builder.Append("tima_modificacion], \r\n            T.Fecha_creacion AS [Incidencia.Fecha_creacion");
            builder.Append("], \r\n            T.Persona_contacto AS [Incidencia.Persona_contacto], \r\n        ");
            builder.Append("    T.Fk_cliente2 AS [Incidencia.Fk_cliente2], \r\n            T.Fk_articulo AS [I");
            builder.Append("ncidencia.Fk_articulo], \r\n            T.Fk_usuario2 AS [Incidencia.Fk_usuario2],");
            builder.Append(" \r\n            T.No_mostrar_en_calendario AS [Incidencia.No_mostrar_en_calendari");
            builder.Append("o], \r\n            T.Tipo_registro AS [Incidencia.Tipo_registro], \r\n            T");
            builder.Append(".SerieTipoDoc AS Incidencia_SerieTipoDoc, \r\n            T.Tipo_doc AS [Incidenci");
            builder.Append("a.Tipo_doc], \r\n            T.Numero_doc AS [Incidencia.Numero_doc], \r\n          ");
            builder.Append("  T.Resolucion AS Incidencia_Resolucion, \r\n            T.Fk_tipo_resolucion AS [");
            builder.Append("Incidencia.Fk_tipo_resolucion], \r\n            T.Cantidad AS Incidencia_Cantidad,");
            builder.Append(" \r\n            T.Bultos AS Incidencia_Bultos, \r\n            T.Usuario_creacion A");
            builder.Append("S [Incidencia.Usuario_creacion], \r\n            T.Usuario_modificacion AS [Incide");
            builder.Append("ncia.Usuario_modificacion], \r\n            T.Prioridad AS Incidencia_Prioridad, \r");
            builder.Append("\n            T.Fk_maquina AS [Incidencia.Fk_maquina], \r\n            T.Fk_operaci");
            builder.Append("on AS [Incidencia.Fk_operacion], \r\n            T.Fk_centro AS [Incidencia.Fk_cen");
            builder.Append("tro], \r\n            T.Interna AS Incidencia_Interna, \r\n            T.Fk_proceso_");
            builder.Append("tiquet AS [Incidencia.Fk_proceso_tiquet], \r\n            True AS _from0\r\n        ");
            // Entities.Incidencias is the conceptual set name, and it differs from the store name
            // Incidencia used in the key. The FROM clause must keep the conceptual spelling. The
            // two names are linked only through the pair this method returns.
            builder.Append("FROM Entities.Incidencias AS T\r\n    ) AS T1");
            // ToString runs once after every fragment is appended, so the value holds the full
            // query, and the builder is not kept past this return.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Incidencia", builder.ToString());
        }

        /// <summary>
        /// Small view of four columns for Parametros_app_visitas, from Codigo through
        /// Ver_todos_clientes, with every alias in the bracketed dotted form.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView311()
        {
            // Here the store set and the conceptual set share the name Parametros_app_visitas,
            // unlike the Incidencia and Proyecto views.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Parametros_app_visitas", "\r\n    SELECT VALUE -- Constructing Parametros_app_visitas\r\n        [SolrelorModel.Store.Parametros_app_visitas](T1.[Parametros_app_visitas.Codigo], T1.[Parametros_app_visitas.Fk_tipo_incidencia], T1.[Parametros_app_visitas.Fk_proyecto], T1.[Parametros_app_visitas.Ver_todos_clientes])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Parametros_app_visitas.Codigo], \r\n            T.Fk_tipo_incidencia AS [Parametros_app_visitas.Fk_tipo_incidencia], \r\n            T.Fk_proyecto AS [Parametros_app_visitas.Fk_proyecto], \r\n            T.Ver_todos_clientes AS [Parametros_app_visitas.Ver_todos_clientes], \r\n            True AS _from0\r\n        FROM Entities.Parametros_app_visitas AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// View for Proyecto, mixing both alias forms. Codigo, Descripcion, Cerrado, Notas and
        /// Direccion use plain names such as Proyecto_Codigo, and the rest use bracketed names such
        /// as [Proyecto.Fecha_inicio].
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView312()
        {
            // The source is Entities.Proyectoes, which differs from the store name Proyecto in the
            // key, and the FROM clause must keep that spelling. Fk_cliente is both the last
            // constructor argument and the last inner alias before the constant column.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Proyecto", "\r\n    SELECT VALUE -- Constructing Proyecto\r\n        [SolrelorModel.Store.Proyecto](T1.Proyecto_Codigo, T1.Proyecto_Descripcion, T1.Proyecto_Cerrado, T1.[Proyecto.Fk_cargo_habitual], T1.[Proyecto.Fecha_inicio], T1.[Proyecto.Fecha_fin], T1.[Proyecto.Fk_estado], T1.Proyecto_Notas, T1.[Proyecto.Fk_pais], T1.[Proyecto.Fk_provincia], T1.[Proyecto.Fk_municipio], T1.Proyecto_Direccion, T1.[Proyecto.Fk_responsable], T1.[Proyecto.Fk_grupo_persona], T1.[Proyecto.Fk_resultado], T1.[Proyecto.Codigo_postal], T1.[Proyecto.Valoracion_importe], T1.[Proyecto.Valoracion_horas], T1.[Proyecto.Filtro_numerico], T1.[Proyecto.Filtro_texto], T1.[Proyecto.Fk_cliente])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Proyecto_Codigo, \r\n            T.Descripcion AS Proyecto_Descripcion, \r\n            T.Cerrado AS Proyecto_Cerrado, \r\n            T.Fk_cargo_habitual AS [Proyecto.Fk_cargo_habitual], \r\n            T.Fecha_inicio AS [Proyecto.Fecha_inicio], \r\n            T.Fecha_fin AS [Proyecto.Fecha_fin], \r\n            T.Fk_estado AS [Proyecto.Fk_estado], \r\n            T.Notas AS Proyecto_Notas, \r\n            T.Fk_pais AS [Proyecto.Fk_pais], \r\n            T.Fk_provincia AS [Proyecto.Fk_provincia], \r\n            T.Fk_municipio AS [Proyecto.Fk_municipio], \r\n            T.Direccion AS Proyecto_Direccion, \r\n            T.Fk_responsable AS [Proyecto.Fk_responsable], \r\n            T.Fk_grupo_persona AS [Proyecto.Fk_grupo_persona], \r\n            T.Fk_resultado AS [Proyecto.Fk_resultado], \r\n            T.Codigo_postal AS [Proyecto.Codigo_postal], \r\n            T.Valoracion_importe AS [Proyecto.Valoracion_importe], \r\n            T.Valoracion_horas AS [Proyecto.Valoracion_horas], \r\n            T.Filtro_numerico AS [Proyecto.Filtro_numerico], \r\n            T.Filtro_texto AS [Proyecto.Filtro_texto], \r\n            T.Fk_cliente AS [Proyecto.Fk_cliente], \r\n            True AS _from0\r\n        FROM Entities.Proyectoes AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// View for Proyectos_articulos, with nine positional arguments from Id to Fecha. A new
        /// store column needs an argument at its store position and an inner alias with the same
        /// name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView313()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Proyectos_articulos", "\r\n    SELECT VALUE -- Constructing Proyectos_articulos\r\n        [SolrelorModel.Store.Proyectos_articulos](T1.[Proyectos_articulos.Id], T1.[Proyectos_articulos.Fk_proyecto], T1.[Proyectos_articulos.Fk_articulo], T1.[Proyectos_articulos.Cantidad], T1.[Proyectos_articulos.Precio], T1.[Proyectos_articulos.Notas], T1.[Proyectos_articulos.Descuento], T1.[Proyectos_articulos.Fk_persona], T1.[Proyectos_articulos.Fecha])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Proyectos_articulos.Id], \r\n            T.Fk_proyecto AS [Proyectos_articulos.Fk_proyecto], \r\n            T.Fk_articulo AS [Proyectos_articulos.Fk_articulo], \r\n            T.Cantidad AS [Proyectos_articulos.Cantidad], \r\n            T.Precio AS [Proyectos_articulos.Precio], \r\n            T.Notas AS [Proyectos_articulos.Notas], \r\n            T.Descuento AS [Proyectos_articulos.Descuento], \r\n            T.Fk_persona AS [Proyectos_articulos.Fk_persona], \r\n            T.Fecha AS [Proyectos_articulos.Fecha], \r\n            True AS _from0\r\n        FROM Entities.Proyectos_articulos AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// View for Proyectos_personas, with five columns (Id, Fk_proyecto, Fk_persona, Notas,
        /// Fecha) read from Entities.Proyectos_personas.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView314()
        {
            // T.Fecha AS [Proyectos_personas.Fecha] is the last alias before the constant column
            // and matches the last constructor argument.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Proyectos_personas", "\r\n    SELECT VALUE -- Constructing Proyectos_personas\r\n        [SolrelorModel.Store.Proyectos_personas](T1.[Proyectos_personas.Id], T1.[Proyectos_personas.Fk_proyecto], T1.[Proyectos_personas.Fk_persona], T1.[Proyectos_personas.Notas], T1.[Proyectos_personas.Fecha])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Proyectos_personas.Id], \r\n            T.Fk_proyecto AS [Proyectos_personas.Fk_proyecto], \r\n            T.Fk_persona AS [Proyectos_personas.Fk_persona], \r\n            T.Notas AS [Proyectos_personas.Notas], \r\n            T.Fecha AS [Proyectos_personas.Fecha], \r\n            True AS _from0\r\n        FROM Entities.Proyectos_personas AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// View for Ped_compra_previo, with eight columns from Id through Fk_empresa. Its key
        /// differs from the GetView309 key for Ped_compra_previo_lineas only by the suffix, so the
        /// two must stay distinct when renaming.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView315()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Ped_compra_previo", "\r\n    SELECT VALUE -- Constructing Ped_compra_previo\r\n        [SolrelorModel.Store.Ped_compra_previo](T1.[Ped_compra_previo.Id], T1.[Ped_compra_previo.Fecha_hora], T1.[Ped_compra_previo.Fk_persona], T1.[Ped_compra_previo.Observaciones], T1.[Ped_compra_previo.Estado], T1.[Ped_compra_previo.Tramitar], T1.[Ped_compra_previo.Pedido_proveedor], T1.[Ped_compra_previo.Fk_empresa])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Ped_compra_previo.Id], \r\n            T.Fecha_hora AS [Ped_compra_previo.Fecha_hora], \r\n            T.Fk_persona AS [Ped_compra_previo.Fk_persona], \r\n            T.Observaciones AS [Ped_compra_previo.Observaciones], \r\n            T.Estado AS [Ped_compra_previo.Estado], \r\n            T.Tramitar AS [Ped_compra_previo.Tramitar], \r\n            T.Pedido_proveedor AS [Ped_compra_previo.Pedido_proveedor], \r\n            T.Fk_empresa AS [Ped_compra_previo.Fk_empresa], \r\n            True AS _from0\r\n        FROM Entities.Ped_compra_previo AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Smallest view, Estados, with two columns. Each entity in Entities.Estados yields one T1
        /// row holding Estados_Codigo and Estados_Descripcion. SELECT VALUE turns that row into
        /// SolrelorModel.Store.Estados built from the Codigo value and the Descripcion value, in
        /// that order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView316()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Estados", "\r\n    SELECT VALUE -- Constructing Estados\r\n        [SolrelorModel.Store.Estados](T1.Estados_Codigo, T1.Estados_Descripcion)\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Estados_Codigo, \r\n            T.Descripcion AS Estados_Descripcion, \r\n            True AS _from0\r\n        FROM Entities.Estados AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// View for Articulos_agrupaciones: Codigo_articulo, Codigo_grupo and
        /// Grupo_habitual_inventarios, in that constructor order. There is no Id column, so the
        /// arguments are just these three properties.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView317()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos_agrupaciones", "\r\n    SELECT VALUE -- Constructing Articulos_agrupaciones\r\n        [SolrelorModel.Store.Articulos_agrupaciones](T1.[Articulos_agrupaciones.Codigo_articulo], T1.[Articulos_agrupaciones.Codigo_grupo], T1.[Articulos_agrupaciones.Grupo_habitual_inventarios])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo_articulo AS [Articulos_agrupaciones.Codigo_articulo], \r\n            T.Codigo_grupo AS [Articulos_agrupaciones.Codigo_grupo], \r\n            T.Grupo_habitual_inventarios AS [Articulos_agrupaciones.Grupo_habitual_inventarios], \r\n            True AS _from0\r\n        FROM Entities.Articulos_agrupaciones AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// View for Articulos_grupos, with five columns (Codigo, Descripcion, No_mostrar_en_abc,
        /// Notas, Fk_clase), all in the bracketed dotted form.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView318()
        {
            // Fk_clase closes both lists. A property appended to the store type follows it in the
            // constructor call and gets its own alias before True AS _from0.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos_grupos", "\r\n    SELECT VALUE -- Constructing Articulos_grupos\r\n        [SolrelorModel.Store.Articulos_grupos](T1.[Articulos_grupos.Codigo], T1.[Articulos_grupos.Descripcion], T1.[Articulos_grupos.No_mostrar_en_abc], T1.[Articulos_grupos.Notas], T1.[Articulos_grupos.Fk_clase])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Articulos_grupos.Codigo], \r\n            T.Descripcion AS [Articulos_grupos.Descripcion], \r\n            T.No_mostrar_en_abc AS [Articulos_grupos.No_mostrar_en_abc], \r\n            T.Notas AS [Articulos_grupos.Notas], \r\n            T.Fk_clase AS [Articulos_grupos.Fk_clase], \r\n            True AS _from0\r\n        FROM Entities.Articulos_grupos AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// View for Articulos_grupos_desc_idioma: Id, Fk_articulos_grupos, Fk_idioma and
        /// Traduccion. Every alias carries the full set name as its prefix, and the outer list must
        /// repeat that prefix exactly.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView319()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos_grupos_desc_idioma", "\r\n    SELECT VALUE -- Constructing Articulos_grupos_desc_idioma\r\n        [SolrelorModel.Store.Articulos_grupos_desc_idioma](T1.[Articulos_grupos_desc_idioma.Id], T1.[Articulos_grupos_desc_idioma.Fk_articulos_grupos], T1.[Articulos_grupos_desc_idioma.Fk_idioma], T1.[Articulos_grupos_desc_idioma.Traduccion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Articulos_grupos_desc_idioma.Id], \r\n            T.Fk_articulos_grupos AS [Articulos_grupos_desc_idioma.Fk_articulos_grupos], \r\n            T.Fk_idioma AS [Articulos_grupos_desc_idioma.Fk_idioma], \r\n            T.Traduccion AS [Articulos_grupos_desc_idioma.Traduccion], \r\n            True AS _from0\r\n        FROM Entities.Articulos_grupos_desc_idioma AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// View for FT_Articulo_mensaje: Codigo, Fk_FT_articulo, Fecha_creacion, Fecha_caducidad
        /// and Mensaje. The upper-case FT prefix appears in the type name, the set name and the
        /// aliases, and each copy is used as it stands.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView320()
        {
            // The key repeats the store set name FT_Articulo_mensaje after the container prefix,
            // and the constructed type repeats it after SolrelorModel.Store. All three spellings
            // must agree with the store model.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_Articulo_mensaje", "\r\n    SELECT VALUE -- Constructing FT_Articulo_mensaje\r\n        [SolrelorModel.Store.FT_Articulo_mensaje](T1.[FT_Articulo_mensaje.Codigo], T1.[FT_Articulo_mensaje.Fk_FT_articulo], T1.[FT_Articulo_mensaje.Fecha_creacion], T1.[FT_Articulo_mensaje.Fecha_caducidad], T1.[FT_Articulo_mensaje.Mensaje])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [FT_Articulo_mensaje.Codigo], \r\n            T.Fk_FT_articulo AS [FT_Articulo_mensaje.Fk_FT_articulo], \r\n            T.Fecha_creacion AS [FT_Articulo_mensaje.Fecha_creacion], \r\n            T.Fecha_caducidad AS [FT_Articulo_mensaje.Fecha_caducidad], \r\n            T.Mensaje AS [FT_Articulo_mensaje.Mensaje], \r\n            True AS _from0\r\n        FROM Entities.FT_Articulo_mensaje AS T\r\n    ) AS T1");
        }
    }
}
