#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Describes the Ped_compra store set. The key is the set's name inside
        /// SolrelorModelStoreContainer, and the value is the Entity SQL that produces its rows from
        /// Entities.Ped_compra. Nothing is cached, so each call rebuilds and returns a new string
        /// with the same text.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView371()
        {
            // The capacity only presizes the buffer so that appending does not force regrowth. If
            // columns are added and the text outgrows it, StringBuilder simply expands, so the
            // number need not match the final length exactly.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5396);
            // The text opens with a line break, so the query starts on its own line. Whitespace
            // and line breaks between Entity SQL tokens do not change what the query means.
            builder.Append("\r\n");
            // The double dash starts an Entity SQL comment that runs to the end of the line, so
            // the label is part of the text but not of the query. SELECT VALUE makes each result
            // row the constructed object itself rather than a row that wraps it.
            builder.Append("    SELECT VALUE -- Constructing Ped_compra\r\n");
            // The store type's constructor takes its arguments by position, so this list must
            // follow the property order of SolrelorModel.Store.Ped_compra. Each T1.[...] name must
            // also match an alias produced by the inner SELECT below. For example,
            // T1.[Ped_compra.Serie] reads the column the inner query named [Ped_compra.Serie]; the
            // brackets keep the dot inside one identifier instead of acting as member access.
            builder.Append("        [SolrelorModel.Store.Ped_compra](T1.[Ped_compra.Serie], T1.[Ped_comp" +
                    "ra.Numero], T1.[Ped_compra.Fecha_hora], T1.[Ped_compra.Fecha_hora_real], T1.[Ped_" +
                    "compra.Codigo_persona], T1.[Ped_compra.Divisa], T1.[Ped_compra.Forma_pago], T1.[" +
                    "Ped_compra.Forma_envio], T1.[Ped_compra.Dia_pago1], T1.[Ped_compra.Dia_pago2], T" +
                    "1.[Ped_compra.Dia_pago3], T1.[Ped_compra.Codigo_transportista], T1.[Ped_compra.Ma" +
                    "tricula], T1.[Ped_compra.Representante1], T1.[Ped_compra.Representante2], T1.[Ped" +
                    "_compra.Dto_pp], T1.[Ped_compra.Dto_esp], T1.[Ped_compra.Su_referencia], T1.[Ped_c" +
                    "ompra.Notas_internas], T1.[Ped_compra.Notas_factura], T1.[Ped_compra.Bloqueo], T1" +
                    ".[Ped_compra.Porte], T1.[Ped_compra.Ivas_modificados], T1.[Ped_compra.Impuestos_m" +
                    "odificados], T1.[Ped_compra.Total_factura], T1.[Ped_compra.Total_cobrar_pagar], T" +
                    "1.[Ped_compra.Codigo_direccion_fiscal], T1.[Ped_compra.Codigo_direccion_envio], T" +
                    "1.[Ped_compra.Fk_centro], T1.[Ped_compra.Id], T1.[Ped_compra.Cae], T1.[Ped_compra" +
                    ".Usuario_creacion], T1.[Ped_compra.Usuario_modificacion], T1.[Ped_compra.Fecha_cr" +
                    "eacion], T1.[Ped_compra.Tarifa], T1.[Ped_compra.Fecha_prevista_entrega], T1.[Ped_c" +
                    "ompra.Valorado], T1.[Ped_compra.Tarifa_iva_incluido], T1.[Ped_compra.Codigo_perso" +
                    "na_destino], T1.[Ped_compra.Tipo_precio], T1.[Ped_compra.Codigo_direccion_destino" +
                    "], T1.[Ped_compra.Fk_calidad], T1.[Ped_compra.Fk_incoterm], T1.[Ped_compra.Desc_i" +
                    "ncoterm_extension], T1.[Ped_compra.Acta_m_observaciones], T1.[Ped_compra.Acta_m_r" +
                    "ep_vendedor], T1.[Ped_compra.Acta_m_rep_comprador], T1.[Ped_compra.Acta_m_fecha],");
            // This continues the argument list from the previous append. That piece ends with a
            // comma and this one begins with a space, so together they read as one unbroken list,
            // closed by the parenthesis and line break at the end.
            builder.Append(" T1.[Ped_compra.Conductor_nombre], T1.[Ped_compra.Conductor_dni], T1.[Ped_c" +
                    "ompra.Persona_contacto], T1.[Ped_compra.Fk_prepedido], T1.[Ped_compra.Fecha_modif" +
                    "icacion], T1.[Ped_compra.Fecha_confirm_prov], T1.[Ped_compra.Numero_EMCS], T1.[Pe" +
                    "d_compra.Fk_empresa])\r\n");
            // The outer query reads from a derived table aliased T1, whose column names are the
            // bracketed aliases assigned in the inner SELECT.
            builder.Append("    FROM (\r\n");
            // The inner SELECT has no VALUE keyword, so it yields rows of named columns that the
            // outer query can address by alias.
            builder.Append("        SELECT \r\n");
            // Each line copies one column of T unchanged and renames it to the entity-prefixed
            // alias, which lets the outer constructor address it as T1.[Ped_compra.Name]. Adding a
            // property means adding it here and also in the constructor list, at the matching
            // position there.
            builder.Append("            T.Serie AS [Ped_compra.Serie], \r\n");
            builder.Append("            T.Numero AS [Ped_compra.Numero], \r\n");
            builder.Append("            T.Fecha_hora AS [Ped_compra.Fecha_hora], \r\n");
            builder.Append("            T.Fecha_hora_real AS [Ped_compra.Fecha_hora_real], \r\n");
            builder.Append("            T.Codigo_persona AS [Ped_compra.Codigo_persona], \r\n");
            builder.Append("            T.Divisa AS [Ped_compra.Divisa], \r\n");
            builder.Append("            T.Forma_pago AS [Ped_compra.Forma_pago], \r\n");
            builder.Append("            T.Forma_envio AS [Ped_compra.Forma_envio], \r\n");
            builder.Append("            T.Dia_pago1 AS [Ped_compra.Dia_pago1], \r\n");
            builder.Append("            T.Dia_pago2 AS [Ped_compra.Dia_pago2], \r\n");
            builder.Append("            T.Dia_pago3 AS [Ped_compra.Dia_pago3], \r\n");
            builder.Append("            T.Codigo_transportista AS [Ped_compra.Codigo_transportista], \r\n");
            builder.Append("            T.Matricula AS [Ped_compra.Matricula], \r\n");
            builder.Append("            T.Representante1 AS [Ped_compra.Representante1], \r\n");
            builder.Append("            T.Representante2 AS [Ped_compra.Representante2], \r\n");
            builder.Append("            T.Dto_pp AS [Ped_compra.Dto_pp], \r\n");
            builder.Append("            T.Dto_esp AS [Ped_compra.Dto_esp], \r\n");
            builder.Append("            T.Su_referencia AS [Ped_compra.Su_referencia], \r\n");
            builder.Append("            T.Notas_internas AS [Ped_compra.Notas_internas], \r\n");
            builder.Append("            T.Notas_factura AS [Ped_compra.Notas_factura], \r\n");
            builder.Append("            T.Bloqueo AS [Ped_compra.Bloqueo], \r\n");
            builder.Append("            T.Porte AS [Ped_compra.Porte], \r\n");
            builder.Append("            T.Ivas_modificados AS [Ped_compra.Ivas_modificados], \r\n");
            // Some entries are split into two concatenated literals. The compiler joins constant
            // strings, so the appended text is the same as one literal ending in a comma, a space
            // and CRLF.
            builder.Append("            T.Impuestos_modificados AS [Ped_compra.Impuestos_modificados], " +
                    "\r\n");
            builder.Append("            T.Total_factura AS [Ped_compra.Total_factura], \r\n");
            builder.Append("            T.Total_cobrar_pagar AS [Ped_compra.Total_cobrar_pagar], \r\n");
            builder.Append("            T.Codigo_direccion_fiscal AS [Ped_compra.Codigo_direccion_fisca" +
                    "l], \r\n");
            builder.Append("            T.Codigo_direccion_envio AS [Ped_compra.Codigo_direccion_envio]" +
                    ", \r\n");
            builder.Append("            T.Fk_centro AS [Ped_compra.Fk_centro], \r\n");
            builder.Append("            T.Id AS [Ped_compra.Id], \r\n");
            builder.Append("            T.Cae AS [Ped_compra.Cae], \r\n");
            builder.Append("            T.Usuario_creacion AS [Ped_compra.Usuario_creacion], \r\n");
            builder.Append("            T.Usuario_modificacion AS [Ped_compra.Usuario_modificacion], " +
                    "\r\n");
            builder.Append("            T.Fecha_creacion AS [Ped_compra.Fecha_creacion], \r\n");
            builder.Append("            T.Tarifa AS [Ped_compra.Tarifa], \r\n");
            builder.Append("            T.Fecha_prevista_entrega AS [Ped_compra.Fecha_prevista_entrega" +
                    "], \r\n");
            builder.Append("            T.Valorado AS [Ped_compra.Valorado], \r\n");
            // This entry ends with a bare carriage return, and the next append supplies the line
            // feed. Appended back to back, they form the same CRLF ending as the surrounding
            // entries, so the query text is unaffected.
            builder.Append("            T.Tarifa_iva_incluido AS [Ped_compra.Tarifa_iva_incluido], \r");
            builder.Append("\n");
            builder.Append("            T.Codigo_persona_destino AS [Ped_compra.Codigo_persona_destino" +
                    "], \r\n");
            builder.Append("            T.Tipo_precio AS [Ped_compra.Tipo_precio], \r\n");
            builder.Append("            T.Codigo_direccion_destino AS [Ped_compra.Codigo_direccion_dest" +
                    "ino], \r\n");
            builder.Append("            T.Fk_calidad AS [Ped_compra.Fk_calidad], \r\n");
            builder.Append("            T.Fk_incoterm AS [Ped_compra.Fk_incoterm], \r\n");
            builder.Append("            T.Desc_incoterm_extension AS [Ped_compra.Desc_incoterm_extensio" +
                    "n], \r\n");
            builder.Append("            T.Acta_m_observaciones AS [Ped_compra.Acta_m_observaciones], \r" +
                    "\n");
            builder.Append("            T.Acta_m_rep_vendedor AS [Ped_compra.Acta_m_rep_vendedor], \r\n");
            builder.Append("            T.Acta_m_rep_comprador AS [Ped_compra.Acta_m_rep_comprador], \r" +
                    "\n");
            builder.Append("            T.Acta_m_fecha AS [Ped_compra.Acta_m_fecha], \r\n");
            builder.Append("            T.Conductor_nombre AS [Ped_compra.Conductor_nombre], \r\n");
            builder.Append("            T.Conductor_dni AS [Ped_compra.Conductor_dni], \r\n");
            builder.Append("            T.Persona_contacto AS [Ped_compra.Persona_contacto], \r\n");
            builder.Append("            T.Fk_prepedido AS [Ped_compra.Fk_prepedido], \r\n");
            builder.Append("            T.Fecha_modificacion AS [Ped_compra.Fecha_modificacion], \r\n");
            builder.Append("            T.Fecha_confirm_prov AS [Ped_compra.Fecha_confirm_prov], \r\n");
            builder.Append("            T.Numero_EMCS AS [Ped_compra.Numero_EMCS], \r\n");
            // Fk_empresa is the last data column, but it still ends with a comma because one more
            // column follows it.
            builder.Append("            T.Fk_empresa AS [Ped_compra.Fk_empresa], \r\n");
            // _from0 is a constant True column and the final item of the list, so it alone has no
            // trailing comma. A comma here, or a new column placed after it without adding one,
            // would break the SELECT list syntax.
            builder.Append("            True AS _from0\r\n");
            // T is the alias that every line above reads from. The source is the Ped_compra set of
            // the Entities container, taken whole with no filter, so each of its rows yields one
            // row of the view.
            builder.Append("        FROM Entities.Ped_compra AS T\r\n");
            // The text ends with the alias T1 and no line break after it. T1 must match the prefix
            // used throughout the constructor arguments.
            builder.Append("    ) AS T1");
            // The key names the set this query defines, qualified by its container,
            // SolrelorModelStoreContainer. A misspelt key would pair the text with a set of a
            // different name.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Ped_compra", builder.ToString());
        }
        /// <summary>
        /// Has the same two-layer shape as the Ped_compra view, built for the Ped_venta store set.
        /// It has Codigo_cliente where that view has Codigo_persona, and adds columns such as
        /// Peso_bruto, Total_pales and Prioridad that the Ped_compra view does not have.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView372()
        {
            // The starting capacity is larger than in the Ped_compra method, in step with its
            // longer column list. As there, it only avoids regrowth and does not cap the text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6835);
            builder.Append("\r\n");
            // As in the other views, the comment label names the type built on the next line.
            builder.Append("    SELECT VALUE -- Constructing Ped_venta\r\n");
            // This is the positional constructor for SolrelorModel.Store.Ped_venta, running from
            // Serie to Remesa_pre_pedido in the store type's property order. Shared columns do not
            // follow the Ped_compra order: Fk_prepedido comes before Persona_contacto here but
            // after it in the Ped_compra view. Argument lists therefore cannot be copied between
            // views.
            builder.Append("        [SolrelorModel.Store.Ped_venta](T1.[Ped_venta.Serie], T1.[Ped_vent" +
                    "a.Numero], T1.[Ped_venta.Fecha_hora], T1.[Ped_venta.Fecha_hora_real], T1.[Ped_vent" +
                    "a.Codigo_cliente], T1.[Ped_venta.Divisa], T1.[Ped_venta.Forma_pago], T1.[Ped_vent" +
                    "a.Forma_envio], T1.[Ped_venta.Dia_pago1], T1.[Ped_venta.Dia_pago2], T1.[Ped_venta" +
                    ".Dia_pago3], T1.[Ped_venta.Codigo_transportista], T1.[Ped_venta.Matricula], T1.[P" +
                    "ed_venta.Representante1], T1.[Ped_venta.Representante2], T1.[Ped_venta.Dto_pp], T" +
                    "1.[Ped_venta.Dto_esp], T1.[Ped_venta.Su_referencia], T1.[Ped_venta.Notas_internas" +
                    "], T1.[Ped_venta.Notas_factura], T1.[Ped_venta.Bloqueo], T1.[Ped_venta.Porte], T1" +
                    ".[Ped_venta.Ivas_modificados], T1.[Ped_venta.Impuestos_modificados], T1.[Ped_venta" +
                    ".Total_factura], T1.[Ped_venta.Total_cobrar_pagar], T1.[Ped_venta.Codigo_direccio" +
                    "n_fiscal], T1.[Ped_venta.Codigo_direccion_envio], T1.[Ped_venta.Fk_centro], T1.[P" +
                    "ed_venta.Id], T1.[Ped_venta.Cae], T1.[Ped_venta.Usuario_creacion], T1.[Ped_venta.U" +
                    "suario_modificacion], T1.[Ped_venta.Fecha_creacion], T1.[Ped_venta.Fk_incoterm], " +
                    "T1.[Ped_venta.Peso_bruto], T1.[Ped_venta.Peso_neto], T1.[Ped_venta.Fk_destinatario" +
                    "], T1.[Ped_venta.Fk_direccion_destinatario], T1.[Ped_venta.Cae_destinatario], T1.[" +
                    "Ped_venta.Tarifa], T1.[Ped_venta.Fecha_prevista_entrega], T1.[Ped_venta.Fk_cuenta_" +
                    "banco_empresa], T1.[Ped_venta.Valorado], T1.[Ped_venta.Tarifa_iva_incluido], T1.[" +
                    "Ped_venta.Horario_entrega], T1.[Ped_venta.Fecha_recogida], T1.[Ped_venta.Fecha_lim" +
                    "ite_entrega], T1.[Ped_venta.Fecha_entrega_concreta], T1.[Ped_venta.Dias_entrega], " +
                    "T1.[Ped_venta.Fk_empresa], T1.[Ped_venta.Desc_incoterm_extension], T1.[Ped_venta.T" +
                    "otal_pales], T1.[Ped_venta.Total_bultos], T1.[Ped_venta.Total_cantidad], T1.[Ped_v" +
                    "enta.Fecha_produccion], T1.[Ped_venta.Numero_EMCS], T1.[Ped_venta.Recogida_cliente" +
                    "], T1.[Ped_venta.Fecha_modificacion], T1.[Ped_venta.Fk_calidad], T1.[Ped_venta.Lei" +
                    "do], T1.[Ped_venta.Acta_m_observaciones], T1.[Ped_venta.Acta_m_rep_vendedor], T1.[" +
                    "Ped_venta.Acta_m_rep_comprador], T1.[Ped_venta.Acta_m_fecha], T1.[Ped_venta.Conduc" +
                    "tor_nombre], T1.[Ped_venta.Conductor_dni], T1.[Ped_venta.Fk_prepedido], T1.[Ped_ve" +
                    "nta.Persona_contacto], T1.[Ped_venta.Prioridad], T1.[Ped_venta.Fk_zona_reparto], T" +
                    "1.[Ped_venta.Fk_canal], T1.[Ped_venta.Remesa_pre_pedido])\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            builder.Append("            T.Serie AS [Ped_venta.Serie], \r\n");
            builder.Append("            T.Numero AS [Ped_venta.Numero], \r\n");
            builder.Append("            T.Fecha_hora AS [Ped_venta.Fecha_hora], \r\n");
            builder.Append("            T.Fecha_hora_real AS [Ped_venta.Fecha_hora_real], \r\n");
            // Codigo_cliente sits fifth, the slot Codigo_persona holds in the Ped_compra view. The
            // store type dictates the slot, not the column name.
            builder.Append("            T.Codigo_cliente AS [Ped_venta.Codigo_cliente], \r\n");
            builder.Append("            T.Divisa AS [Ped_venta.Divisa], \r\n");
            builder.Append("            T.Forma_pago AS [Ped_venta.Forma_pago], \r\n");
            builder.Append("            T.Forma_envio AS [Ped_venta.Forma_envio], \r\n");
            builder.Append("            T.Dia_pago1 AS [Ped_venta.Dia_pago1], \r\n");
            builder.Append("            T.Dia_pago2 AS [Ped_venta.Dia_pago2], \r\n");
            builder.Append("            T.Dia_pago3 AS [Ped_venta.Dia_pago3], \r\n");
            // Concatenating an empty literal adds nothing, so the entry still ends in a comma, a
            // space and CRLF.
            builder.Append("            T.Codigo_transportista AS [Ped_venta.Codigo_transportista], \r\n" +
                    "");
            builder.Append("            T.Matricula AS [Ped_venta.Matricula], \r\n");
            builder.Append("            T.Representante1 AS [Ped_venta.Representante1], \r\n");
            builder.Append("            T.Representante2 AS [Ped_venta.Representante2], \r\n");
            builder.Append("            T.Dto_pp AS [Ped_venta.Dto_pp], \r\n");
            builder.Append("            T.Dto_esp AS [Ped_venta.Dto_esp], \r\n");
            builder.Append("            T.Su_referencia AS [Ped_venta.Su_referencia], \r\n");
            builder.Append("            T.Notas_internas AS [Ped_venta.Notas_internas], \r\n");
            builder.Append("            T.Notas_factura AS [Ped_venta.Notas_factura], \r\n");
            builder.Append("            T.Bloqueo AS [Ped_venta.Bloqueo], \r\n");
            builder.Append("            T.Porte AS [Ped_venta.Porte], \r\n");
            builder.Append("            T.Ivas_modificados AS [Ped_venta.Ivas_modificados], \r\n");
            builder.Append("            T.Impuestos_modificados AS [Ped_venta.Impuestos_modificados], " +
                    "\r\n");
            builder.Append("            T.Total_factura AS [Ped_venta.Total_factura], \r\n");
            builder.Append("            T.Total_cobrar_pagar AS [Ped_venta.Total_cobrar_pagar], \r\n");
            builder.Append("            T.Codigo_direccion_fiscal AS [Ped_venta.Codigo_direccion_fiscal" +
                    "], \r\n");
            builder.Append("            T.Codigo_direccion_envio AS [Ped_venta.Codigo_direccion_envio]," +
                    " \r\n");
            builder.Append("            T.Fk_centro AS [Ped_venta.Fk_centro], \r\n");
            builder.Append("            T.Id AS [Ped_venta.Id], \r\n");
            builder.Append("            T.Cae AS [Ped_venta.Cae], \r\n");
            builder.Append("            T.Usuario_creacion AS [Ped_venta.Usuario_creacion], \r\n");
            builder.Append("            T.Usuario_modificacion AS [Ped_venta.Usuario_modificacion], \r\n" +
                    "");
            builder.Append("            T.Fecha_creacion AS [Ped_venta.Fecha_creacion], \r\n");
            // From here the columns diverge from the Ped_compra view. The outer constructor picks
            // each column by alias name, so the spelling of every alias is what must agree, while
            // this list simply mirrors the constructor order.
            builder.Append("            T.Fk_incoterm AS [Ped_venta.Fk_incoterm], \r\n");
            builder.Append("            T.Peso_bruto AS [Ped_venta.Peso_bruto], \r\n");
            builder.Append("            T.Peso_neto AS [Ped_venta.Peso_neto], \r\n");
            builder.Append("            T.Fk_destinatario AS [Ped_venta.Fk_destinatario], \r\n");
            builder.Append("            T.Fk_direccion_destinatario AS [Ped_venta.Fk_direccion_destinat" +
                    "ario], \r\n");
            builder.Append("            T.Cae_destinatario AS [Ped_venta.Cae_destinatario], \r\n");
            builder.Append("            T.Tarifa AS [Ped_venta.Tarifa], \r\n");
            builder.Append("            T.Fecha_prevista_entrega AS [Ped_venta.Fecha_prevista_entrega]" +
                    ", \r\n");
            builder.Append("            T.Fk_cuenta_banco_empresa AS [Ped_venta.Fk_cuenta_banco_empresa" +
                    "], \r\n");
            builder.Append("            T.Valorado AS [Ped_venta.Valorado], \r\n");
            builder.Append("            T.Tarifa_iva_incluido AS [Ped_venta.Tarifa_iva_incluido], \r\n");
            builder.Append("            T.Horario_entrega AS [Ped_venta.Horario_entrega], \r\n");
            builder.Append("            T.Fecha_recogida AS [Ped_venta.Fecha_recogida], \r\n");
            builder.Append("            T.Fecha_limite_entrega AS [Ped_venta.Fecha_limite_entrega], \r\n" +
                    "");
            builder.Append("            T.Fecha_entrega_concreta AS [Ped_venta.Fecha_entrega_concreta], " +
                    "\r\n");
            builder.Append("            T.Dias_entrega AS [Ped_venta.Dias_entrega], \r\n");
            builder.Append("            T.Fk_empresa AS [Ped_venta.Fk_empresa], \r\n");
            builder.Append("            T.Desc_incoterm_extension AS [Ped_venta.Desc_incoterm_extension" +
                    "], \r\n");
            builder.Append("            T.Total_pales AS [Ped_venta.Total_pales], \r\n");
            builder.Append("            T.Total_bultos AS [Ped_venta.Total_bultos], \r\n");
            builder.Append("            T.Total_cantidad AS [Ped_venta.Total_cantidad], \r\n");
            builder.Append("            T.Fecha_produccion AS [Ped_venta.Fecha_produccion], \r\n");
            builder.Append("            T.Numero_EMCS AS [Ped_venta.Numero_EMCS], \r\n");
            builder.Append("            T.Recogida_cliente AS [Ped_venta.Recogida_cliente], \r\n");
            builder.Append("            T.Fecha_modificacion AS [Ped_venta.Fecha_modificacion], \r\n");
            builder.Append("            T.Fk_calidad AS [Ped_venta.Fk_calidad], \r\n");
            builder.Append("            T.Leido AS [Ped_venta.Leido], \r\n");
            builder.Append("            T.Acta_m_observaciones AS [Ped_venta.Acta_m_observaciones], \r\n");
            builder.Append("            T.Acta_m_rep_vendedor AS [Ped_venta.Acta_m_rep_vendedor], \r\n");
            builder.Append("            T.Acta_m_rep_comprador AS [Ped_venta.Acta_m_rep_comprador], \r\n");
            builder.Append("            T.Acta_m_fecha AS [Ped_venta.Acta_m_fecha], \r\n");
            builder.Append("            T.Conductor_nombre AS [Ped_venta.Conductor_nombre], \r\n");
            builder.Append("            T.Conductor_dni AS [Ped_venta.Conductor_dni], \r\n");
            builder.Append("            T.Fk_prepedido AS [Ped_venta.Fk_prepedido], \r\n");
            builder.Append("            T.Persona_contacto AS [Ped_venta.Persona_contacto], \r\n");
            builder.Append("            T.Prioridad AS [Ped_venta.Prioridad], \r\n");
            builder.Append("            T.Fk_zona_reparto AS [Ped_venta.Fk_zona_reparto], \r\n");
            builder.Append("            T.Fk_canal AS [Ped_venta.Fk_canal], \r\n");
            builder.Append("            T.Remesa_pre_pedido AS [Ped_venta.Remesa_pre_pedido], \r\n");
            // As in every view here, the constant _from0 closes the list without a trailing comma.
            builder.Append("            True AS _from0\r\n");
            // The source set is Entities.Ped_venta, read without a WHERE clause, so each of its
            // rows produces one Ped_venta store instance.
            builder.Append("        FROM Entities.Ped_venta AS T\r\n");
            builder.Append("    ) AS T1");
            // Pairs the text with SolrelorModelStoreContainer.Ped_venta. Because the builder is
            // local, a returned pair does not depend on earlier calls.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Ped_venta", builder.ToString());
        }
        /// <summary>
        /// Builds the Pres_venta store view with the same layout as the two order views. It keeps
        /// their common header and totals columns and adds Estado, Importe_entrega_previa and
        /// Es_proforma, which neither order view has.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView373()
        {
            // This is the smallest presize of the three, in step with the shortest column list; it
            // too only avoids regrowth.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4656);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing Pres_venta\r\n");
            // These are the positional arguments for SolrelorModel.Store.Pres_venta. Estado sits
            // between Codigo_direccion_envio and Fk_centro, so the arguments from Fk_centro to
            // Fecha_creacion each sit one place later than in the order views.
            builder.Append("        [SolrelorModel.Store.Pres_venta](T1.[Pres_venta.Serie], T1.[Pres_ve" +
                    "nta.Numero], T1.[Pres_venta.Fecha_hora], T1.[Pres_venta.Fecha_hora_real], T1.[Pres" +
                    "_venta.Codigo_cliente], T1.[Pres_venta.Divisa], T1.[Pres_venta.Forma_pago], T1.[P" +
                    "res_venta.Forma_envio], T1.[Pres_venta.Dia_pago1], T1.[Pres_venta.Dia_pago2], T1." +
                    "[Pres_venta.Dia_pago3], T1.[Pres_venta.Codigo_transportista], T1.[Pres_venta.Matr" +
                    "icula], T1.[Pres_venta.Representante1], T1.[Pres_venta.Representante2], T1.[Pres_v" +
                    "enta.Dto_pp], T1.[Pres_venta.Dto_esp], T1.[Pres_venta.Su_referencia], T1.[Pres_ven" +
                    "ta.Notas_internas], T1.[Pres_venta.Notas_factura], T1.[Pres_venta.Bloqueo], T1.[Pr" +
                    "es_venta.Porte], T1.[Pres_venta.Ivas_modificados], T1.[Pres_venta.Impuestos_modif" +
                    "icados], T1.[Pres_venta.Total_factura], T1.[Pres_venta.Total_cobrar_pagar], T1.[Pr" +
                    "es_venta.Codigo_direccion_fiscal], T1.[Pres_venta.Codigo_direccion_envio], T1.[Pre" +
                    "s_venta.Estado], T1.[Pres_venta.Fk_centro], T1.[Pres_venta.Id], T1.[Pres_venta.Cae" +
                    "], T1.[Pres_venta.Usuario_creacion], T1.[Pres_venta.Usuario_modificacion], T1.[Pres" +
                    "_venta.Fecha_creacion], T1.[Pres_venta.Tarifa], T1.[Pres_venta.Importe_entrega_pre" +
                    "via], T1.[Pres_venta.Fk_cuenta_banco_empresa], T1.[Pres_venta.Es_proforma], T1.[Pr" +
                    "es_venta.Fecha_prevista_entrega], T1.[Pres_venta.Tarifa_iva_incluido], T1.[Pres_ve" +
                    "nta.Fk_empresa], T1.[Pres_venta.Fk_incoterm], T1.[Pres_venta.Desc_incoterm_extensi" +
                    "on], T1.[Pres_venta.Peso_bruto], T1.[Pres_venta.Peso_neto], T1.[Pres_venta.Fk_prep" +
                    "edido], T1.[Pres_venta.Persona_contacto], T1.[Pres_venta.Fecha_modificacion])\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            builder.Append("            T.Serie AS [Pres_venta.Serie], \r\n");
            builder.Append("            T.Numero AS [Pres_venta.Numero], \r\n");
            builder.Append("            T.Fecha_hora AS [Pres_venta.Fecha_hora], \r\n");
            builder.Append("            T.Fecha_hora_real AS [Pres_venta.Fecha_hora_real], \r\n");
            builder.Append("            T.Codigo_cliente AS [Pres_venta.Codigo_cliente], \r\n");
            builder.Append("            T.Divisa AS [Pres_venta.Divisa], \r\n");
            builder.Append("            T.Forma_pago AS [Pres_venta.Forma_pago], \r\n");
            builder.Append("            T.Forma_envio AS [Pres_venta.Forma_envio], \r\n");
            builder.Append("            T.Dia_pago1 AS [Pres_venta.Dia_pago1], \r\n");
            builder.Append("            T.Dia_pago2 AS [Pres_venta.Dia_pago2], \r\n");
            builder.Append("            T.Dia_pago3 AS [Pres_venta.Dia_pago3], \r\n");
            builder.Append("            T.Codigo_transportista AS [Pres_venta.Codigo_transportista], \r" +
                    "\n");
            builder.Append("            T.Matricula AS [Pres_venta.Matricula], \r\n");
            builder.Append("            T.Representante1 AS [Pres_venta.Representante1], \r\n");
            builder.Append("            T.Representante2 AS [Pres_venta.Representante2], \r\n");
            builder.Append("            T.Dto_pp AS [Pres_venta.Dto_pp], \r\n");
            builder.Append("            T.Dto_esp AS [Pres_venta.Dto_esp], \r\n");
            builder.Append("            T.Su_referencia AS [Pres_venta.Su_referencia], \r\n");
            builder.Append("            T.Notas_internas AS [Pres_venta.Notas_internas], \r\n");
            builder.Append("            T.Notas_factura AS [Pres_venta.Notas_factura], \r\n");
            builder.Append("            T.Bloqueo AS [Pres_venta.Bloqueo], \r\n");
            builder.Append("            T.Porte AS [Pres_venta.Porte], \r\n");
            builder.Append("            T.Ivas_modificados AS [Pres_venta.Ivas_modificados], \r\n");
            builder.Append("            T.Impuestos_modificados AS [Pres_venta.Impuestos_modificados], " +
                    "\r\n");
            builder.Append("            T.Total_factura AS [Pres_venta.Total_factura], \r\n");
            builder.Append("            T.Total_cobrar_pagar AS [Pres_venta.Total_cobrar_pagar], \r\n");
            builder.Append("            T.Codigo_direccion_fiscal AS [Pres_venta.Codigo_direccion_fisca" +
                    "l], \r\n");
            builder.Append("            T.Codigo_direccion_envio AS [Pres_venta.Codigo_direccion_envio]" +
                    ", \r\n");
            // Of the three views, only this one projects Estado. Removing it here without also
            // removing it from the constructor list would leave T1.[Pres_venta.Estado] naming a
            // column that does not exist, and the query would fail.
            builder.Append("            T.Estado AS [Pres_venta.Estado], \r\n");
            builder.Append("            T.Fk_centro AS [Pres_venta.Fk_centro], \r\n");
            builder.Append("            T.Id AS [Pres_venta.Id], \r\n");
            builder.Append("            T.Cae AS [Pres_venta.Cae], \r\n");
            builder.Append("            T.Usuario_creacion AS [Pres_venta.Usuario_creacion], \r\n");
            builder.Append("            T.Usuario_modificacion AS [Pres_venta.Usuario_modificacion], \r" +
                    "\n");
            builder.Append("            T.Fecha_creacion AS [Pres_venta.Fecha_creacion], \r\n");
            builder.Append("            T.Tarifa AS [Pres_venta.Tarifa], \r\n");
            builder.Append("            T.Importe_entrega_previa AS [Pres_venta.Importe_entrega_previa]" +
                    ", \r\n");
            builder.Append("            T.Fk_cuenta_banco_empresa AS [Pres_venta.Fk_cuenta_banco_empresa" +
                    "], \r\n");
            // Es_proforma, like every other column, is copied as stored; the view does no
            // conversion or defaulting of any value.
            builder.Append("            T.Es_proforma AS [Pres_venta.Es_proforma], \r\n");
            builder.Append("            T.Fecha_prevista_entrega AS [Pres_venta.Fecha_prevista_entrega]" +
                    ", \r\n");
            builder.Append("            T.Tarifa_iva_incluido AS [Pres_venta.Tarifa_iva_incluido], \r\n");
            builder.Append("            T.Fk_empresa AS [Pres_venta.Fk_empresa], \r\n");
            builder.Append("            T.Fk_incoterm AS [Pres_venta.Fk_incoterm], \r\n");
            builder.Append("            T.Desc_incoterm_extension AS [Pres_venta.Desc_incoterm_extension" +
                    "], \r\n");
            builder.Append("            T.Peso_bruto AS [Pres_venta.Peso_bruto], \r\n");
            builder.Append("            T.Peso_neto AS [Pres_venta.Peso_neto], \r\n");
            builder.Append("            T.Fk_prepedido AS [Pres_venta.Fk_prepedido], \r\n");
            builder.Append("            T.Persona_contacto AS [Pres_venta.Persona_contacto], \r\n");
            builder.Append("            T.Fecha_modificacion AS [Pres_venta.Fecha_modificacion], \r\n");
            // Again, the constant _from0 closes the list and carries no trailing comma.
            builder.Append("            True AS _from0\r\n");
            // Reads the whole Entities.Pres_venta set with no join or filter, so rows map one to
            // one.
            builder.Append("        FROM Entities.Pres_venta AS T\r\n");
            // Like the others, the text ends right after the T1 alias with no trailing line break.
            builder.Append("    ) AS T1");
            // The set name in the key, Pres_venta, matches the one in the FROM clause, as in the
            // other two views. Only the container prefix differs: SolrelorModelStoreContainer in
            // the key versus Entities in the query.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Pres_venta", builder.ToString());
        }
    }
}
