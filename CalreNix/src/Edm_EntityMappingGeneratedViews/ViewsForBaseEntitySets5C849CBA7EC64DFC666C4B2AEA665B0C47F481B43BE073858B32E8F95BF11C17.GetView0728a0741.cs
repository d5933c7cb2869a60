/*
 * Supplies Entity SQL view definitions for fourteen entity sets, one per private method numbered
 * 728 through 741, in a partial class derived from EntityViewContainer. Each method builds a query
 * that reads every listed column of one table in SolrelorModelStoreContainer. An inner SELECT
 * renames each column to an alias, and the outer SELECT VALUE passes those aliases by position to
 * the constructor of the matching SolrelorModel type. The query text is returned in a KeyValuePair
 * keyed by the set name under the Entities container. The methods share no state and can be called
 * in any order. Some assemble the text with a StringBuilder and others with a verbatim string
 * literal, and both produce the same kind of query.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Takes no input and reads no fields, so every call builds an equal pair from scratch. Key
        /// is the set name this view serves and Value is the complete Entity SQL text. The
        /// constructor call inside it takes 24 arguments, and the inner SELECT projects the same 24
        /// columns from the Pagos_cuenta table.
        /// </summary>
        private KeyValuePair<string, string> GetView728()
        {
            // The number is only the builder's starting capacity. If the appended text runs
            // longer, the builder grows, so changing a column list changes allocation but never
            // the returned string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2477);
            // Each Append of "\r\n" supplies the line break between fragments, since the fragments
            // carry none of their own. This leading one makes the query start on a new line, like
            // the verbatim literals further down that open with a line break right after @".
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing Pagos_cuenta");
            // Entity SQL treats text after -- as a comment up to the end of the line. This line
            // break ends the comment opened by the previous fragment. Without it, the type
            // constructor appended next would become part of the comment and the query would lose
            // its projection.
            builder.Append("\r\n");
            // The argument order must follow the property order of SolrelorModel.Pagos_cuenta,
            // because the type constructor binds its arguments by position. The string is split at
            // arbitrary points, even inside names such as Pagos_" + "cuenta. Any edit must leave
            // the joined text identical, with no spaces added at the joins.
            builder.Append("        [SolrelorModel.Pagos_cuenta](T1.[Pagos_cuenta.Id], T1.[Pagos_cuenta." +
                    "Fk_serie], T1.[Pagos_cuenta.Numero], T1.[Pagos_cuenta.Fk_persona], T1.[Pagos_" +
                    "cuenta.Fecha_pago], T1.[Pagos_cuenta.Importe_base], T1.[Pagos_cuenta.Importe_" +
                    "irpf], T1.[Pagos_cuenta.Importe_total], T1.[Pagos_cuenta.Texto], T1.[Pagos_cu" +
                    "enta.Importe_pagar], T1.[Pagos_cuenta.Fecha_integracion], T1.[Pagos_cuenta.Fk" +
                    "_c_contable_integrada], T1.[Pagos_cuenta.Contador], T1.[Pagos_cuenta.Aplicacio" +
                    "n_irpf], T1.[Pagos_cuenta.Valor_irpf], T1.[Pagos_cuenta.Importe_iva], T1.[Pago" +
                    "s_cuenta.Regimen_ss], T1.[Pagos_cuenta.Pc_pago], T1.[Pagos_cuenta.Num_pagos_di" +
                    "vidir], T1.[Pagos_cuenta.Importe_base_irpf], T1.[Pagos_cuenta.Fk_buzon_docume" +
                    "ntos], T1.[Pagos_cuenta.Usuario_creacion], T1.[Pagos_cuenta.Fecha_creacion], T" +
                    "1.[Pagos_cuenta.Importe_ret_despues_imp])");
            // This break separates the constructor call from FROM. No -- comment is open here, so
            // it only affects layout, not parsing.
            builder.Append("\r\n");
            // The outer query reads from a derived table. The inner SELECT below runs against the
            // store table, and the closing fragment names its result T1, which is how the
            // constructor arguments can refer to T1.[...] columns.
            builder.Append("    FROM (");
            builder.Append("\r\n");
            builder.Append("        SELECT ");
            builder.Append("\r\n");
            // Each inner column is renamed to a bracketed alias containing a dot, such as
            // [Pagos_cuenta.Id]. The brackets make the dot part of one identifier rather than a
            // member access. The outer constructor finds these values by alias name, so the order
            // of these lines does not decide which property gets which value, but every alias must
            // match its outer reference exactly.
            builder.Append("            T.Id AS [Pagos_cuenta.Id], ");
            builder.Append("\r\n");
            // Example: the store column T.Fk_serie becomes [Pagos_cuenta.Fk_serie] here. The outer
            // list reads T1.[Pagos_cuenta.Fk_serie] as its second argument, so the value lands in
            // the second property of SolrelorModel.Pagos_cuenta.
            builder.Append("            T.Fk_serie AS [Pagos_cuenta.Fk_serie], ");
            builder.Append("\r\n");
            builder.Append("            T.Numero AS [Pagos_cuenta.Numero], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_persona AS [Pagos_cuenta.Fk_persona], ");
            builder.Append("\r\n");
            builder.Append("            T.Fecha_pago AS [Pagos_cuenta.Fecha_pago], ");
            builder.Append("\r\n");
            builder.Append("            T.Importe_base AS [Pagos_cuenta.Importe_base], ");
            builder.Append("\r\n");
            builder.Append("            T.Importe_irpf AS [Pagos_cuenta.Importe_irpf], ");
            builder.Append("\r\n");
            builder.Append("            T.Importe_total AS [Pagos_cuenta.Importe_total], ");
            builder.Append("\r\n");
            builder.Append("            T.Texto AS [Pagos_cuenta.Texto], ");
            builder.Append("\r\n");
            builder.Append("            T.Importe_pagar AS [Pagos_cuenta.Importe_pagar], ");
            builder.Append("\r\n");
            builder.Append("            T.Fecha_integracion AS [Pagos_cuenta.Fecha_integracion], ");
            builder.Append("\r\n");
            // The + splits the alias before its trailing ", ". Both pieces are constants joined at
            // compile time, so the appended text is the same as one literal and this stays a
            // single Append call.
            builder.Append("            T.Fk_c_contable_integrada AS [Pagos_cuenta.Fk_c_contable_integrada]" +
                    ", ");
            builder.Append("\r\n");
            builder.Append("            T.Contador AS [Pagos_cuenta.Contador], ");
            builder.Append("\r\n");
            builder.Append("            T.Aplicacion_irpf AS [Pagos_cuenta.Aplicacion_irpf], ");
            builder.Append("\r\n");
            builder.Append("            T.Valor_irpf AS [Pagos_cuenta.Valor_irpf], ");
            builder.Append("\r\n");
            builder.Append("            T.Importe_iva AS [Pagos_cuenta.Importe_iva], ");
            builder.Append("\r\n");
            builder.Append("            T.Regimen_ss AS [Pagos_cuenta.Regimen_ss], ");
            builder.Append("\r\n");
            builder.Append("            T.Pc_pago AS [Pagos_cuenta.Pc_pago], ");
            builder.Append("\r\n");
            builder.Append("            T.Num_pagos_dividir AS [Pagos_cuenta.Num_pagos_dividir], ");
            builder.Append("\r\n");
            builder.Append("            T.Importe_base_irpf AS [Pagos_cuenta.Importe_base_irpf], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_buzon_documentos AS [Pagos_cuenta.Fk_buzon_documentos], ");
            builder.Append("\r\n");
            builder.Append("            T.Usuario_creacion AS [Pagos_cuenta.Usuario_creacion], ");
            builder.Append("\r\n");
            builder.Append("            T.Fecha_creacion AS [Pagos_cuenta.Fecha_creacion], ");
            builder.Append("\r\n");
            builder.Append("            T.Importe_ret_despues_imp AS [Pagos_cuenta.Importe_ret_despues_imp]" +
                    ", ");
            builder.Append("\r\n");
            // This constant column closes the projection list and so has no comma after it. Any
            // column added to this view goes before it, with its own trailing comma, because a
            // comma directly before FROM would not parse.
            builder.Append("            True AS _from0");
            builder.Append("\r\n");
            // The table is named through the store container, SolrelorModelStoreContainer, not the
            // conceptual model, so T stands for rows of the database table rather than entities.
            builder.Append("        FROM SolrelorModelStoreContainer.Pagos_cuenta AS T");
            builder.Append("\r\n");
            // This fragment closes the derived table and names it T1. No line break follows it, so
            // the returned text ends right after T1.
            builder.Append("    ) AS T1");
            // This returns the entity set name paired with the Entity SQL that fills it. Both come
            // from the Pagos_cuenta store table in SolrelorModelStoreContainer.
            return new KeyValuePair<string, string>("Entities.Pagos_cuenta", builder.ToString());
        }

        /// <summary>
        /// Same shape as GetView728, but for the Pagos_cuenta_lineas table and set, with 17
        /// columns. It has no parameters and no side effects, so callers may invoke it at any
        /// point.
        /// </summary>
        private KeyValuePair<string, string> GetView729()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2118);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing Pagos_cuenta_lineas");
            builder.Append("\r\n");
            // The 17 arguments must follow the property order of SolrelorModel.Pagos_cuenta_lineas.
            // Here SerieTipoDoc keeps its original casing, and the alias must keep it too.
            builder.Append("        [SolrelorModel.Pagos_cuenta_lineas](T1.[Pagos_cuenta_lineas.Id], T1.[" +
                    "Pagos_cuenta_lineas.Fk_pago], T1.[Pagos_cuenta_lineas.Fk_liquidacion], T1.[Pa" +
                    "gos_cuenta_lineas.Tipo_linea], T1.[Pagos_cuenta_lineas.Fk_serie_fac_venta], T" +
                    "1.[Pagos_cuenta_lineas.Fk_numero_fac_venta], T1.[Pagos_cuenta_lineas.Importe_" +
                    "base], T1.[Pagos_cuenta_lineas.Importe_irpf], T1.[Pagos_cuenta_lineas.Valor_ir" +
                    "pf], T1.[Pagos_cuenta_lineas.Importe_total], T1.[Pagos_cuenta_lineas.Fk_vencim" +
                    "iento], T1.[Pagos_cuenta_lineas.Importe_iva], T1.[Pagos_cuenta_lineas.Importe_" +
                    "base_irpf], T1.[Pagos_cuenta_lineas.Importe_ret_despues_imp], T1.[Pagos_cuenta" +
                    "_lineas.SerieTipoDoc], T1.[Pagos_cuenta_lineas.Serie_documento], T1.[Pagos_cue" +
                    "nta_lineas.Numero_documento])");
            builder.Append("\r\n");
            builder.Append("    FROM (");
            builder.Append("\r\n");
            builder.Append("        SELECT ");
            builder.Append("\r\n");
            builder.Append("            T.Id AS [Pagos_cuenta_lineas.Id], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_pago AS [Pagos_cuenta_lineas.Fk_pago], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_liquidacion AS [Pagos_cuenta_lineas.Fk_liquidacion], ");
            builder.Append("\r\n");
            builder.Append("            T.Tipo_linea AS [Pagos_cuenta_lineas.Tipo_linea], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_serie_fac_venta AS [Pagos_cuenta_lineas.Fk_serie_fac_venta], ");
            builder.Append("\r\n");
            // Fk_numero_fac_venta is the 6th constructor argument. Once the split pieces are
            // joined, the alias here and T1.[Pagos_cuenta_lineas.Fk_numero_fac_venta] above must
            // spell the same identifier.
            builder.Append("            T.Fk_numero_fac_venta AS [Pagos_cuenta_lineas.Fk_numero_fac_venta]" +
                    ", ");
            builder.Append("\r\n");
            builder.Append("            T.Importe_base AS [Pagos_cuenta_lineas.Importe_base], ");
            builder.Append("\r\n");
            builder.Append("            T.Importe_irpf AS [Pagos_cuenta_lineas.Importe_irpf], ");
            builder.Append("\r\n");
            builder.Append("            T.Valor_irpf AS [Pagos_cuenta_lineas.Valor_irpf], ");
            builder.Append("\r\n");
            builder.Append("            T.Importe_total AS [Pagos_cuenta_lineas.Importe_total], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_vencimiento AS [Pagos_cuenta_lineas.Fk_vencimiento], ");
            builder.Append("\r\n");
            builder.Append("            T.Importe_iva AS [Pagos_cuenta_lineas.Importe_iva], ");
            builder.Append("\r\n");
            builder.Append("            T.Importe_base_irpf AS [Pagos_cuenta_lineas.Importe_base_irpf], ");
            builder.Append("\r\n");
            // Here the split falls inside the alias itself, between desp and ues. The joined alias
            // must still equal T1.[Pagos_cuenta_lineas.Importe_ret_despues_imp], the 14th argument
            // in the constructor list.
            builder.Append("            T.Importe_ret_despues_imp AS [Pagos_cuenta_lineas.Importe_ret_desp" +
                    "ues_imp], ");
            builder.Append("\r\n");
            // SerieTipoDoc is the 15th constructor argument and the only column in this view
            // without underscores. It still takes the bracketed dotted alias, as do all columns of
            // the types in this class whose names contain underscores.
            builder.Append("            T.SerieTipoDoc AS [Pagos_cuenta_lineas.SerieTipoDoc], ");
            builder.Append("\r\n");
            builder.Append("            T.Serie_documento AS [Pagos_cuenta_lineas.Serie_documento], ");
            builder.Append("\r\n");
            builder.Append("            T.Numero_documento AS [Pagos_cuenta_lineas.Numero_documento], ");
            builder.Append("\r\n");
            builder.Append("            True AS _from0");
            builder.Append("\r\n");
            // The store table, the entity type and the set key all share the name
            // Pagos_cuenta_lineas here, unlike some later views where set, type and table names
            // differ.
            builder.Append("        FROM SolrelorModelStoreContainer.Pagos_cuenta_lineas AS T");
            builder.Append("\r\n");
            builder.Append("    ) AS T1");
            return new KeyValuePair<string, string>("Entities.Pagos_cuenta_lineas", builder.ToString());
        }

        /// <summary>
        /// Returns the view for Ped_compra_previo_lineas, built as one verbatim string instead of a
        /// StringBuilder. The query has the same structure as the builder-based views: 12
        /// constructor arguments fed from 12 aliased columns.
        /// </summary>
        private KeyValuePair<string, string> GetView730()
        {
            // In a verbatim literal every line break and leading space inside the quotes is part
            // of the value, and the line breaks follow the source file's own line endings rather
            // than an explicit "\r\n". Reflowing these lines therefore changes the returned text.
            // Joining the -- comment line with the next one would comment out the constructor, and
            // a double quote inside would have to be written as two.
            string result = @"
    SELECT VALUE -- Constructing Ped_compra_previo_lineas
        [SolrelorModel.Ped_compra_previo_lineas](T1.[Ped_compra_previo_lineas.Id], T1.[Ped_compra_previo_lineas.Fk_ped_compra_previo], T1.[Ped_compra_previo_lineas.Fk_articulo], T1.[Ped_compra_previo_lineas.Cantidad], T1.[Ped_compra_previo_lineas.Dto], T1.[Ped_compra_previo_lineas.Observaciones], T1.[Ped_compra_previo_lineas.Precio], T1.[Ped_compra_previo_lineas.Cajas], T1.[Ped_compra_previo_lineas.Promocion], T1.[Ped_compra_previo_lineas.Dto_adic1], T1.[Ped_compra_previo_lineas.Dto_adic2], T1.[Ped_compra_previo_lineas.Num_linea])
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
        FROM SolrelorModelStoreContainer.Ped_compra_previo_lineas AS T
    ) AS T1";
            // The set name in the key and the type and table names in the query are separate
            // literals, so renaming one does not update the others.
            return new KeyValuePair<string, string>("Entities.Ped_compra_previo_lineas", result);
        }

        /// <summary>
        /// Builds the view for Entities.Incidencias. Note that the set name is plural while the
        /// entity type, SolrelorModel.Incidencia, and the store table, Incidencia, are singular.
        /// </summary>
        private KeyValuePair<string, string> GetView731()
        {
            // The larger starting capacity, 4296, only sets the initial allocation for this
            // 48-column view. As with the other builders, text that runs past it would not alter
            // the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4296);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing Incidencias");
            builder.Append("\r\n");
            // The constructor arguments are matched by position to the properties of
            // SolrelorModel.Incidencia. Adding, removing or reordering one argument shifts every
            // later value into the wrong property, or fails if the types clash. Some aliases here
            // use the form Incidencia_Nota and others [Incidencia.Nota_interna]. Each one must
            // match, character for character, the alias given to the same column in the inner
            // SELECT below.
            builder.Append("        [SolrelorModel.Incidencia](T1.Incidencia_Id, T1.[Incidencia.Fk_clien" +
                    "te], T1.[Incidencia.Fecha_inicio], T1.[Incidencia.Fecha_fin], T1.[Incidencia.F" +
                    "k_usuario], T1.[Incidencia.Fk_proyecto], T1.[Incidencia.Fk_tipo_incidencia], T" +
                    "1.Incidencia_Visita, T1.[Incidencia.Fecha_aviso], T1.Incidencia_Nota, T1.[Inci" +
                    "dencia.Nota_interna], T1.[Incidencia.Tiempo_facturado], T1.Incidencia_Tags, T1" +
                    ".Incidencia_Hora, T1.Incidencia_Importe, T1.Incidencia_Documento, T1.[Incidenc" +
                    "ia.Fk_codigo_reparto], T1.[Incidencia.Tiempo_actividad], T1.[Incidencia.Fecha_" +
                    "cierre], T1.Incidencia_Kilometros, T1.Incidencia_Dietas, T1.Incidencia_Peajes," +
                    " T1.[Incidencia.Fecha_control], T1.Incidencia_Notificar, T1.Incidencia_Checkin," +
                    " T1.[Incidencia.Fecha_ultima_modificacion], T1.[Incidencia.Fecha_creacion], T1." +
                    "[Incidencia.Persona_contacto], T1.[Incidencia.Fk_cliente2], T1.[Incidencia.Fk_" +
                    "articulo], T1.[Incidencia.Fk_usuario2], T1.[Incidencia.No_mostrar_en_calendari" +
                    "o], T1.[Incidencia.Tipo_registro], T1.Incidencia_SerieTipoDoc, T1.[Incidencia." +
                    "Tipo_doc], T1.[Incidencia.Numero_doc], T1.Incidencia_Resolucion, T1.[Incidenci" +
                    "a.Fk_tipo_resolucion], T1.Incidencia_Cantidad, T1.Incidencia_Bultos, T1.[Incid" +
                    "encia.Usuario_creacion], T1.[Incidencia.Usuario_modificacion], T1.Incidencia_P" +
                    "rioridad, T1.[Incidencia.Fk_maquina], T1.[Incidencia.Fk_operacion], T1.[Incide" +
                    "ncia.Fk_centro], T1.Incidencia_Interna, T1.[Incidencia.Fk_proceso_tiquet])");
            builder.Append("\r\n");
            builder.Append("    FROM (");
            builder.Append("\r\n");
            builder.Append("        SELECT ");
            builder.Append("\r\n");
            // Columns whose names contain no underscore get an alias of the form
            // Incidencia_Column, while the rest get [Incidencia.Column], and every column of this
            // view follows that pattern. Example: T.Id becomes Incidencia_Id and is read back
            // unbracketed as T1.Incidencia_Id, the first argument, whereas T.Fk_cliente becomes
            // [Incidencia.Fk_cliente], the second.
            builder.Append("            T.Id AS Incidencia_Id, ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_cliente AS [Incidencia.Fk_cliente], ");
            builder.Append("\r\n");
            builder.Append("            T.Fecha_inicio AS [Incidencia.Fecha_inicio], ");
            builder.Append("\r\n");
            builder.Append("            T.Fecha_fin AS [Incidencia.Fecha_fin], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_usuario AS [Incidencia.Fk_usuario], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_proyecto AS [Incidencia.Fk_proyecto], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_tipo_incidencia AS [Incidencia.Fk_tipo_incidencia], ");
            builder.Append("\r\n");
            builder.Append("            T.Visita AS Incidencia_Visita, ");
            builder.Append("\r\n");
            builder.Append("            T.Fecha_aviso AS [Incidencia.Fecha_aviso], ");
            builder.Append("\r\n");
            // Worked pair: T.Nota is aliased Incidencia_Nota and T.Nota_interna is aliased
            // [Incidencia.Nota_interna], the 10th and 11th constructor arguments. Swapping these
            // two lines here changes nothing, but swapping the two references in the constructor
            // list would put each value into the other's property.
            builder.Append("            T.Nota AS Incidencia_Nota, ");
            builder.Append("\r\n");
            builder.Append("            T.Nota_interna AS [Incidencia.Nota_interna], ");
            builder.Append("\r\n");
            builder.Append("            T.Tiempo_facturado AS [Incidencia.Tiempo_facturado], ");
            builder.Append("\r\n");
            builder.Append("            T.Tags AS Incidencia_Tags, ");
            builder.Append("\r\n");
            builder.Append("            T.Hora AS Incidencia_Hora, ");
            builder.Append("\r\n");
            builder.Append("            T.Importe AS Incidencia_Importe, ");
            builder.Append("\r\n");
            builder.Append("            T.Documento AS Incidencia_Documento, ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_codigo_reparto AS [Incidencia.Fk_codigo_reparto], ");
            builder.Append("\r\n");
            builder.Append("            T.Tiempo_actividad AS [Incidencia.Tiempo_actividad], ");
            builder.Append("\r\n");
            builder.Append("            T.Fecha_cierre AS [Incidencia.Fecha_cierre], ");
            builder.Append("\r\n");
            builder.Append("            T.Kilometros AS Incidencia_Kilometros, ");
            builder.Append("\r\n");
            builder.Append("            T.Dietas AS Incidencia_Dietas, ");
            builder.Append("\r\n");
            builder.Append("            T.Peajes AS Incidencia_Peajes, ");
            builder.Append("\r\n");
            builder.Append("            T.Fecha_control AS [Incidencia.Fecha_control], ");
            builder.Append("\r\n");
            builder.Append("            T.Notificar AS Incidencia_Notificar, ");
            builder.Append("\r\n");
            builder.Append("            T.Checkin AS Incidencia_Checkin, ");
            builder.Append("\r\n");
            builder.Append("            T.Fecha_ultima_modificacion AS [Incidencia.Fecha_ultima_modificaci" +
                    "on], ");
            builder.Append("\r\n");
            builder.Append("            T.Fecha_creacion AS [Incidencia.Fecha_creacion], ");
            builder.Append("\r\n");
            builder.Append("            T.Persona_contacto AS [Incidencia.Persona_contacto], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_cliente2 AS [Incidencia.Fk_cliente2], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_articulo AS [Incidencia.Fk_articulo], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_usuario2 AS [Incidencia.Fk_usuario2], ");
            builder.Append("\r\n");
            builder.Append("            T.No_mostrar_en_calendario AS [Incidencia.No_mostrar_en_calendario" +
                    "], ");
            builder.Append("\r\n");
            builder.Append("            T.Tipo_registro AS [Incidencia.Tipo_registro], ");
            builder.Append("\r\n");
            // SerieTipoDoc has no underscore, so unlike in GetView729 it takes the unbracketed
            // form Incidencia_SerieTipoDoc. It is the 34th argument, and the outer list must use
            // that same spelling.
            builder.Append("            T.SerieTipoDoc AS Incidencia_SerieTipoDoc, ");
            builder.Append("\r\n");
            builder.Append("            T.Tipo_doc AS [Incidencia.Tipo_doc], ");
            builder.Append("\r\n");
            builder.Append("            T.Numero_doc AS [Incidencia.Numero_doc], ");
            builder.Append("\r\n");
            builder.Append("            T.Resolucion AS Incidencia_Resolucion, ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_tipo_resolucion AS [Incidencia.Fk_tipo_resolucion], ");
            builder.Append("\r\n");
            builder.Append("            T.Cantidad AS Incidencia_Cantidad, ");
            builder.Append("\r\n");
            builder.Append("            T.Bultos AS Incidencia_Bultos, ");
            builder.Append("\r\n");
            builder.Append("            T.Usuario_creacion AS [Incidencia.Usuario_creacion], ");
            builder.Append("\r\n");
            builder.Append("            T.Usuario_modificacion AS [Incidencia.Usuario_modificacion], ");
            builder.Append("\r\n");
            builder.Append("            T.Prioridad AS Incidencia_Prioridad, ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_maquina AS [Incidencia.Fk_maquina], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_operacion AS [Incidencia.Fk_operacion], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_centro AS [Incidencia.Fk_centro], ");
            builder.Append("\r\n");
            builder.Append("            T.Interna AS Incidencia_Interna, ");
            builder.Append("\r\n");
            // The last real column keeps a trailing comma because the constant _from0 still
            // follows. Fk_proceso_tiquet is the 48th and final constructor argument.
            builder.Append("            T.Fk_proceso_tiquet AS [Incidencia.Fk_proceso_tiquet], ");
            builder.Append("\r\n");
            builder.Append("            True AS _from0");
            builder.Append("\r\n");
            // The store table is the singular Incidencia, so this FROM clause and the key on the
            // return line use different names for the same data.
            builder.Append("        FROM SolrelorModelStoreContainer.Incidencia AS T");
            builder.Append("\r\n");
            builder.Append("    ) AS T1");
            return new KeyValuePair<string, string>("Entities.Incidencias", builder.ToString());
        }

        /// <summary>
        /// Builds the view for Parametros_app_visitas with four columns, Codigo first. As the
        /// shortest of the multi-column queries, it shows the bare pattern: each inner alias
        /// appears once in the constructor list, in the property order of the type.
        /// </summary>
        private KeyValuePair<string, string> GetView732()
        {
            string result = @"
    SELECT VALUE -- Constructing Parametros_app_visitas
        [SolrelorModel.Parametros_app_visitas](T1.[Parametros_app_visitas.Codigo], T1.[Parametros_app_visitas.Fk_tipo_incidencia], T1.[Parametros_app_visitas.Fk_proyecto], T1.[Parametros_app_visitas.Ver_todos_clientes])
    FROM (
        SELECT 
            T.Codigo AS [Parametros_app_visitas.Codigo], 
            T.Fk_tipo_incidencia AS [Parametros_app_visitas.Fk_tipo_incidencia], 
            T.Fk_proyecto AS [Parametros_app_visitas.Fk_proyecto], 
            T.Ver_todos_clientes AS [Parametros_app_visitas.Ver_todos_clientes], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Parametros_app_visitas AS T
    ) AS T1";
            return new KeyValuePair<string, string>("Entities.Parametros_app_visitas", result);
        }

        /// <summary>
        /// Builds the Proyectoes view over the Proyecto table and type, with 21 columns. The five
        /// columns without underscores, Codigo, Descripcion, Cerrado, Notas and Direccion, use the
        /// Proyecto_Column alias form, and the other sixteen use [Proyecto.Column].
        /// </summary>
        private KeyValuePair<string, string> GetView733()
        {
            string result = @"
    SELECT VALUE -- Constructing Proyectoes
        [SolrelorModel.Proyecto](T1.Proyecto_Codigo, T1.Proyecto_Descripcion, T1.Proyecto_Cerrado, T1.[Proyecto.Fk_cargo_habitual], T1.[Proyecto.Fecha_inicio], T1.[Proyecto.Fecha_fin], T1.[Proyecto.Fk_estado], T1.Proyecto_Notas, T1.[Proyecto.Fk_pais], T1.[Proyecto.Fk_provincia], T1.[Proyecto.Fk_municipio], T1.Proyecto_Direccion, T1.[Proyecto.Fk_responsable], T1.[Proyecto.Fk_grupo_persona], T1.[Proyecto.Fk_resultado], T1.[Proyecto.Codigo_postal], T1.[Proyecto.Valoracion_importe], T1.[Proyecto.Valoracion_horas], T1.[Proyecto.Filtro_numerico], T1.[Proyecto.Filtro_texto], T1.[Proyecto.Fk_cliente])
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
        FROM SolrelorModelStoreContainer.Proyecto AS T
    ) AS T1";
            // The key keeps the spelling Entities.Proyectoes, while the constructor and FROM
            // clause use Proyecto. These are separate literals, so changing one leaves the others
            // as they are.
            return new KeyValuePair<string, string>("Entities.Proyectoes", result);
        }

        /// <summary>
        /// Builds the view for Proyectos_articulos: nine columns from the same-named table become
        /// the nine constructor arguments, with Id first and Fecha last.
        /// </summary>
        private KeyValuePair<string, string> GetView734()
        {
            string result = @"
    SELECT VALUE -- Constructing Proyectos_articulos
        [SolrelorModel.Proyectos_articulos](T1.[Proyectos_articulos.Id], T1.[Proyectos_articulos.Fk_proyecto], T1.[Proyectos_articulos.Fk_articulo], T1.[Proyectos_articulos.Cantidad], T1.[Proyectos_articulos.Precio], T1.[Proyectos_articulos.Notas], T1.[Proyectos_articulos.Descuento], T1.[Proyectos_articulos.Fk_persona], T1.[Proyectos_articulos.Fecha])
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
        FROM SolrelorModelStoreContainer.Proyectos_articulos AS T
    ) AS T1";
            return new KeyValuePair<string, string>("Entities.Proyectos_articulos", result);
        }

        /// <summary>
        /// Builds the view for Proyectos_personas from five columns. It matches the
        /// Proyectos_articulos view above without the Fk_articulo, Cantidad, Precio and Descuento
        /// columns, and the remaining columns keep the same relative order.
        /// </summary>
        private KeyValuePair<string, string> GetView735()
        {
            string result = @"
    SELECT VALUE -- Constructing Proyectos_personas
        [SolrelorModel.Proyectos_personas](T1.[Proyectos_personas.Id], T1.[Proyectos_personas.Fk_proyecto], T1.[Proyectos_personas.Fk_persona], T1.[Proyectos_personas.Notas], T1.[Proyectos_personas.Fecha])
    FROM (
        SELECT 
            T.Id AS [Proyectos_personas.Id], 
            T.Fk_proyecto AS [Proyectos_personas.Fk_proyecto], 
            T.Fk_persona AS [Proyectos_personas.Fk_persona], 
            T.Notas AS [Proyectos_personas.Notas], 
            T.Fecha AS [Proyectos_personas.Fecha], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Proyectos_personas AS T
    ) AS T1";
            return new KeyValuePair<string, string>("Entities.Proyectos_personas", result);
        }
        /// <summary>
        /// Builds the view for Ped_compra_previo with eight columns. Set, type and table share one
        /// name here, so the key, the constructor and the FROM clause all read Ped_compra_previo.
        /// </summary>
        private KeyValuePair<string, string> GetView736()
        {
            string result = @"
    SELECT VALUE -- Constructing Ped_compra_previo
        [SolrelorModel.Ped_compra_previo](T1.[Ped_compra_previo.Id], T1.[Ped_compra_previo.Fecha_hora], T1.[Ped_compra_previo.Fk_persona], T1.[Ped_compra_previo.Observaciones], T1.[Ped_compra_previo.Estado], T1.[Ped_compra_previo.Tramitar], T1.[Ped_compra_previo.Pedido_proveedor], T1.[Ped_compra_previo.Fk_empresa])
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
        FROM SolrelorModelStoreContainer.Ped_compra_previo AS T
    ) AS T1";
            return new KeyValuePair<string, string>("Entities.Ped_compra_previo", result);
        }

        /// <summary>
        /// Builds the smallest view here: two columns, Codigo and Descripcion, from the Estados
        /// table into SolrelorModel.Estado. Both aliases use the unbracketed Estado_Column form
        /// because neither the type nor the column names contain underscores.
        /// </summary>
        private KeyValuePair<string, string> GetView737()
        {
            // Argument order decides the binding: Estado_Codigo is first and Estado_Descripcion
            // second. Swapping them in the constructor list would give each Estado the description
            // as its code and the code as its description.
            string result = @"
    SELECT VALUE -- Constructing Estados
        [SolrelorModel.Estado](T1.Estado_Codigo, T1.Estado_Descripcion)
    FROM (
        SELECT 
            T.Codigo AS Estado_Codigo, 
            T.Descripcion AS Estado_Descripcion, 
            True AS _from0
        FROM SolrelorModelStoreContainer.Estados AS T
    ) AS T1";
            // The set name is Entities.Estados, while the type is SolrelorModel.Estado.
            return new KeyValuePair<string, string>("Entities.Estados", result);
        }

        /// <summary>
        /// Builds the view for Articulos_agrupaciones from three columns, Codigo_articulo,
        /// Codigo_grupo and Grupo_habitual_inventarios, passed to the constructor in that order.
        /// </summary>
        private KeyValuePair<string, string> GetView738()
        {
            string result = @"
    SELECT VALUE -- Constructing Articulos_agrupaciones
        [SolrelorModel.Articulos_agrupaciones](T1.[Articulos_agrupaciones.Codigo_articulo], T1.[Articulos_agrupaciones.Codigo_grupo], T1.[Articulos_agrupaciones.Grupo_habitual_inventarios])
    FROM (
        SELECT 
            T.Codigo_articulo AS [Articulos_agrupaciones.Codigo_articulo], 
            T.Codigo_grupo AS [Articulos_agrupaciones.Codigo_grupo], 
            T.Grupo_habitual_inventarios AS [Articulos_agrupaciones.Grupo_habitual_inventarios], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Articulos_agrupaciones AS T
    ) AS T1";
            return new KeyValuePair<string, string>("Entities.Articulos_agrupaciones", result);
        }

        /// <summary>
        /// Builds the view for Articulos_grupos: five columns from the same-named table, starting
        /// with Codigo and ending with Fk_clase.
        /// </summary>
        private KeyValuePair<string, string> GetView739()
        {
            string result = @"
    SELECT VALUE -- Constructing Articulos_grupos
        [SolrelorModel.Articulos_grupos](T1.[Articulos_grupos.Codigo], T1.[Articulos_grupos.Descripcion], T1.[Articulos_grupos.No_mostrar_en_abc], T1.[Articulos_grupos.Notas], T1.[Articulos_grupos.Fk_clase])
    FROM (
        SELECT 
            T.Codigo AS [Articulos_grupos.Codigo], 
            T.Descripcion AS [Articulos_grupos.Descripcion], 
            T.No_mostrar_en_abc AS [Articulos_grupos.No_mostrar_en_abc], 
            T.Notas AS [Articulos_grupos.Notas], 
            T.Fk_clase AS [Articulos_grupos.Fk_clase], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Articulos_grupos AS T
    ) AS T1";
            return new KeyValuePair<string, string>("Entities.Articulos_grupos", result);
        }

        /// <summary>
        /// Builds the view for Articulos_grupos_desc_idioma: four columns, with Fk_articulos_grupos
        /// as the second constructor argument and Traduccion as the last.
        /// </summary>
        private KeyValuePair<string, string> GetView740()
        {
            string result = @"
    SELECT VALUE -- Constructing Articulos_grupos_desc_idioma
        [SolrelorModel.Articulos_grupos_desc_idioma](T1.[Articulos_grupos_desc_idioma.Id], T1.[Articulos_grupos_desc_idioma.Fk_articulos_grupos], T1.[Articulos_grupos_desc_idioma.Fk_idioma], T1.[Articulos_grupos_desc_idioma.Traduccion])
    FROM (
        SELECT 
            T.Id AS [Articulos_grupos_desc_idioma.Id], 
            T.Fk_articulos_grupos AS [Articulos_grupos_desc_idioma.Fk_articulos_grupos], 
            T.Fk_idioma AS [Articulos_grupos_desc_idioma.Fk_idioma], 
            T.Traduccion AS [Articulos_grupos_desc_idioma.Traduccion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Articulos_grupos_desc_idioma AS T
    ) AS T1";
            return new KeyValuePair<string, string>("Entities.Articulos_grupos_desc_idioma", result);
        }

        /// <summary>
        /// Builds the last view in this part of the class, FT_Articulo_mensaje, with five columns.
        /// The mixed case in names such as FT_Articulo_mensaje and Fk_FT_articulo is kept as
        /// written in the type, the aliases and the table name alike.
        /// </summary>
        private KeyValuePair<string, string> GetView741()
        {
            string result = @"
    SELECT VALUE -- Constructing FT_Articulo_mensaje
        [SolrelorModel.FT_Articulo_mensaje](T1.[FT_Articulo_mensaje.Codigo], T1.[FT_Articulo_mensaje.Fk_FT_articulo], T1.[FT_Articulo_mensaje.Fecha_creacion], T1.[FT_Articulo_mensaje.Fecha_caducidad], T1.[FT_Articulo_mensaje.Mensaje])
    FROM (
        SELECT 
            T.Codigo AS [FT_Articulo_mensaje.Codigo], 
            T.Fk_FT_articulo AS [FT_Articulo_mensaje.Fk_FT_articulo], 
            T.Fecha_creacion AS [FT_Articulo_mensaje.Fecha_creacion], 
            T.Fecha_caducidad AS [FT_Articulo_mensaje.Fecha_caducidad], 
            T.Mensaje AS [FT_Articulo_mensaje.Mensaje], 
            True AS _from0
        FROM SolrelorModelStoreContainer.FT_Articulo_mensaje AS T
    ) AS T1";
            // As on every return line in this class part, the key prefixes the set name with
            // Entities., the container name shared by all fourteen views.
            return new KeyValuePair<string, string>("Entities.FT_Articulo_mensaje", result);
        }



    }
}
