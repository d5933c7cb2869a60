/*
 * Builds Entity SQL query views that turn the rows of three store tables into instances of
 * conceptual entity types, with one private method per entity set on a sealed partial class
 * derived from System.Data.Mapping.EntityViewContainer. Each method fills a StringBuilder with a
 * two-level query. The inner SELECT reads every column of one store table through the alias T and
 * renames each column to an [Entity.Property] alias. The outer SELECT VALUE passes those aliases,
 * in order, to the entity type's constructor. Each method returns a pair: the key names the entity
 * set, such as Entities.Contratos_compra, and the value is the finished query text. The methods
 * share no state, since each owns its own StringBuilder, so they can be called in any order and
 * any number of times, and every call returns the same text.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the Contratos_compra entity set. Each Append here holds whole
        /// tokens, so, unlike the two methods below, an argument line or a column line can be
        /// edited on its own. The constructor list of 53 arguments and the inner SELECT of 53
        /// renamed columns plus _from0 must still match one to one.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView798()
        {
            // 5691 is only the buffer's initial capacity. If the appended text runs longer,
            // StringBuilder grows by itself, and if it runs shorter the spare room goes unused, so
            // editing the query never requires changing this number.
            System.Text.StringBuilder generatedQuery = new System.Text.StringBuilder(5691);
            // In Entity SQL, -- starts a comment that runs to the end of the line, so the trailing
            // \r\n is what ends it. Without that line break, the constructor appended next would
            // become part of the comment and the query would lose its projection. SELECT VALUE
            // makes each result the entity instance itself rather than a row wrapping it.
            generatedQuery.Append("\r\n    SELECT VALUE -- Constructing Contratos_compra\r\n");
            // The constructor call [SolrelorModel.Contratos_compra](...) takes its arguments by
            // position, not by name. Each T1 column below must therefore appear in the same order
            // as the properties of the Contratos_compra type in the conceptual model. Reordering,
            // adding or dropping an argument without changing the model makes the view fail to
            // validate against the model.
            generatedQuery.Append("        [SolrelorModel.Contratos_compra](");
            // Each T1.[...] name must match, character for character, an alias created in the
            // inner SELECT below. For example, T1.[Contratos_compra.Serie] reads the value
            // produced by T.Serie AS [Contratos_compra.Serie]. A name with no matching alias
            // cannot be resolved, and the query fails when the view is loaded.
            generatedQuery.Append("T1.[Contratos_compra.Serie], T1.[Contratos_compra.Numero], T1.[Contratos_compra.Fecha_hora], T1.[Contratos_compra.Fecha_hora_real], ");
            generatedQuery.Append("T1.[Contratos_compra.Codigo_persona], T1.[Contratos_compra.Divisa], T1.[Contratos_compra.Forma_pago], T1.[Contratos_compra.Forma_envio], ");
            generatedQuery.Append("T1.[Contratos_compra.Dia_pago1], T1.[Contratos_compra.Dia_pago2], T1.[Contratos_compra.Dia_pago3], T1.[Contratos_compra.Codigo_transportista], ");
            generatedQuery.Append("T1.[Contratos_compra.Matricula], T1.[Contratos_compra.Representante1], T1.[Contratos_compra.Representante2], T1.[Contratos_compra.Dto_pp], ");
            generatedQuery.Append("T1.[Contratos_compra.Dto_esp], T1.[Contratos_compra.Su_referencia], T1.[Contratos_compra.Notas_internas], T1.[Contratos_compra.Notas_factura], ");
            generatedQuery.Append("T1.[Contratos_compra.Bloqueo], T1.[Contratos_compra.Porte], T1.[Contratos_compra.Ivas_modificados], T1.[Contratos_compra.Impuestos_modificados], ");
            generatedQuery.Append("T1.[Contratos_compra.Total_factura], T1.[Contratos_compra.Total_cobrar_pagar], T1.[Contratos_compra.Codigo_direccion_fiscal], T1.[Contratos_compra.Codigo_direccion_envio], ");
            generatedQuery.Append("T1.[Contratos_compra.Fk_centro], T1.[Contratos_compra.Id], T1.[Contratos_compra.Cae], T1.[Contratos_compra.Usuario_creacion], ");
            generatedQuery.Append("T1.[Contratos_compra.Usuario_modificacion], T1.[Contratos_compra.Fecha_creacion], T1.[Contratos_compra.Tarifa], T1.[Contratos_compra.Fecha_prevista_entrega], ");
            generatedQuery.Append("T1.[Contratos_compra.Valorado], T1.[Contratos_compra.Tarifa_iva_incluido], T1.[Contratos_compra.Codigo_persona_destino], T1.[Contratos_compra.Tipo_precio], ");
            generatedQuery.Append("T1.[Contratos_compra.Codigo_direccion_destino], T1.[Contratos_compra.Fk_incoterm], T1.[Contratos_compra.Desc_incoterm_extension], T1.[Contratos_compra.Fecha_inicio], ");
            generatedQuery.Append("T1.[Contratos_compra.Fecha_fin], T1.[Contratos_compra.Persona_contacto], T1.[Contratos_compra.Fecha_modificacion], T1.[Contratos_compra.Fk_empresa], ");
            generatedQuery.Append("T1.[Contratos_compra.Tipo_contrato], T1.[Contratos_compra.Estado_contrato], T1.[Contratos_compra.Fk_calidad], T1.[Contratos_compra.Fk_seccion], ");
            // The last argument closes the constructor call and has no trailing comma. A new
            // property is inserted, with its comma, at the position the type expects, not simply
            // added after this argument.
            generatedQuery.Append("T1.[Contratos_compra.Fk_campanya])\r\n");
            // The subquery opened here is named T1 at its closing parenthesis. The outer SELECT
            // sees only the aliases this subquery exposes, not the store columns on T directly.
            generatedQuery.Append("    FROM (\r\n");
            generatedQuery.Append("        SELECT \r\n");
            // Each alias is bracketed because it contains a dot. Unbracketed,
            // Contratos_compra.Serie would be read as member access on something called
            // Contratos_compra, which is not in scope. The brackets make the whole text one column
            // name.
            generatedQuery.Append("            T.Serie AS [Contratos_compra.Serie], \r\n");
            generatedQuery.Append("            T.Numero AS [Contratos_compra.Numero], \r\n");
            generatedQuery.Append("            T.Fecha_hora AS [Contratos_compra.Fecha_hora], \r\n");
            generatedQuery.Append("            T.Fecha_hora_real AS [Contratos_compra.Fecha_hora_real], \r\n");
            generatedQuery.Append("            T.Codigo_persona AS [Contratos_compra.Codigo_persona], \r\n");
            generatedQuery.Append("            T.Divisa AS [Contratos_compra.Divisa], \r\n");
            generatedQuery.Append("            T.Forma_pago AS [Contratos_compra.Forma_pago], \r\n");
            generatedQuery.Append("            T.Forma_envio AS [Contratos_compra.Forma_envio], \r\n");
            generatedQuery.Append("            T.Dia_pago1 AS [Contratos_compra.Dia_pago1], \r\n");
            generatedQuery.Append("            T.Dia_pago2 AS [Contratos_compra.Dia_pago2], \r\n");
            generatedQuery.Append("            T.Dia_pago3 AS [Contratos_compra.Dia_pago3], \r\n");
            generatedQuery.Append("            T.Codigo_transportista AS [Contratos_compra.Codigo_transportista], \r\n");
            generatedQuery.Append("            T.Matricula AS [Contratos_compra.Matricula], \r\n");
            generatedQuery.Append("            T.Representante1 AS [Contratos_compra.Representante1], \r\n");
            generatedQuery.Append("            T.Representante2 AS [Contratos_compra.Representante2], \r\n");
            generatedQuery.Append("            T.Dto_pp AS [Contratos_compra.Dto_pp], \r\n");
            generatedQuery.Append("            T.Dto_esp AS [Contratos_compra.Dto_esp], \r\n");
            generatedQuery.Append("            T.Su_referencia AS [Contratos_compra.Su_referencia], \r\n");
            generatedQuery.Append("            T.Notas_internas AS [Contratos_compra.Notas_internas], \r\n");
            generatedQuery.Append("            T.Notas_factura AS [Contratos_compra.Notas_factura], \r\n");
            generatedQuery.Append("            T.Bloqueo AS [Contratos_compra.Bloqueo], \r\n");
            generatedQuery.Append("            T.Porte AS [Contratos_compra.Porte], \r\n");
            generatedQuery.Append("            T.Ivas_modificados AS [Contratos_compra.Ivas_modificados], \r\n");
            generatedQuery.Append("            T.Impuestos_modificados AS [Contratos_compra.Impuestos_modificados], \r\n");
            generatedQuery.Append("            T.Total_factura AS [Contratos_compra.Total_factura], \r\n");
            generatedQuery.Append("            T.Total_cobrar_pagar AS [Contratos_compra.Total_cobrar_pagar], \r\n");
            generatedQuery.Append("            T.Codigo_direccion_fiscal AS [Contratos_compra.Codigo_direccion_fiscal], \r\n");
            generatedQuery.Append("            T.Codigo_direccion_envio AS [Contratos_compra.Codigo_direccion_envio], \r\n");
            generatedQuery.Append("            T.Fk_centro AS [Contratos_compra.Fk_centro], \r\n");
            generatedQuery.Append("            T.Id AS [Contratos_compra.Id], \r\n");
            generatedQuery.Append("            T.Cae AS [Contratos_compra.Cae], \r\n");
            generatedQuery.Append("            T.Usuario_creacion AS [Contratos_compra.Usuario_creacion], \r\n");
            generatedQuery.Append("            T.Usuario_modificacion AS [Contratos_compra.Usuario_modificacion], \r\n");
            generatedQuery.Append("            T.Fecha_creacion AS [Contratos_compra.Fecha_creacion], \r\n");
            generatedQuery.Append("            T.Tarifa AS [Contratos_compra.Tarifa], \r\n");
            generatedQuery.Append("            T.Fecha_prevista_entrega AS [Contratos_compra.Fecha_prevista_entrega], \r\n");
            generatedQuery.Append("            T.Valorado AS [Contratos_compra.Valorado], \r\n");
            generatedQuery.Append("            T.Tarifa_iva_incluido AS [Contratos_compra.Tarifa_iva_incluido], \r\n");
            generatedQuery.Append("            T.Codigo_persona_destino AS [Contratos_compra.Codigo_persona_destino], \r\n");
            generatedQuery.Append("            T.Tipo_precio AS [Contratos_compra.Tipo_precio], \r\n");
            generatedQuery.Append("            T.Codigo_direccion_destino AS [Contratos_compra.Codigo_direccion_destino], \r\n");
            generatedQuery.Append("            T.Fk_incoterm AS [Contratos_compra.Fk_incoterm], \r\n");
            generatedQuery.Append("            T.Desc_incoterm_extension AS [Contratos_compra.Desc_incoterm_extension], \r\n");
            generatedQuery.Append("            T.Fecha_inicio AS [Contratos_compra.Fecha_inicio], \r\n");
            generatedQuery.Append("            T.Fecha_fin AS [Contratos_compra.Fecha_fin], \r\n");
            generatedQuery.Append("            T.Persona_contacto AS [Contratos_compra.Persona_contacto], \r\n");
            generatedQuery.Append("            T.Fecha_modificacion AS [Contratos_compra.Fecha_modificacion], \r\n");
            generatedQuery.Append("            T.Fk_empresa AS [Contratos_compra.Fk_empresa], \r\n");
            generatedQuery.Append("            T.Tipo_contrato AS [Contratos_compra.Tipo_contrato], \r\n");
            generatedQuery.Append("            T.Estado_contrato AS [Contratos_compra.Estado_contrato], \r\n");
            generatedQuery.Append("            T.Fk_calidad AS [Contratos_compra.Fk_calidad], \r\n");
            generatedQuery.Append("            T.Fk_seccion AS [Contratos_compra.Fk_seccion], \r\n");
            generatedQuery.Append("            T.Fk_campanya AS [Contratos_compra.Fk_campanya], \r\n");
            // Every column above ends with a comma, so this constant column is what closes the
            // list; removing it would leave a trailing comma and a syntax error. The outer
            // constructor does not take _from0, so it has no effect on the values of the built
            // entity.
            generatedQuery.Append("            True AS _from0\r\n");
            // SolrelorModelStoreContainer is the store-side container. The column names read
            // through T must exist in the store schema of the table it names, or the view fails
            // when it is loaded.
            generatedQuery.Append("        FROM SolrelorModelStoreContainer.Contratos_compra AS T\r\n");
            // The text ends here with no final line break or semicolon. The returned string is
            // exactly the query, from the leading \r\n appended first through this alias.
            generatedQuery.Append("    ) AS T1");
            // The key joins the entity container name and the entity set name with a dot, and the
            // value is the whole query as ToString returns it at this point. The key, not the
            // method name, identifies which entity set the query serves.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Contratos_compra", generatedQuery.ToString());
        }
        
        /// <summary>
        /// Returns the view for Contratos_venta in the same two-level shape as GetView798, with 45
        /// properties instead of 53. The lists are not shared: this type has no
        /// Codigo_persona_destino, Tipo_precio, Tipo_contrato and other columns, and Fk_incoterm
        /// comes after Fk_empresa rather than before Fecha_inicio. A property list therefore cannot
        /// be copied from one method to the other.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView799()
        {
            // 4730 is an initial capacity only; the buffer grows if the text is longer, so the
            // value never changes the resulting query.
            System.Text.StringBuilder generatedQuery = new System.Text.StringBuilder(4730);
            // The text here is split into fixed-width pieces with no regard for tokens, so names
            // are cut across Append calls. For example, "[SolrelorModel.Contr" is completed by
            // "atos_venta]" on the next line. Pieces must be appended in exactly this order, and
            // inserting text between two pieces can split an identifier in two.
            generatedQuery.Append("\r\n    SELECT VALUE -- Constructing Contratos_venta\r\n        [SolrelorModel.Contr");
            // This piece finishes the type name and opens the argument list. It also cuts
            // T1.[Contratos_venta.Fecha_hora] after Contrat, which the next piece completes. To
            // add an argument, find the full token across the pieces and insert the new entry
            // between two complete arguments.
            generatedQuery.Append("atos_venta](T1.[Contratos_venta.Serie], T1.[Contratos_venta.Numero], T1.[Contrat");
            generatedQuery.Append("os_venta.Fecha_hora], T1.[Contratos_venta.Fecha_hora_real], T1.[Contratos_venta.");
            generatedQuery.Append("Codigo_persona], T1.[Contratos_venta.Divisa], T1.[Contratos_venta.Forma_pago], T");
            generatedQuery.Append("1.[Contratos_venta.Forma_envio], T1.[Contratos_venta.Dia_pago1], T1.[Contratos_v");
            generatedQuery.Append("enta.Dia_pago2], T1.[Contratos_venta.Dia_pago3], T1.[Contratos_venta.Codigo_tran");
            generatedQuery.Append("sportista], T1.[Contratos_venta.Matricula], T1.[Contratos_venta.Representante1],");
            generatedQuery.Append(" T1.[Contratos_venta.Representante2], T1.[Contratos_venta.Dto_pp], T1.[Contratos");
            generatedQuery.Append("_venta.Dto_esp], T1.[Contratos_venta.Su_referencia], T1.[Contratos_venta.Notas_i");
            generatedQuery.Append("nternas], T1.[Contratos_venta.Notas_factura], T1.[Contratos_venta.Bloqueo], T1.[");
            generatedQuery.Append("Contratos_venta.Porte], T1.[Contratos_venta.Ivas_modificados], T1.[Contratos_ven");
            generatedQuery.Append("ta.Impuestos_modificados], T1.[Contratos_venta.Total_factura], T1.[Contratos_ven");
            generatedQuery.Append("ta.Total_cobrar_pagar], T1.[Contratos_venta.Codigo_direccion_fiscal], T1.[Contra");
            generatedQuery.Append("tos_venta.Codigo_direccion_envio], T1.[Contratos_venta.Fk_centro], T1.[Contratos");
            generatedQuery.Append("_venta.Id], T1.[Contratos_venta.Cae], T1.[Contratos_venta.Usuario_creacion], T1.");
            generatedQuery.Append("[Contratos_venta.Usuario_modificacion], T1.[Contratos_venta.Fecha_creacion], T1.");
            generatedQuery.Append("[Contratos_venta.Tarifa], T1.[Contratos_venta.Fecha_prevista_entrega], T1.[Contr");
            generatedQuery.Append("atos_venta.Valorado], T1.[Contratos_venta.Tarifa_iva_incluido], T1.[Contratos_ve");
            generatedQuery.Append("nta.Fecha_inicio], T1.[Contratos_venta.Fecha_fin], T1.[Contratos_venta.Persona_c");
            generatedQuery.Append("ontacto], T1.[Contratos_venta.Fecha_modificacion], T1.[Contratos_venta.Fk_empres");
            generatedQuery.Append("a], T1.[Contratos_venta.Fk_incoterm], T1.[Contratos_venta.Desc_incoterm_extensio");
            // This one piece holds three parts of the query: the end of the last constructor
            // argument, the closing parenthesis of the call, and the start of the FROM subquery
            // with its first renamed column. A change to the end of the argument list and a change
            // to the start of the inner SELECT therefore edit the same string.
            generatedQuery.Append("n])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Contratos_venta.Serie]");
            generatedQuery.Append(", \r\n            T.Numero AS [Contratos_venta.Numero], \r\n            T.Fecha_hora");
            generatedQuery.Append(" AS [Contratos_venta.Fecha_hora], \r\n            T.Fecha_hora_real AS [Contratos_");
            generatedQuery.Append("venta.Fecha_hora_real], \r\n            T.Codigo_persona AS [Contratos_venta.Codig");
            generatedQuery.Append("o_persona], \r\n            T.Divisa AS [Contratos_venta.Divisa], \r\n            T.");
            generatedQuery.Append("Forma_pago AS [Contratos_venta.Forma_pago], \r\n            T.Forma_envio AS [Cont");
            generatedQuery.Append("ratos_venta.Forma_envio], \r\n            T.Dia_pago1 AS [Contratos_venta.Dia_pago");
            generatedQuery.Append("1], \r\n            T.Dia_pago2 AS [Contratos_venta.Dia_pago2], \r\n            T.Di");
            generatedQuery.Append("a_pago3 AS [Contratos_venta.Dia_pago3], \r\n            T.Codigo_transportista AS ");
            generatedQuery.Append("[Contratos_venta.Codigo_transportista], \r\n            T.Matricula AS [Contratos_");
            generatedQuery.Append("venta.Matricula], \r\n            T.Representante1 AS [Contratos_venta.Representan");
            generatedQuery.Append("te1], \r\n            T.Representante2 AS [Contratos_venta.Representante2], \r\n    ");
            // Some pieces begin or end in the middle of indentation: the piece above ends with
            // four spaces and this one starts with eight. Whitespace between tokens means nothing
            // to Entity SQL, so these splits affect only layout, while a split inside a name or
            // keyword matters.
            generatedQuery.Append("        T.Dto_pp AS [Contratos_venta.Dto_pp], \r\n            T.Dto_esp AS [Contra");
            generatedQuery.Append("tos_venta.Dto_esp], \r\n            T.Su_referencia AS [Contratos_venta.Su_referen");
            generatedQuery.Append("cia], \r\n            T.Notas_internas AS [Contratos_venta.Notas_internas], \r\n    ");
            generatedQuery.Append("        T.Notas_factura AS [Contratos_venta.Notas_factura], \r\n            T.Bloq");
            generatedQuery.Append("ueo AS [Contratos_venta.Bloqueo], \r\n            T.Porte AS [Contratos_venta.Port");
            generatedQuery.Append("e], \r\n            T.Ivas_modificados AS [Contratos_venta.Ivas_modificados], \r\n  ");
            // Here the boundary falls right after a line break, so this piece ends one full column
            // line and the next piece starts a new one.
            generatedQuery.Append("          T.Impuestos_modificados AS [Contratos_venta.Impuestos_modificados], \r\n");
            generatedQuery.Append("            T.Total_factura AS [Contratos_venta.Total_factura], \r\n            T.");
            generatedQuery.Append("Total_cobrar_pagar AS [Contratos_venta.Total_cobrar_pagar], \r\n            T.Codi");
            generatedQuery.Append("go_direccion_fiscal AS [Contratos_venta.Codigo_direccion_fiscal], \r\n            ");
            generatedQuery.Append("T.Codigo_direccion_envio AS [Contratos_venta.Codigo_direccion_envio], \r\n        ");
            generatedQuery.Append("    T.Fk_centro AS [Contratos_venta.Fk_centro], \r\n            T.Id AS [Contratos");
            generatedQuery.Append("_venta.Id], \r\n            T.Cae AS [Contratos_venta.Cae], \r\n            T.Usuari");
            generatedQuery.Append("o_creacion AS [Contratos_venta.Usuario_creacion], \r\n            T.Usuario_modifi");
            generatedQuery.Append("cacion AS [Contratos_venta.Usuario_modificacion], \r\n            T.Fecha_creacion");
            generatedQuery.Append(" AS [Contratos_venta.Fecha_creacion], \r\n            T.Tarifa AS [Contratos_venta");
            generatedQuery.Append(".Tarifa], \r\n            T.Fecha_prevista_entrega AS [Contratos_venta.Fecha_previ");
            generatedQuery.Append("sta_entrega], \r\n            T.Valorado AS [Contratos_venta.Valorado], \r\n        ");
            generatedQuery.Append("    T.Tarifa_iva_incluido AS [Contratos_venta.Tarifa_iva_incluido], \r\n          ");
            generatedQuery.Append("  T.Fecha_inicio AS [Contratos_venta.Fecha_inicio], \r\n            T.Fecha_fin AS");
            generatedQuery.Append(" [Contratos_venta.Fecha_fin], \r\n            T.Persona_contacto AS [Contratos_ven");
            generatedQuery.Append("ta.Persona_contacto], \r\n            T.Fecha_modificacion AS [Contratos_venta.Fec");
            generatedQuery.Append("ha_modificacion], \r\n            T.Fk_empresa AS [Contratos_venta.Fk_empresa], \r\n");
            generatedQuery.Append("            T.Fk_incoterm AS [Contratos_venta.Fk_incoterm], \r\n            T.Desc");
            generatedQuery.Append("_incoterm_extension AS [Contratos_venta.Desc_incoterm_extension], \r\n            ");
            // The constant _from0 column and the FROM clause over the Contratos_venta table come
            // from SolrelorModelStoreContainer. Every row maps to one entity, with no filter.
            generatedQuery.Append("True AS _from0\r\n        FROM SolrelorModelStoreContainer.Contratos_venta AS T\r\n ");
            // These spaces follow the single space that ends the piece above. The parenthesis and
            // AS T1 close the subquery and give it the name T1 that the outer constructor
            // arguments refer to.
            generatedQuery.Append("   ) AS T1");
            // The key has the same format as in the other views: the container Entities and the
            // set Contratos_venta, joined by a dot.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Contratos_venta", generatedQuery.ToString());
        }
        
        /// <summary>
        /// Returns the view for Facturas_simpl_cabecera in the same shape: each store column is
        /// renamed to a [Facturas_simpl_cabecera.Name] alias and passed, in order, to the entity
        /// constructor. This type has its own property list, unrelated to the contract types above,
        /// so its argument order is checked only against its own inner SELECT.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView800()
        {
            // 7745 is an initial capacity. It is larger than in the methods above because this
            // query carries more and longer names, but any value gives the same text.
            System.Text.StringBuilder generatedQuery = new System.Text.StringBuilder(7745);
            // The pieces split identifiers mid-word, as in "[SolrelorMod" followed by
            // "el.Facturas_simpl_cabecera]", so the append order is part of the query.
            generatedQuery.Append("\r\n    SELECT VALUE -- Constructing Facturas_simpl_cabecera\r\n        [SolrelorMod");
            // The type name is completed here and the first argument follows directly. Every T1
            // name in this list needs a matching alias in the inner SELECT below.
            generatedQuery.Append("el.Facturas_simpl_cabecera](T1.[Facturas_simpl_cabecera.Serie], T1.[Facturas_sim");
            generatedQuery.Append("pl_cabecera.Numero], T1.[Facturas_simpl_cabecera.Usuario], T1.[Facturas_simpl_ca");
            generatedQuery.Append("becera.Fecha_hora], T1.[Facturas_simpl_cabecera.Fecha_operacion], T1.[Facturas_s");
            generatedQuery.Append("impl_cabecera.Tarifa], T1.[Facturas_simpl_cabecera.Iva_incluido], T1.[Facturas_s");
            generatedQuery.Append("impl_cabecera.Terminal], T1.[Facturas_simpl_cabecera.Fk_cliente], T1.[Facturas_s");
            generatedQuery.Append("impl_cabecera.Fk_divisa], T1.[Facturas_simpl_cabecera.Fk_representante1], T1.[Fa");
            generatedQuery.Append("cturas_simpl_cabecera.Fk_representante2], T1.[Facturas_simpl_cabecera.Dto_pp], T");
            generatedQuery.Append("1.[Facturas_simpl_cabecera.Dto_esp], T1.[Facturas_simpl_cabecera.Su_referencia],");
            generatedQuery.Append(" T1.[Facturas_simpl_cabecera.Notas_internas], T1.[Facturas_simpl_cabecera.Notas_");
            generatedQuery.Append("factura], T1.[Facturas_simpl_cabecera.Bloqueo], T1.[Facturas_simpl_cabecera.Ivas");
            generatedQuery.Append("_modificados], T1.[Facturas_simpl_cabecera.Impuestos_modificados], T1.[Facturas_");
            generatedQuery.Append("simpl_cabecera.Total_factura], T1.[Facturas_simpl_cabecera.Ultima_fecha_impresio");
            generatedQuery.Append("n], T1.[Facturas_simpl_cabecera.Fk_centro], T1.[Facturas_simpl_cabecera.Dev_seri");
            generatedQuery.Append("e], T1.[Facturas_simpl_cabecera.Dev_numero], T1.[Facturas_simpl_cabecera.Dev_des");
            generatedQuery.Append("cripcion], T1.[Facturas_simpl_cabecera.Fk_mot_devolucion], T1.[Facturas_simpl_ca");
            generatedQuery.Append("becera.Cerrado_tpv], T1.[Facturas_simpl_cabecera.Fk_cierre_caja], T1.[Facturas_s");
            generatedQuery.Append("impl_cabecera.Fk_persona_tpv], T1.[Facturas_simpl_cabecera.Importe_total_entrega");
            generatedQuery.Append("do], T1.[Facturas_simpl_cabecera.Cambio_entregar], T1.[Facturas_simpl_cabecera.F");
            generatedQuery.Append("echa_cierre_inv], T1.[Facturas_simpl_cabecera.Fecha_consolidacion_inventario], T");
            // num_carnet_aplicador is spelled in lower case here and again where its alias is
            // defined in the inner SELECT. Both spellings must stay identical when either one is
            // edited.
            generatedQuery.Append("1.[Facturas_simpl_cabecera.num_carnet_aplicador], T1.[Facturas_simpl_cabecera.Dn");
            generatedQuery.Append("i_propietario_carnet_aplicador], T1.[Facturas_simpl_cabecera.Fk_serie_relacionad");
            generatedQuery.Append("a], T1.[Facturas_simpl_cabecera.Fk_numero_relacionada], T1.[Facturas_simpl_cabec");
            generatedQuery.Append("era.Fecha_modificacion], T1.[Facturas_simpl_cabecera.Usuario_modificacion], T1.[");
            generatedQuery.Append("Facturas_simpl_cabecera.Nombre_cliente], T1.[Facturas_simpl_cabecera.Identificac");
            generatedQuery.Append("ion_cliente], T1.[Facturas_simpl_cabecera.Direccion_completa], T1.[Facturas_simp");
            generatedQuery.Append("l_cabecera.Municipio], T1.[Facturas_simpl_cabecera.Codigo_postal], T1.[Facturas_");
            generatedQuery.Append("simpl_cabecera.Provincia], T1.[Facturas_simpl_cabecera.Pais], T1.[Facturas_simpl");
            generatedQuery.Append("_cabecera.Serie_factura], T1.[Facturas_simpl_cabecera.Numero_factura], T1.[Factu");
            generatedQuery.Append("ras_simpl_cabecera.Fk_empresa], T1.[Facturas_simpl_cabecera.Con_fitosanitarios],");
            generatedQuery.Append(" T1.[Facturas_simpl_cabecera.Autoconsumo], T1.[Facturas_simpl_cabecera.Codigo_po");
            generatedQuery.Append("stal_ticket], T1.[Facturas_simpl_cabecera.Email_ticket], T1.[Facturas_simpl_cabe");
            generatedQuery.Append("cera.Notas], T1.[Facturas_simpl_cabecera.Facturado], T1.[Facturas_simpl_cabecera");
            generatedQuery.Append(".Vales_desde], T1.[Facturas_simpl_cabecera.Vales_hasta], T1.[Facturas_simpl_cabe");
            generatedQuery.Append("cera.Telefono_ticket], T1.[Facturas_simpl_cabecera.Otros], T1.[Facturas_simpl_ca");
            generatedQuery.Append("becera.Codigo_ropo], T1.[Facturas_simpl_cabecera.Fecha_reto], T1.[Facturas_simpl");
            // This piece closes the constructor after Telefono, then opens the FROM subquery and
            // its first renamed column, which the next piece completes as
            // [Facturas_simpl_cabecera.Serie].
            generatedQuery.Append("_cabecera.Telefono])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Factu");
            generatedQuery.Append("ras_simpl_cabecera.Serie], \r\n            T.Numero AS [Facturas_simpl_cabecera.Nu");
            generatedQuery.Append("mero], \r\n            T.Usuario AS [Facturas_simpl_cabecera.Usuario], \r\n         ");
            generatedQuery.Append("   T.Fecha_hora AS [Facturas_simpl_cabecera.Fecha_hora], \r\n            T.Fecha_o");
            generatedQuery.Append("peracion AS [Facturas_simpl_cabecera.Fecha_operacion], \r\n            T.Tarifa AS");
            generatedQuery.Append(" [Facturas_simpl_cabecera.Tarifa], \r\n            T.Iva_incluido AS [Facturas_sim");
            generatedQuery.Append("pl_cabecera.Iva_incluido], \r\n            T.Terminal AS [Facturas_simpl_cabecera.");
            // The \r and \n of one line break are split across this piece and the next. Text
            // inserted between the two pieces would separate the carriage return from its line
            // feed. That is only whitespace, but it changes the layout of the query text.
            generatedQuery.Append("Terminal], \r\n            T.Fk_cliente AS [Facturas_simpl_cabecera.Fk_cliente], \r");
            generatedQuery.Append("\n            T.Fk_divisa AS [Facturas_simpl_cabecera.Fk_divisa], \r\n            T");
            generatedQuery.Append(".Fk_representante1 AS [Facturas_simpl_cabecera.Fk_representante1], \r\n           ");
            generatedQuery.Append(" T.Fk_representante2 AS [Facturas_simpl_cabecera.Fk_representante2], \r\n         ");
            generatedQuery.Append("   T.Dto_pp AS [Facturas_simpl_cabecera.Dto_pp], \r\n            T.Dto_esp AS [Fac");
            generatedQuery.Append("turas_simpl_cabecera.Dto_esp], \r\n            T.Su_referencia AS [Facturas_simpl_");
            generatedQuery.Append("cabecera.Su_referencia], \r\n            T.Notas_internas AS [Facturas_simpl_cabec");
            generatedQuery.Append("era.Notas_internas], \r\n            T.Notas_factura AS [Facturas_simpl_cabecera.N");
            generatedQuery.Append("otas_factura], \r\n            T.Bloqueo AS [Facturas_simpl_cabecera.Bloqueo], \r\n ");
            generatedQuery.Append("           T.Ivas_modificados AS [Facturas_simpl_cabecera.Ivas_modificados], \r\n ");
            generatedQuery.Append("           T.Impuestos_modificados AS [Facturas_simpl_cabecera.Impuestos_modific");
            generatedQuery.Append("ados], \r\n            T.Total_factura AS [Facturas_simpl_cabecera.Total_factura],");
            generatedQuery.Append(" \r\n            T.Ultima_fecha_impresion AS [Facturas_simpl_cabecera.Ultima_fecha");
            generatedQuery.Append("_impresion], \r\n            T.Fk_centro AS [Facturas_simpl_cabecera.Fk_centro], \r");
            generatedQuery.Append("\n            T.Dev_serie AS [Facturas_simpl_cabecera.Dev_serie], \r\n            T");
            generatedQuery.Append(".Dev_numero AS [Facturas_simpl_cabecera.Dev_numero], \r\n            T.Dev_descrip");
            generatedQuery.Append("cion AS [Facturas_simpl_cabecera.Dev_descripcion], \r\n            T.Fk_mot_devolu");
            generatedQuery.Append("cion AS [Facturas_simpl_cabecera.Fk_mot_devolucion], \r\n            T.Cerrado_tpv");
            generatedQuery.Append(" AS [Facturas_simpl_cabecera.Cerrado_tpv], \r\n            T.Fk_cierre_caja AS [Fa");
            generatedQuery.Append("cturas_simpl_cabecera.Fk_cierre_caja], \r\n            T.Fk_persona_tpv AS [Factur");
            generatedQuery.Append("as_simpl_cabecera.Fk_persona_tpv], \r\n            T.Importe_total_entregado AS [F");
            generatedQuery.Append("acturas_simpl_cabecera.Importe_total_entregado], \r\n            T.Cambio_entregar");
            // The space after Fecha_cierre_inv ends this piece, and AS starts the next. Dropping
            // that space would join the column name and the keyword into one unknown identifier.
            generatedQuery.Append(" AS [Facturas_simpl_cabecera.Cambio_entregar], \r\n            T.Fecha_cierre_inv ");
            generatedQuery.Append("AS [Facturas_simpl_cabecera.Fecha_cierre_inv], \r\n            T.Fecha_consolidaci");
            generatedQuery.Append("on_inventario AS [Facturas_simpl_cabecera.Fecha_consolidacion_inventario], \r\n   ");
            generatedQuery.Append("         T.num_carnet_aplicador AS [Facturas_simpl_cabecera.num_carnet_aplicador");
            generatedQuery.Append("], \r\n            T.Dni_propietario_carnet_aplicador AS [Facturas_simpl_cabecera.");
            generatedQuery.Append("Dni_propietario_carnet_aplicador], \r\n            T.Fk_serie_relacionada AS [Fact");
            generatedQuery.Append("uras_simpl_cabecera.Fk_serie_relacionada], \r\n            T.Fk_numero_relacionada");
            generatedQuery.Append(" AS [Facturas_simpl_cabecera.Fk_numero_relacionada], \r\n            T.Fecha_modif");
            generatedQuery.Append("icacion AS [Facturas_simpl_cabecera.Fecha_modificacion], \r\n            T.Usuario");
            generatedQuery.Append("_modificacion AS [Facturas_simpl_cabecera.Usuario_modificacion], \r\n            T");
            generatedQuery.Append(".Nombre_cliente AS [Facturas_simpl_cabecera.Nombre_cliente], \r\n            T.Ide");
            generatedQuery.Append("ntificacion_cliente AS [Facturas_simpl_cabecera.Identificacion_cliente], \r\n     ");
            generatedQuery.Append("       T.Direccion_completa AS [Facturas_simpl_cabecera.Direccion_completa], \r\n ");
            generatedQuery.Append("           T.Municipio AS [Facturas_simpl_cabecera.Municipio], \r\n            T.C");
            generatedQuery.Append("odigo_postal AS [Facturas_simpl_cabecera.Codigo_postal], \r\n            T.Provinc");
            generatedQuery.Append("ia AS [Facturas_simpl_cabecera.Provincia], \r\n            T.Pais AS [Facturas_sim");
            generatedQuery.Append("pl_cabecera.Pais], \r\n            T.Serie_factura AS [Facturas_simpl_cabecera.Ser");
            generatedQuery.Append("ie_factura], \r\n            T.Numero_factura AS [Facturas_simpl_cabecera.Numero_f");
            generatedQuery.Append("actura], \r\n            T.Fk_empresa AS [Facturas_simpl_cabecera.Fk_empresa], \r\n ");
            generatedQuery.Append("           T.Con_fitosanitarios AS [Facturas_simpl_cabecera.Con_fitosanitarios],");
            generatedQuery.Append(" \r\n            T.Autoconsumo AS [Facturas_simpl_cabecera.Autoconsumo], \r\n       ");
            generatedQuery.Append("     T.Codigo_postal_ticket AS [Facturas_simpl_cabecera.Codigo_postal_ticket], \r");
            generatedQuery.Append("\n            T.Email_ticket AS [Facturas_simpl_cabecera.Email_ticket], \r\n       ");
            generatedQuery.Append("     T.Notas AS [Facturas_simpl_cabecera.Notas], \r\n            T.Facturado AS [F");
            generatedQuery.Append("acturas_simpl_cabecera.Facturado], \r\n            T.Vales_desde AS [Facturas_simp");
            generatedQuery.Append("l_cabecera.Vales_desde], \r\n            T.Vales_hasta AS [Facturas_simpl_cabecera");
            generatedQuery.Append(".Vales_hasta], \r\n            T.Telefono_ticket AS [Facturas_simpl_cabecera.Telef");
            generatedQuery.Append("ono_ticket], \r\n            T.Otros AS [Facturas_simpl_cabecera.Otros], \r\n       ");
            generatedQuery.Append("     T.Codigo_ropo AS [Facturas_simpl_cabecera.Codigo_ropo], \r\n            T.Fec");
            generatedQuery.Append("ha_reto AS [Facturas_simpl_cabecera.Fecha_reto], \r\n            T.Telefono AS [Fa");
            // The last column, the _from0 constant and the start of the FROM clause share this
            // piece. The store container name is cut after Agro and completed by the next piece as
            // AgrocoopModelStoreContainer. That is the container this view reads its table from,
            // whereas the two views above name SolrelorModelStoreContainer.
            generatedQuery.Append("cturas_simpl_cabecera.Telefono], \r\n            True AS _from0\r\n        FROM Agro");
            // This piece ends the container name, names the store table Facturas_simpl_cabecera
            // with the alias T, and closes the subquery as T1.
            generatedQuery.Append("coopModelStoreContainer.Facturas_simpl_cabecera AS T\r\n    ) AS T1");
            // The key pairs the container Entities with the set Facturas_simpl_cabecera, and the
            // value is the assembled query.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Facturas_simpl_cabecera", generatedQuery.ToString());
        }
    }
}
