/*
 * Supplies Entity SQL view definitions that map three store tables, Ped_venta, Pres_venta and
 * Fac_compra, onto the conceptual entity types of the same names in SolrelorModel, as members of
 * an EntityViewContainer subclass. Each method builds one query text with its own StringBuilder
 * and returns it paired with the name of the entity set it defines, so the key and the query must
 * always describe the same set. The methods share no state and can run in any order or repeatedly,
 * each call producing the same text. Every query has the same two-level shape: an inner SELECT
 * renames store columns to bracketed aliases, and an outer SELECT VALUE passes those aliases by
 * position into the entity type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Representa un mapping de una o más Entidades desde el espacio conceptual al espacio de almacenamiento.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Entities.Ped_venta set. The query has no WHERE clause or join,
        /// so every row of the Ped_venta store table yields exactly one Ped_venta entity, and an
        /// empty table gives an empty view rather than an error. The method takes no input and
        /// reads no fields, so its result is fixed text.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView794()
        {
            // The argument is only the builder's starting capacity in characters. If the appended
            // text turns out longer, the builder grows; if shorter, the space is left unused.
            // Either way the returned string is the same, so the value affects allocation only and
            // need not be updated exactly when columns change.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6848);
			// The leading line break and indentation are plain whitespace to Entity SQL. The text
			// after -- is an Entity SQL comment that runs to the following \r\n, which must stay:
			// without it the [SolrelorModel.Ped_venta]( constructor would become part of the
			// comment and the query would break. SELECT VALUE makes each result the constructed
			// entity itself rather than a row wrapping it.
			builder.Append("\r\n    SELECT VALUE -- Constructing Ped_venta\r\n        [SolrelorModel.Ped_venta](");
			// Fragments are cut at a fixed width, not at token boundaries, so one name can span
			// two calls: T1.[Ped_ ends this line and venta.Fecha_hora_real] begins the next. Only
			// the concatenated text matters, so when adding or removing a column, edit the joined
			// text and check both neighbouring fragments.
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
			builder.Append("nta.Fecha_creacion], T1.[Ped_venta.Fk_incoterm], T1.[Ped_venta.Peso_bruto], T1.[");
			builder.Append("Ped_venta.Peso_neto], T1.[Ped_venta.Fk_destinatario], T1.[Ped_venta.Fk_direccion");
			builder.Append("_destinatario], T1.[Ped_venta.Cae_destinatario], T1.[Ped_venta.Tarifa], T1.[Ped_");
			builder.Append("venta.Fecha_prevista_entrega], T1.[Ped_venta.Fk_cuenta_banco_empresa], T1.[Ped_v");
			builder.Append("enta.Valorado], T1.[Ped_venta.Tarifa_iva_incluido], T1.[Ped_venta.Horario_entreg");
			builder.Append("a], T1.[Ped_venta.Fecha_recogida], T1.[Ped_venta.Fecha_limite_entrega], T1.[Ped_");
			builder.Append("venta.Fecha_entrega_concreta], T1.[Ped_venta.Dias_entrega], T1.[Ped_venta.Fk_emp");
			builder.Append("resa], T1.[Ped_venta.Desc_incoterm_extension], T1.[Ped_venta.Total_pales], T1.[P");
			builder.Append("ed_venta.Total_bultos], T1.[Ped_venta.Total_cantidad], T1.[Ped_venta.Fecha_produ");
			builder.Append("ccion], T1.[Ped_venta.Numero_EMCS], T1.[Ped_venta.Recogida_cliente], T1.[Ped_ven");
			builder.Append("ta.Fecha_modificacion], T1.[Ped_venta.Fk_calidad], T1.[Ped_venta.Leido], T1.[Ped");
			builder.Append("_venta.Acta_m_observaciones], T1.[Ped_venta.Acta_m_rep_vendedor], T1.[Ped_venta.");
			builder.Append("Acta_m_rep_comprador], T1.[Ped_venta.Acta_m_fecha], T1.[Ped_venta.Conductor_nomb");
			builder.Append("re], T1.[Ped_venta.Conductor_dni], T1.[Ped_venta.Fk_prepedido], T1.[Ped_venta.Pe");
			builder.Append("rsona_contacto], T1.[Ped_venta.Prioridad], T1.[Ped_venta.Fk_zona_reparto], T1.[P");
			// The constructor's argument list closes here. Entity SQL matches these arguments to
			// the entity type's properties by position, not by name, so this list must follow the
			// order in which SolrelorModel.Ped_venta declares its properties. Swapping two
			// arguments of the same type would silently store values in the wrong properties.
			builder.Append("ed_venta.Fk_canal], T1.[Ped_venta.Remesa_pre_pedido])\r\n    FROM (\r\n        SELEC");
			// Each store column is renamed to an alias of the form [Ped_venta.Column]. The square
			// brackets make the dot part of a single identifier, so T1.[Ped_venta.Serie] in the
			// outer list names one column of T1 and is not a member access. An alias written here
			// and its use in the outer list must match character for character.
			builder.Append("T \r\n            T.Serie AS [Ped_venta.Serie], \r\n            T.Numero AS [Ped_ven");
			builder.Append("ta.Numero], \r\n            T.Fecha_hora AS [Ped_venta.Fecha_hora], \r\n            ");
			builder.Append("T.Fecha_hora_real AS [Ped_venta.Fecha_hora_real], \r\n            T.Codigo_cliente");
			builder.Append(" AS [Ped_venta.Codigo_cliente], \r\n            T.Divisa AS [Ped_venta.Divisa], \r\n");
			builder.Append("            T.Forma_pago AS [Ped_venta.Forma_pago], \r\n            T.Forma_envio ");
			builder.Append("AS [Ped_venta.Forma_envio], \r\n            T.Dia_pago1 AS [Ped_venta.Dia_pago1], ");
			builder.Append("\r\n            T.Dia_pago2 AS [Ped_venta.Dia_pago2], \r\n            T.Dia_pago3 AS");
			builder.Append(" [Ped_venta.Dia_pago3], \r\n            T.Codigo_transportista AS [Ped_venta.Codig");
			builder.Append("o_transportista], \r\n            T.Matricula AS [Ped_venta.Matricula], \r\n        ");
			builder.Append("    T.Representante1 AS [Ped_venta.Representante1], \r\n            T.Representant");
			builder.Append("e2 AS [Ped_venta.Representante2], \r\n            T.Dto_pp AS [Ped_venta.Dto_pp], ");
			builder.Append("\r\n            T.Dto_esp AS [Ped_venta.Dto_esp], \r\n            T.Su_referencia AS");
			builder.Append(" [Ped_venta.Su_referencia], \r\n            T.Notas_internas AS [Ped_venta.Notas_i");
			builder.Append("nternas], \r\n            T.Notas_factura AS [Ped_venta.Notas_factura], \r\n        ");
			builder.Append("    T.Bloqueo AS [Ped_venta.Bloqueo], \r\n            T.Porte AS [Ped_venta.Porte]");
			builder.Append(", \r\n            T.Ivas_modificados AS [Ped_venta.Ivas_modificados], \r\n          ");
			builder.Append("  T.Impuestos_modificados AS [Ped_venta.Impuestos_modificados], \r\n            T.");
			builder.Append("Total_factura AS [Ped_venta.Total_factura], \r\n            T.Total_cobrar_pagar A");
			builder.Append("S [Ped_venta.Total_cobrar_pagar], \r\n            T.Codigo_direccion_fiscal AS [Pe");
			builder.Append("d_venta.Codigo_direccion_fiscal], \r\n            T.Codigo_direccion_envio AS [Ped");
			builder.Append("_venta.Codigo_direccion_envio], \r\n            T.Fk_centro AS [Ped_venta.Fk_centr");
			builder.Append("o], \r\n            T.Id AS [Ped_venta.Id], \r\n            T.Cae AS [Ped_venta.Cae]");
			builder.Append(", \r\n            T.Usuario_creacion AS [Ped_venta.Usuario_creacion], \r\n          ");
			builder.Append("  T.Usuario_modificacion AS [Ped_venta.Usuario_modificacion], \r\n            T.Fe");
			builder.Append("cha_creacion AS [Ped_venta.Fecha_creacion], \r\n            T.Fk_incoterm AS [Ped_");
			builder.Append("venta.Fk_incoterm], \r\n            T.Peso_bruto AS [Ped_venta.Peso_bruto], \r\n    ");
			builder.Append("        T.Peso_neto AS [Ped_venta.Peso_neto], \r\n            T.Fk_destinatario AS");
			builder.Append(" [Ped_venta.Fk_destinatario], \r\n            T.Fk_direccion_destinatario AS [Ped_");
			builder.Append("venta.Fk_direccion_destinatario], \r\n            T.Cae_destinatario AS [Ped_venta");
			builder.Append(".Cae_destinatario], \r\n            T.Tarifa AS [Ped_venta.Tarifa], \r\n            ");
			builder.Append("T.Fecha_prevista_entrega AS [Ped_venta.Fecha_prevista_entrega], \r\n            T.");
			builder.Append("Fk_cuenta_banco_empresa AS [Ped_venta.Fk_cuenta_banco_empresa], \r\n            T.");
			builder.Append("Valorado AS [Ped_venta.Valorado], \r\n            T.Tarifa_iva_incluido AS [Ped_ve");
			builder.Append("nta.Tarifa_iva_incluido], \r\n            T.Horario_entrega AS [Ped_venta.Horario_");
			builder.Append("entrega], \r\n            T.Fecha_recogida AS [Ped_venta.Fecha_recogida], \r\n      ");
			builder.Append("      T.Fecha_limite_entrega AS [Ped_venta.Fecha_limite_entrega], \r\n            ");
			builder.Append("T.Fecha_entrega_concreta AS [Ped_venta.Fecha_entrega_concreta], \r\n            T.");
			builder.Append("Dias_entrega AS [Ped_venta.Dias_entrega], \r\n            T.Fk_empresa AS [Ped_ven");
			builder.Append("ta.Fk_empresa], \r\n            T.Desc_incoterm_extension AS [Ped_venta.Desc_incot");
			builder.Append("erm_extension], \r\n            T.Total_pales AS [Ped_venta.Total_pales], \r\n      ");
			builder.Append("      T.Total_bultos AS [Ped_venta.Total_bultos], \r\n            T.Total_cantidad");
			builder.Append(" AS [Ped_venta.Total_cantidad], \r\n            T.Fecha_produccion AS [Ped_venta.F");
			builder.Append("echa_produccion], \r\n            T.Numero_EMCS AS [Ped_venta.Numero_EMCS], \r\n    ");
			builder.Append("        T.Recogida_cliente AS [Ped_venta.Recogida_cliente], \r\n            T.Fech");
			builder.Append("a_modificacion AS [Ped_venta.Fecha_modificacion], \r\n            T.Fk_calidad AS ");
			builder.Append("[Ped_venta.Fk_calidad], \r\n            T.Leido AS [Ped_venta.Leido], \r\n          ");
			builder.Append("  T.Acta_m_observaciones AS [Ped_venta.Acta_m_observaciones], \r\n            T.Ac");
			builder.Append("ta_m_rep_vendedor AS [Ped_venta.Acta_m_rep_vendedor], \r\n            T.Acta_m_rep");
			builder.Append("_comprador AS [Ped_venta.Acta_m_rep_comprador], \r\n            T.Acta_m_fecha AS ");
			builder.Append("[Ped_venta.Acta_m_fecha], \r\n            T.Conductor_nombre AS [Ped_venta.Conduct");
			builder.Append("or_nombre], \r\n            T.Conductor_dni AS [Ped_venta.Conductor_dni], \r\n      ");
			builder.Append("      T.Fk_prepedido AS [Ped_venta.Fk_prepedido], \r\n            T.Persona_contac");
			builder.Append("to AS [Ped_venta.Persona_contacto], \r\n            T.Prioridad AS [Ped_venta.Prio");
			builder.Append("ridad], \r\n            T.Fk_zona_reparto AS [Ped_venta.Fk_zona_reparto], \r\n      ");
			builder.Append("      T.Fk_canal AS [Ped_venta.Fk_canal], \r\n            T.Remesa_pre_pedido AS [");
			// The constant True column named _from0 is projected by the inner query, but the outer
			// SELECT VALUE never reads it, so it does not reach the entity. The FROM clause, split
			// across this call and the next, reads the AgrocoopModelStoreContainer.Ped_venta store
			// set with T as its row alias.
			builder.Append("Ped_venta.Remesa_pre_pedido], \r\n            True AS _from0\r\n        FROM Agrocoo");
			// The derived table is named T1, the name that every constructor argument above refers
			// to; renaming it means changing all of those references together.
			builder.Append("pModelStoreContainer.Ped_venta AS T\r\n    ) AS T1");

            // The key names the conceptual entity set this view defines, as container name, a dot
            // and set name; the value is the complete query text, produced by a single ToString
            // call. Key and query must both refer to Ped_venta.
            return new System.Collections.Generic.KeyValuePair<string,string>(@"Entities.Ped_venta", builder.ToString());
        }

        /// <summary>
        /// Builds the view for Entities.Pres_venta with the same two-level shape as the Ped_venta
        /// view but its own property list, which includes Estado, Importe_entrega_previa and
        /// Es_proforma, none of which the Ped_venta view selects. Rows come unfiltered from
        /// SolrelorModelStoreContainer.Pres_venta, one entity per stored row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView795()
        {
            // Starting capacity only, smaller here because the property list is shorter; the
            // returned text does not depend on it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4669);
			// As in the other views, the -- comment ends at the \r\n, which keeps the
			// SolrelorModel.Pres_venta constructor on the next line as live query text.
			builder.Append("\r\n    SELECT VALUE -- Constructing Pres_venta\r\n        [SolrelorModel.Pres_venta");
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
			// Estado sits between Codigo_direccion_envio and Fk_centro in this list, and the inner
			// query aliases it in the same place. Both lists must keep that shared order, and it
			// has to match the property order of the Pres_venta type, because arguments are bound
			// by position.
			builder.Append("al], T1.[Pres_venta.Codigo_direccion_envio], T1.[Pres_venta.Estado], T1.[Pres_ve");
			builder.Append("nta.Fk_centro], T1.[Pres_venta.Id], T1.[Pres_venta.Cae], T1.[Pres_venta.Usuario_");
			builder.Append("creacion], T1.[Pres_venta.Usuario_modificacion], T1.[Pres_venta.Fecha_creacion],");
			builder.Append(" T1.[Pres_venta.Tarifa], T1.[Pres_venta.Importe_entrega_previa], T1.[Pres_venta.");
			builder.Append("Fk_cuenta_banco_empresa], T1.[Pres_venta.Es_proforma], T1.[Pres_venta.Fecha_prev");
			builder.Append("ista_entrega], T1.[Pres_venta.Tarifa_iva_incluido], T1.[Pres_venta.Fk_empresa], ");
			builder.Append("T1.[Pres_venta.Fk_incoterm], T1.[Pres_venta.Desc_incoterm_extension], T1.[Pres_v");
			builder.Append("enta.Peso_bruto], T1.[Pres_venta.Peso_neto], T1.[Pres_venta.Fk_prepedido], T1.[P");
			// The closing parenthesis ends the constructor arguments. Fecha_modificacion is the
			// last argument here and also the last real alias in the inner query before the
			// constant column, so the two lists line up end to end.
			builder.Append("res_venta.Persona_contacto], T1.[Pres_venta.Fecha_modificacion])\r\n    FROM (\r\n  ");
			builder.Append("      SELECT \r\n            T.Serie AS [Pres_venta.Serie], \r\n            T.Numero");
			builder.Append(" AS [Pres_venta.Numero], \r\n            T.Fecha_hora AS [Pres_venta.Fecha_hora], ");
			builder.Append("\r\n            T.Fecha_hora_real AS [Pres_venta.Fecha_hora_real], \r\n            T");
			builder.Append(".Codigo_cliente AS [Pres_venta.Codigo_cliente], \r\n            T.Divisa AS [Pres_");
			builder.Append("venta.Divisa], \r\n            T.Forma_pago AS [Pres_venta.Forma_pago], \r\n        ");
			builder.Append("    T.Forma_envio AS [Pres_venta.Forma_envio], \r\n            T.Dia_pago1 AS [Pre");
			builder.Append("s_venta.Dia_pago1], \r\n            T.Dia_pago2 AS [Pres_venta.Dia_pago2], \r\n     ");
			builder.Append("       T.Dia_pago3 AS [Pres_venta.Dia_pago3], \r\n            T.Codigo_transportis");
			builder.Append("ta AS [Pres_venta.Codigo_transportista], \r\n            T.Matricula AS [Pres_vent");
			builder.Append("a.Matricula], \r\n            T.Representante1 AS [Pres_venta.Representante1], \r\n ");
			builder.Append("           T.Representante2 AS [Pres_venta.Representante2], \r\n            T.Dto_");
			builder.Append("pp AS [Pres_venta.Dto_pp], \r\n            T.Dto_esp AS [Pres_venta.Dto_esp], \r\n  ");
			builder.Append("          T.Su_referencia AS [Pres_venta.Su_referencia], \r\n            T.Notas_i");
			builder.Append("nternas AS [Pres_venta.Notas_internas], \r\n            T.Notas_factura AS [Pres_v");
			builder.Append("enta.Notas_factura], \r\n            T.Bloqueo AS [Pres_venta.Bloqueo], \r\n        ");
			builder.Append("    T.Porte AS [Pres_venta.Porte], \r\n            T.Ivas_modificados AS [Pres_ven");
			builder.Append("ta.Ivas_modificados], \r\n            T.Impuestos_modificados AS [Pres_venta.Impue");
			builder.Append("stos_modificados], \r\n            T.Total_factura AS [Pres_venta.Total_factura], ");
			builder.Append("\r\n            T.Total_cobrar_pagar AS [Pres_venta.Total_cobrar_pagar], \r\n       ");
			builder.Append("     T.Codigo_direccion_fiscal AS [Pres_venta.Codigo_direccion_fiscal], \r\n      ");
			builder.Append("      T.Codigo_direccion_envio AS [Pres_venta.Codigo_direccion_envio], \r\n       ");
			builder.Append("     T.Estado AS [Pres_venta.Estado], \r\n            T.Fk_centro AS [Pres_venta.F");
			builder.Append("k_centro], \r\n            T.Id AS [Pres_venta.Id], \r\n            T.Cae AS [Pres_v");
			builder.Append("enta.Cae], \r\n            T.Usuario_creacion AS [Pres_venta.Usuario_creacion], \r\n");
			builder.Append("            T.Usuario_modificacion AS [Pres_venta.Usuario_modificacion], \r\n     ");
			builder.Append("       T.Fecha_creacion AS [Pres_venta.Fecha_creacion], \r\n            T.Tarifa A");
			builder.Append("S [Pres_venta.Tarifa], \r\n            T.Importe_entrega_previa AS [Pres_venta.Imp");
			builder.Append("orte_entrega_previa], \r\n            T.Fk_cuenta_banco_empresa AS [Pres_venta.Fk_");
			builder.Append("cuenta_banco_empresa], \r\n            T.Es_proforma AS [Pres_venta.Es_proforma], ");
			builder.Append("\r\n            T.Fecha_prevista_entrega AS [Pres_venta.Fecha_prevista_entrega], \r");
			builder.Append("\n            T.Tarifa_iva_incluido AS [Pres_venta.Tarifa_iva_incluido], \r\n      ");
			builder.Append("      T.Fk_empresa AS [Pres_venta.Fk_empresa], \r\n            T.Fk_incoterm AS [P");
			builder.Append("res_venta.Fk_incoterm], \r\n            T.Desc_incoterm_extension AS [Pres_venta.D");
			builder.Append("esc_incoterm_extension], \r\n            T.Peso_bruto AS [Pres_venta.Peso_bruto], ");
			builder.Append("\r\n            T.Peso_neto AS [Pres_venta.Peso_neto], \r\n            T.Fk_prepedid");
			builder.Append("o AS [Pres_venta.Fk_prepedido], \r\n            T.Persona_contacto AS [Pres_venta.");
			builder.Append("Persona_contacto], \r\n            T.Fecha_modificacion AS [Pres_venta.Fecha_modif");
			// _from0 is again a constant that the outer query ignores. The FROM clause, split
			// across this call and the next, names SolrelorModelStoreContainer.Pres_venta as the
			// source, aliased T, and the derived table is named T1 for the outer references.
			builder.Append("icacion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer");
			builder.Append(".Pres_venta AS T\r\n    ) AS T1");

            // Returns Entities.Pres_venta as the key. The value is the full query text, built from
            // scratch on each call.
            return new System.Collections.Generic.KeyValuePair<string,string>(@"Entities.Pres_venta", builder.ToString());
        }

        /// <summary>
        /// Builds the view for Entities.Fac_compra. Where the two sales views take Codigo_cliente
        /// after Fecha_hora_real, this one takes Codigo_persona, and it adds columns such as
        /// Dev_serie, Fecha_integracion, Estado_SII and Serie_numero_factura_sii. Rows come
        /// unfiltered from the Fac_compra store table, one entity per row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView796()
        {
            // Largest starting capacity of the three, in line with the longest property list; it
            // affects only how often the builder reallocates.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7141);
			builder.Append("\r\n    SELECT VALUE -- Constructing Fac_compra\r\n        [SolrelorModel.Fac_compra");
			builder.Append("](T1.[Fac_compra.Serie], T1.[Fac_compra.Numero], T1.[Fac_compra.Fecha_hora], T1.");
			// Names split across calls here too: T1.[Fac_compra.Div ends this fragment and isa]
			// begins the next, joining into T1.[Fac_compra.Divisa].
			builder.Append("[Fac_compra.Fecha_hora_real], T1.[Fac_compra.Codigo_persona], T1.[Fac_compra.Div");
			builder.Append("isa], T1.[Fac_compra.Forma_pago], T1.[Fac_compra.Forma_envio], T1.[Fac_compra.Di");
			builder.Append("a_pago1], T1.[Fac_compra.Dia_pago2], T1.[Fac_compra.Dia_pago3], T1.[Fac_compra.C");
			builder.Append("odigo_transportista], T1.[Fac_compra.Matricula], T1.[Fac_compra.Representante1],");
			builder.Append(" T1.[Fac_compra.Representante2], T1.[Fac_compra.Dto_pp], T1.[Fac_compra.Dto_esp]");
			builder.Append(", T1.[Fac_compra.Su_referencia], T1.[Fac_compra.Notas_internas], T1.[Fac_compra.");
			builder.Append("Notas_factura], T1.[Fac_compra.Bloqueo], T1.[Fac_compra.Porte], T1.[Fac_compra.I");
			builder.Append("vas_modificados], T1.[Fac_compra.Impuestos_modificados], T1.[Fac_compra.Total_fa");
			builder.Append("ctura], T1.[Fac_compra.Total_cobrar_pagar], T1.[Fac_compra.Codigo_direccion_fisc");
			builder.Append("al], T1.[Fac_compra.Codigo_direccion_envio], T1.[Fac_compra.Ultima_fecha_impresi");
			builder.Append("on], T1.[Fac_compra.Fk_centro], T1.[Fac_compra.Dev_serie], T1.[Fac_compra.Dev_nu");
			builder.Append("mero], T1.[Fac_compra.Dev_descripcion], T1.[Fac_compra.Fk_mot_devolucion], T1.[F");
			builder.Append("ac_compra.Fecha_integracion], T1.[Fac_compra.Fk_c_contable_integrada], T1.[Fac_c");
			builder.Append("ompra.Contador], T1.[Fac_compra.Fk_cuenta_banco_empresa], T1.[Fac_compra.Fecha_c");
			builder.Append("ierre_inv], T1.[Fac_compra.Id], T1.[Fac_compra.Cae], T1.[Fac_compra.Usuario_crea");
			builder.Append("cion], T1.[Fac_compra.Usuario_modificacion], T1.[Fac_compra.Fecha_creacion], T1.");
			builder.Append("[Fac_compra.Tarifa], T1.[Fac_compra.Dev_fecha], T1.[Fac_compra.Fecha_recepcion],");
			builder.Append(" T1.[Fac_compra.Tipo_factura], T1.[Fac_compra.Serie_fac_proveedor], T1.[Fac_comp");
			builder.Append("ra.Numero_fac_proveedor], T1.[Fac_compra.Tarifa_iva_incluido], T1.[Fac_compra.Fe");
			builder.Append("cha_consolidacion_inventario], T1.[Fac_compra.Observaciones], T1.[Fac_compra.Obs");
			builder.Append("ervaciones_internas], T1.[Fac_compra.Fecha_operacion], T1.[Fac_compra.Fecha_ulti");
			builder.Append("mo_envio], T1.[Fac_compra.Estado_SII], T1.[Fac_compra.Justificante_SII], T1.[Fac");
			builder.Append("_compra.Mencion_factura], T1.[Fac_compra.Iva_criterio_caja], T1.[Fac_compra.Nume");
			builder.Append("ro_autofactura_persona], T1.[Fac_compra.Regimen_ss], T1.[Fac_compra.Persona_cont");
			builder.Append("acto], T1.[Fac_compra.Fecha_modificacion], T1.[Fac_compra.Fk_buzon_documentos], ");
			builder.Append("T1.[Fac_compra.Numero_EMCS], T1.[Fac_compra.Numero_remesa], T1.[Fac_compra.Fk_se");
			builder.Append("ccion], T1.[Fac_compra.Fk_campanya], T1.[Fac_compra.Fk_empresa], T1.[Fac_compra.");
			builder.Append("Fecha_validar_integracion], T1.[Fac_compra.Id_filtro], T1.[Fac_compra.Serie_nume");
			// The constructor list ends with Serie_numero_factura_sii, and the inner SELECT begins
			// on the same line; its first alias, [Fac_compra.Serie], is completed only in the next
			// fragment, so both calls must be edited together.
			builder.Append("ro_factura_sii])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Fac_compr");
			builder.Append("a.Serie], \r\n            T.Numero AS [Fac_compra.Numero], \r\n            T.Fecha_h");
			builder.Append("ora AS [Fac_compra.Fecha_hora], \r\n            T.Fecha_hora_real AS [Fac_compra.F");
			builder.Append("echa_hora_real], \r\n            T.Codigo_persona AS [Fac_compra.Codigo_persona], ");
			builder.Append("\r\n            T.Divisa AS [Fac_compra.Divisa], \r\n            T.Forma_pago AS [Fa");
			builder.Append("c_compra.Forma_pago], \r\n            T.Forma_envio AS [Fac_compra.Forma_envio], \r");
			builder.Append("\n            T.Dia_pago1 AS [Fac_compra.Dia_pago1], \r\n            T.Dia_pago2 AS");
			builder.Append(" [Fac_compra.Dia_pago2], \r\n            T.Dia_pago3 AS [Fac_compra.Dia_pago3], \r\n");
			builder.Append("            T.Codigo_transportista AS [Fac_compra.Codigo_transportista], \r\n     ");
			builder.Append("       T.Matricula AS [Fac_compra.Matricula], \r\n            T.Representante1 AS ");
			builder.Append("[Fac_compra.Representante1], \r\n            T.Representante2 AS [Fac_compra.Repre");
			builder.Append("sentante2], \r\n            T.Dto_pp AS [Fac_compra.Dto_pp], \r\n            T.Dto_e");
			builder.Append("sp AS [Fac_compra.Dto_esp], \r\n            T.Su_referencia AS [Fac_compra.Su_refe");
			builder.Append("rencia], \r\n            T.Notas_internas AS [Fac_compra.Notas_internas], \r\n      ");
			builder.Append("      T.Notas_factura AS [Fac_compra.Notas_factura], \r\n            T.Bloqueo AS ");
			builder.Append("[Fac_compra.Bloqueo], \r\n            T.Porte AS [Fac_compra.Porte], \r\n           ");
			builder.Append(" T.Ivas_modificados AS [Fac_compra.Ivas_modificados], \r\n            T.Impuestos_");
			builder.Append("modificados AS [Fac_compra.Impuestos_modificados], \r\n            T.Total_factura");
			builder.Append(" AS [Fac_compra.Total_factura], \r\n            T.Total_cobrar_pagar AS [Fac_compr");
			builder.Append("a.Total_cobrar_pagar], \r\n            T.Codigo_direccion_fiscal AS [Fac_compra.Co");
			builder.Append("digo_direccion_fiscal], \r\n            T.Codigo_direccion_envio AS [Fac_compra.Co");
			builder.Append("digo_direccion_envio], \r\n            T.Ultima_fecha_impresion AS [Fac_compra.Ult");
			builder.Append("ima_fecha_impresion], \r\n            T.Fk_centro AS [Fac_compra.Fk_centro], \r\n   ");
			builder.Append("         T.Dev_serie AS [Fac_compra.Dev_serie], \r\n            T.Dev_numero AS [F");
			builder.Append("ac_compra.Dev_numero], \r\n            T.Dev_descripcion AS [Fac_compra.Dev_descri");
			builder.Append("pcion], \r\n            T.Fk_mot_devolucion AS [Fac_compra.Fk_mot_devolucion], \r\n ");
			builder.Append("           T.Fecha_integracion AS [Fac_compra.Fecha_integracion], \r\n            ");
			builder.Append("T.Fk_c_contable_integrada AS [Fac_compra.Fk_c_contable_integrada], \r\n           ");
			builder.Append(" T.Contador AS [Fac_compra.Contador], \r\n            T.Fk_cuenta_banco_empresa AS");
			builder.Append(" [Fac_compra.Fk_cuenta_banco_empresa], \r\n            T.Fecha_cierre_inv AS [Fac_");
			builder.Append("compra.Fecha_cierre_inv], \r\n            T.Id AS [Fac_compra.Id], \r\n            T");
			builder.Append(".Cae AS [Fac_compra.Cae], \r\n            T.Usuario_creacion AS [Fac_compra.Usuari");
			builder.Append("o_creacion], \r\n            T.Usuario_modificacion AS [Fac_compra.Usuario_modific");
			builder.Append("acion], \r\n            T.Fecha_creacion AS [Fac_compra.Fecha_creacion], \r\n       ");
			builder.Append("     T.Tarifa AS [Fac_compra.Tarifa], \r\n            T.Dev_fecha AS [Fac_compra.D");
			builder.Append("ev_fecha], \r\n            T.Fecha_recepcion AS [Fac_compra.Fecha_recepcion], \r\n  ");
			builder.Append("          T.Tipo_factura AS [Fac_compra.Tipo_factura], \r\n            T.Serie_fac");
			builder.Append("_proveedor AS [Fac_compra.Serie_fac_proveedor], \r\n            T.Numero_fac_prove");
			builder.Append("edor AS [Fac_compra.Numero_fac_proveedor], \r\n            T.Tarifa_iva_incluido A");
			builder.Append("S [Fac_compra.Tarifa_iva_incluido], \r\n            T.Fecha_consolidacion_inventar");
			builder.Append("io AS [Fac_compra.Fecha_consolidacion_inventario], \r\n            T.Observaciones");
			builder.Append(" AS [Fac_compra.Observaciones], \r\n            T.Observaciones_internas AS [Fac_c");
			builder.Append("ompra.Observaciones_internas], \r\n            T.Fecha_operacion AS [Fac_compra.Fe");
			builder.Append("cha_operacion], \r\n            T.Fecha_ultimo_envio AS [Fac_compra.Fecha_ultimo_e");
			builder.Append("nvio], \r\n            T.Estado_SII AS [Fac_compra.Estado_SII], \r\n            T.Ju");
			builder.Append("stificante_SII AS [Fac_compra.Justificante_SII], \r\n            T.Mencion_factura");
			builder.Append(" AS [Fac_compra.Mencion_factura], \r\n            T.Iva_criterio_caja AS [Fac_comp");
			builder.Append("ra.Iva_criterio_caja], \r\n            T.Numero_autofactura_persona AS [Fac_compra");
			builder.Append(".Numero_autofactura_persona], \r\n            T.Regimen_ss AS [Fac_compra.Regimen_");
			builder.Append("ss], \r\n            T.Persona_contacto AS [Fac_compra.Persona_contacto], \r\n      ");
			builder.Append("      T.Fecha_modificacion AS [Fac_compra.Fecha_modificacion], \r\n            T.F");
			builder.Append("k_buzon_documentos AS [Fac_compra.Fk_buzon_documentos], \r\n            T.Numero_E");
			builder.Append("MCS AS [Fac_compra.Numero_EMCS], \r\n            T.Numero_remesa AS [Fac_compra.Nu");
			builder.Append("mero_remesa], \r\n            T.Fk_seccion AS [Fac_compra.Fk_seccion], \r\n         ");
			builder.Append("   T.Fk_campanya AS [Fac_compra.Fk_campanya], \r\n            T.Fk_empresa AS [Fac");
			builder.Append("_compra.Fk_empresa], \r\n            T.Fecha_validar_integracion AS [Fac_compra.Fe");
			builder.Append("cha_validar_integracion], \r\n            T.Id_filtro AS [Fac_compra.Id_filtro], \r");
			builder.Append("\n            T.Serie_numero_factura_sii AS [Fac_compra.Serie_numero_factura_sii]");
			// Serie_numero_factura_sii is the last alias before the ignored _from0 constant,
			// matching its last place in the constructor list. The FROM clause names
			// SolrelorModelStoreContainer.Fac_compra, finished in the next call.
			builder.Append(", \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Fac_com");
			builder.Append("pra AS T\r\n    ) AS T1");

            // Pairs Entities.Fac_compra with the query text. The verbatim @ prefix changes nothing
            // here, since the key contains no backslashes or quotes.
            return new System.Collections.Generic.KeyValuePair<string,string>(@"Entities.Fac_compra", builder.ToString());
        }
    }
}
