/*
 * Supplies the query text that maps three store tables onto entity types of an Entity Framework
 * model. Each private method builds one Entity SQL query in a fresh StringBuilder and returns it
 * paired with the name of the entity set it fills. Every query has the same two-level shape. An
 * inner SELECT reads one store table and renames each column to a bracketed alias of the form
 * Entity.Property. An outer SELECT VALUE then passes those aliases by position to the entity
 * type's constructor. The methods share no fields and depend only on literals, so they can be
 * called in any order and repeated calls return equal strings.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Entities.Ped_compra set. The query reads the store table
        /// Ped_compra with no WHERE clause or join, so each store row yields exactly one Ped_compra
        /// entity value. The method takes no input, keeps no state between calls and allocates a
        /// new builder every time.
        /// </summary>
        private KeyValuePair<string, string> GetView803()
        {
            // The capacity is only a starting size for the buffer. If the appended text runs
            // longer, the builder grows on its own; if it runs shorter, the spare room is simply
            // left empty. Editing the query therefore never requires changing this number for
            // correctness.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5409);
            // The leading CRLF and the indentation are layout only, since Entity SQL ignores
            // whitespace between tokens. The text after -- is an Entity SQL line comment that ends
            // at the next line break. The \r\n closing it must stay, or the constructor call that
            // follows would be swallowed into the comment and the query would lose its projection.
            builder .Append("\r\n") .Append("    SELECT VALUE -- Constructing Ped_compra\r\n") .Append("        [AgrocoopModel.Ped_compra");
            // The constructor's arguments are bound to the entity's properties by position, not by
            // alias name. This list must therefore follow the property order of the Ped_compra
            // type. Swapping two entries would route one column's value into another property, or
            // be rejected when their types differ.
            builder.Append("](T1.[Ped_compra.Serie], T1.[Ped_compra.Numero], T1.[Ped_compra.Fecha_hora], T1.");
            // Fragments are cut at a fixed width with no regard for tokens, so one name can span
            // two calls. For example, [Ped_compra.Div at the end of this append and isa] at the
            // start of the next join into [Ped_compra.Divisa]. When editing, check the
            // concatenated text, not the single literals.
            builder.Append("[Ped_compra.Fecha_hora_real], T1.[Ped_compra.Codigo_persona], T1.[Ped_compra.Div");
            builder.Append("isa], T1.[Ped_compra.Forma_pago], T1.[Ped_compra.Forma_envio], T1.[Ped_compra.Di");
            // Each alias is wrapped in square brackets so that the dot becomes part of one escaped
            // identifier. Written bare, T1.Ped_compra.Serie would be parsed as a member access
            // through a Ped_compra member of T1 rather than as a column named Ped_compra.Serie.
            builder.Append("a_pago1], T1.[Ped_compra.Dia_pago2], T1.[Ped_compra.Dia_pago3], T1.[Ped_compra.C");
            builder.Append("odigo_transportista], T1.[Ped_compra.Matricula], T1.[Ped_compra.Representante1],");
            builder.Append(" T1.[Ped_compra.Representante2], T1.[Ped_compra.Dto_pp], T1.[Ped_compra.Dto_esp]");
            builder.Append(", T1.[Ped_compra.Su_referencia], T1.[Ped_compra.Notas_internas], T1.[Ped_compra.");
            builder.Append("Notas_factura], T1.[Ped_compra.Bloqueo], T1.[Ped_compra.Porte], T1.[Ped_compra.I");
            builder.Append("vas_modificados], T1.[Ped_compra.Impuestos_modificados], T1.[Ped_compra.Total_fa");
            builder.Append("ctura], T1.[Ped_compra.Total_cobrar_pagar], T1.[Ped_compra.Codigo_direccion_fisc");
            builder.Append("al], T1.[Ped_compra.Codigo_direccion_envio], T1.[Ped_compra.Fk_centro], T1.[Ped_");
            builder.Append("compra.Id], T1.[Ped_compra.Cae], T1.[Ped_compra.Usuario_creacion], T1.[Ped_compr");
            builder.Append("a.Usuario_modificacion], T1.[Ped_compra.Fecha_creacion], T1.[Ped_compra.Tarifa],");
            builder.Append(" T1.[Ped_compra.Fecha_prevista_entrega], T1.[Ped_compra.Valorado], T1.[Ped_compr");
            builder.Append("a.Tarifa_iva_incluido], T1.[Ped_compra.Codigo_persona_destino], T1.[Ped_compra.T");
            builder.Append("ipo_precio], T1.[Ped_compra.Codigo_direccion_destino], T1.[Ped_compra.Fk_calidad");
            builder.Append("], T1.[Ped_compra.Fk_incoterm], T1.[Ped_compra.Desc_incoterm_extension], T1.[Ped");
            builder.Append("_compra.Acta_m_observaciones], T1.[Ped_compra.Acta_m_rep_vendedor], T1.[Ped_comp");
            builder.Append("ra.Acta_m_rep_comprador], T1.[Ped_compra.Acta_m_fecha], T1.[Ped_compra.Conductor");
            builder.Append("_nombre], T1.[Ped_compra.Conductor_dni], T1.[Ped_compra.Persona_contacto], T1.[P");
            builder.Append("ed_compra.Fk_prepedido], T1.[Ped_compra.Fecha_modificacion], T1.[Ped_compra.Fech");
            // The constructor list closes here. The next word, split as F plus ROM, starts the
            // FROM clause, whose source is the derived table T1 defined below. Every T1.[...]
            // reference above must spell an alias from that inner SELECT exactly, or the query
            // fails to resolve.
            builder.Append("a_confirm_prov], T1.[Ped_compra.Numero_EMCS], T1.[Ped_compra.Fk_empresa])\r\n") .Append("    F");
            // The inner query copies store columns one to one, with no conversion or computed
            // value. Each T.X is exposed as [Ped_compra.X], the name the outer constructor reads.
            // Because the outer list looks columns up by alias, the order of this inner list does
            // not by itself change the result.
            builder.Append("ROM (\r\n") .Append("        SELECT \r\n") .Append("            T.Serie AS [Ped_compra.Serie], \r\n") .Append("           ");
            builder.Append(" T.Numero AS [Ped_compra.Numero], \r\n") .Append("            T.Fecha_hora AS [Ped_compra.Fech");
            builder.Append("a_hora], \r\n") .Append("            T.Fecha_hora_real AS [Ped_compra.Fecha_hora_real], \r\n") .Append("    ");
            builder.Append("        T.Codigo_persona AS [Ped_compra.Codigo_persona], \r\n") .Append("            T.Divisa ");
            // A CRLF can also be split across calls: this append ends with a lone \r and the next
            // begins with \n. The two still form one line break in the final text, which only
            // matters where a break ends a -- comment.
            builder.Append("AS [Ped_compra.Divisa], \r\n") .Append("            T.Forma_pago AS [Ped_compra.Forma_pago], \r");
            builder.Append("\n") .Append("            T.Forma_envio AS [Ped_compra.Forma_envio], \r\n") .Append("            T.Dia_pago");
            builder.Append("1 AS [Ped_compra.Dia_pago1], \r\n") .Append("            T.Dia_pago2 AS [Ped_compra.Dia_pago2]");
            builder.Append(", \r\n") .Append("            T.Dia_pago3 AS [Ped_compra.Dia_pago3], \r\n") .Append("            T.Codigo_tr");
            builder.Append("ansportista AS [Ped_compra.Codigo_transportista], \r\n") .Append("            T.Matricula AS [");
            builder.Append("Ped_compra.Matricula], \r\n") .Append("            T.Representante1 AS [Ped_compra.Representan");
            builder.Append("te1], \r\n") .Append("            T.Representante2 AS [Ped_compra.Representante2], \r\n") .Append("         ");
            builder.Append("   T.Dto_pp AS [Ped_compra.Dto_pp], \r\n") .Append("            T.Dto_esp AS [Ped_compra.Dto_e");
            builder.Append("sp], \r\n") .Append("            T.Su_referencia AS [Ped_compra.Su_referencia], \r\n") .Append("            ");
            builder.Append("T.Notas_internas AS [Ped_compra.Notas_internas], \r\n") .Append("            T.Notas_factura A");
            builder.Append("S [Ped_compra.Notas_factura], \r\n") .Append("            T.Bloqueo AS [Ped_compra.Bloqueo], \r");
            builder.Append("\n") .Append("            T.Porte AS [Ped_compra.Porte], \r\n") .Append("            T.Ivas_modificados AS ");
            builder.Append("[Ped_compra.Ivas_modificados], \r\n") .Append("            T.Impuestos_modificados AS [Ped_com");
            builder.Append("pra.Impuestos_modificados], \r\n") .Append("            T.Total_factura AS [Ped_compra.Total_f");
            builder.Append("actura], \r\n") .Append("            T.Total_cobrar_pagar AS [Ped_compra.Total_cobrar_pagar], ");
            builder.Append("\r\n") .Append("            T.Codigo_direccion_fiscal AS [Ped_compra.Codigo_direccion_fiscal],");
            builder.Append(" \r\n") .Append("            T.Codigo_direccion_envio AS [Ped_compra.Codigo_direccion_envio], ");
            // Id is projected like any other column, in both the constructor list and the inner
            // projection. The view text treats it no differently from Serie, Numero or the
            // remaining fields.
            builder.Append("\r\n") .Append("            T.Fk_centro AS [Ped_compra.Fk_centro], \r\n") .Append("            T.Id AS [Ped_");
            builder.Append("compra.Id], \r\n") .Append("            T.Cae AS [Ped_compra.Cae], \r\n") .Append("            T.Usuario_cre");
            builder.Append("acion AS [Ped_compra.Usuario_creacion], \r\n") .Append("            T.Usuario_modificacion AS ");
            builder.Append("[Ped_compra.Usuario_modificacion], \r\n") .Append("            T.Fecha_creacion AS [Ped_compra");
            builder.Append(".Fecha_creacion], \r\n") .Append("            T.Tarifa AS [Ped_compra.Tarifa], \r\n") .Append("            T");
            builder.Append(".Fecha_prevista_entrega AS [Ped_compra.Fecha_prevista_entrega], \r\n") .Append("            T.");
            builder.Append("Valorado AS [Ped_compra.Valorado], \r\n") .Append("            T.Tarifa_iva_incluido AS [Ped_c");
            builder.Append("ompra.Tarifa_iva_incluido], \r\n") .Append("            T.Codigo_persona_destino AS [Ped_compr");
            builder.Append("a.Codigo_persona_destino], \r\n") .Append("            T.Tipo_precio AS [Ped_compra.Tipo_preci");
            builder.Append("o], \r\n") .Append("            T.Codigo_direccion_destino AS [Ped_compra.Codigo_direccion_des");
            // Fk_calidad and Fk_incoterm appear in this order for Ped_compra, but the sales view
            // places Fk_incoterm much earlier. Each method's lists must be checked against its own
            // entity type rather than copied from a sibling.
            builder.Append("tino], \r\n") .Append("            T.Fk_calidad AS [Ped_compra.Fk_calidad], \r\n") .Append("            T.Fk");
            builder.Append("_incoterm AS [Ped_compra.Fk_incoterm], \r\n") .Append("            T.Desc_incoterm_extension A");
            builder.Append("S [Ped_compra.Desc_incoterm_extension], \r\n") .Append("            T.Acta_m_observaciones AS ");
            builder.Append("[Ped_compra.Acta_m_observaciones], \r\n") .Append("            T.Acta_m_rep_vendedor AS [Ped_c");
            builder.Append("ompra.Acta_m_rep_vendedor], \r\n") .Append("            T.Acta_m_rep_comprador AS [Ped_compra.");
            builder.Append("Acta_m_rep_comprador], \r\n") .Append("            T.Acta_m_fecha AS [Ped_compra.Acta_m_fecha]");
            builder.Append(", \r\n") .Append("            T.Conductor_nombre AS [Ped_compra.Conductor_nombre], \r\n") .Append("         ");
            builder.Append("   T.Conductor_dni AS [Ped_compra.Conductor_dni], \r\n") .Append("            T.Persona_contac");
            builder.Append("to AS [Ped_compra.Persona_contacto], \r\n") .Append("            T.Fk_prepedido AS [Ped_compra");
            builder.Append(".Fk_prepedido], \r\n") .Append("            T.Fecha_modificacion AS [Ped_compra.Fecha_modifica");
            builder.Append("cion], \r\n") .Append("            T.Fecha_confirm_prov AS [Ped_compra.Fecha_confirm_prov], \r\n") .Append("");
            builder.Append("            T.Numero_EMCS AS [Ped_compra.Numero_EMCS], \r\n") .Append("            T.Fk_empres");
            // The source is named through the store container, not the conceptual one. The FROM
            // therefore reads the database-side table, while the type in SELECT VALUE is the
            // conceptual entity. That pairing is what makes this text a mapping from storage shape
            // to entity shape.
            builder.Append("a AS [Ped_compra.Fk_empresa], \r\n") .Append("            True AS _from0\r\n") .Append("        FROM Agrocoo");
            // The derived table is aliased T1, the name every outer reference uses. The text ends
            // here with no trailing line break or terminator, and nothing further is appended
            // before ToString.
            builder.Append("pModelStoreContainer.Ped_compra AS T\r\n") .Append("    ) AS T1");
            // The key is the container-qualified entity set name paired with the finished query.
            // It must name the set this query populates, since the returned pair is the only link
            // between the view text and its set.
            return new KeyValuePair<string, string>("Entities.Ped_compra", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Entities.Ped_venta in the same two-level shape, reading the store
        /// table Ped_venta in full. It has Codigo_cliente where the purchase view has
        /// Codigo_persona. It adds columns such as Peso_bruto, Fecha_recogida, Total_pales,
        /// Prioridad and Fk_zona_reparto. Fk_empresa sits mid-list rather than last, so the order
        /// follows this entity type alone.
        /// </summary>
        private KeyValuePair<string, string> GetView804()
        {
            // The larger capacity matches the longer column list. As in GetView803, the value only
            // sizes the initial buffer, and the text may run past it without error.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6848);
            // The layout matches GetView803: the whitespace is formatting, and the CRLF after the
            // -- comment ends that comment before the bracketed type name begins.
            builder .Append("\r\n") .Append("    SELECT VALUE -- Constructing Ped_venta\r\n") .Append("        [AgrocoopModel.Ped_venta](");
            builder.Append("T1.[Ped_venta.Serie], T1.[Ped_venta.Numero], T1.[Ped_venta.Fecha_hora], T1.[Ped_");
            builder.Append("venta.Fecha_hora_real], T1.[Ped_venta.Codigo_cliente], T1.[Ped_venta.Divisa], T1");
            builder.Append(".[Ped_venta.Forma_pago], T1.[Ped_venta.Forma_envio], T1.[Ped_venta.Dia_pago1], T");
            builder.Append("1.[Ped_venta.Dia_pago2], T1.[Ped_venta.Dia_pago3], T1.[Ped_venta.Codigo_transpor");
            builder.Append("tista], T1.[Ped_venta.Matricula], T1.[Ped_venta.Representante1], T1.[Ped_venta.R");
            builder.Append("epresentante2], T1.[Ped_venta.Dto_pp], T1.[Ped_venta.Dto_esp], T1.[Ped_venta.Su_");
            builder.Append("referencia], T1.[Ped_venta.Notas_internas], T1.[Ped_venta.Notas_factura], T1.[Pe");
            builder.Append("d_venta.Bloqueo], T1.[Ped_venta.Porte], T1.[Ped_venta.Ivas_modificados], T1.[Ped");
            builder.Append("_venta.Impuestos_modificados], T1.[Ped_venta.Total_factura], T1.[Ped_venta.Total");
            builder.Append("_cobrar_pagar], T1.[Ped_venta.Codigo_direccion_fiscal], T1.[Ped_venta.Codigo_dir");
            builder.Append("eccion_envio], T1.[Ped_venta.Fk_centro], T1.[Ped_venta.Id], T1.[Ped_venta.Cae], ");
            builder.Append("T1.[Ped_venta.Usuario_creacion], T1.[Ped_venta.Usuario_modificacion], T1.[Ped_ve");
            // Fk_incoterm follows Fecha_creacion here, while in Ped_compra it follows Fk_calidad.
            // Peso_bruto and Peso_neto come next, and all positions must match the Ped_venta
            // property order the constructor expects.
            builder.Append("nta.Fecha_creacion], T1.[Ped_venta.Fk_incoterm], T1.[Ped_venta.Peso_bruto], T1.[");
            builder.Append("Ped_venta.Peso_neto], T1.[Ped_venta.Fk_destinatario], T1.[Ped_venta.Fk_direccion");
            builder.Append("_destinatario], T1.[Ped_venta.Cae_destinatario], T1.[Ped_venta.Tarifa], T1.[Ped_");
            builder.Append("venta.Fecha_prevista_entrega], T1.[Ped_venta.Fk_cuenta_banco_empresa], T1.[Ped_v");
            builder.Append("enta.Valorado], T1.[Ped_venta.Tarifa_iva_incluido], T1.[Ped_venta.Horario_entreg");
            builder.Append("a], T1.[Ped_venta.Fecha_recogida], T1.[Ped_venta.Fecha_limite_entrega], T1.[Ped_");
            builder.Append("venta.Fecha_entrega_concreta], T1.[Ped_venta.Dias_entrega], T1.[Ped_venta.Fk_emp");
            // Desc_incoterm_extension appears far from Fk_incoterm in this list. Positions need
            // not group related columns, only follow the entity type's declared order.
            builder.Append("resa], T1.[Ped_venta.Desc_incoterm_extension], T1.[Ped_venta.Total_pales], T1.[P");
            builder.Append("ed_venta.Total_bultos], T1.[Ped_venta.Total_cantidad], T1.[Ped_venta.Fecha_produ");
            builder.Append("ccion], T1.[Ped_venta.Numero_EMCS], T1.[Ped_venta.Recogida_cliente], T1.[Ped_ven");
            builder.Append("ta.Fecha_modificacion], T1.[Ped_venta.Fk_calidad], T1.[Ped_venta.Leido], T1.[Ped");
            builder.Append("_venta.Acta_m_observaciones], T1.[Ped_venta.Acta_m_rep_vendedor], T1.[Ped_venta.");
            builder.Append("Acta_m_rep_comprador], T1.[Ped_venta.Acta_m_fecha], T1.[Ped_venta.Conductor_nomb");
            builder.Append("re], T1.[Ped_venta.Conductor_dni], T1.[Ped_venta.Fk_prepedido], T1.[Ped_venta.Pe");
            builder.Append("rsona_contacto], T1.[Ped_venta.Prioridad], T1.[Ped_venta.Fk_zona_reparto], T1.[P");
            // Remesa_pre_pedido is the last constructor argument, so it must also be the last
            // Ped_venta property. The keyword SELECT is split as SELEC plus T across two appends.
            // The space and CRLF after it are what separate it from T.Serie.
            builder.Append("ed_venta.Fk_canal], T1.[Ped_venta.Remesa_pre_pedido])\r\n") .Append("    FROM (\r\n") .Append("        SELEC");
            // From here each store column T.X is aliased [Ped_venta.X]. A typo in either bracketed
            // name, here or in the outer list, breaks resolution for the whole view, not just one
            // property.
            builder.Append("T \r\n") .Append("            T.Serie AS [Ped_venta.Serie], \r\n") .Append("            T.Numero AS [Ped_ven");
            builder.Append("ta.Numero], \r\n") .Append("            T.Fecha_hora AS [Ped_venta.Fecha_hora], \r\n") .Append("            ");
            builder.Append("T.Fecha_hora_real AS [Ped_venta.Fecha_hora_real], \r\n") .Append("            T.Codigo_cliente");
            builder.Append(" AS [Ped_venta.Codigo_cliente], \r\n") .Append("            T.Divisa AS [Ped_venta.Divisa], \r\n") .Append("");
            builder.Append("            T.Forma_pago AS [Ped_venta.Forma_pago], \r\n") .Append("            T.Forma_envio ");
            builder.Append("AS [Ped_venta.Forma_envio], \r\n") .Append("            T.Dia_pago1 AS [Ped_venta.Dia_pago1], ");
            builder.Append("\r\n") .Append("            T.Dia_pago2 AS [Ped_venta.Dia_pago2], \r\n") .Append("            T.Dia_pago3 AS");
            builder.Append(" [Ped_venta.Dia_pago3], \r\n") .Append("            T.Codigo_transportista AS [Ped_venta.Codig");
            builder.Append("o_transportista], \r\n") .Append("            T.Matricula AS [Ped_venta.Matricula], \r\n") .Append("        ");
            builder.Append("    T.Representante1 AS [Ped_venta.Representante1], \r\n") .Append("            T.Representant");
            builder.Append("e2 AS [Ped_venta.Representante2], \r\n") .Append("            T.Dto_pp AS [Ped_venta.Dto_pp], ");
            builder.Append("\r\n") .Append("            T.Dto_esp AS [Ped_venta.Dto_esp], \r\n") .Append("            T.Su_referencia AS");
            builder.Append(" [Ped_venta.Su_referencia], \r\n") .Append("            T.Notas_internas AS [Ped_venta.Notas_i");
            builder.Append("nternas], \r\n") .Append("            T.Notas_factura AS [Ped_venta.Notas_factura], \r\n") .Append("        ");
            builder.Append("    T.Bloqueo AS [Ped_venta.Bloqueo], \r\n") .Append("            T.Porte AS [Ped_venta.Porte]");
            builder.Append(", \r\n") .Append("            T.Ivas_modificados AS [Ped_venta.Ivas_modificados], \r\n") .Append("          ");
            builder.Append("  T.Impuestos_modificados AS [Ped_venta.Impuestos_modificados], \r\n") .Append("            T.");
            builder.Append("Total_factura AS [Ped_venta.Total_factura], \r\n") .Append("            T.Total_cobrar_pagar A");
            builder.Append("S [Ped_venta.Total_cobrar_pagar], \r\n") .Append("            T.Codigo_direccion_fiscal AS [Pe");
            builder.Append("d_venta.Codigo_direccion_fiscal], \r\n") .Append("            T.Codigo_direccion_envio AS [Ped");
            builder.Append("_venta.Codigo_direccion_envio], \r\n") .Append("            T.Fk_centro AS [Ped_venta.Fk_centr");
            builder.Append("o], \r\n") .Append("            T.Id AS [Ped_venta.Id], \r\n") .Append("            T.Cae AS [Ped_venta.Cae]");
            builder.Append(", \r\n") .Append("            T.Usuario_creacion AS [Ped_venta.Usuario_creacion], \r\n") .Append("          ");
            builder.Append("  T.Usuario_modificacion AS [Ped_venta.Usuario_modificacion], \r\n") .Append("            T.Fe");
            builder.Append("cha_creacion AS [Ped_venta.Fecha_creacion], \r\n") .Append("            T.Fk_incoterm AS [Ped_");
            // The weight columns get no conversion or computation in the view. Whatever the store
            // column holds reaches the entity property through the ordinary column-to-property
            // type mapping.
            builder.Append("venta.Fk_incoterm], \r\n") .Append("            T.Peso_bruto AS [Ped_venta.Peso_bruto], \r\n") .Append("    ");
            builder.Append("        T.Peso_neto AS [Ped_venta.Peso_neto], \r\n") .Append("            T.Fk_destinatario AS");
            builder.Append(" [Ped_venta.Fk_destinatario], \r\n") .Append("            T.Fk_direccion_destinatario AS [Ped_");
            builder.Append("venta.Fk_direccion_destinatario], \r\n") .Append("            T.Cae_destinatario AS [Ped_venta");
            builder.Append(".Cae_destinatario], \r\n") .Append("            T.Tarifa AS [Ped_venta.Tarifa], \r\n") .Append("            ");
            builder.Append("T.Fecha_prevista_entrega AS [Ped_venta.Fecha_prevista_entrega], \r\n") .Append("            T.");
            builder.Append("Fk_cuenta_banco_empresa AS [Ped_venta.Fk_cuenta_banco_empresa], \r\n") .Append("            T.");
            builder.Append("Valorado AS [Ped_venta.Valorado], \r\n") .Append("            T.Tarifa_iva_incluido AS [Ped_ve");
            builder.Append("nta.Tarifa_iva_incluido], \r\n") .Append("            T.Horario_entrega AS [Ped_venta.Horario_");
            builder.Append("entrega], \r\n") .Append("            T.Fecha_recogida AS [Ped_venta.Fecha_recogida], \r\n") .Append("      ");
            builder.Append("      T.Fecha_limite_entrega AS [Ped_venta.Fecha_limite_entrega], \r\n") .Append("            ");
            builder.Append("T.Fecha_entrega_concreta AS [Ped_venta.Fecha_entrega_concreta], \r\n") .Append("            T.");
            builder.Append("Dias_entrega AS [Ped_venta.Dias_entrega], \r\n") .Append("            T.Fk_empresa AS [Ped_ven");
            builder.Append("ta.Fk_empresa], \r\n") .Append("            T.Desc_incoterm_extension AS [Ped_venta.Desc_incot");
            builder.Append("erm_extension], \r\n") .Append("            T.Total_pales AS [Ped_venta.Total_pales], \r\n") .Append("      ");
            builder.Append("      T.Total_bultos AS [Ped_venta.Total_bultos], \r\n") .Append("            T.Total_cantidad");
            builder.Append(" AS [Ped_venta.Total_cantidad], \r\n") .Append("            T.Fecha_produccion AS [Ped_venta.F");
            builder.Append("echa_produccion], \r\n") .Append("            T.Numero_EMCS AS [Ped_venta.Numero_EMCS], \r\n") .Append("    ");
            builder.Append("        T.Recogida_cliente AS [Ped_venta.Recogida_cliente], \r\n") .Append("            T.Fech");
            builder.Append("a_modificacion AS [Ped_venta.Fecha_modificacion], \r\n") .Append("            T.Fk_calidad AS ");
            // Leido and the Acta_m columns that follow are plain copies like the rest. The view
            // adds no filter or default, so null store values pass through as null where the
            // property allows it.
            builder.Append("[Ped_venta.Fk_calidad], \r\n") .Append("            T.Leido AS [Ped_venta.Leido], \r\n") .Append("          ");
            builder.Append("  T.Acta_m_observaciones AS [Ped_venta.Acta_m_observaciones], \r\n") .Append("            T.Ac");
            builder.Append("ta_m_rep_vendedor AS [Ped_venta.Acta_m_rep_vendedor], \r\n") .Append("            T.Acta_m_rep");
            builder.Append("_comprador AS [Ped_venta.Acta_m_rep_comprador], \r\n") .Append("            T.Acta_m_fecha AS ");
            builder.Append("[Ped_venta.Acta_m_fecha], \r\n") .Append("            T.Conductor_nombre AS [Ped_venta.Conduct");
            builder.Append("or_nombre], \r\n") .Append("            T.Conductor_dni AS [Ped_venta.Conductor_dni], \r\n") .Append("      ");
            builder.Append("      T.Fk_prepedido AS [Ped_venta.Fk_prepedido], \r\n") .Append("            T.Persona_contac");
            builder.Append("to AS [Ped_venta.Persona_contacto], \r\n") .Append("            T.Prioridad AS [Ped_venta.Prio");
            builder.Append("ridad], \r\n") .Append("            T.Fk_zona_reparto AS [Ped_venta.Fk_zona_reparto], \r\n") .Append("      ");
            builder.Append("      T.Fk_canal AS [Ped_venta.Fk_canal], \r\n") .Append("            T.Remesa_pre_pedido AS [");
            // The projection ends with Remesa_pre_pedido and then the constant column before FROM.
            // The source is the store table Ped_venta, read through the store container as in the
            // purchase view.
            builder.Append("Ped_venta.Remesa_pre_pedido], \r\n") .Append("            True AS _from0\r\n") .Append("        FROM Agrocoo");
            builder.Append("pModelStoreContainer.Ped_venta AS T\r\n") .Append("    ) AS T1");
            // The pair is keyed by Entities.Ped_venta. A key that named a different set would
            // attach this Ped_venta query to the wrong set.
            return new KeyValuePair<string, string>("Entities.Ped_venta", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Entities.Pres_venta from the store table Pres_venta, in the same
        /// two-level shape. Its columns match Ped_venta through Codigo_direccion_envio. It then
        /// inserts Estado before Fk_centro and adds Importe_entrega_previa and Es_proforma, and it
        /// has none of Ped_venta's delivery and routing columns such as Fecha_recogida or
        /// Fk_zona_reparto.
        /// </summary>
        private KeyValuePair<string, string> GetView805()
        {
            // This is the smallest capacity of the three, matching the shortest column list; as
            // elsewhere, it is only an initial size.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4669);
            // The same layout rules apply: the CRLF after the -- comment must remain so that the
            // constructor call is parsed as code.
            builder .Append("\r\n") .Append("    SELECT VALUE -- Constructing Pres_venta\r\n") .Append("        [AgrocoopModel.Pres_venta");
            builder.Append("](T1.[Pres_venta.Serie], T1.[Pres_venta.Numero], T1.[Pres_venta.Fecha_hora], T1.");
            builder.Append("[Pres_venta.Fecha_hora_real], T1.[Pres_venta.Codigo_cliente], T1.[Pres_venta.Div");
            builder.Append("isa], T1.[Pres_venta.Forma_pago], T1.[Pres_venta.Forma_envio], T1.[Pres_venta.Di");
            builder.Append("a_pago1], T1.[Pres_venta.Dia_pago2], T1.[Pres_venta.Dia_pago3], T1.[Pres_venta.C");
            builder.Append("odigo_transportista], T1.[Pres_venta.Matricula], T1.[Pres_venta.Representante1],");
            builder.Append(" T1.[Pres_venta.Representante2], T1.[Pres_venta.Dto_pp], T1.[Pres_venta.Dto_esp]");
            builder.Append(", T1.[Pres_venta.Su_referencia], T1.[Pres_venta.Notas_internas], T1.[Pres_venta.");
            builder.Append("Notas_factura], T1.[Pres_venta.Bloqueo], T1.[Pres_venta.Porte], T1.[Pres_venta.I");
            builder.Append("vas_modificados], T1.[Pres_venta.Impuestos_modificados], T1.[Pres_venta.Total_fa");
            builder.Append("ctura], T1.[Pres_venta.Total_cobrar_pagar], T1.[Pres_venta.Codigo_direccion_fisc");
            // Estado sits between Codigo_direccion_envio and Fk_centro, a position unique to this
            // view. Removing or moving it would shift every later argument by one against the
            // Pres_venta properties.
            builder.Append("al], T1.[Pres_venta.Codigo_direccion_envio], T1.[Pres_venta.Estado], T1.[Pres_ve");
            builder.Append("nta.Fk_centro], T1.[Pres_venta.Id], T1.[Pres_venta.Cae], T1.[Pres_venta.Usuario_");
            builder.Append("creacion], T1.[Pres_venta.Usuario_modificacion], T1.[Pres_venta.Fecha_creacion],");
            builder.Append(" T1.[Pres_venta.Tarifa], T1.[Pres_venta.Importe_entrega_previa], T1.[Pres_venta.");
            // Importe_entrega_previa, Fk_cuenta_banco_empresa and Es_proforma appear only in this
            // list and the matching inner aliases, in the same relative order in both.
            builder.Append("Fk_cuenta_banco_empresa], T1.[Pres_venta.Es_proforma], T1.[Pres_venta.Fecha_prev");
            builder.Append("ista_entrega], T1.[Pres_venta.Tarifa_iva_incluido], T1.[Pres_venta.Fk_empresa], ");
            builder.Append("T1.[Pres_venta.Fk_incoterm], T1.[Pres_venta.Desc_incoterm_extension], T1.[Pres_v");
            builder.Append("enta.Peso_bruto], T1.[Pres_venta.Peso_neto], T1.[Pres_venta.Fk_prepedido], T1.[P");
            // Fecha_modificacion closes the constructor list. FROM then opens the derived table,
            // and the indentation strings in these appends are again layout only.
            builder.Append("res_venta.Persona_contacto], T1.[Pres_venta.Fecha_modificacion])\r\n") .Append("    FROM (\r\n") .Append("  ");
            builder.Append("      SELECT \r\n") .Append("            T.Serie AS [Pres_venta.Serie], \r\n") .Append("            T.Numero");
            builder.Append(" AS [Pres_venta.Numero], \r\n") .Append("            T.Fecha_hora AS [Pres_venta.Fecha_hora], ");
            builder.Append("\r\n") .Append("            T.Fecha_hora_real AS [Pres_venta.Fecha_hora_real], \r\n") .Append("            T");
            builder.Append(".Codigo_cliente AS [Pres_venta.Codigo_cliente], \r\n") .Append("            T.Divisa AS [Pres_");
            builder.Append("venta.Divisa], \r\n") .Append("            T.Forma_pago AS [Pres_venta.Forma_pago], \r\n") .Append("        ");
            builder.Append("    T.Forma_envio AS [Pres_venta.Forma_envio], \r\n") .Append("            T.Dia_pago1 AS [Pre");
            builder.Append("s_venta.Dia_pago1], \r\n") .Append("            T.Dia_pago2 AS [Pres_venta.Dia_pago2], \r\n") .Append("     ");
            builder.Append("       T.Dia_pago3 AS [Pres_venta.Dia_pago3], \r\n") .Append("            T.Codigo_transportis");
            builder.Append("ta AS [Pres_venta.Codigo_transportista], \r\n") .Append("            T.Matricula AS [Pres_vent");
            builder.Append("a.Matricula], \r\n") .Append("            T.Representante1 AS [Pres_venta.Representante1], \r\n") .Append(" ");
            builder.Append("           T.Representante2 AS [Pres_venta.Representante2], \r\n") .Append("            T.Dto_");
            builder.Append("pp AS [Pres_venta.Dto_pp], \r\n") .Append("            T.Dto_esp AS [Pres_venta.Dto_esp], \r\n") .Append("  ");
            builder.Append("          T.Su_referencia AS [Pres_venta.Su_referencia], \r\n") .Append("            T.Notas_i");
            builder.Append("nternas AS [Pres_venta.Notas_internas], \r\n") .Append("            T.Notas_factura AS [Pres_v");
            builder.Append("enta.Notas_factura], \r\n") .Append("            T.Bloqueo AS [Pres_venta.Bloqueo], \r\n") .Append("        ");
            builder.Append("    T.Porte AS [Pres_venta.Porte], \r\n") .Append("            T.Ivas_modificados AS [Pres_ven");
            builder.Append("ta.Ivas_modificados], \r\n") .Append("            T.Impuestos_modificados AS [Pres_venta.Impue");
            builder.Append("stos_modificados], \r\n") .Append("            T.Total_factura AS [Pres_venta.Total_factura], ");
            builder.Append("\r\n") .Append("            T.Total_cobrar_pagar AS [Pres_venta.Total_cobrar_pagar], \r\n") .Append("       ");
            builder.Append("     T.Codigo_direccion_fiscal AS [Pres_venta.Codigo_direccion_fiscal], \r\n") .Append("      ");
            builder.Append("      T.Codigo_direccion_envio AS [Pres_venta.Codigo_direccion_envio], \r\n") .Append("       ");
            // The inner alias for Estado is declared here, matching its outer position. The inner
            // order mirrors the outer one throughout, though resolution is by alias name.
            builder.Append("     T.Estado AS [Pres_venta.Estado], \r\n") .Append("            T.Fk_centro AS [Pres_venta.F");
            builder.Append("k_centro], \r\n") .Append("            T.Id AS [Pres_venta.Id], \r\n") .Append("            T.Cae AS [Pres_v");
            builder.Append("enta.Cae], \r\n") .Append("            T.Usuario_creacion AS [Pres_venta.Usuario_creacion], \r\n") .Append("");
            builder.Append("            T.Usuario_modificacion AS [Pres_venta.Usuario_modificacion], \r\n") .Append("     ");
            builder.Append("       T.Fecha_creacion AS [Pres_venta.Fecha_creacion], \r\n") .Append("            T.Tarifa A");
            builder.Append("S [Pres_venta.Tarifa], \r\n") .Append("            T.Importe_entrega_previa AS [Pres_venta.Imp");
            builder.Append("orte_entrega_previa], \r\n") .Append("            T.Fk_cuenta_banco_empresa AS [Pres_venta.Fk_");
            builder.Append("cuenta_banco_empresa], \r\n") .Append("            T.Es_proforma AS [Pres_venta.Es_proforma], ");
            // Another CRLF is split across two appends: the \r ends this call and the \n starts
            // the next, still giving one line break.
            builder.Append("\r\n") .Append("            T.Fecha_prevista_entrega AS [Pres_venta.Fecha_prevista_entrega], \r");
            builder.Append("\n") .Append("            T.Tarifa_iva_incluido AS [Pres_venta.Tarifa_iva_incluido], \r\n") .Append("      ");
            builder.Append("      T.Fk_empresa AS [Pres_venta.Fk_empresa], \r\n") .Append("            T.Fk_incoterm AS [P");
            builder.Append("res_venta.Fk_incoterm], \r\n") .Append("            T.Desc_incoterm_extension AS [Pres_venta.D");
            builder.Append("esc_incoterm_extension], \r\n") .Append("            T.Peso_bruto AS [Pres_venta.Peso_bruto], ");
            builder.Append("\r\n") .Append("            T.Peso_neto AS [Pres_venta.Peso_neto], \r\n") .Append("            T.Fk_prepedid");
            builder.Append("o AS [Pres_venta.Fk_prepedido], \r\n") .Append("            T.Persona_contacto AS [Pres_venta.");
            builder.Append("Persona_contacto], \r\n") .Append("            T.Fecha_modificacion AS [Pres_venta.Fecha_modif");
            // The source is the store table Pres_venta, read through the store container. The
            // inner select again ends with the constant column before FROM.
            builder.Append("icacion], \r\n") .Append("            True AS _from0\r\n") .Append("        FROM AgrocoopModelStoreContainer");
            // The derived table is aliased T1, matching every outer reference, and the query text
            // ends here.
            builder.Append(".Pres_venta AS T\r\n") .Append("    ) AS T1");
            // The pair is keyed by Entities.Pres_venta, naming the set whose rows this query
            // constructs.
            return new KeyValuePair<string, string>("Entities.Pres_venta", builder.ToString());
        }
    }
}
