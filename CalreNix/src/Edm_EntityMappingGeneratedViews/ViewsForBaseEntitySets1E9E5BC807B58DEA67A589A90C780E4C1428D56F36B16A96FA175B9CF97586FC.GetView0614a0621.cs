/*
 * Supplies Entity Framework, through the EntityViewContainer base, with Entity SQL query views for
 * eight entity sets: Pagos_cuenta, Pagos_cuenta_lineas, Ped_compra_previo_lineas, Incidencias,
 * Parametros_app_visitas, Proyectoes, Proyectos_articulos and Proyectos_personas. Each private
 * method returns a pair whose key is "Entities." plus the set name and whose value is the query
 * text. Each query has two levels: an inner SELECT reads the listed columns of one
 * SolrelorModelStoreContainer table and renames them, and an outer SELECT VALUE passes those
 * renamed columns, in order, into a SolrelorModel type constructor. The methods share no fields
 * and need no call order, and every call builds its text afresh. Longer queries are assembled with
 * a StringBuilder, and shorter ones are returned as a single literal.
 */
using System.Collections.Generic;
using System.Data.Mapping;

namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Entity;
    
    public sealed partial class ViewsForBaseEntitySets1E9E5BC807B58DEA67A589A90C780E4C1428D56F36B16A96FA175B9CF97586FC : EntityViewContainer
    {
        /// <summary>
        /// Builds the Pagos_cuenta view by appending text pieces in order and returning them as one
        /// string. The outer constructor lists T1 columns in the same order as the properties of
        /// SolrelorModel.Pagos_cuenta. A type constructor binds its arguments by position, so
        /// adding, removing or reordering a property means changing the argument list, the inner
        /// alias list and the type together.
        /// </summary>
        private KeyValuePair<string, string> GetView614()
        {
            // 3488 is only the starting capacity. If the appended text runs longer, the builder
            // grows on its own, so editing the query can change allocation but never truncates the
            // result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3488);
            // Pieces are cut at arbitrary points, not at token boundaries, so one identifier can
            // span two calls. This piece ends with "[SolrelorModel.Pagos_cu" and the next begins
            // with "enta](", which join to "[SolrelorModel.Pagos_cuenta](". When editing, change
            // the joined text and check both sides of every cut.
            builder.Append("\r\n    SELECT VALUE -- Constructing Pagos_cuenta\r\n        [SolrelorModel.Pagos_cu");
            // Each argument is written as T1.[Pagos_cuenta.X]. The brackets keep the dot inside
            // the alias name; without them, Pagos_cuenta.X would be read as member access on T1
            // rather than as one column name.
            builder.Append("enta](T1.[Pagos_cuenta.Id], T1.[Pagos_cuenta.Fk_serie], T1.[Pagos_cuenta.Numero]");
            builder.Append(", T1.[Pagos_cuenta.Fk_persona], T1.[Pagos_cuenta.Fecha_pago], T1.[Pagos_cuenta.I");
            builder.Append("mporte_base], T1.[Pagos_cuenta.Importe_irpf], T1.[Pagos_cuenta.Importe_total], T");
            builder.Append("1.[Pagos_cuenta.Texto], T1.[Pagos_cuenta.Importe_pagar], T1.[Pagos_cuenta.Fecha_");
            builder.Append("integracion], T1.[Pagos_cuenta.Fk_c_contable_integrada], T1.[Pagos_cuenta.Contad");
            builder.Append("or], T1.[Pagos_cuenta.Aplicacion_irpf], T1.[Pagos_cuenta.Valor_irpf], T1.[Pagos_");
            builder.Append("cuenta.Importe_iva], T1.[Pagos_cuenta.Regimen_ss], T1.[Pagos_cuenta.Pc_pago], T1");
            builder.Append(".[Pagos_cuenta.Num_pagos_dividir], T1.[Pagos_cuenta.Importe_base_irpf], T1.[Pago");
            builder.Append("s_cuenta.Fk_buzon_documentos], T1.[Pagos_cuenta.Usuario_creacion], T1.[Pagos_cue");
            builder.Append("nta.Fecha_creacion], T1.[Pagos_cuenta.Importe_ret_despues_imp], T1.[Pagos_cuenta");
            builder.Append(".Fk_seccion], T1.[Pagos_cuenta.Fk_campanya], T1.[Pagos_cuenta.Fecha_ultima_liq_p");
            builder.Append("rov], T1.[Pagos_cuenta.Imp_total_liq_prov], T1.[Pagos_cuenta.Imp_pagos_anteriore");
            builder.Append("s], T1.[Pagos_cuenta.Fecha_modificacion], T1.[Pagos_cuenta.Usuario_modificacion]");
            builder.Append(", T1.[Pagos_cuenta.Tipo], T1.[Pagos_cuenta.Fk_divisa], T1.[Pagos_cuenta.Tipo_liq");
            // The constructor's argument list closes here and the FROM subquery opens. Every alias
            // below must be spelled exactly as it is referenced above. For example, T.Id AS
            // [Pagos_cuenta.Id] supplies T1.[Pagos_cuenta.Id], the first constructor argument, and
            // a one-letter mismatch leaves that reference unresolved.
            builder.Append("uidacion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Pagos_cuenta.Id], ");
            builder.Append("\r\n            T.Fk_serie AS [Pagos_cuenta.Fk_serie], \r\n            T.Numero AS [");
            builder.Append("Pagos_cuenta.Numero], \r\n            T.Fk_persona AS [Pagos_cuenta.Fk_persona], \r");
            builder.Append("\n            T.Fecha_pago AS [Pagos_cuenta.Fecha_pago], \r\n            T.Importe_");
            builder.Append("base AS [Pagos_cuenta.Importe_base], \r\n            T.Importe_irpf AS [Pagos_cuen");
            builder.Append("ta.Importe_irpf], \r\n            T.Importe_total AS [Pagos_cuenta.Importe_total],");
            builder.Append(" \r\n            T.Texto AS [Pagos_cuenta.Texto], \r\n            T.Importe_pagar AS");
            builder.Append(" [Pagos_cuenta.Importe_pagar], \r\n            T.Fecha_integracion AS [Pagos_cuent");
            builder.Append("a.Fecha_integracion], \r\n            T.Fk_c_contable_integrada AS [Pagos_cuenta.F");
            builder.Append("k_c_contable_integrada], \r\n            T.Contador AS [Pagos_cuenta.Contador], \r\n");
            builder.Append("            T.Aplicacion_irpf AS [Pagos_cuenta.Aplicacion_irpf], \r\n            T");
            builder.Append(".Valor_irpf AS [Pagos_cuenta.Valor_irpf], \r\n            T.Importe_iva AS [Pagos_");
            builder.Append("cuenta.Importe_iva], \r\n            T.Regimen_ss AS [Pagos_cuenta.Regimen_ss], \r\n");
            builder.Append("            T.Pc_pago AS [Pagos_cuenta.Pc_pago], \r\n            T.Num_pagos_divid");
            builder.Append("ir AS [Pagos_cuenta.Num_pagos_dividir], \r\n            T.Importe_base_irpf AS [Pa");
            builder.Append("gos_cuenta.Importe_base_irpf], \r\n            T.Fk_buzon_documentos AS [Pagos_cue");
            builder.Append("nta.Fk_buzon_documentos], \r\n            T.Usuario_creacion AS [Pagos_cuenta.Usua");
            builder.Append("rio_creacion], \r\n            T.Fecha_creacion AS [Pagos_cuenta.Fecha_creacion], ");
            builder.Append("\r\n            T.Importe_ret_despues_imp AS [Pagos_cuenta.Importe_ret_despues_imp");
            builder.Append("], \r\n            T.Fk_seccion AS [Pagos_cuenta.Fk_seccion], \r\n            T.Fk_c");
            builder.Append("ampanya AS [Pagos_cuenta.Fk_campanya], \r\n            T.Fecha_ultima_liq_prov AS ");
            builder.Append("[Pagos_cuenta.Fecha_ultima_liq_prov], \r\n            T.Imp_total_liq_prov AS [Pag");
            builder.Append("os_cuenta.Imp_total_liq_prov], \r\n            T.Imp_pagos_anteriores AS [Pagos_cu");
            builder.Append("enta.Imp_pagos_anteriores], \r\n            T.Fecha_modificacion AS [Pagos_cuenta.");
            builder.Append("Fecha_modificacion], \r\n            T.Usuario_modificacion AS [Pagos_cuenta.Usuar");
            builder.Append("io_modificacion], \r\n            T.Tipo AS [Pagos_cuenta.Tipo], \r\n            T.F");
            builder.Append("k_divisa AS [Pagos_cuenta.Fk_divisa], \r\n            T.Tipo_liquidacion AS [Pagos");
            // After the last mapped column, Tipo_liquidacion, the projection adds the constant
            // True AS _from0. Every row of T1 therefore carries that true column alongside the
            // renamed ones. The cut in this piece also falls inside the container name:
            // "SolrelorMo" joins with "delStoreContainer" on the next line.
            builder.Append("_cuenta.Tipo_liquidacion], \r\n            True AS _from0\r\n        FROM SolrelorMo");
            // The subquery reads SolrelorModelStoreContainer.Pagos_cuenta with no filter or join,
            // so each store row yields exactly one Pagos_cuenta entity. The closing ") AS T1"
            // names the derived table that the outer constructor reads from.
            builder.Append("delStoreContainer.Pagos_cuenta AS T\r\n    ) AS T1");
            // The key pairs the container name Entities with the set name Pagos_cuenta. The
            // builder is turned into a string only here, after every piece has been appended in
            // sequence.
            return new KeyValuePair<string, string>("Entities.Pagos_cuenta", builder.ToString());
        }
        /// <summary>
        /// Builds the Pagos_cuenta_lineas view in the same two-level form. The inner SELECT copies
        /// each column of the store table of the same name under a bracketed alias, and the outer
        /// constructor passes those aliases by position into SolrelorModel.Pagos_cuenta_lineas,
        /// from Id through Linea.
        /// </summary>
        private KeyValuePair<string, string> GetView615()
        {
            // 3679 is only the starting capacity. A longer text makes the builder grow and does
            // not cut the query short.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3679);
            // The cuts fall mid-name here as well. "[SolrelorModel.P" joins with
            // "agos_cuenta_lineas](" to form the type name, and the next piece ends with "Fk_pago"
            // while the one after begins with the "]" that closes that argument.
            builder.Append("\r\n    SELECT VALUE -- Constructing Pagos_cuenta_lineas\r\n        [SolrelorModel.P");
            builder.Append("agos_cuenta_lineas](T1.[Pagos_cuenta_lineas.Id], T1.[Pagos_cuenta_lineas.Fk_pago");
            builder.Append("], T1.[Pagos_cuenta_lineas.Fk_liquidacion], T1.[Pagos_cuenta_lineas.Tipo_linea],");
            builder.Append(" T1.[Pagos_cuenta_lineas.Fk_serie_fac_venta], T1.[Pagos_cuenta_lineas.Fk_numero_");
            builder.Append("fac_venta], T1.[Pagos_cuenta_lineas.Importe_base], T1.[Pagos_cuenta_lineas.Impor");
            builder.Append("te_irpf], T1.[Pagos_cuenta_lineas.Valor_irpf], T1.[Pagos_cuenta_lineas.Importe_t");
            builder.Append("otal], T1.[Pagos_cuenta_lineas.Fk_vencimiento], T1.[Pagos_cuenta_lineas.Importe_");
            builder.Append("iva], T1.[Pagos_cuenta_lineas.Importe_base_irpf], T1.[Pagos_cuenta_lineas.Import");
            builder.Append("e_ret_despues_imp], T1.[Pagos_cuenta_lineas.SerieTipoDoc], T1.[Pagos_cuenta_line");
            builder.Append("as.Serie_documento], T1.[Pagos_cuenta_lineas.Numero_documento], T1.[Pagos_cuenta");
            builder.Append("_lineas.Fk_codigo_iva], T1.[Pagos_cuenta_lineas.Valor_iva], T1.[Pagos_cuenta_lin");
            builder.Append("eas.Aplicacion_irpf], T1.[Pagos_cuenta_lineas.Importe_impuestos_incluidos], T1.[");
            builder.Append("Pagos_cuenta_lineas.Linea_documento], T1.[Pagos_cuenta_lineas.Importe_restar_liq");
            builder.Append("], T1.[Pagos_cuenta_lineas.Cantidad_bruta], T1.[Pagos_cuenta_lineas.Cantidad_net");
            builder.Append("a], T1.[Pagos_cuenta_lineas.Precio], T1.[Pagos_cuenta_lineas.Rendimiento_medio],");
            builder.Append(" T1.[Pagos_cuenta_lineas.Fk_articulo], T1.[Pagos_cuenta_lineas.Precio_original],");
            // The argument list ends with T1.[Pagos_cuenta_lineas.Linea] and the subquery opens.
            // The inner aliases below follow the same sequence as the arguments, from Id to Linea,
            // which makes each pair easy to check. The outer references bind by alias name, so
            // their order is set by the type, not by the SELECT list.
            builder.Append(" T1.[Pagos_cuenta_lineas.Precio_neto], T1.[Pagos_cuenta_lineas.Linea])\r\n    FROM");
            builder.Append(" (\r\n        SELECT \r\n            T.Id AS [Pagos_cuenta_lineas.Id], \r\n           ");
            builder.Append(" T.Fk_pago AS [Pagos_cuenta_lineas.Fk_pago], \r\n            T.Fk_liquidacion AS [");
            builder.Append("Pagos_cuenta_lineas.Fk_liquidacion], \r\n            T.Tipo_linea AS [Pagos_cuenta");
            builder.Append("_lineas.Tipo_linea], \r\n            T.Fk_serie_fac_venta AS [Pagos_cuenta_lineas.");
            builder.Append("Fk_serie_fac_venta], \r\n            T.Fk_numero_fac_venta AS [Pagos_cuenta_lineas");
            builder.Append(".Fk_numero_fac_venta], \r\n            T.Importe_base AS [Pagos_cuenta_lineas.Impo");
            builder.Append("rte_base], \r\n            T.Importe_irpf AS [Pagos_cuenta_lineas.Importe_irpf], \r");
            builder.Append("\n            T.Valor_irpf AS [Pagos_cuenta_lineas.Valor_irpf], \r\n            T.I");
            builder.Append("mporte_total AS [Pagos_cuenta_lineas.Importe_total], \r\n            T.Fk_vencimie");
            builder.Append("nto AS [Pagos_cuenta_lineas.Fk_vencimiento], \r\n            T.Importe_iva AS [Pag");
            builder.Append("os_cuenta_lineas.Importe_iva], \r\n            T.Importe_base_irpf AS [Pagos_cuent");
            builder.Append("a_lineas.Importe_base_irpf], \r\n            T.Importe_ret_despues_imp AS [Pagos_c");
            builder.Append("uenta_lineas.Importe_ret_despues_imp], \r\n            T.SerieTipoDoc AS [Pagos_cu");
            builder.Append("enta_lineas.SerieTipoDoc], \r\n            T.Serie_documento AS [Pagos_cuenta_line");
            builder.Append("as.Serie_documento], \r\n            T.Numero_documento AS [Pagos_cuenta_lineas.Nu");
            builder.Append("mero_documento], \r\n            T.Fk_codigo_iva AS [Pagos_cuenta_lineas.Fk_codigo");
            builder.Append("_iva], \r\n            T.Valor_iva AS [Pagos_cuenta_lineas.Valor_iva], \r\n         ");
            builder.Append("   T.Aplicacion_irpf AS [Pagos_cuenta_lineas.Aplicacion_irpf], \r\n            T.I");
            builder.Append("mporte_impuestos_incluidos AS [Pagos_cuenta_lineas.Importe_impuestos_incluidos],");
            builder.Append(" \r\n            T.Linea_documento AS [Pagos_cuenta_lineas.Linea_documento], \r\n   ");
            builder.Append("         T.Importe_restar_liq AS [Pagos_cuenta_lineas.Importe_restar_liq], \r\n   ");
            builder.Append("         T.Cantidad_bruta AS [Pagos_cuenta_lineas.Cantidad_bruta], \r\n           ");
            builder.Append(" T.Cantidad_neta AS [Pagos_cuenta_lineas.Cantidad_neta], \r\n            T.Precio ");
            builder.Append("AS [Pagos_cuenta_lineas.Precio], \r\n            T.Rendimiento_medio AS [Pagos_cue");
            builder.Append("nta_lineas.Rendimiento_medio], \r\n            T.Fk_articulo AS [Pagos_cuenta_line");
            builder.Append("as.Fk_articulo], \r\n            T.Precio_original AS [Pagos_cuenta_lineas.Precio_");
            builder.Append("original], \r\n            T.Precio_neto AS [Pagos_cuenta_lineas.Precio_neto], \r\n ");
            // Linea is the last mapped column, followed by the constant True AS _from0. The piece
            // ends mid-escape: "\r" here and "\n" at the start of the next piece form one line
            // break.
            builder.Append("           T.Linea AS [Pagos_cuenta_lineas.Linea], \r\n            True AS _from0\r");
            // The store table Pagos_cuenta_lineas is read with no filter or join, so every store
            // row becomes one entity of this set.
            builder.Append("\n        FROM SolrelorModelStoreContainer.Pagos_cuenta_lineas AS T\r\n    ) AS T1");
            // The key names the set Pagos_cuenta_lineas in the Entities container, and the text is
            // produced from the builder only once, at this point.
            return new KeyValuePair<string, string>("Entities.Pagos_cuenta_lineas", builder.ToString());
        }
        /// <summary>
        /// Returns the Ped_compra_previo_lineas view as a single literal rather than a builder. The
        /// text has the same two-level structure, so the same matching rules apply. It maps twelve
        /// columns, Id through Num_linea. For example, T.Dto_adic1 AS
        /// [Ped_compra_previo_lineas.Dto_adic1] feeds the tenth constructor argument, after
        /// Promocion and before Dto_adic2.
        /// </summary>
        private KeyValuePair<string, string> GetView616()
        {
            // Here the set name, the constructed type and the store table all use the same word,
            // Ped_compra_previo_lineas, unlike the Incidencias and Proyectoes views. Each alias is
            // bracketed because it contains a dot.
            return new KeyValuePair<string, string>("Entities.Ped_compra_previo_lineas", "\r\n    SELECT VALUE -- Constructing Ped_compra_previo_lineas\r\n        [SolrelorModel.Ped_compra_previo_lineas](T1.[Ped_compra_previo_lineas.Id], T1.[Ped_compra_previo_lineas.Fk_ped_compra_previo], T1.[Ped_compra_previo_lineas.Fk_articulo], T1.[Ped_compra_previo_lineas.Cantidad], T1.[Ped_compra_previo_lineas.Dto], T1.[Ped_compra_previo_lineas.Observaciones], T1.[Ped_compra_previo_lineas.Precio], T1.[Ped_compra_previo_lineas.Cajas], T1.[Ped_compra_previo_lineas.Promocion], T1.[Ped_compra_previo_lineas.Dto_adic1], T1.[Ped_compra_previo_lineas.Dto_adic2], T1.[Ped_compra_previo_lineas.Num_linea])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Ped_compra_previo_lineas.Id], \r\n            T.Fk_ped_compra_previo AS [Ped_compra_previo_lineas.Fk_ped_compra_previo], \r\n            T.Fk_articulo AS [Ped_compra_previo_lineas.Fk_articulo], \r\n            T.Cantidad AS [Ped_compra_previo_lineas.Cantidad], \r\n            T.Dto AS [Ped_compra_previo_lineas.Dto], \r\n            T.Observaciones AS [Ped_compra_previo_lineas.Observaciones], \r\n            T.Precio AS [Ped_compra_previo_lineas.Precio], \r\n            T.Cajas AS [Ped_compra_previo_lineas.Cajas], \r\n            T.Promocion AS [Ped_compra_previo_lineas.Promocion], \r\n            T.Dto_adic1 AS [Ped_compra_previo_lineas.Dto_adic1], \r\n            T.Dto_adic2 AS [Ped_compra_previo_lineas.Dto_adic2], \r\n            T.Num_linea AS [Ped_compra_previo_lineas.Num_linea], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Ped_compra_previo_lineas AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the Incidencias view. Its aliases come in two forms. Some columns are renamed
        /// with an underscore, such as T.Id AS Incidencia_Id, which is read as T1.Incidencia_Id.
        /// The rest use a bracketed dotted alias, such as T.Fk_cliente AS [Incidencia.Fk_cliente].
        /// Either form works, as long as each inner alias and its outer reference use the same form
        /// and spelling.
        /// </summary>
        private KeyValuePair<string, string> GetView617()
        {
            // 6491 is the largest starting capacity in these methods. It is still only a hint, and
            // the builder grows if the text is longer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6491);
            // The set is named Incidencias but the constructed type is SolrelorModel.Incidencia.
            // The key at the end of this method uses the set name, while the FROM clause uses the
            // store table Incidencia.
            builder.Append("\r\n    SELECT VALUE -- Constructing Incidencias\r\n        [SolrelorModel.Incidenci");
            // The first argument is the unbracketed T1.Incidencia_Id. It and the other underscore
            // names, such as Incidencia_Visita, Incidencia_Nota and Incidencia_Tags, need no
            // brackets because they contain no dot.
            builder.Append("a](T1.Incidencia_Id, T1.[Incidencia.Fk_cliente], T1.[Incidencia.Fecha_inicio], T");
            builder.Append("1.[Incidencia.Fecha_fin], T1.[Incidencia.Fk_usuario], T1.[Incidencia.Fk_proyecto");
            builder.Append("], T1.[Incidencia.Fk_tipo_incidencia], T1.Incidencia_Visita, T1.[Incidencia.Fech");
            builder.Append("a_aviso], T1.Incidencia_Nota, T1.[Incidencia.Nota_interna], T1.[Incidencia.Tiemp");
            builder.Append("o_facturado], T1.Incidencia_Tags, T1.Incidencia_Hora, T1.Incidencia_Importe, T1.");
            builder.Append("Incidencia_Documento, T1.[Incidencia.Fk_codigo_reparto], T1.[Incidencia.Tiempo_a");
            builder.Append("ctividad], T1.[Incidencia.Fecha_cierre], T1.Incidencia_Kilometros, T1.Incidencia");
            builder.Append("_Dietas, T1.Incidencia_Peajes, T1.[Incidencia.Fecha_control], T1.Incidencia_Noti");
            builder.Append("ficar, T1.Incidencia_Checkin, T1.[Incidencia.Fecha_ultima_modificacion], T1.[Inc");
            builder.Append("idencia.Fecha_creacion], T1.[Incidencia.Persona_contacto], T1.[Incidencia.Fk_cli");
            builder.Append("ente2], T1.[Incidencia.Fk_articulo], T1.[Incidencia.Fk_usuario2], T1.[Incidencia");
            builder.Append(".No_mostrar_en_calendario], T1.[Incidencia.Tipo_registro], T1.Incidencia_SerieTi");
            builder.Append("poDoc, T1.[Incidencia.Tipo_doc], T1.[Incidencia.Numero_doc], T1.Incidencia_Resol");
            builder.Append("ucion, T1.[Incidencia.Fk_tipo_resolucion], T1.Incidencia_Cantidad, T1.Incidencia");
            builder.Append("_Bultos, T1.[Incidencia.Usuario_creacion], T1.[Incidencia.Usuario_modificacion],");
            builder.Append(" T1.Incidencia_Prioridad, T1.[Incidencia.Fk_maquina], T1.[Incidencia.Fk_operacio");
            builder.Append("n], T1.[Incidencia.Fk_centro], T1.Incidencia_Interna, T1.[Incidencia.Fk_proceso_");
            builder.Append("tiquet], T1.Incidencia_Eliminada, T1.Incidencia_Remesa, T1.[Incidencia.Fk_incide");
            builder.Append("ncia], T1.[Incidencia.Fk_contacto], T1.[Incidencia.Fk_oportunidad], T1.[Incidenc");
            builder.Append("ia.Fk_representante], T1.[Incidencia.Es_tarea], T1.[Incidencia.Fecha_vencimiento");
            builder.Append("], T1.[Incidencia.Email_proveedor], T1.[Incidencia.Email_mensaje_id], T1.[Incide");
            builder.Append("ncia.Email_url_web], T1.[Incidencia.Email_remitente], T1.[Incidencia.Email_desti");
            builder.Append("natarios], T1.[Incidencia.Email_asunto], T1.[Incidencia.Email_snapshot_html], T1");
            builder.Append(".[Incidencia.Email_fecha_mensaje], T1.[Incidencia.Calendar_event_id], T1.[Incide");
            builder.Append("ncia.Calendar_proveedor], T1.[Incidencia.Fk_cuenta_contable], T1.[Incidencia.Ser");
            builder.Append("ie_id], T1.[Incidencia.Serie_regla], T1.[Incidencia.Fecha_validacion], T1.[Incid");
            // The argument list ends with T1.[Incidencia.Usuario_validacion]. The subquery that
            // follows begins with T.Id AS Incidencia_Id, which matches the first argument, and
            // this piece cuts that alias after "Inc".
            builder.Append("encia.Usuario_validacion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Inc");
            builder.Append("idencia_Id, \r\n            T.Fk_cliente AS [Incidencia.Fk_cliente], \r\n           ");
            builder.Append(" T.Fecha_inicio AS [Incidencia.Fecha_inicio], \r\n            T.Fecha_fin AS [Inci");
            builder.Append("dencia.Fecha_fin], \r\n            T.Fk_usuario AS [Incidencia.Fk_usuario], \r\n    ");
            builder.Append("        T.Fk_proyecto AS [Incidencia.Fk_proyecto], \r\n            T.Fk_tipo_incid");
            builder.Append("encia AS [Incidencia.Fk_tipo_incidencia], \r\n            T.Visita AS Incidencia_V");
            builder.Append("isita, \r\n            T.Fecha_aviso AS [Incidencia.Fecha_aviso], \r\n            T.");
            builder.Append("Nota AS Incidencia_Nota, \r\n            T.Nota_interna AS [Incidencia.Nota_intern");
            builder.Append("a], \r\n            T.Tiempo_facturado AS [Incidencia.Tiempo_facturado], \r\n       ");
            builder.Append("     T.Tags AS Incidencia_Tags, \r\n            T.Hora AS Incidencia_Hora, \r\n     ");
            builder.Append("       T.Importe AS Incidencia_Importe, \r\n            T.Documento AS Incidencia_");
            builder.Append("Documento, \r\n            T.Fk_codigo_reparto AS [Incidencia.Fk_codigo_reparto], ");
            builder.Append("\r\n            T.Tiempo_actividad AS [Incidencia.Tiempo_actividad], \r\n           ");
            builder.Append(" T.Fecha_cierre AS [Incidencia.Fecha_cierre], \r\n            T.Kilometros AS Inci");
            builder.Append("dencia_Kilometros, \r\n            T.Dietas AS Incidencia_Dietas, \r\n            T.");
            builder.Append("Peajes AS Incidencia_Peajes, \r\n            T.Fecha_control AS [Incidencia.Fecha_");
            builder.Append("control], \r\n            T.Notificar AS Incidencia_Notificar, \r\n            T.Che");
            builder.Append("ckin AS Incidencia_Checkin, \r\n            T.Fecha_ultima_modificacion AS [Incide");
            builder.Append("ncia.Fecha_ultima_modificacion], \r\n            T.Fecha_creacion AS [Incidencia.F");
            builder.Append("echa_creacion], \r\n            T.Persona_contacto AS [Incidencia.Persona_contacto");
            builder.Append("], \r\n            T.Fk_cliente2 AS [Incidencia.Fk_cliente2], \r\n            T.Fk_a");
            builder.Append("rticulo AS [Incidencia.Fk_articulo], \r\n            T.Fk_usuario2 AS [Incidencia.");
            builder.Append("Fk_usuario2], \r\n            T.No_mostrar_en_calendario AS [Incidencia.No_mostrar");
            builder.Append("_en_calendario], \r\n            T.Tipo_registro AS [Incidencia.Tipo_registro], \r\n");
            builder.Append("            T.SerieTipoDoc AS Incidencia_SerieTipoDoc, \r\n            T.Tipo_doc ");
            builder.Append("AS [Incidencia.Tipo_doc], \r\n            T.Numero_doc AS [Incidencia.Numero_doc],");
            builder.Append(" \r\n            T.Resolucion AS Incidencia_Resolucion, \r\n            T.Fk_tipo_re");
            builder.Append("solucion AS [Incidencia.Fk_tipo_resolucion], \r\n            T.Cantidad AS Inciden");
            builder.Append("cia_Cantidad, \r\n            T.Bultos AS Incidencia_Bultos, \r\n            T.Usuar");
            builder.Append("io_creacion AS [Incidencia.Usuario_creacion], \r\n            T.Usuario_modificaci");
            builder.Append("on AS [Incidencia.Usuario_modificacion], \r\n            T.Prioridad AS Incidencia");
            builder.Append("_Prioridad, \r\n            T.Fk_maquina AS [Incidencia.Fk_maquina], \r\n           ");
            builder.Append(" T.Fk_operacion AS [Incidencia.Fk_operacion], \r\n            T.Fk_centro AS [Inci");
            builder.Append("dencia.Fk_centro], \r\n            T.Interna AS Incidencia_Interna, \r\n            ");
            builder.Append("T.Fk_proceso_tiquet AS [Incidencia.Fk_proceso_tiquet], \r\n            T.Eliminada");
            builder.Append(" AS Incidencia_Eliminada, \r\n            T.Remesa AS Incidencia_Remesa, \r\n       ");
            builder.Append("     T.Fk_incidencia AS [Incidencia.Fk_incidencia], \r\n            T.Fk_contacto ");
            builder.Append("AS [Incidencia.Fk_contacto], \r\n            T.Fk_oportunidad AS [Incidencia.Fk_op");
            builder.Append("ortunidad], \r\n            T.Fk_representante AS [Incidencia.Fk_representante], \r");
            builder.Append("\n            T.Es_tarea AS [Incidencia.Es_tarea], \r\n            T.Fecha_vencimie");
            builder.Append("nto AS [Incidencia.Fecha_vencimiento], \r\n            T.Email_proveedor AS [Incid");
            builder.Append("encia.Email_proveedor], \r\n            T.Email_mensaje_id AS [Incidencia.Email_me");
            builder.Append("nsaje_id], \r\n            T.Email_url_web AS [Incidencia.Email_url_web], \r\n      ");
            builder.Append("      T.Email_remitente AS [Incidencia.Email_remitente], \r\n            T.Email_d");
            builder.Append("estinatarios AS [Incidencia.Email_destinatarios], \r\n            T.Email_asunto A");
            builder.Append("S [Incidencia.Email_asunto], \r\n            T.Email_snapshot_html AS [Incidencia.");
            builder.Append("Email_snapshot_html], \r\n            T.Email_fecha_mensaje AS [Incidencia.Email_f");
            builder.Append("echa_mensaje], \r\n            T.Calendar_event_id AS [Incidencia.Calendar_event_i");
            builder.Append("d], \r\n            T.Calendar_proveedor AS [Incidencia.Calendar_proveedor], \r\n   ");
            builder.Append("         T.Fk_cuenta_contable AS [Incidencia.Fk_cuenta_contable], \r\n            ");
            builder.Append("T.Serie_id AS [Incidencia.Serie_id], \r\n            T.Serie_regla AS [Incidencia.");
            builder.Append("Serie_regla], \r\n            T.Fecha_validacion AS [Incidencia.Fecha_validacion],");
            builder.Append(" \r\n            T.Usuario_validacion AS [Incidencia.Usuario_validacion], \r\n      ");
            // The constant True AS _from0 closes the projection here as well. The store table is
            // read with no filter, so each of its rows becomes one entity. The piece ends with a
            // line break, and the next piece adds the indent and ") AS T1".
            builder.Append("      True AS _from0\r\n        FROM SolrelorModelStoreContainer.Incidencia AS T\r\n");
            builder.Append("    ) AS T1");
            // Nothing is cached in a field, so repeated calls return equal text built anew each
            // time.
            return new KeyValuePair<string, string>("Entities.Incidencias", builder.ToString());
        }
        /// <summary>
        /// Returns the Parametros_app_visitas view as one literal with four columns. For example, a
        /// store row's Codigo, Fk_tipo_incidencia, Fk_proyecto and Ver_todos_clientes values appear
        /// in T1 under the four bracketed aliases. The outer constructor then receives them as
        /// arguments one to four, in that order.
        /// </summary>
        private KeyValuePair<string, string> GetView618()
        {
            // The set name in the key matches both the type and the store table here, and the FROM
            // clause has no filter, so each table row maps to one entity.
            return new KeyValuePair<string, string>("Entities.Parametros_app_visitas", "\r\n    SELECT VALUE -- Constructing Parametros_app_visitas\r\n        [SolrelorModel.Parametros_app_visitas](T1.[Parametros_app_visitas.Codigo], T1.[Parametros_app_visitas.Fk_tipo_incidencia], T1.[Parametros_app_visitas.Fk_proyecto], T1.[Parametros_app_visitas.Ver_todos_clientes])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Parametros_app_visitas.Codigo], \r\n            T.Fk_tipo_incidencia AS [Parametros_app_visitas.Fk_tipo_incidencia], \r\n            T.Fk_proyecto AS [Parametros_app_visitas.Fk_proyecto], \r\n            T.Ver_todos_clientes AS [Parametros_app_visitas.Ver_todos_clientes], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Parametros_app_visitas AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the Proyectoes view. Five columns, Codigo, Descripcion, Cerrado, Notas and
        /// Direccion, use underscore aliases such as Proyecto_Codigo. The others use bracketed
        /// aliases such as [Proyecto.Fk_estado]. The outer list must use whichever form each inner
        /// alias has.
        /// </summary>
        private KeyValuePair<string, string> GetView619()
        {
            // 2128 is a starting capacity only, and the builder grows past it if needed.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2128);
            // The set is named Proyectoes and the constructed type is SolrelorModel.Proyecto. The
            // key returned below must keep the set name Proyectoes.
            builder.Append("\r\n    SELECT VALUE -- Constructing Proyectoes\r\n        [SolrelorModel.Proyecto](");
            // The constructor arguments begin with T1.Proyecto_Codigo and end with
            // T1.[Proyecto.Valoracion_total]. The cut in "[Proyecto.F" and "k_cargo_habitual]"
            // must be rejoined when editing.
            builder.Append("T1.Proyecto_Codigo, T1.Proyecto_Descripcion, T1.Proyecto_Cerrado, T1.[Proyecto.F");
            builder.Append("k_cargo_habitual], T1.[Proyecto.Fecha_inicio], T1.[Proyecto.Fecha_fin], T1.[Proy");
            builder.Append("ecto.Fk_estado], T1.Proyecto_Notas, T1.[Proyecto.Fk_pais], T1.[Proyecto.Fk_provi");
            builder.Append("ncia], T1.[Proyecto.Fk_municipio], T1.Proyecto_Direccion, T1.[Proyecto.Fk_respon");
            builder.Append("sable], T1.[Proyecto.Fk_grupo_persona], T1.[Proyecto.Fk_resultado], T1.[Proyecto");
            builder.Append(".Codigo_postal], T1.[Proyecto.Valoracion_importe], T1.[Proyecto.Valoracion_horas");
            builder.Append("], T1.[Proyecto.Filtro_numerico], T1.[Proyecto.Filtro_texto], T1.[Proyecto.Fk_cl");
            builder.Append("iente], T1.[Proyecto.Clase_proyecto], T1.[Proyecto.Valoracion_total])\r\n    FROM ");
            // The subquery begins with T.Codigo AS Proyecto_Codigo, which feeds the first
            // constructor argument. It reads from the store table Proyecto, whose name differs
            // from the set name.
            builder.Append("(\r\n        SELECT \r\n            T.Codigo AS Proyecto_Codigo, \r\n            T.Des");
            builder.Append("cripcion AS Proyecto_Descripcion, \r\n            T.Cerrado AS Proyecto_Cerrado, \r");
            builder.Append("\n            T.Fk_cargo_habitual AS [Proyecto.Fk_cargo_habitual], \r\n            ");
            builder.Append("T.Fecha_inicio AS [Proyecto.Fecha_inicio], \r\n            T.Fecha_fin AS [Proyect");
            builder.Append("o.Fecha_fin], \r\n            T.Fk_estado AS [Proyecto.Fk_estado], \r\n            T");
            builder.Append(".Notas AS Proyecto_Notas, \r\n            T.Fk_pais AS [Proyecto.Fk_pais], \r\n     ");
            builder.Append("       T.Fk_provincia AS [Proyecto.Fk_provincia], \r\n            T.Fk_municipio A");
            builder.Append("S [Proyecto.Fk_municipio], \r\n            T.Direccion AS Proyecto_Direccion, \r\n  ");
            builder.Append("          T.Fk_responsable AS [Proyecto.Fk_responsable], \r\n            T.Fk_grup");
            builder.Append("o_persona AS [Proyecto.Fk_grupo_persona], \r\n            T.Fk_resultado AS [Proye");
            builder.Append("cto.Fk_resultado], \r\n            T.Codigo_postal AS [Proyecto.Codigo_postal], \r\n");
            builder.Append("            T.Valoracion_importe AS [Proyecto.Valoracion_importe], \r\n           ");
            builder.Append(" T.Valoracion_horas AS [Proyecto.Valoracion_horas], \r\n            T.Filtro_numer");
            builder.Append("ico AS [Proyecto.Filtro_numerico], \r\n            T.Filtro_texto AS [Proyecto.Fil");
            builder.Append("tro_texto], \r\n            T.Fk_cliente AS [Proyecto.Fk_cliente], \r\n            T");
            builder.Append(".Clase_proyecto AS [Proyecto.Clase_proyecto], \r\n            T.Valoracion_total A");
            // The projection ends with the constant True AS _from0. This piece also cuts the
            // container name, so "FROM Solrel" joins with "orModelStoreContainer.Proyecto AS T" on
            // the next line.
            builder.Append("S [Proyecto.Valoracion_total], \r\n            True AS _from0\r\n        FROM Solrel");
            builder.Append("orModelStoreContainer.Proyecto AS T\r\n    ) AS T1");
            return new KeyValuePair<string, string>("Entities.Proyectoes", builder.ToString());
        }
        /// <summary>
        /// Returns the Proyectos_articulos view as one literal with nine columns, from Id to Fecha.
        /// For example, T.Descuento AS [Proyectos_articulos.Descuento] feeds the seventh
        /// constructor argument, after Notas and before Fk_persona.
        /// </summary>
        private KeyValuePair<string, string> GetView620()
        {
            // The set name, the type and the store table share the name Proyectos_articulos, and
            // the table is read with no filter.
            return new KeyValuePair<string, string>("Entities.Proyectos_articulos", "\r\n    SELECT VALUE -- Constructing Proyectos_articulos\r\n        [SolrelorModel.Proyectos_articulos](T1.[Proyectos_articulos.Id], T1.[Proyectos_articulos.Fk_proyecto], T1.[Proyectos_articulos.Fk_articulo], T1.[Proyectos_articulos.Cantidad], T1.[Proyectos_articulos.Precio], T1.[Proyectos_articulos.Notas], T1.[Proyectos_articulos.Descuento], T1.[Proyectos_articulos.Fk_persona], T1.[Proyectos_articulos.Fecha])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Proyectos_articulos.Id], \r\n            T.Fk_proyecto AS [Proyectos_articulos.Fk_proyecto], \r\n            T.Fk_articulo AS [Proyectos_articulos.Fk_articulo], \r\n            T.Cantidad AS [Proyectos_articulos.Cantidad], \r\n            T.Precio AS [Proyectos_articulos.Precio], \r\n            T.Notas AS [Proyectos_articulos.Notas], \r\n            T.Descuento AS [Proyectos_articulos.Descuento], \r\n            T.Fk_persona AS [Proyectos_articulos.Fk_persona], \r\n            T.Fecha AS [Proyectos_articulos.Fecha], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Proyectos_articulos AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the Proyectos_personas view as one literal with seven columns. Pc_asignado is
        /// the sixth constructor argument and Importe_asignado is the seventh and last, each read
        /// from the bracketed alias of the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView621()
        {
            // The key, the constructed type and the store table all use Proyectos_personas, and
            // the unfiltered FROM maps each store row to one entity.
            return new KeyValuePair<string, string>("Entities.Proyectos_personas", "\r\n    SELECT VALUE -- Constructing Proyectos_personas\r\n        [SolrelorModel.Proyectos_personas](T1.[Proyectos_personas.Id], T1.[Proyectos_personas.Fk_proyecto], T1.[Proyectos_personas.Fk_persona], T1.[Proyectos_personas.Notas], T1.[Proyectos_personas.Fecha], T1.[Proyectos_personas.Pc_asignado], T1.[Proyectos_personas.Importe_asignado])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Proyectos_personas.Id], \r\n            T.Fk_proyecto AS [Proyectos_personas.Fk_proyecto], \r\n            T.Fk_persona AS [Proyectos_personas.Fk_persona], \r\n            T.Notas AS [Proyectos_personas.Notas], \r\n            T.Fecha AS [Proyectos_personas.Fecha], \r\n            T.Pc_asignado AS [Proyectos_personas.Pc_asignado], \r\n            T.Importe_asignado AS [Proyectos_personas.Importe_asignado], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Proyectos_personas AS T\r\n    ) AS T1");
        }
        
    }
    
}
