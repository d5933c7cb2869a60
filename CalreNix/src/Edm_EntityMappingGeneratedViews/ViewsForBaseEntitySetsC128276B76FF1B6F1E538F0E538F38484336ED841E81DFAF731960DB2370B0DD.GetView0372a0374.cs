/*
 * Builds the Entity SQL text that defines three store entity sets of SolrelorModelStoreContainer
 * (Ped_venta, Pres_venta and Fac_compra) in terms of the entity sets of the same names under
 * Entities, within a System.Data.Mapping.EntityViewContainer. Each method fills a fresh
 * StringBuilder line by line and returns a key/value pair: the store set's full name and the
 * finished query text. Every query has the same two-level shape. An inner SELECT copies each
 * property of the source entity into a bracketed alias with a dotted name. The outer SELECT VALUE
 * then passes those aliases in order to the constructor of the matching SolrelorModel.Store type.
 * The methods use no fields, share no state and can run in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Gets a view corresponding to the base EntitySet SolrelorModelStoreContainer.Ped_venta.
        /// </summary>
        /// <returns>A view corresponding to the base EntitySet SolrelorModelStoreContainer.Ped_venta.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView372()
        {
            // The number passed here is only the builder's starting capacity, not a limit. If an
            // edit makes the view text longer, StringBuilder grows its buffer and the result is
            // the same; it may just reallocate. A new builder on each call keeps the text of one
            // view from mixing with another's.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6835);
            // The view text opens with a line break. Each line is ended by appending "\r" and "\n"
            // in two separate calls, which together give a CRLF. Entity SQL ignores whitespace
            // between tokens, so these breaks only lay the query out. The one exception is a line
            // that holds a "--" comment.
            builder.Append("\r");
            builder.Append("\n");
            // The "-- Constructing Ped_venta" part is an Entity SQL comment that runs to the end
            // of its line. The "\r" here and the "\n" appended next are what end it. If they were
            // dropped, or moved after the next Append, the constructor expression that follows
            // would be swallowed by the comment, and SELECT VALUE would have nothing to return.
            builder.Append("    SELECT VALUE -- Constructing Ped_venta\r");
            builder.Append("\n");
            // The arguments of this type constructor bind to the properties of
            // SolrelorModel.Store.Ped_venta by position, in the order the store type declares them,
            // not by alias name. Reordering, inserting or removing one here without the same
            // change in the store type shifts every later value onto the wrong property, or leaves
            // the argument count wrong so the view no longer compiles. The literal is split with
            // "+", which joins the two halves with nothing in between, so the trailing ", " before
            // the split has to stay.
            builder.Append("        [SolrelorModel.Store.Ped_venta](T1.[Ped_venta.Serie], T1.[Ped_venta.Numero], T1.[Ped_venta.Fecha_hora], T1.[Ped_venta.Fecha_hora_real], T1.[Ped_venta.Codigo_cliente], T1.[Ped_venta.Divisa], T1.[Ped_venta.Forma_pago], T1.[Ped_venta.Forma_envio], T1.[Ped_venta.Dia_pago1], T1.[Ped_venta.Dia_pago2], T1.[Ped_venta.Dia_pago3], T1.[Ped_venta.Codigo_transportista], T1.[Ped_venta.Matricula], T1.[Ped_venta.Representante1], T1.[Ped_venta.Representante2], T1.[Ped_venta.Dto_pp], T1.[Ped_venta.Dto_esp], T1.[Ped_venta.Su_referencia], T1.[Ped_venta.Notas_internas], T1.[Ped_venta.Notas_factura], T1.[Ped_venta.Bloqueo], T1.[Ped_venta.Porte], T1.[Ped_venta.Ivas_modificados], T1.[Ped_venta.Impuestos_modificados], T1.[Ped_venta.Total_factura], T1.[Ped_venta.Total_cobrar_pagar], T1.[Ped_venta.Codigo_direccion_fiscal], T1.[Ped_venta.Codigo_direccion_envio], T1.[Ped_venta.Fk_centro], T1.[Ped_venta.Id], T1.[Ped_venta.Cae], T1.[Ped_venta.Usuario_creacion], T1.[Ped_venta.Usuario_modificacion], T1.[Ped_venta.Fecha_creacion], T1.[Ped_venta.Fk_incoterm], T1.[Ped_venta.Peso_bruto], T1.[Ped_venta.Peso_neto], T1.[Ped_venta.Fk_destinatario], T1.[Ped_venta.Fk_direccion_destinatario], T1.[Ped_venta.Cae_destinatario], T1.[Ped_venta.Tarifa], T1.[Ped_venta.Fecha_prevista_entrega], T1.[Ped_venta.Fk_cuenta_banco_empresa], T1.[Ped_venta.Valorado], T1.[Ped_venta.Tarifa_iva_incluido], T1.[Ped_venta.Horario_entrega], T1.[Ped_venta.Fecha_recogida], T1.[Ped_venta.Fecha_limite_entrega], T1.[Ped_venta.Fecha_entrega_concreta], T1.[Ped_venta.Dias_entrega], T1.[Ped_venta.Fk_empresa], "
                    + "T1.[Ped_venta.Desc_incoterm_extension], T1.[Ped_venta.Total_pales], T1.[Ped_venta.Total_bultos], T1.[Ped_venta.Total_cantidad], T1.[Ped_venta.Fecha_produccion], T1.[Ped_venta.Numero_EMCS], T1.[Ped_venta.Recogida_cliente], T1.[Ped_venta.Fecha_modificacion], T1.[Ped_venta.Fk_calidad], T1.[Ped_venta.Leido], T1.[Ped_venta.Acta_m_observaciones], T1.[Ped_venta.Acta_m_rep_vendedor], T1.[Ped_venta.Acta_m_rep_comprador], T1.[Ped_venta.Acta_m_fecha], T1.[Ped_venta.Conductor_nombre], T1.[Ped_venta.Conductor_dni], T1.[Ped_venta.Fk_prepedido], T1.[Ped_venta.Persona_contacto], T1.[Ped_venta.Prioridad], T1.[Ped_venta.Fk_zona_reparto], T1.[Ped_venta.Fk_canal], T1.[Ped_venta.Remesa_pre_pedido])\r");
            // Ends the constructor line. With SELECT VALUE, the query yields each constructed
            // SolrelorModel.Store.Ped_venta object itself, one per source row, rather than a row
            // that wraps it.
            builder.Append("\n");
            // The FROM clause opens a nested query, which is aliased T1 at the end of the method.
            // The outer constructor reads only T1's columns, so each argument it names must be
            // produced by this inner SELECT.
            builder.Append("    FROM (\r");
            builder.Append("\n");
            // The inner SELECT copies each property of T, an entity from Entities.Ped_venta, into
            // a column whose alias is the property name prefixed with "Ped_venta.". The brackets
            // let the alias contain a dot without it being read as member access. That is why the
            // outer query writes T1.[Ped_venta.Serie] and not T1.Ped_venta.Serie.
            builder.Append("        SELECT \r");
            builder.Append("\n");
            // Worked example: for a source entity whose Serie is "A" and Numero is 15, the inner
            // row holds "A" under [Ped_venta.Serie] and 15 under [Ped_venta.Numero]. The
            // constructor receives them as its first and second arguments. Renaming an alias here
            // without renaming it in the constructor leaves that argument pointing at a column
            // that no longer exists.
            builder.Append("            T.Serie AS [Ped_venta.Serie], \r");
            builder.Append("\n");
            builder.Append("            T.Numero AS [Ped_venta.Numero], \r");
            builder.Append("\n");
            builder.Append("            T.Fecha_hora AS [Ped_venta.Fecha_hora], \r");
            builder.Append("\n");
            builder.Append("            T.Fecha_hora_real AS [Ped_venta.Fecha_hora_real], \r");
            builder.Append("\n");
            builder.Append("            T.Codigo_cliente AS [Ped_venta.Codigo_cliente], \r");
            builder.Append("\n");
            builder.Append("            T.Divisa AS [Ped_venta.Divisa], \r");
            builder.Append("\n");
            builder.Append("            T.Forma_pago AS [Ped_venta.Forma_pago], \r");
            builder.Append("\n");
            builder.Append("            T.Forma_envio AS [Ped_venta.Forma_envio], \r");
            builder.Append("\n");
            builder.Append("            T.Dia_pago1 AS [Ped_venta.Dia_pago1], \r");
            builder.Append("\n");
            builder.Append("            T.Dia_pago2 AS [Ped_venta.Dia_pago2], \r");
            builder.Append("\n");
            builder.Append("            T.Dia_pago3 AS [Ped_venta.Dia_pago3], \r");
            builder.Append("\n");
            builder.Append("            T.Codigo_transportista AS [Ped_venta.Codigo_transportista], \r");
            builder.Append("\n");
            builder.Append("            T.Matricula AS [Ped_venta.Matricula], \r");
            builder.Append("\n");
            builder.Append("            T.Representante1 AS [Ped_venta.Representante1], \r");
            builder.Append("\n");
            builder.Append("            T.Representante2 AS [Ped_venta.Representante2], \r");
            builder.Append("\n");
            builder.Append("            T.Dto_pp AS [Ped_venta.Dto_pp], \r");
            builder.Append("\n");
            builder.Append("            T.Dto_esp AS [Ped_venta.Dto_esp], \r");
            builder.Append("\n");
            builder.Append("            T.Su_referencia AS [Ped_venta.Su_referencia], \r");
            builder.Append("\n");
            builder.Append("            T.Notas_internas AS [Ped_venta.Notas_internas], \r");
            builder.Append("\n");
            builder.Append("            T.Notas_factura AS [Ped_venta.Notas_factura], \r");
            builder.Append("\n");
            builder.Append("            T.Bloqueo AS [Ped_venta.Bloqueo], \r");
            builder.Append("\n");
            builder.Append("            T.Porte AS [Ped_venta.Porte], \r");
            builder.Append("\n");
            builder.Append("            T.Ivas_modificados AS [Ped_venta.Ivas_modificados], \r");
            builder.Append("\n");
            builder.Append("            T.Impuestos_modificados AS [Ped_venta.Impuestos_modificados], \r");
            builder.Append("\n");
            builder.Append("            T.Total_factura AS [Ped_venta.Total_factura], \r");
            builder.Append("\n");
            builder.Append("            T.Total_cobrar_pagar AS [Ped_venta.Total_cobrar_pagar], \r");
            builder.Append("\n");
            builder.Append("            T.Codigo_direccion_fiscal AS [Ped_venta.Codigo_direccion_fiscal], \r");
            builder.Append("\n");
            builder.Append("            T.Codigo_direccion_envio AS [Ped_venta.Codigo_direccion_envio], \r");
            builder.Append("\n");
            builder.Append("            T.Fk_centro AS [Ped_venta.Fk_centro], \r");
            builder.Append("\n");
            builder.Append("            T.Id AS [Ped_venta.Id], \r");
            builder.Append("\n");
            builder.Append("            T.Cae AS [Ped_venta.Cae], \r");
            builder.Append("\n");
            builder.Append("            T.Usuario_creacion AS [Ped_venta.Usuario_creacion], \r");
            builder.Append("\n");
            builder.Append("            T.Usuario_modificacion AS [Ped_venta.Usuario_modificacion], \r");
            builder.Append("\n");
            builder.Append("            T.Fecha_creacion AS [Ped_venta.Fecha_creacion], \r");
            builder.Append("\n");
            builder.Append("            T.Fk_incoterm AS [Ped_venta.Fk_incoterm], \r");
            builder.Append("\n");
            builder.Append("            T.Peso_bruto AS [Ped_venta.Peso_bruto], \r");
            builder.Append("\n");
            builder.Append("            T.Peso_neto AS [Ped_venta.Peso_neto], \r");
            builder.Append("\n");
            builder.Append("            T.Fk_destinatario AS [Ped_venta.Fk_destinatario], \r");
            builder.Append("\n");
            builder.Append("            T.Fk_direccion_destinatario AS [Ped_venta.Fk_direccion_destinatario], \r");
            builder.Append("\n");
            builder.Append("            T.Cae_destinatario AS [Ped_venta.Cae_destinatario], \r");
            builder.Append("\n");
            builder.Append("            T.Tarifa AS [Ped_venta.Tarifa], \r");
            builder.Append("\n");
            builder.Append("            T.Fecha_prevista_entrega AS [Ped_venta.Fecha_prevista_entrega], \r");
            builder.Append("\n");
            builder.Append("            T.Fk_cuenta_banco_empresa AS [Ped_venta.Fk_cuenta_banco_empresa], \r");
            builder.Append("\n");
            builder.Append("            T.Valorado AS [Ped_venta.Valorado], \r");
            builder.Append("\n");
            builder.Append("            T.Tarifa_iva_incluido AS [Ped_venta.Tarifa_iva_incluido], \r");
            builder.Append("\n");
            builder.Append("            T.Horario_entrega AS [Ped_venta.Horario_entrega], \r");
            builder.Append("\n");
            builder.Append("            T.Fecha_recogida AS [Ped_venta.Fecha_recogida], \r");
            builder.Append("\n");
            builder.Append("            T.Fecha_limite_entrega AS [Ped_venta.Fecha_limite_entrega], \r");
            builder.Append("\n");
            builder.Append("            T.Fecha_entrega_concreta AS [Ped_venta.Fecha_entrega_concreta], \r");
            builder.Append("\n");
            builder.Append("            T.Dias_entrega AS [Ped_venta.Dias_entrega], \r");
            builder.Append("\n");
            builder.Append("            T.Fk_empresa AS [Ped_venta.Fk_empresa], \r");
            builder.Append("\n");
            builder.Append("            T.Desc_incoterm_extension AS [Ped_venta.Desc_incoterm_extension], \r");
            builder.Append("\n");
            builder.Append("            T.Total_pales AS [Ped_venta.Total_pales], \r");
            builder.Append("\n");
            builder.Append("            T.Total_bultos AS [Ped_venta.Total_bultos], \r");
            builder.Append("\n");
            builder.Append("            T.Total_cantidad AS [Ped_venta.Total_cantidad], \r");
            builder.Append("\n");
            builder.Append("            T.Fecha_produccion AS [Ped_venta.Fecha_produccion], \r");
            builder.Append("\n");
            builder.Append("            T.Numero_EMCS AS [Ped_venta.Numero_EMCS], \r");
            builder.Append("\n");
            builder.Append("            T.Recogida_cliente AS [Ped_venta.Recogida_cliente], \r");
            builder.Append("\n");
            builder.Append("            T.Fecha_modificacion AS [Ped_venta.Fecha_modificacion], \r");
            builder.Append("\n");
            builder.Append("            T.Fk_calidad AS [Ped_venta.Fk_calidad], \r");
            builder.Append("\n");
            builder.Append("            T.Leido AS [Ped_venta.Leido], \r");
            builder.Append("\n");
            builder.Append("            T.Acta_m_observaciones AS [Ped_venta.Acta_m_observaciones], \r");
            builder.Append("\n");
            builder.Append("            T.Acta_m_rep_vendedor AS [Ped_venta.Acta_m_rep_vendedor], \r");
            builder.Append("\n");
            builder.Append("            T.Acta_m_rep_comprador AS [Ped_venta.Acta_m_rep_comprador], \r");
            builder.Append("\n");
            builder.Append("            T.Acta_m_fecha AS [Ped_venta.Acta_m_fecha], \r");
            builder.Append("\n");
            builder.Append("            T.Conductor_nombre AS [Ped_venta.Conductor_nombre], \r");
            builder.Append("\n");
            builder.Append("            T.Conductor_dni AS [Ped_venta.Conductor_dni], \r");
            builder.Append("\n");
            builder.Append("            T.Fk_prepedido AS [Ped_venta.Fk_prepedido], \r");
            builder.Append("\n");
            builder.Append("            T.Persona_contacto AS [Ped_venta.Persona_contacto], \r");
            builder.Append("\n");
            builder.Append("            T.Prioridad AS [Ped_venta.Prioridad], \r");
            builder.Append("\n");
            builder.Append("            T.Fk_zona_reparto AS [Ped_venta.Fk_zona_reparto], \r");
            builder.Append("\n");
            builder.Append("            T.Fk_canal AS [Ped_venta.Fk_canal], \r");
            builder.Append("\n");
            // This is the last property column, and it keeps its trailing comma because the
            // constant column below follows it. A new property belongs above that constant line,
            // with the same ", " ending. It also goes in the constructor list at the position the
            // store type gives it.
            builder.Append("            T.Remesa_pre_pedido AS [Ped_venta.Remesa_pre_pedido], \r");
            builder.Append("\n");
            // Projects the constant true, named _from0, as the final column of each inner row. It
            // is the only item in the list with no trailing comma, so anything appended after it
            // needs a comma added first.
            builder.Append("            True AS _from0\r");
            builder.Append("\n");
            // Every row of the view comes from the entity set Entities.Ped_venta, bound as T.
            // There is no WHERE clause, so each entity in that set yields exactly one store row,
            // and an empty set gives an empty view.
            builder.Append("        FROM Entities.Ped_venta AS T\r");
            builder.Append("\n");
            // Closes the nested query and names it T1. No line break follows because this is the
            // last text in the view, and this line holds no "--" comment that would need ending.
            builder.Append("    ) AS T1");
            // The key is the store entity set's full name, with the container name first. The
            // constructor above uses a different name, the store type
            // SolrelorModel.Store.Ped_venta, and neither name stands in for the other. ToString
            // runs once, so the returned string holds the whole query as built.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Ped_venta", builder.ToString());
        }
        
        /// <summary>
        /// Gets a view corresponding to the base EntitySet SolrelorModelStoreContainer.Pres_venta.
        /// </summary>
        /// <returns>A view corresponding to the base EntitySet SolrelorModelStoreContainer.Pres_venta.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView373()
        {
            // Builds the view for the store set Pres_venta the same way GetView372 builds
            // Ped_venta's, but with its own starting capacity and its own column list. The two
            // methods share no builder.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4656);
            builder.Append("\r");
            builder.Append("\n");
            // As in the Ped_venta view, the "--" comment on this line must be closed by the CRLF
            // formed from this "\r" and the next "\n". Otherwise the Pres_venta constructor would
            // become part of the comment.
            builder.Append("    SELECT VALUE -- Constructing Pres_venta\r");
            builder.Append("\n");
            // This constructor list mirrors the inner SELECT below one for one and in the same
            // order, but it is not the Ped_venta list. Estado sits between Codigo_direccion_envio
            // and Fk_centro, and Importe_entrega_previa and Es_proforma appear. Columns copied
            // between views must therefore be placed by this type's order, not the other's.
            builder.Append("        [SolrelorModel.Store.Pres_venta](T1.[Pres_venta.Serie], T1.[Pres_venta.Numero], T1.[Pres_venta.Fecha_hora], T1.[Pres_venta.Fecha_hora_real], T1.[Pres_venta.Codigo_cliente], T1.[Pres_venta.Divisa], T1.[Pres_venta.Forma_pago], T1.[Pres_venta.Forma_envio], T1.[Pres_venta.Dia_pago1], T1.[Pres_venta.Dia_pago2], T1.[Pres_venta.Dia_pago3], T1.[Pres_venta.Codigo_transportista], T1.[Pres_venta.Matricula], T1.[Pres_venta.Representante1], T1.[Pres_venta.Representante2], T1.[Pres_venta.Dto_pp], T1.[Pres_venta.Dto_esp], T1.[Pres_venta.Su_referencia], T1.[Pres_venta.Notas_internas], T1.[Pres_venta.Notas_factura], T1.[Pres_venta.Bloqueo], T1.[Pres_venta.Porte], T1.[Pres_venta.Ivas_modificados], T1.[Pres_venta.Impuestos_modificados], T1.[Pres_venta.Total_factura], T1.[Pres_venta.Total_cobrar_pagar], T1.[Pres_venta.Codigo_direccion_fiscal], T1.[Pres_venta.Codigo_direccion_envio], T1.[Pres_venta.Estado], T1.[Pres_venta.Fk_centro], T1.[Pres_venta.Id], T1.[Pres_venta.Cae], T1.[Pres_venta.Usuario_creacion], T1.[Pres_venta.Usuario_modificacion], T1.[Pres_venta.Fecha_creacion], T1.[Pres_venta.Tarifa], T1.[Pres_venta.Importe_entrega_previa], T1.[Pres_venta.Fk_cuenta_banco_empresa], T1.[Pres_venta.Es_proforma], T1.[Pres_venta.Fecha_prevista_entrega], T1.[Pres_venta.Tarifa_iva_incluido], T1.[Pres_venta.Fk_empresa], T1.[Pres_venta.Fk_incoterm], T1.[Pres_venta.Desc_incoterm_extension], T1.[Pres_venta.Peso_bruto], T1.[Pres_venta.Peso_neto], T1.[Pres_venta.Fk_prepedido], T1.[Pres_venta.Persona_contacto], T1.[Pres_venta.Fecha_modificacion])\r");
            builder.Append("\n");
            // Opens the nested query that closes as T1. Each T1.[Pres_venta.…] argument above must
            // name one of its aliases.
            builder.Append("    FROM (\r");
            builder.Append("\n");
            builder.Append("        SELECT \r");
            builder.Append("\n");
            // Aliases in this view carry the "Pres_venta." prefix. A line pasted from the
            // Ped_venta view without changing its prefix would leave the constructor's matching
            // argument unresolved.
            builder.Append("            T.Serie AS [Pres_venta.Serie], \r");
            builder.Append("\n");
            builder.Append("            T.Numero AS [Pres_venta.Numero], \r");
            builder.Append("\n");
            builder.Append("            T.Fecha_hora AS [Pres_venta.Fecha_hora], \r");
            builder.Append("\n");
            builder.Append("            T.Fecha_hora_real AS [Pres_venta.Fecha_hora_real], \r");
            builder.Append("\n");
            builder.Append("            T.Codigo_cliente AS [Pres_venta.Codigo_cliente], \r");
            builder.Append("\n");
            builder.Append("            T.Divisa AS [Pres_venta.Divisa], \r");
            builder.Append("\n");
            builder.Append("            T.Forma_pago AS [Pres_venta.Forma_pago], \r");
            builder.Append("\n");
            builder.Append("            T.Forma_envio AS [Pres_venta.Forma_envio], \r");
            builder.Append("\n");
            builder.Append("            T.Dia_pago1 AS [Pres_venta.Dia_pago1], \r");
            builder.Append("\n");
            builder.Append("            T.Dia_pago2 AS [Pres_venta.Dia_pago2], \r");
            builder.Append("\n");
            builder.Append("            T.Dia_pago3 AS [Pres_venta.Dia_pago3], \r");
            builder.Append("\n");
            builder.Append("            T.Codigo_transportista AS [Pres_venta.Codigo_transportista], \r");
            builder.Append("\n");
            builder.Append("            T.Matricula AS [Pres_venta.Matricula], \r");
            builder.Append("\n");
            builder.Append("            T.Representante1 AS [Pres_venta.Representante1], \r");
            builder.Append("\n");
            builder.Append("            T.Representante2 AS [Pres_venta.Representante2], \r");
            builder.Append("\n");
            builder.Append("            T.Dto_pp AS [Pres_venta.Dto_pp], \r");
            builder.Append("\n");
            builder.Append("            T.Dto_esp AS [Pres_venta.Dto_esp], \r");
            builder.Append("\n");
            builder.Append("            T.Su_referencia AS [Pres_venta.Su_referencia], \r");
            builder.Append("\n");
            builder.Append("            T.Notas_internas AS [Pres_venta.Notas_internas], \r");
            builder.Append("\n");
            builder.Append("            T.Notas_factura AS [Pres_venta.Notas_factura], \r");
            builder.Append("\n");
            builder.Append("            T.Bloqueo AS [Pres_venta.Bloqueo], \r");
            builder.Append("\n");
            builder.Append("            T.Porte AS [Pres_venta.Porte], \r");
            builder.Append("\n");
            builder.Append("            T.Ivas_modificados AS [Pres_venta.Ivas_modificados], \r");
            builder.Append("\n");
            builder.Append("            T.Impuestos_modificados AS [Pres_venta.Impuestos_modificados], \r");
            builder.Append("\n");
            builder.Append("            T.Total_factura AS [Pres_venta.Total_factura], \r");
            builder.Append("\n");
            builder.Append("            T.Total_cobrar_pagar AS [Pres_venta.Total_cobrar_pagar], \r");
            builder.Append("\n");
            builder.Append("            T.Codigo_direccion_fiscal AS [Pres_venta.Codigo_direccion_fiscal], \r");
            builder.Append("\n");
            builder.Append("            T.Codigo_direccion_envio AS [Pres_venta.Codigo_direccion_envio], \r");
            builder.Append("\n");
            // Worked example: Estado is the 29th column here and also the 29th constructor
            // argument. In the Ped_venta view that slot holds Fk_centro, which in this view moves
            // to 30th. Placing Estado in only one of the two lists would push every later value
            // one place out of line.
            builder.Append("            T.Estado AS [Pres_venta.Estado], \r");
            builder.Append("\n");
            builder.Append("            T.Fk_centro AS [Pres_venta.Fk_centro], \r");
            builder.Append("\n");
            builder.Append("            T.Id AS [Pres_venta.Id], \r");
            builder.Append("\n");
            builder.Append("            T.Cae AS [Pres_venta.Cae], \r");
            builder.Append("\n");
            builder.Append("            T.Usuario_creacion AS [Pres_venta.Usuario_creacion], \r");
            builder.Append("\n");
            builder.Append("            T.Usuario_modificacion AS [Pres_venta.Usuario_modificacion], \r");
            builder.Append("\n");
            builder.Append("            T.Fecha_creacion AS [Pres_venta.Fecha_creacion], \r");
            builder.Append("\n");
            builder.Append("            T.Tarifa AS [Pres_venta.Tarifa], \r");
            builder.Append("\n");
            // Importe_entrega_previa here, and Es_proforma a little further down, have no
            // counterpart in the Ped_venta view. They appear only in this view's column list and
            // its constructor.
            builder.Append("            T.Importe_entrega_previa AS [Pres_venta.Importe_entrega_previa], \r");
            builder.Append("\n");
            builder.Append("            T.Fk_cuenta_banco_empresa AS [Pres_venta.Fk_cuenta_banco_empresa], \r");
            builder.Append("\n");
            builder.Append("            T.Es_proforma AS [Pres_venta.Es_proforma], \r");
            builder.Append("\n");
            builder.Append("            T.Fecha_prevista_entrega AS [Pres_venta.Fecha_prevista_entrega], \r");
            builder.Append("\n");
            builder.Append("            T.Tarifa_iva_incluido AS [Pres_venta.Tarifa_iva_incluido], \r");
            builder.Append("\n");
            builder.Append("            T.Fk_empresa AS [Pres_venta.Fk_empresa], \r");
            builder.Append("\n");
            builder.Append("            T.Fk_incoterm AS [Pres_venta.Fk_incoterm], \r");
            builder.Append("\n");
            builder.Append("            T.Desc_incoterm_extension AS [Pres_venta.Desc_incoterm_extension], \r");
            builder.Append("\n");
            builder.Append("            T.Peso_bruto AS [Pres_venta.Peso_bruto], \r");
            builder.Append("\n");
            builder.Append("            T.Peso_neto AS [Pres_venta.Peso_neto], \r");
            builder.Append("\n");
            builder.Append("            T.Fk_prepedido AS [Pres_venta.Fk_prepedido], \r");
            builder.Append("\n");
            builder.Append("            T.Persona_contacto AS [Pres_venta.Persona_contacto], \r");
            builder.Append("\n");
            // Fecha_modificacion is the last property column and also the last constructor
            // argument above. It keeps its ", " ending because the constant line follows it.
            builder.Append("            T.Fecha_modificacion AS [Pres_venta.Fecha_modificacion], \r");
            builder.Append("\n");
            // The constant column closes the select list, so it is the one line with no trailing
            // comma.
            builder.Append("            True AS _from0\r");
            builder.Append("\n");
            // The source is the entity set Entities.Pres_venta, bound as T, with no filter. The
            // view therefore holds one constructed store row for each Pres_venta entity.
            builder.Append("        FROM Entities.Pres_venta AS T\r");
            builder.Append("\n");
            // Closes the nested query under the alias T1 that every constructor argument reads
            // from. It is the last text appended, so it needs no line break.
            builder.Append("    ) AS T1");
            // Returns the store set's full name, SolrelorModelStoreContainer.Pres_venta, paired
            // with the finished query text. Each call builds a new string and a new pair.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Pres_venta", builder.ToString());
        }
        
        /// <summary>
        /// Gets a view corresponding to the base EntitySet SolrelorModelStoreContainer.Fac_compra.
        /// </summary>
        /// <returns>A view corresponding to the base EntitySet SolrelorModelStoreContainer.Fac_compra.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView374()
        {
            // Builds the view for the store set Fac_compra with a new builder, using the same
            // two-level query shape as the other two methods.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7128);
            builder.Append("\r");
            builder.Append("\n");
            builder.Append("    SELECT VALUE -- Constructing Fac_compra\r");
            builder.Append("\n");
            // The fifth argument here is Fac_compra.Codigo_persona, where the two sales views put
            // Codigo_cliente. The list then continues with columns the others lack, such as
            // Dev_serie, Estado_SII and Serie_numero_factura_sii. This constructor is a single
            // literal, unlike the split Ped_venta one, so any added argument needs its own ", "
            // separator inside the string.
            builder.Append("        [SolrelorModel.Store.Fac_compra](T1.[Fac_compra.Serie], T1.[Fac_compra.Numero], T1.[Fac_compra.Fecha_hora], T1.[Fac_compra.Fecha_hora_real], T1.[Fac_compra.Codigo_persona], T1.[Fac_compra.Divisa], T1.[Fac_compra.Forma_pago], T1.[Fac_compra.Forma_envio], T1.[Fac_compra.Dia_pago1], T1.[Fac_compra.Dia_pago2], T1.[Fac_compra.Dia_pago3], T1.[Fac_compra.Codigo_transportista], T1.[Fac_compra.Matricula], T1.[Fac_compra.Representante1], T1.[Fac_compra.Representante2], T1.[Fac_compra.Dto_pp], T1.[Fac_compra.Dto_esp], T1.[Fac_compra.Su_referencia], T1.[Fac_compra.Notas_internas], T1.[Fac_compra.Notas_factura], T1.[Fac_compra.Bloqueo], T1.[Fac_compra.Porte], T1.[Fac_compra.Ivas_modificados], T1.[Fac_compra.Impuestos_modificados], T1.[Fac_compra.Total_factura], T1.[Fac_compra.Total_cobrar_pagar], T1.[Fac_compra.Codigo_direccion_fiscal], T1.[Fac_compra.Codigo_direccion_envio], T1.[Fac_compra.Ultima_fecha_impresion], T1.[Fac_compra.Fk_centro], T1.[Fac_compra.Dev_serie], T1.[Fac_compra.Dev_numero], T1.[Fac_compra.Dev_descripcion], T1.[Fac_compra.Fk_mot_devolucion], T1.[Fac_compra.Fecha_integracion], T1.[Fac_compra.Fk_c_contable_integrada], T1.[Fac_compra.Contador], T1.[Fac_compra.Fk_cuenta_banco_empresa], T1.[Fac_compra.Fecha_cierre_inv], T1.[Fac_compra.Id], T1.[Fac_compra.Cae], T1.[Fac_compra.Usuario_creacion], T1.[Fac_compra.Usuario_modificacion], T1.[Fac_compra.Fecha_creacion], T1.[Fac_compra.Tarifa], T1.[Fac_compra.Dev_fecha], T1.[Fac_compra.Fecha_recepcion], T1.[Fac_compra.Tipo_factura], T1.[Fac_compra.Serie_fac_proveedor], T1.[Fac_compra.Numero_fac_proveedor], T1.[Fac_compra.Tarifa_iva_incluido], T1.[Fac_compra.Fecha_consolidacion_inventario], T1.[Fac_compra.Observaciones], T1.[Fac_compra.Observaciones_internas], T1.[Fac_compra.Fecha_operacion], T1.[Fac_compra.Fecha_ultimo_envio], T1.[Fac_compra.Estado_SII], T1.[Fac_compra.Justificante_SII], T1.[Fac_compra.Mencion_factura], T1.[Fac_compra.Iva_criterio_caja], T1.[Fac_compra.Numero_autofactura_persona], T1.[Fac_compra.Regimen_ss], T1.[Fac_compra.Persona_contacto], T1.[Fac_compra.Fecha_modificacion], T1.[Fac_compra.Fk_buzon_documentos], T1.[Fac_compra.Numero_EMCS], T1.[Fac_compra.Numero_remesa], T1.[Fac_compra.Fk_seccion], T1.[Fac_compra.Fk_campanya], T1.[Fac_compra.Fk_empresa], T1.[Fac_compra.Fecha_validar_integracion], T1.[Fac_compra.Id_filtro], T1.[Fac_compra.Serie_numero_factura_sii])\r");
            builder.Append("\n");
            // The nested query opened here is the only source of T1. Every T1.[Fac_compra.…] name
            // in the constructor must therefore match an alias below, including the bracketed dot.
            builder.Append("    FROM (\r");
            builder.Append("\n");
            builder.Append("        SELECT \r");
            builder.Append("\n");
            // Each line copies one property of T under the "Fac_compra." prefix, keeping the same
            // order as the constructor arguments above.
            builder.Append("            T.Serie AS [Fac_compra.Serie], \r");
            builder.Append("\n");
            builder.Append("            T.Numero AS [Fac_compra.Numero], \r");
            builder.Append("\n");
            builder.Append("            T.Fecha_hora AS [Fac_compra.Fecha_hora], \r");
            builder.Append("\n");
            builder.Append("            T.Fecha_hora_real AS [Fac_compra.Fecha_hora_real], \r");
            builder.Append("\n");
            // Codigo_persona holds the same fifth position that Codigo_cliente holds in the sales
            // views, both in this select list and in the constructor. The source entity must
            // expose a property with this exact name, because T.Codigo_persona is read directly.
            builder.Append("            T.Codigo_persona AS [Fac_compra.Codigo_persona], \r");
            builder.Append("\n");
            builder.Append("            T.Divisa AS [Fac_compra.Divisa], \r");
            builder.Append("\n");
            builder.Append("            T.Forma_pago AS [Fac_compra.Forma_pago], \r");
            builder.Append("\n");
            builder.Append("            T.Forma_envio AS [Fac_compra.Forma_envio], \r");
            builder.Append("\n");
            builder.Append("            T.Dia_pago1 AS [Fac_compra.Dia_pago1], \r");
            builder.Append("\n");
            builder.Append("            T.Dia_pago2 AS [Fac_compra.Dia_pago2], \r");
            builder.Append("\n");
            builder.Append("            T.Dia_pago3 AS [Fac_compra.Dia_pago3], \r");
            builder.Append("\n");
            builder.Append("            T.Codigo_transportista AS [Fac_compra.Codigo_transportista], \r");
            builder.Append("\n");
            builder.Append("            T.Matricula AS [Fac_compra.Matricula], \r");
            builder.Append("\n");
            builder.Append("            T.Representante1 AS [Fac_compra.Representante1], \r");
            builder.Append("\n");
            builder.Append("            T.Representante2 AS [Fac_compra.Representante2], \r");
            builder.Append("\n");
            builder.Append("            T.Dto_pp AS [Fac_compra.Dto_pp], \r");
            builder.Append("\n");
            builder.Append("            T.Dto_esp AS [Fac_compra.Dto_esp], \r");
            builder.Append("\n");
            builder.Append("            T.Su_referencia AS [Fac_compra.Su_referencia], \r");
            builder.Append("\n");
            builder.Append("            T.Notas_internas AS [Fac_compra.Notas_internas], \r");
            builder.Append("\n");
            builder.Append("            T.Notas_factura AS [Fac_compra.Notas_factura], \r");
            builder.Append("\n");
            builder.Append("            T.Bloqueo AS [Fac_compra.Bloqueo], \r");
            builder.Append("\n");
            builder.Append("            T.Porte AS [Fac_compra.Porte], \r");
            builder.Append("\n");
            builder.Append("            T.Ivas_modificados AS [Fac_compra.Ivas_modificados], \r");
            builder.Append("\n");
            builder.Append("            T.Impuestos_modificados AS [Fac_compra.Impuestos_modificados], \r");
            builder.Append("\n");
            builder.Append("            T.Total_factura AS [Fac_compra.Total_factura], \r");
            builder.Append("\n");
            builder.Append("            T.Total_cobrar_pagar AS [Fac_compra.Total_cobrar_pagar], \r");
            builder.Append("\n");
            builder.Append("            T.Codigo_direccion_fiscal AS [Fac_compra.Codigo_direccion_fiscal], \r");
            builder.Append("\n");
            builder.Append("            T.Codigo_direccion_envio AS [Fac_compra.Codigo_direccion_envio], \r");
            builder.Append("\n");
            builder.Append("            T.Ultima_fecha_impresion AS [Fac_compra.Ultima_fecha_impresion], \r");
            builder.Append("\n");
            builder.Append("            T.Fk_centro AS [Fac_compra.Fk_centro], \r");
            builder.Append("\n");
            builder.Append("            T.Dev_serie AS [Fac_compra.Dev_serie], \r");
            builder.Append("\n");
            builder.Append("            T.Dev_numero AS [Fac_compra.Dev_numero], \r");
            builder.Append("\n");
            builder.Append("            T.Dev_descripcion AS [Fac_compra.Dev_descripcion], \r");
            builder.Append("\n");
            builder.Append("            T.Fk_mot_devolucion AS [Fac_compra.Fk_mot_devolucion], \r");
            builder.Append("\n");
            builder.Append("            T.Fecha_integracion AS [Fac_compra.Fecha_integracion], \r");
            builder.Append("\n");
            builder.Append("            T.Fk_c_contable_integrada AS [Fac_compra.Fk_c_contable_integrada], \r");
            builder.Append("\n");
            builder.Append("            T.Contador AS [Fac_compra.Contador], \r");
            builder.Append("\n");
            builder.Append("            T.Fk_cuenta_banco_empresa AS [Fac_compra.Fk_cuenta_banco_empresa], \r");
            builder.Append("\n");
            builder.Append("            T.Fecha_cierre_inv AS [Fac_compra.Fecha_cierre_inv], \r");
            builder.Append("\n");
            builder.Append("            T.Id AS [Fac_compra.Id], \r");
            builder.Append("\n");
            builder.Append("            T.Cae AS [Fac_compra.Cae], \r");
            builder.Append("\n");
            builder.Append("            T.Usuario_creacion AS [Fac_compra.Usuario_creacion], \r");
            builder.Append("\n");
            builder.Append("            T.Usuario_modificacion AS [Fac_compra.Usuario_modificacion], \r");
            builder.Append("\n");
            builder.Append("            T.Fecha_creacion AS [Fac_compra.Fecha_creacion], \r");
            builder.Append("\n");
            builder.Append("            T.Tarifa AS [Fac_compra.Tarifa], \r");
            builder.Append("\n");
            builder.Append("            T.Dev_fecha AS [Fac_compra.Dev_fecha], \r");
            builder.Append("\n");
            builder.Append("            T.Fecha_recepcion AS [Fac_compra.Fecha_recepcion], \r");
            builder.Append("\n");
            builder.Append("            T.Tipo_factura AS [Fac_compra.Tipo_factura], \r");
            builder.Append("\n");
            builder.Append("            T.Serie_fac_proveedor AS [Fac_compra.Serie_fac_proveedor], \r");
            builder.Append("\n");
            builder.Append("            T.Numero_fac_proveedor AS [Fac_compra.Numero_fac_proveedor], \r");
            builder.Append("\n");
            builder.Append("            T.Tarifa_iva_incluido AS [Fac_compra.Tarifa_iva_incluido], \r");
            builder.Append("\n");
            builder.Append("            T.Fecha_consolidacion_inventario AS [Fac_compra.Fecha_consolidacion_inventario], \r");
            builder.Append("\n");
            builder.Append("            T.Observaciones AS [Fac_compra.Observaciones], \r");
            builder.Append("\n");
            builder.Append("            T.Observaciones_internas AS [Fac_compra.Observaciones_internas], \r");
            builder.Append("\n");
            builder.Append("            T.Fecha_operacion AS [Fac_compra.Fecha_operacion], \r");
            builder.Append("\n");
            builder.Append("            T.Fecha_ultimo_envio AS [Fac_compra.Fecha_ultimo_envio], \r");
            builder.Append("\n");
            builder.Append("            T.Estado_SII AS [Fac_compra.Estado_SII], \r");
            builder.Append("\n");
            builder.Append("            T.Justificante_SII AS [Fac_compra.Justificante_SII], \r");
            builder.Append("\n");
            builder.Append("            T.Mencion_factura AS [Fac_compra.Mencion_factura], \r");
            builder.Append("\n");
            builder.Append("            T.Iva_criterio_caja AS [Fac_compra.Iva_criterio_caja], \r");
            builder.Append("\n");
            builder.Append("            T.Numero_autofactura_persona AS [Fac_compra.Numero_autofactura_persona], \r");
            builder.Append("\n");
            builder.Append("            T.Regimen_ss AS [Fac_compra.Regimen_ss], \r");
            builder.Append("\n");
            builder.Append("            T.Persona_contacto AS [Fac_compra.Persona_contacto], \r");
            builder.Append("\n");
            builder.Append("            T.Fecha_modificacion AS [Fac_compra.Fecha_modificacion], \r");
            builder.Append("\n");
            builder.Append("            T.Fk_buzon_documentos AS [Fac_compra.Fk_buzon_documentos], \r");
            builder.Append("\n");
            builder.Append("            T.Numero_EMCS AS [Fac_compra.Numero_EMCS], \r");
            builder.Append("\n");
            builder.Append("            T.Numero_remesa AS [Fac_compra.Numero_remesa], \r");
            builder.Append("\n");
            builder.Append("            T.Fk_seccion AS [Fac_compra.Fk_seccion], \r");
            builder.Append("\n");
            builder.Append("            T.Fk_campanya AS [Fac_compra.Fk_campanya], \r");
            builder.Append("\n");
            builder.Append("            T.Fk_empresa AS [Fac_compra.Fk_empresa], \r");
            builder.Append("\n");
            builder.Append("            T.Fecha_validar_integracion AS [Fac_compra.Fecha_validar_integracion], \r");
            builder.Append("\n");
            builder.Append("            T.Id_filtro AS [Fac_compra.Id_filtro], \r");
            builder.Append("\n");
            // Serie_numero_factura_sii is the last property column and the last constructor
            // argument. It keeps its trailing comma because the constant column follows it.
            builder.Append("            T.Serie_numero_factura_sii AS [Fac_compra.Serie_numero_factura_sii], \r");
            builder.Append("\n");
            // The constant _from0 column ends the select list without a comma, as in the other two
            // views.
            builder.Append("            True AS _from0\r");
            builder.Append("\n");
            // All rows come from Entities.Fac_compra, bound as T, with no WHERE clause. Each
            // entity in that set therefore yields one SolrelorModel.Store.Fac_compra value.
            builder.Append("        FROM Entities.Fac_compra AS T\r");
            builder.Append("\n");
            // Closes the nested query as T1, the alias every constructor argument refers to.
            // Nothing is appended after it.
            builder.Append("    ) AS T1");
            // Pairs the store set name SolrelorModelStoreContainer.Fac_compra with the query text.
            // As in the other methods, each call returns a new pair built from a newly built
            // string.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Fac_compra", builder.ToString());
        }
    }
}
