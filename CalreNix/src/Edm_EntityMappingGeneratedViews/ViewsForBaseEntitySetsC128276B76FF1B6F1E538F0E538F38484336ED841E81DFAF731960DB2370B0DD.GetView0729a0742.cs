#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Text;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Entities.Pagos_cuenta set. Every column of the Pagos_cuenta
        /// store table is read once in the inner query and passed unchanged to the Pagos_cuenta
        /// constructor, so entity values equal column values with no conversion or filtering.
        /// </summary>
        private KeyValuePair<string, string> GetView729()
        {
            // The capacity is only a starting size. If the text later grows past it, StringBuilder
            // enlarges its buffer, so changing the query never needs this number changed for
            // correctness.
            StringBuilder builder = new StringBuilder(2654);
            // SELECT VALUE makes the query return the constructed entities themselves rather than
            // rows wrapping them. The text after -- is an Entity SQL line comment, and the leading
            // CRLF and spaces are layout only.
            builder.Append("\r\n    SELECT VALUE -- Constructing Pagos_cuenta\r\n        [SolrelorModel.Pagos_cu");
            // The chunks are cut at fixed widths, not at token boundaries: this line begins with
            // enta] and completes the Pagos_cu left by the previous one into
            // [SolrelorModel.Pagos_cuenta]. Edits must keep the joined text intact, not each
            // piece.
            builder.Append("enta](T1.[Pagos_cuenta.Id], T1.[Pagos_cuenta.Fk_serie], T1.[Pagos_cuenta.Numero]");
            builder.Append(", T1.[Pagos_cuenta.Fk_persona], T1.[Pagos_cuenta.Fecha_pago], T1.[Pagos_cuenta.I");
            builder.Append("mporte_base], T1.[Pagos_cuenta.Importe_irpf], T1.[Pagos_cuenta.Importe_total], T");
            builder.Append("1.[Pagos_cuenta.Texto], T1.[Pagos_cuenta.Importe_pagar], T1.[Pagos_cuenta.Fecha_");
            // Entity SQL type constructors take their arguments by position, so this list must
            // follow the property order of the Pagos_cuenta type. Swapping two arguments of the
            // same type would silently fill the wrong properties.
            builder.Append("integracion], T1.[Pagos_cuenta.Fk_c_contable_integrada], T1.[Pagos_cuenta.Contad");
            builder.Append("or], T1.[Pagos_cuenta.Aplicacion_irpf], T1.[Pagos_cuenta.Valor_irpf], T1.[Pagos_");
            builder.Append("cuenta.Importe_iva], T1.[Pagos_cuenta.Regimen_ss], T1.[Pagos_cuenta.Pc_pago], T1");
            builder.Append(".[Pagos_cuenta.Num_pagos_dividir], T1.[Pagos_cuenta.Importe_base_irpf], T1.[Pago");
            builder.Append("s_cuenta.Fk_buzon_documentos], T1.[Pagos_cuenta.Usuario_creacion], T1.[Pagos_cue");
            builder.Append("nta.Fecha_creacion], T1.[Pagos_cuenta.Importe_ret_despues_imp], T1.[Pagos_cuenta");
            // The parenthesis before the CRLF closes the constructor argument list. The FROM that
            // follows opens the subquery that produces the aliased row T1 read above.
            builder.Append(".Fk_seccion], T1.[Pagos_cuenta.Fk_campanya])\r\n    FROM (\r\n        SELECT \r\n     ");
            // Each alias contains a dot, such as Pagos_cuenta.Id, so it must be bracketed to be
            // one identifier. The outer list refers to exactly these bracketed names.
            builder.Append("       T.Id AS [Pagos_cuenta.Id], \r\n            T.Fk_serie AS [Pagos_cuenta.Fk_s");
            builder.Append("erie], \r\n            T.Numero AS [Pagos_cuenta.Numero], \r\n            T.Fk_perso");
            builder.Append("na AS [Pagos_cuenta.Fk_persona], \r\n            T.Fecha_pago AS [Pagos_cuenta.Fec");
            builder.Append("ha_pago], \r\n            T.Importe_base AS [Pagos_cuenta.Importe_base], \r\n       ");
            builder.Append("     T.Importe_irpf AS [Pagos_cuenta.Importe_irpf], \r\n            T.Importe_tota");
            builder.Append("l AS [Pagos_cuenta.Importe_total], \r\n            T.Texto AS [Pagos_cuenta.Texto]");
            builder.Append(", \r\n            T.Importe_pagar AS [Pagos_cuenta.Importe_pagar], \r\n            T");
            builder.Append(".Fecha_integracion AS [Pagos_cuenta.Fecha_integracion], \r\n            T.Fk_c_con");
            builder.Append("table_integrada AS [Pagos_cuenta.Fk_c_contable_integrada], \r\n            T.Conta");
            builder.Append("dor AS [Pagos_cuenta.Contador], \r\n            T.Aplicacion_irpf AS [Pagos_cuenta");
            builder.Append(".Aplicacion_irpf], \r\n            T.Valor_irpf AS [Pagos_cuenta.Valor_irpf], \r\n  ");
            builder.Append("          T.Importe_iva AS [Pagos_cuenta.Importe_iva], \r\n            T.Regimen_s");
            builder.Append("s AS [Pagos_cuenta.Regimen_ss], \r\n            T.Pc_pago AS [Pagos_cuenta.Pc_pago");
            builder.Append("], \r\n            T.Num_pagos_dividir AS [Pagos_cuenta.Num_pagos_dividir], \r\n    ");
            builder.Append("        T.Importe_base_irpf AS [Pagos_cuenta.Importe_base_irpf], \r\n            T");
            builder.Append(".Fk_buzon_documentos AS [Pagos_cuenta.Fk_buzon_documentos], \r\n            T.Usua");
            builder.Append("rio_creacion AS [Pagos_cuenta.Usuario_creacion], \r\n            T.Fecha_creacion ");
            builder.Append("AS [Pagos_cuenta.Fecha_creacion], \r\n            T.Importe_ret_despues_imp AS [Pa");
            builder.Append("gos_cuenta.Importe_ret_despues_imp], \r\n            T.Fk_seccion AS [Pagos_cuenta");
            builder.Append(".Fk_seccion], \r\n            T.Fk_campanya AS [Pagos_cuenta.Fk_campanya], \r\n     ");
            // The inner query reads straight from the store table with no WHERE clause, so every
            // stored row yields one entity.
            builder.Append("       True AS _from0\r\n        FROM SolrelorModelStoreContainer.Pagos_cuenta AS ");
            builder.Append("T\r\n    ) AS T1");
            // The key is the container name, a dot, and the entity set name, and it pairs this
            // query with that set. ToString joins all appended chunks into the one query string.
            return new KeyValuePair<string, string>("Entities.Pagos_cuenta", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for the Entities.Pagos_cuenta_lineas set in the same column-for-column
        /// way. The table, entity type and set share the name Pagos_cuenta_lineas.
        /// </summary>
        private KeyValuePair<string, string> GetView730()
        {
            // Like the other builder capacities, this is a sizing hint; the appended text decides
            // the final string.
            StringBuilder builder = new StringBuilder(2594);
            builder.Append("\r\n    SELECT VALUE -- Constructing Pagos_cuenta_lineas\r\n        [SolrelorModel.P");
            // This continuation shows how the chunks join: the previous line ends with
            // [SolrelorModel.P and this one starts agos_cuenta_lineas](, which together give the
            // full type name and the opening of the constructor call.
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
            // Importe_impuestos_incluidos is the last constructor argument, so the closing
            // parenthesis here ends the entity construction before FROM begins.
            builder.Append("eas.Aplicacion_irpf], T1.[Pagos_cuenta_lineas.Importe_impuestos_incluidos])\r\n   ");
            // In the inner projection each store column keeps its own name after the dot in its
            // alias. For example, T.Fk_pago becomes [Pagos_cuenta_lineas.Fk_pago], which the
            // constructor above reads back by that exact name.
            builder.Append(" FROM (\r\n        SELECT \r\n            T.Id AS [Pagos_cuenta_lineas.Id], \r\n      ");
            builder.Append("      T.Fk_pago AS [Pagos_cuenta_lineas.Fk_pago], \r\n            T.Fk_liquidacion");
            builder.Append(" AS [Pagos_cuenta_lineas.Fk_liquidacion], \r\n            T.Tipo_linea AS [Pagos_c");
            builder.Append("uenta_lineas.Tipo_linea], \r\n            T.Fk_serie_fac_venta AS [Pagos_cuenta_li");
            builder.Append("neas.Fk_serie_fac_venta], \r\n            T.Fk_numero_fac_venta AS [Pagos_cuenta_l");
            builder.Append("ineas.Fk_numero_fac_venta], \r\n            T.Importe_base AS [Pagos_cuenta_lineas");
            builder.Append(".Importe_base], \r\n            T.Importe_irpf AS [Pagos_cuenta_lineas.Importe_irp");
            builder.Append("f], \r\n            T.Valor_irpf AS [Pagos_cuenta_lineas.Valor_irpf], \r\n          ");
            builder.Append("  T.Importe_total AS [Pagos_cuenta_lineas.Importe_total], \r\n            T.Fk_ven");
            builder.Append("cimiento AS [Pagos_cuenta_lineas.Fk_vencimiento], \r\n            T.Importe_iva AS");
            builder.Append(" [Pagos_cuenta_lineas.Importe_iva], \r\n            T.Importe_base_irpf AS [Pagos_");
            builder.Append("cuenta_lineas.Importe_base_irpf], \r\n            T.Importe_ret_despues_imp AS [Pa");
            builder.Append("gos_cuenta_lineas.Importe_ret_despues_imp], \r\n            T.SerieTipoDoc AS [Pag");
            builder.Append("os_cuenta_lineas.SerieTipoDoc], \r\n            T.Serie_documento AS [Pagos_cuenta");
            builder.Append("_lineas.Serie_documento], \r\n            T.Numero_documento AS [Pagos_cuenta_line");
            builder.Append("as.Numero_documento], \r\n            T.Fk_codigo_iva AS [Pagos_cuenta_lineas.Fk_c");
            builder.Append("odigo_iva], \r\n            T.Valor_iva AS [Pagos_cuenta_lineas.Valor_iva], \r\n    ");
            builder.Append("        T.Aplicacion_irpf AS [Pagos_cuenta_lineas.Aplicacion_irpf], \r\n          ");
            builder.Append("  T.Importe_impuestos_incluidos AS [Pagos_cuenta_lineas.Importe_impuestos_inclui");
            // The inner select ends with an alias that the constructor never reads; only the
            // aliases named in the outer list become entity values.
            builder.Append("dos], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Pag");
            builder.Append("os_cuenta_lineas AS T\r\n    ) AS T1");
            // The key ties this query to the Pagos_cuenta_lineas set; the value is the
            // concatenated text of all appends above.
            return new KeyValuePair<string, string>("Entities.Pagos_cuenta_lineas", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for Entities.Ped_compra_previo_lineas. It returns one literal instead of
        /// a StringBuilder, but the result is the same kind of key and query pair.
        /// </summary>
        private KeyValuePair<string, string> GetView731()
        {
            // The constructor arguments run from Id to Num_linea in the same order as the inner
            // aliases, and each alias keeps the bracketed Ped_compra_previo_lineas.Column form.
            return new KeyValuePair<string, string>("Entities.Ped_compra_previo_lineas", "\r\n    SELECT VALUE -- Constructing Ped_compra_previo_lineas\r\n        [SolrelorModel.Ped_compra_previo_lineas](T1.[Ped_compra_previo_lineas.Id], T1.[Ped_compra_previo_lineas.Fk_ped_compra_previo], T1.[Ped_compra_previo_lineas.Fk_articulo], T1.[Ped_compra_previo_lineas.Cantidad], T1.[Ped_compra_previo_lineas.Dto], T1.[Ped_compra_previo_lineas.Observaciones], T1.[Ped_compra_previo_lineas.Precio], T1.[Ped_compra_previo_lineas.Cajas], T1.[Ped_compra_previo_lineas.Promocion], T1.[Ped_compra_previo_lineas.Dto_adic1], T1.[Ped_compra_previo_lineas.Dto_adic2], T1.[Ped_compra_previo_lineas.Num_linea])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Ped_compra_previo_lineas.Id], \r\n            T.Fk_ped_compra_previo AS [Ped_compra_previo_lineas.Fk_ped_compra_previo], \r\n            T.Fk_articulo AS [Ped_compra_previo_lineas.Fk_articulo], \r\n            T.Cantidad AS [Ped_compra_previo_lineas.Cantidad], \r\n            T.Dto AS [Ped_compra_previo_lineas.Dto], \r\n            T.Observaciones AS [Ped_compra_previo_lineas.Observaciones], \r\n            T.Precio AS [Ped_compra_previo_lineas.Precio], \r\n            T.Cajas AS [Ped_compra_previo_lineas.Cajas], \r\n            T.Promocion AS [Ped_compra_previo_lineas.Promocion], \r\n            T.Dto_adic1 AS [Ped_compra_previo_lineas.Dto_adic1], \r\n            T.Dto_adic2 AS [Ped_compra_previo_lineas.Dto_adic2], \r\n            T.Num_linea AS [Ped_compra_previo_lineas.Num_linea], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Ped_compra_previo_lineas AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for the Entities.Incidencias set. The set name is plural, while both the
        /// entity type and the store table are named Incidencia, so the three names cannot be
        /// derived from one another.
        /// </summary>
        private KeyValuePair<string, string> GetView732()
        {
            // This builder has the largest capacity in the file because the Incidencia view
            // carries the longest column list.
            StringBuilder builder = new StringBuilder(4296);
            builder.Append("\r\n    SELECT VALUE -- Constructing Incidencias\r\n        [SolrelorModel.Incidenci");
            // Two alias styles are mixed here: some columns use an underscore form such as
            // Incidencia_Id, others a bracketed dotted form such as [Incidencia.Fk_cliente]. Each
            // outer reference must match its inner alias character for character, so renaming one
            // side alone breaks the view.
            builder.Append("a](T1.Incidencia_Id, T1.[Incidencia.Fk_cliente], T1.[Incidencia.Fecha_inicio], T");
            builder.Append("1.[Incidencia.Fecha_fin], T1.[Incidencia.Fk_usuario], T1.[Incidencia.Fk_proyecto");
            builder.Append("], T1.[Incidencia.Fk_tipo_incidencia], T1.Incidencia_Visita, T1.[Incidencia.Fech");
            builder.Append("a_aviso], T1.Incidencia_Nota, T1.[Incidencia.Nota_interna], T1.[Incidencia.Tiemp");
            // Underscore aliases need no brackets because they hold no dot; T1.Incidencia_Hora is
            // a plain identifier.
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
            // The inner select starts here. The Id column is read as Incidencia_Id, the same
            // underscore name the constructor uses as its first argument.
            builder.Append("tiquet])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Incidencia_Id, \r\n    ");
            builder.Append("        T.Fk_cliente AS [Incidencia.Fk_cliente], \r\n            T.Fecha_inicio AS");
            builder.Append(" [Incidencia.Fecha_inicio], \r\n            T.Fecha_fin AS [Incidencia.Fecha_fin],");
            builder.Append(" \r\n            T.Fk_usuario AS [Incidencia.Fk_usuario], \r\n            T.Fk_proye");
            builder.Append("cto AS [Incidencia.Fk_proyecto], \r\n            T.Fk_tipo_incidencia AS [Incidenc");
            // Columns read under underscore aliases, like Visita here, appear in the constructor
            // list under the same underscore name, for example T1.Incidencia_Visita.
            builder.Append("ia.Fk_tipo_incidencia], \r\n            T.Visita AS Incidencia_Visita, \r\n         ");
            builder.Append("   T.Fecha_aviso AS [Incidencia.Fecha_aviso], \r\n            T.Nota AS Incidencia");
            builder.Append("_Nota, \r\n            T.Nota_interna AS [Incidencia.Nota_interna], \r\n            ");
            builder.Append("T.Tiempo_facturado AS [Incidencia.Tiempo_facturado], \r\n            T.Tags AS Inc");
            builder.Append("idencia_Tags, \r\n            T.Hora AS Incidencia_Hora, \r\n            T.Importe A");
            builder.Append("S Incidencia_Importe, \r\n            T.Documento AS Incidencia_Documento, \r\n     ");
            builder.Append("       T.Fk_codigo_reparto AS [Incidencia.Fk_codigo_reparto], \r\n            T.Ti");
            builder.Append("empo_actividad AS [Incidencia.Tiempo_actividad], \r\n            T.Fecha_cierre AS");
            builder.Append(" [Incidencia.Fecha_cierre], \r\n            T.Kilometros AS Incidencia_Kilometros,");
            builder.Append(" \r\n            T.Dietas AS Incidencia_Dietas, \r\n            T.Peajes AS Incidenc");
            builder.Append("ia_Peajes, \r\n            T.Fecha_control AS [Incidencia.Fecha_control], \r\n      ");
            builder.Append("      T.Notificar AS Incidencia_Notificar, \r\n            T.Checkin AS Incidencia");
            builder.Append("_Checkin, \r\n            T.Fecha_ultima_modificacion AS [Incidencia.Fecha_ultima_");
            builder.Append("modificacion], \r\n            T.Fecha_creacion AS [Incidencia.Fecha_creacion], \r\n");
            builder.Append("            T.Persona_contacto AS [Incidencia.Persona_contacto], \r\n            T");
            builder.Append(".Fk_cliente2 AS [Incidencia.Fk_cliente2], \r\n            T.Fk_articulo AS [Incide");
            builder.Append("ncia.Fk_articulo], \r\n            T.Fk_usuario2 AS [Incidencia.Fk_usuario2], \r\n  ");
            // This chunk ends with a bare CR and the next begins with its LF. Only after joining
            // do they form one CRLF, and even a split would only change whitespace, which the
            // query ignores.
            builder.Append("          T.No_mostrar_en_calendario AS [Incidencia.No_mostrar_en_calendario], \r");
            builder.Append("\n            T.Tipo_registro AS [Incidencia.Tipo_registro], \r\n            T.Seri");
            builder.Append("eTipoDoc AS Incidencia_SerieTipoDoc, \r\n            T.Tipo_doc AS [Incidencia.Tip");
            builder.Append("o_doc], \r\n            T.Numero_doc AS [Incidencia.Numero_doc], \r\n            T.R");
            builder.Append("esolucion AS Incidencia_Resolucion, \r\n            T.Fk_tipo_resolucion AS [Incid");
            builder.Append("encia.Fk_tipo_resolucion], \r\n            T.Cantidad AS Incidencia_Cantidad, \r\n  ");
            builder.Append("          T.Bultos AS Incidencia_Bultos, \r\n            T.Usuario_creacion AS [In");
            builder.Append("cidencia.Usuario_creacion], \r\n            T.Usuario_modificacion AS [Incidencia.");
            builder.Append("Usuario_modificacion], \r\n            T.Prioridad AS Incidencia_Prioridad, \r\n    ");
            builder.Append("        T.Fk_maquina AS [Incidencia.Fk_maquina], \r\n            T.Fk_operacion AS");
            builder.Append(" [Incidencia.Fk_operacion], \r\n            T.Fk_centro AS [Incidencia.Fk_centro],");
            builder.Append(" \r\n            T.Interna AS Incidencia_Interna, \r\n            T.Fk_proceso_tique");
            builder.Append("t AS [Incidencia.Fk_proceso_tiquet], \r\n            True AS _from0\r\n        FROM ");
            // The source is the Incidencia store table; the closing ) AS T1 names the whole inner
            // result that the constructor list refers to.
            builder.Append("SolrelorModelStoreContainer.Incidencia AS T\r\n    ) AS T1");
            // Keyed by the plural set name Incidencias, not by the table or type name used inside
            // the query.
            return new KeyValuePair<string, string>("Entities.Incidencias", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for Entities.Parametros_app_visitas. It projects the four store columns
        /// into the constructor with the set, type and table all sharing one name.
        /// </summary>
        private KeyValuePair<string, string> GetView733()
        {
            // The four inner aliases, from Codigo to Ver_todos_clientes, are passed to the
            // constructor in the same order. Each reaches the entity unchanged because the query
            // applies no expression to any column.
            return new KeyValuePair<string, string>("Entities.Parametros_app_visitas", "\r\n    SELECT VALUE -- Constructing Parametros_app_visitas\r\n        [SolrelorModel.Parametros_app_visitas](T1.[Parametros_app_visitas.Codigo], T1.[Parametros_app_visitas.Fk_tipo_incidencia], T1.[Parametros_app_visitas.Fk_proyecto], T1.[Parametros_app_visitas.Ver_todos_clientes])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Parametros_app_visitas.Codigo], \r\n            T.Fk_tipo_incidencia AS [Parametros_app_visitas.Fk_tipo_incidencia], \r\n            T.Fk_proyecto AS [Parametros_app_visitas.Fk_proyecto], \r\n            T.Ver_todos_clientes AS [Parametros_app_visitas.Ver_todos_clientes], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Parametros_app_visitas AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for the Entities.Proyectoes set, whose name differs from the Proyecto
        /// entity type and store table it maps.
        /// </summary>
        private KeyValuePair<string, string> GetView734()
        {
            // Like the Incidencia view, this one mixes alias styles. Codigo, Descripcion, Cerrado,
            // Notas and Direccion use underscore forms such as Proyecto_Codigo, and the rest use
            // bracketed dotted forms; each constructor reference uses the same form as its alias.
            return new KeyValuePair<string, string>("Entities.Proyectoes", "\r\n    SELECT VALUE -- Constructing Proyectoes\r\n        [SolrelorModel.Proyecto](T1.Proyecto_Codigo, T1.Proyecto_Descripcion, T1.Proyecto_Cerrado, T1.[Proyecto.Fk_cargo_habitual], T1.[Proyecto.Fecha_inicio], T1.[Proyecto.Fecha_fin], T1.[Proyecto.Fk_estado], T1.Proyecto_Notas, T1.[Proyecto.Fk_pais], T1.[Proyecto.Fk_provincia], T1.[Proyecto.Fk_municipio], T1.Proyecto_Direccion, T1.[Proyecto.Fk_responsable], T1.[Proyecto.Fk_grupo_persona], T1.[Proyecto.Fk_resultado], T1.[Proyecto.Codigo_postal], T1.[Proyecto.Valoracion_importe], T1.[Proyecto.Valoracion_horas], T1.[Proyecto.Filtro_numerico], T1.[Proyecto.Filtro_texto], T1.[Proyecto.Fk_cliente])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Proyecto_Codigo, \r\n            T.Descripcion AS Proyecto_Descripcion, \r\n            T.Cerrado AS Proyecto_Cerrado, \r\n            T.Fk_cargo_habitual AS [Proyecto.Fk_cargo_habitual], \r\n            T.Fecha_inicio AS [Proyecto.Fecha_inicio], \r\n            T.Fecha_fin AS [Proyecto.Fecha_fin], \r\n            T.Fk_estado AS [Proyecto.Fk_estado], \r\n            T.Notas AS Proyecto_Notas, \r\n            T.Fk_pais AS [Proyecto.Fk_pais], \r\n            T.Fk_provincia AS [Proyecto.Fk_provincia], \r\n            T.Fk_municipio AS [Proyecto.Fk_municipio], \r\n            T.Direccion AS Proyecto_Direccion, \r\n            T.Fk_responsable AS [Proyecto.Fk_responsable], \r\n            T.Fk_grupo_persona AS [Proyecto.Fk_grupo_persona], \r\n            T.Fk_resultado AS [Proyecto.Fk_resultado], \r\n            T.Codigo_postal AS [Proyecto.Codigo_postal], \r\n            T.Valoracion_importe AS [Proyecto.Valoracion_importe], \r\n            T.Valoracion_horas AS [Proyecto.Valoracion_horas], \r\n            T.Filtro_numerico AS [Proyecto.Filtro_numerico], \r\n            T.Filtro_texto AS [Proyecto.Filtro_texto], \r\n            T.Fk_cliente AS [Proyecto.Fk_cliente], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Proyecto AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Entities.Proyectos_articulos as a direct column-to-property
        /// projection.
        /// </summary>
        private KeyValuePair<string, string> GetView735()
        {
            // All nine aliases use the bracketed Proyectos_articulos.Column form, and the
            // constructor reads them in the same order, from Id through Fecha.
            return new KeyValuePair<string, string>("Entities.Proyectos_articulos", "\r\n    SELECT VALUE -- Constructing Proyectos_articulos\r\n        [SolrelorModel.Proyectos_articulos](T1.[Proyectos_articulos.Id], T1.[Proyectos_articulos.Fk_proyecto], T1.[Proyectos_articulos.Fk_articulo], T1.[Proyectos_articulos.Cantidad], T1.[Proyectos_articulos.Precio], T1.[Proyectos_articulos.Notas], T1.[Proyectos_articulos.Descuento], T1.[Proyectos_articulos.Fk_persona], T1.[Proyectos_articulos.Fecha])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Proyectos_articulos.Id], \r\n            T.Fk_proyecto AS [Proyectos_articulos.Fk_proyecto], \r\n            T.Fk_articulo AS [Proyectos_articulos.Fk_articulo], \r\n            T.Cantidad AS [Proyectos_articulos.Cantidad], \r\n            T.Precio AS [Proyectos_articulos.Precio], \r\n            T.Notas AS [Proyectos_articulos.Notas], \r\n            T.Descuento AS [Proyectos_articulos.Descuento], \r\n            T.Fk_persona AS [Proyectos_articulos.Fk_persona], \r\n            T.Fecha AS [Proyectos_articulos.Fecha], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Proyectos_articulos AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Entities.Proyectos_personas from the store table of the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView736()
        {
            // The projection carries five columns, Id, Fk_proyecto, Fk_persona, Notas and Fecha,
            // into the constructor in that order.
            return new KeyValuePair<string, string>("Entities.Proyectos_personas", "\r\n    SELECT VALUE -- Constructing Proyectos_personas\r\n        [SolrelorModel.Proyectos_personas](T1.[Proyectos_personas.Id], T1.[Proyectos_personas.Fk_proyecto], T1.[Proyectos_personas.Fk_persona], T1.[Proyectos_personas.Notas], T1.[Proyectos_personas.Fecha])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Proyectos_personas.Id], \r\n            T.Fk_proyecto AS [Proyectos_personas.Fk_proyecto], \r\n            T.Fk_persona AS [Proyectos_personas.Fk_persona], \r\n            T.Notas AS [Proyectos_personas.Notas], \r\n            T.Fecha AS [Proyectos_personas.Fecha], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Proyectos_personas AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Entities.Ped_compra_previo, the set whose type shares its name with
        /// both the set and the store table.
        /// </summary>
        private KeyValuePair<string, string> GetView737()
        {
            // Each of the eight inner columns is aliased with the Ped_compra_previo prefix and
            // passed unchanged, in order, to the Ped_compra_previo constructor.
            return new KeyValuePair<string, string>("Entities.Ped_compra_previo", "\r\n    SELECT VALUE -- Constructing Ped_compra_previo\r\n        [SolrelorModel.Ped_compra_previo](T1.[Ped_compra_previo.Id], T1.[Ped_compra_previo.Fecha_hora], T1.[Ped_compra_previo.Fk_persona], T1.[Ped_compra_previo.Observaciones], T1.[Ped_compra_previo.Estado], T1.[Ped_compra_previo.Tramitar], T1.[Ped_compra_previo.Pedido_proveedor], T1.[Ped_compra_previo.Fk_empresa])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Ped_compra_previo.Id], \r\n            T.Fecha_hora AS [Ped_compra_previo.Fecha_hora], \r\n            T.Fk_persona AS [Ped_compra_previo.Fk_persona], \r\n            T.Observaciones AS [Ped_compra_previo.Observaciones], \r\n            T.Estado AS [Ped_compra_previo.Estado], \r\n            T.Tramitar AS [Ped_compra_previo.Tramitar], \r\n            T.Pedido_proveedor AS [Ped_compra_previo.Pedido_proveedor], \r\n            T.Fk_empresa AS [Ped_compra_previo.Fk_empresa], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Ped_compra_previo AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for the Entities.Estados set. The store table is also Estados, but the
        /// entity type is the singular Estado.
        /// </summary>
        private KeyValuePair<string, string> GetView738()
        {
            // The smallest view in the file: two underscore-style aliases, Estado_Codigo and
            // Estado_Descripcion, fill the two arguments of the Estado constructor.
            return new KeyValuePair<string, string>("Entities.Estados", "\r\n    SELECT VALUE -- Constructing Estados\r\n        [SolrelorModel.Estado](T1.Estado_Codigo, T1.Estado_Descripcion)\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Estado_Codigo, \r\n            T.Descripcion AS Estado_Descripcion, \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Estados AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Entities.Articulos_agrupaciones over the store table of the same
        /// name.
        /// </summary>
        private KeyValuePair<string, string> GetView739()
        {
            // Three columns, Codigo_articulo, Codigo_grupo and Grupo_habitual_inventarios, go
            // through bracketed aliases into the constructor in that order.
            return new KeyValuePair<string, string>("Entities.Articulos_agrupaciones", "\r\n    SELECT VALUE -- Constructing Articulos_agrupaciones\r\n        [SolrelorModel.Articulos_agrupaciones](T1.[Articulos_agrupaciones.Codigo_articulo], T1.[Articulos_agrupaciones.Codigo_grupo], T1.[Articulos_agrupaciones.Grupo_habitual_inventarios])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo_articulo AS [Articulos_agrupaciones.Codigo_articulo], \r\n            T.Codigo_grupo AS [Articulos_agrupaciones.Codigo_grupo], \r\n            T.Grupo_habitual_inventarios AS [Articulos_agrupaciones.Grupo_habitual_inventarios], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Articulos_agrupaciones AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Entities.Articulos_grupos as a direct projection of its store table.
        /// </summary>
        private KeyValuePair<string, string> GetView740()
        {
            // Codigo, Descripcion, No_mostrar_en_abc, Notas and Fk_clase are read in the inner
            // query and passed in the same order to the Articulos_grupos constructor.
            return new KeyValuePair<string, string>("Entities.Articulos_grupos", "\r\n    SELECT VALUE -- Constructing Articulos_grupos\r\n        [SolrelorModel.Articulos_grupos](T1.[Articulos_grupos.Codigo], T1.[Articulos_grupos.Descripcion], T1.[Articulos_grupos.No_mostrar_en_abc], T1.[Articulos_grupos.Notas], T1.[Articulos_grupos.Fk_clase])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Articulos_grupos.Codigo], \r\n            T.Descripcion AS [Articulos_grupos.Descripcion], \r\n            T.No_mostrar_en_abc AS [Articulos_grupos.No_mostrar_en_abc], \r\n            T.Notas AS [Articulos_grupos.Notas], \r\n            T.Fk_clase AS [Articulos_grupos.Fk_clase], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Articulos_grupos AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Entities.Articulos_grupos_desc_idioma from the store table of the
        /// same name.
        /// </summary>
        private KeyValuePair<string, string> GetView741()
        {
            // The inner aliases Id, Fk_articulos_grupos, Fk_idioma and Traduccion, each with the
            // Articulos_grupos_desc_idioma prefix, supply the four constructor arguments in order.
            return new KeyValuePair<string, string>("Entities.Articulos_grupos_desc_idioma", "\r\n    SELECT VALUE -- Constructing Articulos_grupos_desc_idioma\r\n        [SolrelorModel.Articulos_grupos_desc_idioma](T1.[Articulos_grupos_desc_idioma.Id], T1.[Articulos_grupos_desc_idioma.Fk_articulos_grupos], T1.[Articulos_grupos_desc_idioma.Fk_idioma], T1.[Articulos_grupos_desc_idioma.Traduccion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Articulos_grupos_desc_idioma.Id], \r\n            T.Fk_articulos_grupos AS [Articulos_grupos_desc_idioma.Fk_articulos_grupos], \r\n            T.Fk_idioma AS [Articulos_grupos_desc_idioma.Fk_idioma], \r\n            T.Traduccion AS [Articulos_grupos_desc_idioma.Traduccion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Articulos_grupos_desc_idioma AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Entities.FT_Articulo_mensaje, where the set, entity type and store
        /// table keep the same capitalisation.
        /// </summary>
        private KeyValuePair<string, string> GetView742()
        {
            // Codigo, Fk_FT_articulo, Fecha_creacion, Fecha_caducidad and Mensaje are projected
            // unchanged into the FT_Articulo_mensaje constructor, so every stored row becomes one
            // entity.
            return new KeyValuePair<string, string>("Entities.FT_Articulo_mensaje", "\r\n    SELECT VALUE -- Constructing FT_Articulo_mensaje\r\n        [SolrelorModel.FT_Articulo_mensaje](T1.[FT_Articulo_mensaje.Codigo], T1.[FT_Articulo_mensaje.Fk_FT_articulo], T1.[FT_Articulo_mensaje.Fecha_creacion], T1.[FT_Articulo_mensaje.Fecha_caducidad], T1.[FT_Articulo_mensaje.Mensaje])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [FT_Articulo_mensaje.Codigo], \r\n            T.Fk_FT_articulo AS [FT_Articulo_mensaje.Fk_FT_articulo], \r\n            T.Fecha_creacion AS [FT_Articulo_mensaje.Fecha_creacion], \r\n            T.Fecha_caducidad AS [FT_Articulo_mensaje.Fecha_caducidad], \r\n            T.Mensaje AS [FT_Articulo_mensaje.Mensaje], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.FT_Articulo_mensaje AS T\r\n    ) AS T1");
        }
    }
}
