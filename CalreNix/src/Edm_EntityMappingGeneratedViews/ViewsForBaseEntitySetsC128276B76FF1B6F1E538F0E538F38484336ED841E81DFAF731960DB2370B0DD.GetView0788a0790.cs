/*
 * Holds Entity SQL query text that maps three store tables onto conceptual entity sets, one set
 * per private method, inside a partial class derived from the Entity Framework's
 * EntityViewContainer. Each method builds its query by appending fixed string chunks to a presized
 * StringBuilder. It returns the text paired with the container-qualified name of the set the text
 * describes. Every query has the same shape: an inner SELECT reads one store table aliased T and
 * renames each column to an 'Entity.Column' alias, and an outer SELECT VALUE passes those aliases,
 * in order, into the entity type's constructor. The methods share no state and can be called in
 * any order; each call allocates a fresh builder and string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Utility class that manages views for conceptual model set mappings.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer {
        
        /// <summary>
        /// Returns the view for the Contratos_compra set. The key names the set inside the Entities
        /// container, and the value is the Entity SQL that builds SolrelorModel.Contratos_compra
        /// entities from the store table of the same name. The method is private, so only code in
        /// this class can reach it, and it reads no fields, so repeated calls return equal strings.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView788() {
                // The capacity argument only presizes the buffer to avoid regrowth while
                // appending. If the query is edited to be longer, the builder simply grows, and a
                // shorter text leaves the result unchanged.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(5691);
                // The '-- Constructing' part is an Entity SQL line comment, so the CRLF right
                // after it is what ends the comment. Dropping that CRLF would turn the type
                // constructor and the rest of the query into comment text. The bracketed name that
                // follows is the conceptual entity type being constructed.
                builder.Append("\r\n    SELECT VALUE -- Constructing Contratos_compra\r\n        [SolrelorModel.Cont");
                // Chunks split identifiers at arbitrary points, as in 'Cont' + 'ratos_compra'
                // across this and the previous call, so only the concatenated text matters. When
                // renaming or searching for a column, look across adjacent Append calls rather
                // than within one.
                builder.Append("ratos_compra](T1.[Contratos_compra.Serie], T1.[Contratos_compra.Numero], T1.[Con");
                builder.Append("tratos_compra.Fecha_hora], T1.[Contratos_compra.Fecha_hora_real], T1.[Contratos_");
                builder.Append("compra.Codigo_persona], T1.[Contratos_compra.Divisa], T1.[Contratos_compra.Forma");
                builder.Append("_pago], T1.[Contratos_compra.Forma_envio], T1.[Contratos_compra.Dia_pago1], T1.[");
                builder.Append("Contratos_compra.Dia_pago2], T1.[Contratos_compra.Dia_pago3], T1.[Contratos_comp");
                builder.Append("ra.Codigo_transportista], T1.[Contratos_compra.Matricula], T1.[Contratos_compra.");
                builder.Append("Representante1], T1.[Contratos_compra.Representante2], T1.[Contratos_compra.Dto_");
                builder.Append("pp], T1.[Contratos_compra.Dto_esp], T1.[Contratos_compra.Su_referencia], T1.[Con");
                builder.Append("tratos_compra.Notas_internas], T1.[Contratos_compra.Notas_factura], T1.[Contrato");
                builder.Append("s_compra.Bloqueo], T1.[Contratos_compra.Porte], T1.[Contratos_compra.Ivas_modifi");
                builder.Append("cados], T1.[Contratos_compra.Impuestos_modificados], T1.[Contratos_compra.Total_");
                builder.Append("factura], T1.[Contratos_compra.Total_cobrar_pagar], T1.[Contratos_compra.Codigo_");
                builder.Append("direccion_fiscal], T1.[Contratos_compra.Codigo_direccion_envio], T1.[Contratos_c");
                // Id sits in the middle of the argument list rather than first, which shows that
                // argument order follows the entity type's property order, not which column is the
                // key.
                builder.Append("ompra.Fk_centro], T1.[Contratos_compra.Id], T1.[Contratos_compra.Cae], T1.[Contr");
                builder.Append("atos_compra.Usuario_creacion], T1.[Contratos_compra.Usuario_modificacion], T1.[C");
                builder.Append("ontratos_compra.Fecha_creacion], T1.[Contratos_compra.Tarifa], T1.[Contratos_com");
                builder.Append("pra.Fecha_prevista_entrega], T1.[Contratos_compra.Valorado], T1.[Contratos_compr");
                builder.Append("a.Tarifa_iva_incluido], T1.[Contratos_compra.Codigo_persona_destino], T1.[Contra");
                builder.Append("tos_compra.Tipo_precio], T1.[Contratos_compra.Codigo_direccion_destino], T1.[Con");
                builder.Append("tratos_compra.Fk_incoterm], T1.[Contratos_compra.Desc_incoterm_extension], T1.[C");
                builder.Append("ontratos_compra.Fecha_inicio], T1.[Contratos_compra.Fecha_fin], T1.[Contratos_co");
                builder.Append("mpra.Persona_contacto], T1.[Contratos_compra.Fecha_modificacion], T1.[Contratos_");
                builder.Append("compra.Fk_empresa], T1.[Contratos_compra.Tipo_contrato], T1.[Contratos_compra.Es");
                builder.Append("tado_contrato], T1.[Contratos_compra.Fk_calidad], T1.[Contratos_compra.Fk_seccio");
                // The parenthesis after Fk_campanya closes the constructor's argument list.
                // Arguments are positional, so their order must match the declared property order
                // of SolrelorModel.Contratos_compra. A column added to the entity needs an
                // argument at the matching position here and an alias in the subquery below.
                builder.Append("n], T1.[Contratos_compra.Fk_campanya])\r\n    FROM (\r\n        SELECT \r\n           ");
                // Each store column T.X is renamed to the bracketed alias [Contratos_compra.X].
                // The dot sits inside the brackets, so the alias is a single identifier, and these
                // aliases are exactly what the outer T1.[...] references resolve against. A
                // misspelling on either side leaves a reference that cannot be resolved.
                builder.Append(" T.Serie AS [Contratos_compra.Serie], \r\n            T.Numero AS [Contratos_compr");
                // The CRLFs and runs of spaces inside the chunks only lay the query out over
                // lines; Entity SQL treats them as whitespace.
                builder.Append("a.Numero], \r\n            T.Fecha_hora AS [Contratos_compra.Fecha_hora], \r\n      ");
                builder.Append("      T.Fecha_hora_real AS [Contratos_compra.Fecha_hora_real], \r\n            T.C");
                builder.Append("odigo_persona AS [Contratos_compra.Codigo_persona], \r\n            T.Divisa AS [C");
                builder.Append("ontratos_compra.Divisa], \r\n            T.Forma_pago AS [Contratos_compra.Forma_p");
                builder.Append("ago], \r\n            T.Forma_envio AS [Contratos_compra.Forma_envio], \r\n         ");
                builder.Append("   T.Dia_pago1 AS [Contratos_compra.Dia_pago1], \r\n            T.Dia_pago2 AS [Co");
                builder.Append("ntratos_compra.Dia_pago2], \r\n            T.Dia_pago3 AS [Contratos_compra.Dia_pa");
                builder.Append("go3], \r\n            T.Codigo_transportista AS [Contratos_compra.Codigo_transport");
                builder.Append("ista], \r\n            T.Matricula AS [Contratos_compra.Matricula], \r\n            ");
                builder.Append("T.Representante1 AS [Contratos_compra.Representante1], \r\n            T.Represent");
                builder.Append("ante2 AS [Contratos_compra.Representante2], \r\n            T.Dto_pp AS [Contratos");
                builder.Append("_compra.Dto_pp], \r\n            T.Dto_esp AS [Contratos_compra.Dto_esp], \r\n      ");
                builder.Append("      T.Su_referencia AS [Contratos_compra.Su_referencia], \r\n            T.Notas");
                builder.Append("_internas AS [Contratos_compra.Notas_internas], \r\n            T.Notas_factura AS");
                builder.Append(" [Contratos_compra.Notas_factura], \r\n            T.Bloqueo AS [Contratos_compra.");
                builder.Append("Bloqueo], \r\n            T.Porte AS [Contratos_compra.Porte], \r\n            T.Iva");
                builder.Append("s_modificados AS [Contratos_compra.Ivas_modificados], \r\n            T.Impuestos_");
                builder.Append("modificados AS [Contratos_compra.Impuestos_modificados], \r\n            T.Total_f");
                builder.Append("actura AS [Contratos_compra.Total_factura], \r\n            T.Total_cobrar_pagar A");
                builder.Append("S [Contratos_compra.Total_cobrar_pagar], \r\n            T.Codigo_direccion_fiscal");
                builder.Append(" AS [Contratos_compra.Codigo_direccion_fiscal], \r\n            T.Codigo_direccion");
                builder.Append("_envio AS [Contratos_compra.Codigo_direccion_envio], \r\n            T.Fk_centro A");
                builder.Append("S [Contratos_compra.Fk_centro], \r\n            T.Id AS [Contratos_compra.Id], \r\n ");
                builder.Append("           T.Cae AS [Contratos_compra.Cae], \r\n            T.Usuario_creacion AS ");
                builder.Append("[Contratos_compra.Usuario_creacion], \r\n            T.Usuario_modificacion AS [Co");
                builder.Append("ntratos_compra.Usuario_modificacion], \r\n            T.Fecha_creacion AS [Contrat");
                builder.Append("os_compra.Fecha_creacion], \r\n            T.Tarifa AS [Contratos_compra.Tarifa], ");
                builder.Append("\r\n            T.Fecha_prevista_entrega AS [Contratos_compra.Fecha_prevista_entre");
                builder.Append("ga], \r\n            T.Valorado AS [Contratos_compra.Valorado], \r\n            T.Ta");
                builder.Append("rifa_iva_incluido AS [Contratos_compra.Tarifa_iva_incluido], \r\n            T.Cod");
                builder.Append("igo_persona_destino AS [Contratos_compra.Codigo_persona_destino], \r\n            ");
                builder.Append("T.Tipo_precio AS [Contratos_compra.Tipo_precio], \r\n            T.Codigo_direccio");
                builder.Append("n_destino AS [Contratos_compra.Codigo_direccion_destino], \r\n            T.Fk_inc");
                builder.Append("oterm AS [Contratos_compra.Fk_incoterm], \r\n            T.Desc_incoterm_extension");
                builder.Append(" AS [Contratos_compra.Desc_incoterm_extension], \r\n            T.Fecha_inicio AS ");
                builder.Append("[Contratos_compra.Fecha_inicio], \r\n            T.Fecha_fin AS [Contratos_compra.");
                builder.Append("Fecha_fin], \r\n            T.Persona_contacto AS [Contratos_compra.Persona_contac");
                builder.Append("to], \r\n            T.Fecha_modificacion AS [Contratos_compra.Fecha_modificacion]");
                builder.Append(", \r\n            T.Fk_empresa AS [Contratos_compra.Fk_empresa], \r\n            T.T");
                builder.Append("ipo_contrato AS [Contratos_compra.Tipo_contrato], \r\n            T.Estado_contrat");
                builder.Append("o AS [Contratos_compra.Estado_contrato], \r\n            T.Fk_calidad AS [Contrato");
                builder.Append("s_compra.Fk_calidad], \r\n            T.Fk_seccion AS [Contratos_compra.Fk_seccion");
                builder.Append("], \r\n            T.Fk_campanya AS [Contratos_compra.Fk_campanya], \r\n            ");
                // FROM names the store-side container and table, which ties the conceptual set to
                // its table. The alias T matches the T. prefix on every renamed column above.
                builder.Append("True AS _from0\r\n        FROM SolrelorModelStoreContainer.Contratos_compra AS T\r\n");
                // The subquery is aliased T1, the prefix every constructor argument uses. No WHERE
                // clause follows, so each row of the table yields one entity.
                builder.Append("    ) AS T1");
                // The key joins the container name Entities to the set name with a dot. It must
                // stay in step with the type in SELECT VALUE and the table in FROM, since it
                // declares which set this query text describes.
                return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Contratos_compra", builder.ToString());
            }
        
        /// <summary>
        /// Builds the view for the Contratos_venta set in the same shape as GetView788, reading the
        /// Contratos_venta store table. Its column list is shorter: it has no
        /// Codigo_persona_destino, Tipo_precio, Codigo_direccion_destino, Tipo_contrato,
        /// Estado_contrato, Fk_calidad, Fk_seccion or Fk_campanya. For that reason the two contract
        /// queries cannot be kept in step by copying one into the other, even though most column
        /// names match.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView789() {
                // The presize is smaller than in GetView788, matching the shorter column list. As
                // there, the number affects only allocation, not the text produced.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(4730);
                // As in every view here, the CRLF after the '-- Constructing' line comment ends
                // that comment before the SolrelorModel.Contratos_venta constructor begins.
                builder.Append("\r\n    SELECT VALUE -- Constructing Contratos_venta\r\n        [SolrelorModel.Contr");
                builder.Append("atos_venta](T1.[Contratos_venta.Serie], T1.[Contratos_venta.Numero], T1.[Contrat");
                builder.Append("os_venta.Fecha_hora], T1.[Contratos_venta.Fecha_hora_real], T1.[Contratos_venta.");
                builder.Append("Codigo_persona], T1.[Contratos_venta.Divisa], T1.[Contratos_venta.Forma_pago], T");
                builder.Append("1.[Contratos_venta.Forma_envio], T1.[Contratos_venta.Dia_pago1], T1.[Contratos_v");
                builder.Append("enta.Dia_pago2], T1.[Contratos_venta.Dia_pago3], T1.[Contratos_venta.Codigo_tran");
                builder.Append("sportista], T1.[Contratos_venta.Matricula], T1.[Contratos_venta.Representante1],");
                builder.Append(" T1.[Contratos_venta.Representante2], T1.[Contratos_venta.Dto_pp], T1.[Contratos");
                builder.Append("_venta.Dto_esp], T1.[Contratos_venta.Su_referencia], T1.[Contratos_venta.Notas_i");
                builder.Append("nternas], T1.[Contratos_venta.Notas_factura], T1.[Contratos_venta.Bloqueo], T1.[");
                builder.Append("Contratos_venta.Porte], T1.[Contratos_venta.Ivas_modificados], T1.[Contratos_ven");
                builder.Append("ta.Impuestos_modificados], T1.[Contratos_venta.Total_factura], T1.[Contratos_ven");
                builder.Append("ta.Total_cobrar_pagar], T1.[Contratos_venta.Codigo_direccion_fiscal], T1.[Contra");
                builder.Append("tos_venta.Codigo_direccion_envio], T1.[Contratos_venta.Fk_centro], T1.[Contratos");
                builder.Append("_venta.Id], T1.[Contratos_venta.Cae], T1.[Contratos_venta.Usuario_creacion], T1.");
                builder.Append("[Contratos_venta.Usuario_modificacion], T1.[Contratos_venta.Fecha_creacion], T1.");
                builder.Append("[Contratos_venta.Tarifa], T1.[Contratos_venta.Fecha_prevista_entrega], T1.[Contr");
                builder.Append("atos_venta.Valorado], T1.[Contratos_venta.Tarifa_iva_incluido], T1.[Contratos_ve");
                builder.Append("nta.Fecha_inicio], T1.[Contratos_venta.Fecha_fin], T1.[Contratos_venta.Persona_c");
                builder.Append("ontacto], T1.[Contratos_venta.Fecha_modificacion], T1.[Contratos_venta.Fk_empres");
                // Fk_incoterm and Desc_incoterm_extension come last here, after Fk_empresa,
                // whereas in Contratos_compra they come before Fecha_inicio. Argument order
                // follows each entity type's own property order, so a column list copied from the
                // other method would feed values into the wrong positions.
                builder.Append("a], T1.[Contratos_venta.Fk_incoterm], T1.[Contratos_venta.Desc_incoterm_extensio");
                // The inner SELECT starts after the constructor's closing parenthesis. Only the
                // alias names, not the order of the subquery's columns, decide which argument
                // receives which value.
                builder.Append("n])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Contratos_venta.Serie]");
                builder.Append(", \r\n            T.Numero AS [Contratos_venta.Numero], \r\n            T.Fecha_hora");
                builder.Append(" AS [Contratos_venta.Fecha_hora], \r\n            T.Fecha_hora_real AS [Contratos_");
                builder.Append("venta.Fecha_hora_real], \r\n            T.Codigo_persona AS [Contratos_venta.Codig");
                builder.Append("o_persona], \r\n            T.Divisa AS [Contratos_venta.Divisa], \r\n            T.");
                builder.Append("Forma_pago AS [Contratos_venta.Forma_pago], \r\n            T.Forma_envio AS [Cont");
                builder.Append("ratos_venta.Forma_envio], \r\n            T.Dia_pago1 AS [Contratos_venta.Dia_pago");
                builder.Append("1], \r\n            T.Dia_pago2 AS [Contratos_venta.Dia_pago2], \r\n            T.Di");
                builder.Append("a_pago3 AS [Contratos_venta.Dia_pago3], \r\n            T.Codigo_transportista AS ");
                builder.Append("[Contratos_venta.Codigo_transportista], \r\n            T.Matricula AS [Contratos_");
                builder.Append("venta.Matricula], \r\n            T.Representante1 AS [Contratos_venta.Representan");
                builder.Append("te1], \r\n            T.Representante2 AS [Contratos_venta.Representante2], \r\n    ");
                builder.Append("        T.Dto_pp AS [Contratos_venta.Dto_pp], \r\n            T.Dto_esp AS [Contra");
                builder.Append("tos_venta.Dto_esp], \r\n            T.Su_referencia AS [Contratos_venta.Su_referen");
                builder.Append("cia], \r\n            T.Notas_internas AS [Contratos_venta.Notas_internas], \r\n    ");
                builder.Append("        T.Notas_factura AS [Contratos_venta.Notas_factura], \r\n            T.Bloq");
                builder.Append("ueo AS [Contratos_venta.Bloqueo], \r\n            T.Porte AS [Contratos_venta.Port");
                builder.Append("e], \r\n            T.Ivas_modificados AS [Contratos_venta.Ivas_modificados], \r\n  ");
                builder.Append("          T.Impuestos_modificados AS [Contratos_venta.Impuestos_modificados], \r\n");
                builder.Append("            T.Total_factura AS [Contratos_venta.Total_factura], \r\n            T.");
                builder.Append("Total_cobrar_pagar AS [Contratos_venta.Total_cobrar_pagar], \r\n            T.Codi");
                builder.Append("go_direccion_fiscal AS [Contratos_venta.Codigo_direccion_fiscal], \r\n            ");
                builder.Append("T.Codigo_direccion_envio AS [Contratos_venta.Codigo_direccion_envio], \r\n        ");
                builder.Append("    T.Fk_centro AS [Contratos_venta.Fk_centro], \r\n            T.Id AS [Contratos");
                builder.Append("_venta.Id], \r\n            T.Cae AS [Contratos_venta.Cae], \r\n            T.Usuari");
                builder.Append("o_creacion AS [Contratos_venta.Usuario_creacion], \r\n            T.Usuario_modifi");
                builder.Append("cacion AS [Contratos_venta.Usuario_modificacion], \r\n            T.Fecha_creacion");
                builder.Append(" AS [Contratos_venta.Fecha_creacion], \r\n            T.Tarifa AS [Contratos_venta");
                builder.Append(".Tarifa], \r\n            T.Fecha_prevista_entrega AS [Contratos_venta.Fecha_previ");
                builder.Append("sta_entrega], \r\n            T.Valorado AS [Contratos_venta.Valorado], \r\n        ");
                builder.Append("    T.Tarifa_iva_incluido AS [Contratos_venta.Tarifa_iva_incluido], \r\n          ");
                builder.Append("  T.Fecha_inicio AS [Contratos_venta.Fecha_inicio], \r\n            T.Fecha_fin AS");
                builder.Append(" [Contratos_venta.Fecha_fin], \r\n            T.Persona_contacto AS [Contratos_ven");
                builder.Append("ta.Persona_contacto], \r\n            T.Fecha_modificacion AS [Contratos_venta.Fec");
                builder.Append("ha_modificacion], \r\n            T.Fk_empresa AS [Contratos_venta.Fk_empresa], \r\n");
                builder.Append("            T.Fk_incoterm AS [Contratos_venta.Fk_incoterm], \r\n            T.Desc");
                builder.Append("_incoterm_extension AS [Contratos_venta.Desc_incoterm_extension], \r\n            ");
                // The FROM reads the Contratos_venta table of the same store container named in
                // GetView788, aliased T to match the T. prefix on each column above.
                builder.Append("True AS _from0\r\n        FROM SolrelorModelStoreContainer.Contratos_venta AS T\r\n ");
                builder.Append("   ) AS T1");
                // Returned under the Entities.Contratos_venta key. The value is the full
                // concatenated query, built fresh on each call.
                return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Contratos_venta", builder.ToString());
            }
        
        /// <summary>
        /// Builds the view for Facturas_simpl_cabecera, the longest of the three queries, using the
        /// same inner-rename and outer-construct shape. Apart from a few shared names such as
        /// Serie, Numero, Dto_pp, Dto_esp and Fk_empresa, its columns differ from the contract
        /// tables, so it is edited on its own.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView790() {
                System.Text.StringBuilder builder = new System.Text.StringBuilder(7745);
                // Constructs SolrelorModel.Facturas_simpl_cabecera. The CRLF after the line
                // comment is again what keeps the constructor out of the comment.
                builder.Append("\r\n    SELECT VALUE -- Constructing Facturas_simpl_cabecera\r\n        [SolrelorMod");
                builder.Append("el.Facturas_simpl_cabecera](T1.[Facturas_simpl_cabecera.Serie], T1.[Facturas_sim");
                builder.Append("pl_cabecera.Numero], T1.[Facturas_simpl_cabecera.Usuario], T1.[Facturas_simpl_ca");
                builder.Append("becera.Fecha_hora], T1.[Facturas_simpl_cabecera.Fecha_operacion], T1.[Facturas_s");
                builder.Append("impl_cabecera.Tarifa], T1.[Facturas_simpl_cabecera.Iva_incluido], T1.[Facturas_s");
                builder.Append("impl_cabecera.Terminal], T1.[Facturas_simpl_cabecera.Fk_cliente], T1.[Facturas_s");
                builder.Append("impl_cabecera.Fk_divisa], T1.[Facturas_simpl_cabecera.Fk_representante1], T1.[Fa");
                builder.Append("cturas_simpl_cabecera.Fk_representante2], T1.[Facturas_simpl_cabecera.Dto_pp], T");
                builder.Append("1.[Facturas_simpl_cabecera.Dto_esp], T1.[Facturas_simpl_cabecera.Su_referencia],");
                builder.Append(" T1.[Facturas_simpl_cabecera.Notas_internas], T1.[Facturas_simpl_cabecera.Notas_");
                builder.Append("factura], T1.[Facturas_simpl_cabecera.Bloqueo], T1.[Facturas_simpl_cabecera.Ivas");
                builder.Append("_modificados], T1.[Facturas_simpl_cabecera.Impuestos_modificados], T1.[Facturas_");
                builder.Append("simpl_cabecera.Total_factura], T1.[Facturas_simpl_cabecera.Ultima_fecha_impresio");
                builder.Append("n], T1.[Facturas_simpl_cabecera.Fk_centro], T1.[Facturas_simpl_cabecera.Dev_seri");
                builder.Append("e], T1.[Facturas_simpl_cabecera.Dev_numero], T1.[Facturas_simpl_cabecera.Dev_des");
                builder.Append("cripcion], T1.[Facturas_simpl_cabecera.Fk_mot_devolucion], T1.[Facturas_simpl_ca");
                builder.Append("becera.Cerrado_tpv], T1.[Facturas_simpl_cabecera.Fk_cierre_caja], T1.[Facturas_s");
                builder.Append("impl_cabecera.Fk_persona_tpv], T1.[Facturas_simpl_cabecera.Importe_total_entrega");
                builder.Append("do], T1.[Facturas_simpl_cabecera.Cambio_entregar], T1.[Facturas_simpl_cabecera.F");
                builder.Append("echa_cierre_inv], T1.[Facturas_simpl_cabecera.Fecha_consolidacion_inventario], T");
                // num_carnet_aplicador is spelled in lower case in the argument list, in the
                // subquery alias and in the T. column reference. Editing must keep all three
                // spellings identical so the reference and alias still pair up.
                builder.Append("1.[Facturas_simpl_cabecera.num_carnet_aplicador], T1.[Facturas_simpl_cabecera.Dn");
                builder.Append("i_propietario_carnet_aplicador], T1.[Facturas_simpl_cabecera.Fk_serie_relacionad");
                builder.Append("a], T1.[Facturas_simpl_cabecera.Fk_numero_relacionada], T1.[Facturas_simpl_cabec");
                builder.Append("era.Fecha_modificacion], T1.[Facturas_simpl_cabecera.Usuario_modificacion], T1.[");
                builder.Append("Facturas_simpl_cabecera.Nombre_cliente], T1.[Facturas_simpl_cabecera.Identificac");
                builder.Append("ion_cliente], T1.[Facturas_simpl_cabecera.Direccion_completa], T1.[Facturas_simp");
                builder.Append("l_cabecera.Municipio], T1.[Facturas_simpl_cabecera.Codigo_postal], T1.[Facturas_");
                builder.Append("simpl_cabecera.Provincia], T1.[Facturas_simpl_cabecera.Pais], T1.[Facturas_simpl");
                builder.Append("_cabecera.Serie_factura], T1.[Facturas_simpl_cabecera.Numero_factura], T1.[Factu");
                builder.Append("ras_simpl_cabecera.Fk_empresa], T1.[Facturas_simpl_cabecera.Con_fitosanitarios],");
                builder.Append(" T1.[Facturas_simpl_cabecera.Autoconsumo], T1.[Facturas_simpl_cabecera.Codigo_po");
                builder.Append("stal_ticket], T1.[Facturas_simpl_cabecera.Email_ticket], T1.[Facturas_simpl_cabe");
                builder.Append("cera.Notas], T1.[Facturas_simpl_cabecera.Facturado], T1.[Facturas_simpl_cabecera");
                builder.Append(".Vales_desde], T1.[Facturas_simpl_cabecera.Vales_hasta], T1.[Facturas_simpl_cabe");
                builder.Append("cera.Telefono_ticket], T1.[Facturas_simpl_cabecera.Otros], T1.[Facturas_simpl_ca");
                builder.Append("becera.Codigo_ropo], T1.[Facturas_simpl_cabecera.Fecha_reto], T1.[Facturas_simpl");
                // Telefono closes the argument list. The subquery that follows renames each store
                // column of Facturas_simpl_cabecera to the alias the matching argument reads.
                builder.Append("_cabecera.Telefono])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Factu");
                builder.Append("ras_simpl_cabecera.Serie], \r\n            T.Numero AS [Facturas_simpl_cabecera.Nu");
                builder.Append("mero], \r\n            T.Usuario AS [Facturas_simpl_cabecera.Usuario], \r\n         ");
                builder.Append("   T.Fecha_hora AS [Facturas_simpl_cabecera.Fecha_hora], \r\n            T.Fecha_o");
                builder.Append("peracion AS [Facturas_simpl_cabecera.Fecha_operacion], \r\n            T.Tarifa AS");
                builder.Append(" [Facturas_simpl_cabecera.Tarifa], \r\n            T.Iva_incluido AS [Facturas_sim");
                builder.Append("pl_cabecera.Iva_incluido], \r\n            T.Terminal AS [Facturas_simpl_cabecera.");
                builder.Append("Terminal], \r\n            T.Fk_cliente AS [Facturas_simpl_cabecera.Fk_cliente], \r");
                builder.Append("\n            T.Fk_divisa AS [Facturas_simpl_cabecera.Fk_divisa], \r\n            T");
                builder.Append(".Fk_representante1 AS [Facturas_simpl_cabecera.Fk_representante1], \r\n           ");
                builder.Append(" T.Fk_representante2 AS [Facturas_simpl_cabecera.Fk_representante2], \r\n         ");
                builder.Append("   T.Dto_pp AS [Facturas_simpl_cabecera.Dto_pp], \r\n            T.Dto_esp AS [Fac");
                builder.Append("turas_simpl_cabecera.Dto_esp], \r\n            T.Su_referencia AS [Facturas_simpl_");
                builder.Append("cabecera.Su_referencia], \r\n            T.Notas_internas AS [Facturas_simpl_cabec");
                builder.Append("era.Notas_internas], \r\n            T.Notas_factura AS [Facturas_simpl_cabecera.N");
                builder.Append("otas_factura], \r\n            T.Bloqueo AS [Facturas_simpl_cabecera.Bloqueo], \r\n ");
                builder.Append("           T.Ivas_modificados AS [Facturas_simpl_cabecera.Ivas_modificados], \r\n ");
                builder.Append("           T.Impuestos_modificados AS [Facturas_simpl_cabecera.Impuestos_modific");
                builder.Append("ados], \r\n            T.Total_factura AS [Facturas_simpl_cabecera.Total_factura],");
                builder.Append(" \r\n            T.Ultima_fecha_impresion AS [Facturas_simpl_cabecera.Ultima_fecha");
                builder.Append("_impresion], \r\n            T.Fk_centro AS [Facturas_simpl_cabecera.Fk_centro], \r");
                builder.Append("\n            T.Dev_serie AS [Facturas_simpl_cabecera.Dev_serie], \r\n            T");
                builder.Append(".Dev_numero AS [Facturas_simpl_cabecera.Dev_numero], \r\n            T.Dev_descrip");
                builder.Append("cion AS [Facturas_simpl_cabecera.Dev_descripcion], \r\n            T.Fk_mot_devolu");
                builder.Append("cion AS [Facturas_simpl_cabecera.Fk_mot_devolucion], \r\n            T.Cerrado_tpv");
                builder.Append(" AS [Facturas_simpl_cabecera.Cerrado_tpv], \r\n            T.Fk_cierre_caja AS [Fa");
                builder.Append("cturas_simpl_cabecera.Fk_cierre_caja], \r\n            T.Fk_persona_tpv AS [Factur");
                builder.Append("as_simpl_cabecera.Fk_persona_tpv], \r\n            T.Importe_total_entregado AS [F");
                builder.Append("acturas_simpl_cabecera.Importe_total_entregado], \r\n            T.Cambio_entregar");
                builder.Append(" AS [Facturas_simpl_cabecera.Cambio_entregar], \r\n            T.Fecha_cierre_inv ");
                builder.Append("AS [Facturas_simpl_cabecera.Fecha_cierre_inv], \r\n            T.Fecha_consolidaci");
                builder.Append("on_inventario AS [Facturas_simpl_cabecera.Fecha_consolidacion_inventario], \r\n   ");
                builder.Append("         T.num_carnet_aplicador AS [Facturas_simpl_cabecera.num_carnet_aplicador");
                builder.Append("], \r\n            T.Dni_propietario_carnet_aplicador AS [Facturas_simpl_cabecera.");
                builder.Append("Dni_propietario_carnet_aplicador], \r\n            T.Fk_serie_relacionada AS [Fact");
                builder.Append("uras_simpl_cabecera.Fk_serie_relacionada], \r\n            T.Fk_numero_relacionada");
                builder.Append(" AS [Facturas_simpl_cabecera.Fk_numero_relacionada], \r\n            T.Fecha_modif");
                builder.Append("icacion AS [Facturas_simpl_cabecera.Fecha_modificacion], \r\n            T.Usuario");
                builder.Append("_modificacion AS [Facturas_simpl_cabecera.Usuario_modificacion], \r\n            T");
                builder.Append(".Nombre_cliente AS [Facturas_simpl_cabecera.Nombre_cliente], \r\n            T.Ide");
                builder.Append("ntificacion_cliente AS [Facturas_simpl_cabecera.Identificacion_cliente], \r\n     ");
                builder.Append("       T.Direccion_completa AS [Facturas_simpl_cabecera.Direccion_completa], \r\n ");
                builder.Append("           T.Municipio AS [Facturas_simpl_cabecera.Municipio], \r\n            T.C");
                builder.Append("odigo_postal AS [Facturas_simpl_cabecera.Codigo_postal], \r\n            T.Provinc");
                builder.Append("ia AS [Facturas_simpl_cabecera.Provincia], \r\n            T.Pais AS [Facturas_sim");
                builder.Append("pl_cabecera.Pais], \r\n            T.Serie_factura AS [Facturas_simpl_cabecera.Ser");
                builder.Append("ie_factura], \r\n            T.Numero_factura AS [Facturas_simpl_cabecera.Numero_f");
                builder.Append("actura], \r\n            T.Fk_empresa AS [Facturas_simpl_cabecera.Fk_empresa], \r\n ");
                builder.Append("           T.Con_fitosanitarios AS [Facturas_simpl_cabecera.Con_fitosanitarios],");
                builder.Append(" \r\n            T.Autoconsumo AS [Facturas_simpl_cabecera.Autoconsumo], \r\n       ");
                builder.Append("     T.Codigo_postal_ticket AS [Facturas_simpl_cabecera.Codigo_postal_ticket], \r");
                builder.Append("\n            T.Email_ticket AS [Facturas_simpl_cabecera.Email_ticket], \r\n       ");
                builder.Append("     T.Notas AS [Facturas_simpl_cabecera.Notas], \r\n            T.Facturado AS [F");
                builder.Append("acturas_simpl_cabecera.Facturado], \r\n            T.Vales_desde AS [Facturas_simp");
                builder.Append("l_cabecera.Vales_desde], \r\n            T.Vales_hasta AS [Facturas_simpl_cabecera");
                builder.Append(".Vales_hasta], \r\n            T.Telefono_ticket AS [Facturas_simpl_cabecera.Telef");
                builder.Append("ono_ticket], \r\n            T.Otros AS [Facturas_simpl_cabecera.Otros], \r\n       ");
                builder.Append("     T.Codigo_ropo AS [Facturas_simpl_cabecera.Codigo_ropo], \r\n            T.Fec");
                builder.Append("ha_reto AS [Facturas_simpl_cabecera.Fecha_reto], \r\n            T.Telefono AS [Fa");
                // The store container named in this FROM differs from the one in the two contract
                // views. Each query carries its own container name, so the table is looked up in
                // the container written here.
                builder.Append("cturas_simpl_cabecera.Telefono], \r\n            True AS _from0\r\n        FROM Agro");
                builder.Append("coopModelStoreContainer.Facturas_simpl_cabecera AS T\r\n    ) AS T1");
                // Keyed Entities.Facturas_simpl_cabecera. In each method, the set name in the key,
                // the constructed type name and the FROM table name repeat the same identifier.
                return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Facturas_simpl_cabecera", builder.ToString());
            }
    }
}
