/*
 * Builds Entity SQL view text for the V_PedVentaDatosExpedicion, V_LotesVariedades and
 * V_PersonasTarjetas entity sets, and returns each view as a pair of extent name and query string
 * for the EntityViewContainer base. For the first two sets there are two methods each. One is
 * keyed by the SolrelorModelStoreContainer extent: its query reads the Entities set and builds the
 * Store type. The other is keyed by the Entities extent: its query reads the store set and builds
 * the conceptual type. GetView1236 builds a store-keyed view for V_PersonasTarjetas in the same
 * way. Every query renames each source column to a bracketed alias in an inner SELECT, then passes
 * those aliases by position into a type constructor in an outer SELECT VALUE; the methods share no
 * state and can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    
    /// <summary>
    /// A class representing mapping views for the model contained in this assembly.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the store extent
        /// SolrelorModelStoreContainer.V_PedVentaDatosExpedicion. The query reads the conceptual
        /// set Entities.V_PedVentaDatosExpedicion and copies each property, unchanged and under the
        /// same name, into a SolrelorModel.Store.V_PedVentaDatosExpedicion. It has no WHERE, join
        /// or grouping, so each source row yields exactly one store instance. GetView1233 builds
        /// the mirror of this text, and both must list the same columns in the same order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1232()
        {
            // The capacity is only an initial size for the builder. If the appended text runs
            // longer, the builder grows on its own, so a stale number after an edit changes
            // allocation but never the returned string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5913);
            // The fragments split names at fixed widths rather than at token edges, as with
            // "[SolrelorM" here and "odel.Store" on the next line. Only the joined text matters, so
            // an edit has to keep the joined string intact and leave the Append calls in this
            // order.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_PedVentaDatosExpedicion\r\n        [SolrelorM");
            // Each constructor argument T1.[V_PedVentaDatosExpedicion.X] reads an alias defined in
            // the inner SELECT below. The square brackets are needed because the alias itself
            // contains a dot; without them, Entity SQL would read V_PedVentaDatosExpedicion.X as
            // member access on T1.
            builder.Append("odel.Store.V_PedVentaDatosExpedicion](T1.[V_PedVentaDatosExpedicion.Serie], T1.[");
            builder.Append("V_PedVentaDatosExpedicion.Numero], T1.[V_PedVentaDatosExpedicion.Fecha_hora], T1");
            builder.Append(".[V_PedVentaDatosExpedicion.Estado_asociado], T1.[V_PedVentaDatosExpedicion.Esta");
            builder.Append("do_carga], T1.[V_PedVentaDatosExpedicion.Cantidad], T1.[V_PedVentaDatosExpedicio");
            builder.Append("n.Cantidad_asociada], T1.[V_PedVentaDatosExpedicion.Cantidad_anulada], T1.[V_Ped");
            builder.Append("VentaDatosExpedicion.Cantidad_pendiente], T1.[V_PedVentaDatosExpedicion.Codigo_c");
            builder.Append("liente], T1.[V_PedVentaDatosExpedicion.Nombre_cliente], T1.[V_PedVentaDatosExped");
            builder.Append("icion.Codigo_transportista], T1.[V_PedVentaDatosExpedicion.Nombre_transportista]");
            builder.Append(", T1.[V_PedVentaDatosExpedicion.Matricula], T1.[V_PedVentaDatosExpedicion.Forma_");
            builder.Append("envio], T1.[V_PedVentaDatosExpedicion.Desc_forma_envio], T1.[V_PedVentaDatosExpe");
            builder.Append("dicion.Persona_contacto], T1.[V_PedVentaDatosExpedicion.Conductor_dni], T1.[V_Pe");
            builder.Append("dVentaDatosExpedicion.Conductor_nombre], T1.[V_PedVentaDatosExpedicion.Recogida_");
            builder.Append("cliente], T1.[V_PedVentaDatosExpedicion.Numero_EMCS], T1.[V_PedVentaDatosExpedic");
            builder.Append("ion.Fecha_produccion], T1.[V_PedVentaDatosExpedicion.Total_bultos], T1.[V_PedVen");
            builder.Append("taDatosExpedicion.Total_pales], T1.[V_PedVentaDatosExpedicion.Fk_centro], T1.[V_");
            builder.Append("PedVentaDatosExpedicion.Desc_centro], T1.[V_PedVentaDatosExpedicion.Cae], T1.[V_");
            builder.Append("PedVentaDatosExpedicion.Fk_incoterm], T1.[V_PedVentaDatosExpedicion.Desc_incoter");
            builder.Append("m_extension], T1.[V_PedVentaDatosExpedicion.Desc_incoterm], T1.[V_PedVentaDatosE");
            builder.Append("xpedicion.Peso_bruto], T1.[V_PedVentaDatosExpedicion.Peso_neto], T1.[V_PedVentaD");
            builder.Append("atosExpedicion.Fk_destinatario], T1.[V_PedVentaDatosExpedicion.Nombre_destinatar");
            builder.Append("io], T1.[V_PedVentaDatosExpedicion.Cae_destinatario], T1.[V_PedVentaDatosExpedic");
            builder.Append("ion.Fecha_prevista_entrega], T1.[V_PedVentaDatosExpedicion.Fecha_recogida], T1.[");
            builder.Append("V_PedVentaDatosExpedicion.Fecha_limite_entrega], T1.[V_PedVentaDatosExpedicion.F");
            builder.Append("echa_entrega_concreta], T1.[V_PedVentaDatosExpedicion.Horario_entrega], T1.[V_Pe");
            builder.Append("dVentaDatosExpedicion.Dias_entrega], T1.[V_PedVentaDatosExpedicion.Fk_empresa], ");
            builder.Append("T1.[V_PedVentaDatosExpedicion.Desc_empresa], T1.[V_PedVentaDatosExpedicion.Porte");
            builder.Append("], T1.[V_PedVentaDatosExpedicion.Desc_portes], T1.[V_PedVentaDatosExpedicion.Rep");
            // The closing parenthesis ends the constructor argument list, and FROM ( opens the
            // derived table that the outer query calls T1. The inner SELECT gives each column of T
            // the qualified alias that the outer list reads, so renaming a column means editing
            // both its alias here and its T1 reference above.
            builder.Append("resentante1])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [V_PedVentaDa");
            // Each inner line has the form T.Column AS [V_PedVentaDatosExpedicion.Column], so the
            // alias always repeats the source column name. That makes the view a one-to-one copy,
            // for example T.Serie feeding the first constructor argument.
            builder.Append("tosExpedicion.Serie], \r\n            T.Numero AS [V_PedVentaDatosExpedicion.Numer");
            builder.Append("o], \r\n            T.Fecha_hora AS [V_PedVentaDatosExpedicion.Fecha_hora], \r\n    ");
            builder.Append("        T.Estado_asociado AS [V_PedVentaDatosExpedicion.Estado_asociado], \r\n    ");
            builder.Append("        T.Estado_carga AS [V_PedVentaDatosExpedicion.Estado_carga], \r\n          ");
            builder.Append("  T.Cantidad AS [V_PedVentaDatosExpedicion.Cantidad], \r\n            T.Cantidad_a");
            builder.Append("sociada AS [V_PedVentaDatosExpedicion.Cantidad_asociada], \r\n            T.Cantid");
            builder.Append("ad_anulada AS [V_PedVentaDatosExpedicion.Cantidad_anulada], \r\n            T.Cant");
            builder.Append("idad_pendiente AS [V_PedVentaDatosExpedicion.Cantidad_pendiente], \r\n            ");
            builder.Append("T.Codigo_cliente AS [V_PedVentaDatosExpedicion.Codigo_cliente], \r\n            T.");
            builder.Append("Nombre_cliente AS [V_PedVentaDatosExpedicion.Nombre_cliente], \r\n            T.Co");
            builder.Append("digo_transportista AS [V_PedVentaDatosExpedicion.Codigo_transportista], \r\n      ");
            builder.Append("      T.Nombre_transportista AS [V_PedVentaDatosExpedicion.Nombre_transportista]");
            builder.Append(", \r\n            T.Matricula AS [V_PedVentaDatosExpedicion.Matricula], \r\n        ");
            builder.Append("    T.Forma_envio AS [V_PedVentaDatosExpedicion.Forma_envio], \r\n            T.De");
            builder.Append("sc_forma_envio AS [V_PedVentaDatosExpedicion.Desc_forma_envio], \r\n            T.");
            builder.Append("Persona_contacto AS [V_PedVentaDatosExpedicion.Persona_contacto], \r\n            ");
            builder.Append("T.Conductor_dni AS [V_PedVentaDatosExpedicion.Conductor_dni], \r\n            T.Co");
            builder.Append("nductor_nombre AS [V_PedVentaDatosExpedicion.Conductor_nombre], \r\n            T.");
            builder.Append("Recogida_cliente AS [V_PedVentaDatosExpedicion.Recogida_cliente], \r\n            ");
            builder.Append("T.Numero_EMCS AS [V_PedVentaDatosExpedicion.Numero_EMCS], \r\n            T.Fecha_");
            builder.Append("produccion AS [V_PedVentaDatosExpedicion.Fecha_produccion], \r\n            T.Tota");
            builder.Append("l_bultos AS [V_PedVentaDatosExpedicion.Total_bultos], \r\n            T.Total_pale");
            builder.Append("s AS [V_PedVentaDatosExpedicion.Total_pales], \r\n            T.Fk_centro AS [V_Pe");
            builder.Append("dVentaDatosExpedicion.Fk_centro], \r\n            T.Desc_centro AS [V_PedVentaDato");
            builder.Append("sExpedicion.Desc_centro], \r\n            T.Cae AS [V_PedVentaDatosExpedicion.Cae]");
            builder.Append(", \r\n            T.Fk_incoterm AS [V_PedVentaDatosExpedicion.Fk_incoterm], \r\n    ");
            builder.Append("        T.Desc_incoterm_extension AS [V_PedVentaDatosExpedicion.Desc_incoterm_ex");
            builder.Append("tension], \r\n            T.Desc_incoterm AS [V_PedVentaDatosExpedicion.Desc_incot");
            builder.Append("erm], \r\n            T.Peso_bruto AS [V_PedVentaDatosExpedicion.Peso_bruto], \r\n  ");
            builder.Append("          T.Peso_neto AS [V_PedVentaDatosExpedicion.Peso_neto], \r\n            T.");
            builder.Append("Fk_destinatario AS [V_PedVentaDatosExpedicion.Fk_destinatario], \r\n            T.");
            builder.Append("Nombre_destinatario AS [V_PedVentaDatosExpedicion.Nombre_destinatario], \r\n      ");
            builder.Append("      T.Cae_destinatario AS [V_PedVentaDatosExpedicion.Cae_destinatario], \r\n    ");
            builder.Append("        T.Fecha_prevista_entrega AS [V_PedVentaDatosExpedicion.Fecha_prevista_en");
            builder.Append("trega], \r\n            T.Fecha_recogida AS [V_PedVentaDatosExpedicion.Fecha_recog");
            builder.Append("ida], \r\n            T.Fecha_limite_entrega AS [V_PedVentaDatosExpedicion.Fecha_l");
            builder.Append("imite_entrega], \r\n            T.Fecha_entrega_concreta AS [V_PedVentaDatosExpedi");
            builder.Append("cion.Fecha_entrega_concreta], \r\n            T.Horario_entrega AS [V_PedVentaDato");
            builder.Append("sExpedicion.Horario_entrega], \r\n            T.Dias_entrega AS [V_PedVentaDatosEx");
            builder.Append("pedicion.Dias_entrega], \r\n            T.Fk_empresa AS [V_PedVentaDatosExpedicion");
            builder.Append(".Fk_empresa], \r\n            T.Desc_empresa AS [V_PedVentaDatosExpedicion.Desc_em");
            builder.Append("presa], \r\n            T.Porte AS [V_PedVentaDatosExpedicion.Porte], \r\n          ");
            builder.Append("  T.Desc_portes AS [V_PedVentaDatosExpedicion.Desc_portes], \r\n            T.Repr");
            builder.Append("esentante1 AS [V_PedVentaDatosExpedicion.Representante1], \r\n            True AS ");
            // The source is Entities.V_PedVentaDatosExpedicion, the conceptual set, and that is
            // what makes this the store-side view. GetView1233 uses the same SELECT with
            // SolrelorModelStoreContainer as its source instead.
            builder.Append("_from0\r\n        FROM Entities.V_PedVentaDatosExpedicion AS T\r\n    ) AS T1");
            // The key names the store extent this text defines. It is also the container that
            // GetView1233's FROM clause reads, so each view of the pair uses the other's extent as
            // its source.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PedVentaDatosExpedicion", builder.ToString());
        }
    
        /// <summary>
        /// Returns the view for the conceptual extent Entities.V_PedVentaDatosExpedicion. It reads
        /// the store extent SolrelorModelStoreContainer.V_PedVentaDatosExpedicion and copies every
        /// column by name into a SolrelorModel.V_PedVentaDatosExpedicion. Apart from where the text
        /// is split, it differs from GetView1232 only in the constructor type and the FROM source.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1233()
        {
            // This capacity is 13 more than the one in GetView1232, which matches the text
            // changes. The type loses ".Store" (minus 6 characters), and the source becomes
            // SolrelorModelStoreContainer, 27 characters, in place of Entities, 8 characters (plus
            // 19): 6 fewer plus 19 more gives 13.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5926);
            // The -- starts an Entity SQL line comment, so "Constructing
            // V_PedVentaDatosExpedicion" is ignored by the parser. The \r\n that follows it ends
            // the comment. Without that line break, the type constructor on the next fragment
            // would fall inside the comment and the query would have nothing to select.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_PedVentaDatosExpedicion\r\n        [SolrelorM");
            // The type is the conceptual SolrelorModel.V_PedVentaDatosExpedicion, with no "Store"
            // segment. The arguments still go by position, so their order must match that entity's
            // properties.
            builder.Append("odel.V_PedVentaDatosExpedicion](T1.[V_PedVentaDatosExpedicion.Serie], T1.[V_PedV");
            // The arguments run from Serie to Representante1 in the same order as in GetView1232.
            // Only the target type differs, so a column added to one view has to go into the other
            // at the same position.
            builder.Append("entaDatosExpedicion.Numero], T1.[V_PedVentaDatosExpedicion.Fecha_hora], T1.[V_Pe");
            builder.Append("dVentaDatosExpedicion.Estado_asociado], T1.[V_PedVentaDatosExpedicion.Estado_car");
            builder.Append("ga], T1.[V_PedVentaDatosExpedicion.Cantidad], T1.[V_PedVentaDatosExpedicion.Cant");
            builder.Append("idad_asociada], T1.[V_PedVentaDatosExpedicion.Cantidad_anulada], T1.[V_PedVentaD");
            builder.Append("atosExpedicion.Cantidad_pendiente], T1.[V_PedVentaDatosExpedicion.Codigo_cliente");
            builder.Append("], T1.[V_PedVentaDatosExpedicion.Nombre_cliente], T1.[V_PedVentaDatosExpedicion.");
            builder.Append("Codigo_transportista], T1.[V_PedVentaDatosExpedicion.Nombre_transportista], T1.[");
            builder.Append("V_PedVentaDatosExpedicion.Matricula], T1.[V_PedVentaDatosExpedicion.Forma_envio]");
            builder.Append(", T1.[V_PedVentaDatosExpedicion.Desc_forma_envio], T1.[V_PedVentaDatosExpedicion");
            builder.Append(".Persona_contacto], T1.[V_PedVentaDatosExpedicion.Conductor_dni], T1.[V_PedVenta");
            builder.Append("DatosExpedicion.Conductor_nombre], T1.[V_PedVentaDatosExpedicion.Recogida_client");
            builder.Append("e], T1.[V_PedVentaDatosExpedicion.Numero_EMCS], T1.[V_PedVentaDatosExpedicion.Fe");
            builder.Append("cha_produccion], T1.[V_PedVentaDatosExpedicion.Total_bultos], T1.[V_PedVentaDato");
            builder.Append("sExpedicion.Total_pales], T1.[V_PedVentaDatosExpedicion.Fk_centro], T1.[V_PedVen");
            builder.Append("taDatosExpedicion.Desc_centro], T1.[V_PedVentaDatosExpedicion.Cae], T1.[V_PedVen");
            builder.Append("taDatosExpedicion.Fk_incoterm], T1.[V_PedVentaDatosExpedicion.Desc_incoterm_exte");
            builder.Append("nsion], T1.[V_PedVentaDatosExpedicion.Desc_incoterm], T1.[V_PedVentaDatosExpedic");
            builder.Append("ion.Peso_bruto], T1.[V_PedVentaDatosExpedicion.Peso_neto], T1.[V_PedVentaDatosEx");
            builder.Append("pedicion.Fk_destinatario], T1.[V_PedVentaDatosExpedicion.Nombre_destinatario], T");
            builder.Append("1.[V_PedVentaDatosExpedicion.Cae_destinatario], T1.[V_PedVentaDatosExpedicion.Fe");
            builder.Append("cha_prevista_entrega], T1.[V_PedVentaDatosExpedicion.Fecha_recogida], T1.[V_PedV");
            builder.Append("entaDatosExpedicion.Fecha_limite_entrega], T1.[V_PedVentaDatosExpedicion.Fecha_e");
            builder.Append("ntrega_concreta], T1.[V_PedVentaDatosExpedicion.Horario_entrega], T1.[V_PedVenta");
            builder.Append("DatosExpedicion.Dias_entrega], T1.[V_PedVentaDatosExpedicion.Fk_empresa], T1.[V_");
            builder.Append("PedVentaDatosExpedicion.Desc_empresa], T1.[V_PedVentaDatosExpedicion.Porte], T1.");
            builder.Append("[V_PedVentaDatosExpedicion.Desc_portes], T1.[V_PedVentaDatosExpedicion.Represent");
            // The inner SELECT opens here. Its aliases must be spelled exactly as the T1.[...]
            // references above, because Entity SQL resolves them by name, and a typo gives a query
            // that fails to compile rather than a null column.
            builder.Append("ante1])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [V_PedVentaDatosExp");
            // T here is the store extent, so each alias carries a store column value up to the
            // conceptual constructor without any conversion written in the query.
            builder.Append("edicion.Serie], \r\n            T.Numero AS [V_PedVentaDatosExpedicion.Numero], \r\n");
            builder.Append("            T.Fecha_hora AS [V_PedVentaDatosExpedicion.Fecha_hora], \r\n          ");
            builder.Append("  T.Estado_asociado AS [V_PedVentaDatosExpedicion.Estado_asociado], \r\n          ");
            builder.Append("  T.Estado_carga AS [V_PedVentaDatosExpedicion.Estado_carga], \r\n            T.Ca");
            builder.Append("ntidad AS [V_PedVentaDatosExpedicion.Cantidad], \r\n            T.Cantidad_asociad");
            builder.Append("a AS [V_PedVentaDatosExpedicion.Cantidad_asociada], \r\n            T.Cantidad_anu");
            builder.Append("lada AS [V_PedVentaDatosExpedicion.Cantidad_anulada], \r\n            T.Cantidad_p");
            builder.Append("endiente AS [V_PedVentaDatosExpedicion.Cantidad_pendiente], \r\n            T.Codi");
            builder.Append("go_cliente AS [V_PedVentaDatosExpedicion.Codigo_cliente], \r\n            T.Nombre");
            builder.Append("_cliente AS [V_PedVentaDatosExpedicion.Nombre_cliente], \r\n            T.Codigo_t");
            builder.Append("ransportista AS [V_PedVentaDatosExpedicion.Codigo_transportista], \r\n            ");
            builder.Append("T.Nombre_transportista AS [V_PedVentaDatosExpedicion.Nombre_transportista], \r\n  ");
            builder.Append("          T.Matricula AS [V_PedVentaDatosExpedicion.Matricula], \r\n            T.");
            builder.Append("Forma_envio AS [V_PedVentaDatosExpedicion.Forma_envio], \r\n            T.Desc_for");
            builder.Append("ma_envio AS [V_PedVentaDatosExpedicion.Desc_forma_envio], \r\n            T.Person");
            builder.Append("a_contacto AS [V_PedVentaDatosExpedicion.Persona_contacto], \r\n            T.Cond");
            builder.Append("uctor_dni AS [V_PedVentaDatosExpedicion.Conductor_dni], \r\n            T.Conducto");
            builder.Append("r_nombre AS [V_PedVentaDatosExpedicion.Conductor_nombre], \r\n            T.Recogi");
            builder.Append("da_cliente AS [V_PedVentaDatosExpedicion.Recogida_cliente], \r\n            T.Nume");
            builder.Append("ro_EMCS AS [V_PedVentaDatosExpedicion.Numero_EMCS], \r\n            T.Fecha_produc");
            builder.Append("cion AS [V_PedVentaDatosExpedicion.Fecha_produccion], \r\n            T.Total_bult");
            builder.Append("os AS [V_PedVentaDatosExpedicion.Total_bultos], \r\n            T.Total_pales AS [");
            builder.Append("V_PedVentaDatosExpedicion.Total_pales], \r\n            T.Fk_centro AS [V_PedVenta");
            builder.Append("DatosExpedicion.Fk_centro], \r\n            T.Desc_centro AS [V_PedVentaDatosExped");
            builder.Append("icion.Desc_centro], \r\n            T.Cae AS [V_PedVentaDatosExpedicion.Cae], \r\n  ");
            builder.Append("          T.Fk_incoterm AS [V_PedVentaDatosExpedicion.Fk_incoterm], \r\n          ");
            builder.Append("  T.Desc_incoterm_extension AS [V_PedVentaDatosExpedicion.Desc_incoterm_extensio");
            builder.Append("n], \r\n            T.Desc_incoterm AS [V_PedVentaDatosExpedicion.Desc_incoterm], ");
            builder.Append("\r\n            T.Peso_bruto AS [V_PedVentaDatosExpedicion.Peso_bruto], \r\n        ");
            builder.Append("    T.Peso_neto AS [V_PedVentaDatosExpedicion.Peso_neto], \r\n            T.Fk_des");
            builder.Append("tinatario AS [V_PedVentaDatosExpedicion.Fk_destinatario], \r\n            T.Nombre");
            builder.Append("_destinatario AS [V_PedVentaDatosExpedicion.Nombre_destinatario], \r\n            ");
            builder.Append("T.Cae_destinatario AS [V_PedVentaDatosExpedicion.Cae_destinatario], \r\n          ");
            builder.Append("  T.Fecha_prevista_entrega AS [V_PedVentaDatosExpedicion.Fecha_prevista_entrega]");
            builder.Append(", \r\n            T.Fecha_recogida AS [V_PedVentaDatosExpedicion.Fecha_recogida], ");
            builder.Append("\r\n            T.Fecha_limite_entrega AS [V_PedVentaDatosExpedicion.Fecha_limite_");
            builder.Append("entrega], \r\n            T.Fecha_entrega_concreta AS [V_PedVentaDatosExpedicion.F");
            builder.Append("echa_entrega_concreta], \r\n            T.Horario_entrega AS [V_PedVentaDatosExped");
            builder.Append("icion.Horario_entrega], \r\n            T.Dias_entrega AS [V_PedVentaDatosExpedici");
            builder.Append("on.Dias_entrega], \r\n            T.Fk_empresa AS [V_PedVentaDatosExpedicion.Fk_em");
            builder.Append("presa], \r\n            T.Desc_empresa AS [V_PedVentaDatosExpedicion.Desc_empresa]");
            builder.Append(", \r\n            T.Porte AS [V_PedVentaDatosExpedicion.Porte], \r\n            T.De");
            builder.Append("sc_portes AS [V_PedVentaDatosExpedicion.Desc_portes], \r\n            T.Representa");
            builder.Append("nte1 AS [V_PedVentaDatosExpedicion.Representante1], \r\n            True AS _from0");
            // The source is the store container,
            // SolrelorModelStoreContainer.V_PedVentaDatosExpedicion, which is the extent that
            // GetView1232 defines. The closing parenthesis and " AS T1" on the next fragment close
            // the derived table the outer SELECT reads.
            builder.Append("\r\n        FROM SolrelorModelStoreContainer.V_PedVentaDatosExpedicion AS T\r\n    )");
            builder.Append(" AS T1");
            // The key names the conceptual extent this text defines. It matches the Entities
            // source that GetView1232 reads.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_PedVentaDatosExpedicion", builder.ToString());
        }
    
        /// <summary>
        /// Returns the view for the store extent SolrelorModelStoreContainer.V_LotesVariedades. The
        /// query reads the conceptual set Entities.V_LotesVariedades and copies each property by
        /// name into a SolrelorModel.Store.V_LotesVariedades, with no filter, so the row counts
        /// match one to one. GetView1235 is its mirror.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1234()
        {
            // This is an initial capacity only, so the output stays the same if it is smaller or
            // larger than the final text. It is less than half that of the
            // V_PedVentaDatosExpedicion views because this entity has fewer and shorter column
            // names.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2583);
            // The -- comment is ended by the \r\n right after it. The type name
            // SolrelorModel.Store.V_LotesVariedades continues onto the next fragment, so the first
            // two Append calls must stay in sequence.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_LotesVariedades\r\n        [SolrelorModel.Sto");
            // These arguments fill SolrelorModel.Store.V_LotesVariedades by position, from Id
            // through Observaciones. A new column needs an entry here and an alias in the inner
            // SELECT, at the matching position.
            builder.Append("re.V_LotesVariedades](T1.[V_LotesVariedades.Id], T1.[V_LotesVariedades.Id_lotes_");
            builder.Append("variedades], T1.[V_LotesVariedades.Id_lotes], T1.[V_LotesVariedades.Art_variedad");
            builder.Append("], T1.[V_LotesVariedades.Desc_variedad], T1.[V_LotesVariedades.Proporcion], T1.[");
            builder.Append("V_LotesVariedades.Articulo_lote], T1.[V_LotesVariedades.Desc_articulo_lote], T1.");
            builder.Append("[V_LotesVariedades.Lote], T1.[V_LotesVariedades.Fecha_lote], T1.[V_LotesVariedad");
            builder.Append("es.Lote_etiqueta], T1.[V_LotesVariedades.Anada], T1.[V_LotesVariedades.Fecha_cad");
            builder.Append("ucidad], T1.[V_LotesVariedades.Grado], T1.[V_LotesVariedades.Grado_oficial], T1.");
            builder.Append("[V_LotesVariedades.Fecha_consumo_preferente], T1.[V_LotesVariedades.Lote_granel]");
            builder.Append(", T1.[V_LotesVariedades.Tipo_lote], T1.[V_LotesVariedades.Fk_persona], T1.[V_Lot");
            builder.Append("esVariedades.NombreCompleto], T1.[V_LotesVariedades.Fk_ficha_tecnica], T1.[V_Lot");
            // The closing parenthesis after Observaciones ends the constructor's argument list.
            // The derived table T1 starts with FROM ( across this fragment and the next.
            builder.Append("esVariedades.Desc_ficha_tecnica], T1.[V_LotesVariedades.Observaciones])\r\n    FRO");
            // Each inner alias repeats its column name, for example T.Id AS
            // [V_LotesVariedades.Id], which feeds the first constructor argument,
            // T1.[V_LotesVariedades.Id].
            builder.Append("M (\r\n        SELECT \r\n            T.Id AS [V_LotesVariedades.Id], \r\n            ");
            builder.Append("T.Id_lotes_variedades AS [V_LotesVariedades.Id_lotes_variedades], \r\n            ");
            builder.Append("T.Id_lotes AS [V_LotesVariedades.Id_lotes], \r\n            T.Art_variedad AS [V_L");
            builder.Append("otesVariedades.Art_variedad], \r\n            T.Desc_variedad AS [V_LotesVariedade");
            builder.Append("s.Desc_variedad], \r\n            T.Proporcion AS [V_LotesVariedades.Proporcion], ");
            builder.Append("\r\n            T.Articulo_lote AS [V_LotesVariedades.Articulo_lote], \r\n          ");
            builder.Append("  T.Desc_articulo_lote AS [V_LotesVariedades.Desc_articulo_lote], \r\n            ");
            builder.Append("T.Lote AS [V_LotesVariedades.Lote], \r\n            T.Fecha_lote AS [V_LotesVaried");
            builder.Append("ades.Fecha_lote], \r\n            T.Lote_etiqueta AS [V_LotesVariedades.Lote_etiqu");
            builder.Append("eta], \r\n            T.Anada AS [V_LotesVariedades.Anada], \r\n            T.Fecha_");
            builder.Append("caducidad AS [V_LotesVariedades.Fecha_caducidad], \r\n            T.Grado AS [V_Lo");
            builder.Append("tesVariedades.Grado], \r\n            T.Grado_oficial AS [V_LotesVariedades.Grado_");
            builder.Append("oficial], \r\n            T.Fecha_consumo_preferente AS [V_LotesVariedades.Fecha_c");
            builder.Append("onsumo_preferente], \r\n            T.Lote_granel AS [V_LotesVariedades.Lote_grane");
            builder.Append("l], \r\n            T.Tipo_lote AS [V_LotesVariedades.Tipo_lote], \r\n            T.");
            builder.Append("Fk_persona AS [V_LotesVariedades.Fk_persona], \r\n            T.NombreCompleto AS ");
            builder.Append("[V_LotesVariedades.NombreCompleto], \r\n            T.Fk_ficha_tecnica AS [V_Lotes");
            builder.Append("Variedades.Fk_ficha_tecnica], \r\n            T.Desc_ficha_tecnica AS [V_LotesVari");
            builder.Append("edades.Desc_ficha_tecnica], \r\n            T.Observaciones AS [V_LotesVariedades.");
            // Reading from Entities.V_LotesVariedades, the conceptual set, makes this the
            // store-side direction. The set name is split as "V_LotesVarie" and "dades", so these
            // two fragments must stay adjacent.
            builder.Append("Observaciones], \r\n            True AS _from0\r\n        FROM Entities.V_LotesVarie");
            builder.Append("dades AS T\r\n    ) AS T1");
            // This key pairs the text with the store extent
            // SolrelorModelStoreContainer.V_LotesVariedades.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_LotesVariedades", builder.ToString());
        }
    
        /// <summary>
        /// Returns the view for the conceptual extent Entities.V_LotesVariedades. It reads the
        /// store extent SolrelorModelStoreContainer.V_LotesVariedades and copies every column by
        /// name into a SolrelorModel.V_LotesVariedades. Apart from where the text is split, it
        /// differs from GetView1234 only in the constructor type and the FROM source.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1235()
        {
            // This is 13 more than GetView1234's 2583, for the same reason as in the
            // V_PedVentaDatosExpedicion pair. Dropping ".Store" from the type removes 6
            // characters, and using SolrelorModelStoreContainer instead of Entities as the source
            // adds 19.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2596);
            // The constructor names the conceptual type SolrelorModel.V_LotesVariedades, whose
            // properties must match the argument order below.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_LotesVariedades\r\n        [SolrelorModel.V_L");
            // The argument order Id through Observaciones is the same as in GetView1234. Keeping
            // the two lists aligned keeps the mapping consistent in both directions.
            builder.Append("otesVariedades](T1.[V_LotesVariedades.Id], T1.[V_LotesVariedades.Id_lotes_varied");
            builder.Append("ades], T1.[V_LotesVariedades.Id_lotes], T1.[V_LotesVariedades.Art_variedad], T1.");
            builder.Append("[V_LotesVariedades.Desc_variedad], T1.[V_LotesVariedades.Proporcion], T1.[V_Lote");
            builder.Append("sVariedades.Articulo_lote], T1.[V_LotesVariedades.Desc_articulo_lote], T1.[V_Lot");
            builder.Append("esVariedades.Lote], T1.[V_LotesVariedades.Fecha_lote], T1.[V_LotesVariedades.Lot");
            builder.Append("e_etiqueta], T1.[V_LotesVariedades.Anada], T1.[V_LotesVariedades.Fecha_caducidad");
            builder.Append("], T1.[V_LotesVariedades.Grado], T1.[V_LotesVariedades.Grado_oficial], T1.[V_Lot");
            builder.Append("esVariedades.Fecha_consumo_preferente], T1.[V_LotesVariedades.Lote_granel], T1.[");
            builder.Append("V_LotesVariedades.Tipo_lote], T1.[V_LotesVariedades.Fk_persona], T1.[V_LotesVari");
            builder.Append("edades.NombreCompleto], T1.[V_LotesVariedades.Fk_ficha_tecnica], T1.[V_LotesVari");
            // FROM ( opens the derived table here. The argument list ends with Observaciones just
            // before it, so a new trailing column would go between that name and the closing
            // parenthesis.
            builder.Append("edades.Desc_ficha_tecnica], T1.[V_LotesVariedades.Observaciones])\r\n    FROM (\r\n ");
            // Like the other views, each line aliases a column to [V_LotesVariedades.Column]. The
            // outer T1 references depend on these names character for character.
            builder.Append("       SELECT \r\n            T.Id AS [V_LotesVariedades.Id], \r\n            T.Id_l");
            builder.Append("otes_variedades AS [V_LotesVariedades.Id_lotes_variedades], \r\n            T.Id_l");
            builder.Append("otes AS [V_LotesVariedades.Id_lotes], \r\n            T.Art_variedad AS [V_LotesVa");
            builder.Append("riedades.Art_variedad], \r\n            T.Desc_variedad AS [V_LotesVariedades.Desc");
            builder.Append("_variedad], \r\n            T.Proporcion AS [V_LotesVariedades.Proporcion], \r\n    ");
            builder.Append("        T.Articulo_lote AS [V_LotesVariedades.Articulo_lote], \r\n            T.De");
            builder.Append("sc_articulo_lote AS [V_LotesVariedades.Desc_articulo_lote], \r\n            T.Lote");
            builder.Append(" AS [V_LotesVariedades.Lote], \r\n            T.Fecha_lote AS [V_LotesVariedades.F");
            builder.Append("echa_lote], \r\n            T.Lote_etiqueta AS [V_LotesVariedades.Lote_etiqueta], ");
            builder.Append("\r\n            T.Anada AS [V_LotesVariedades.Anada], \r\n            T.Fecha_caduci");
            builder.Append("dad AS [V_LotesVariedades.Fecha_caducidad], \r\n            T.Grado AS [V_LotesVar");
            builder.Append("iedades.Grado], \r\n            T.Grado_oficial AS [V_LotesVariedades.Grado_oficia");
            builder.Append("l], \r\n            T.Fecha_consumo_preferente AS [V_LotesVariedades.Fecha_consumo");
            builder.Append("_preferente], \r\n            T.Lote_granel AS [V_LotesVariedades.Lote_granel], \r\n");
            builder.Append("            T.Tipo_lote AS [V_LotesVariedades.Tipo_lote], \r\n            T.Fk_per");
            builder.Append("sona AS [V_LotesVariedades.Fk_persona], \r\n            T.NombreCompleto AS [V_Lot");
            builder.Append("esVariedades.NombreCompleto], \r\n            T.Fk_ficha_tecnica AS [V_LotesVaried");
            builder.Append("ades.Fk_ficha_tecnica], \r\n            T.Desc_ficha_tecnica AS [V_LotesVariedades");
            builder.Append(".Desc_ficha_tecnica], \r\n            T.Observaciones AS [V_LotesVariedades.Observ");
            // The source is the store container, split across this fragment and the next as
            // "SolrelorModelStoreContainer" and ".V_LotesVariedades". That makes this the
            // conceptual-side view built from store data.
            builder.Append("aciones], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer");
            builder.Append(".V_LotesVariedades AS T\r\n    ) AS T1");
            // The key names the conceptual extent Entities.V_LotesVariedades, which is the set
            // that GetView1234 reads as its source.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_LotesVariedades", builder.ToString());
        }
    
        /// <summary>
        /// Returns the view for the store extent SolrelorModelStoreContainer.V_PersonasTarjetas.
        /// The query reads the conceptual set Entities.V_PersonasTarjetas and copies each property
        /// by name into a SolrelorModel.Store.V_PersonasTarjetas. It has no filter, so each source
        /// row yields one store instance.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1236()
        {
            // The capacity is only a starting size for the builder. Editing the query text needs
            // no change here for the result to stay correct.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2503);
            // The \r\n after the -- comment ends it before the type constructor starts. The type
            // name SolrelorModel.Store.V_PersonasTarjetas is split as "SolrelorModel.St" and
            // "ore", so these fragments have to stay in order.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_PersonasTarjetas\r\n        [SolrelorModel.St");
            // The arguments go by position, from Codigo through Tercero. Their order must match
            // the properties of SolrelorModel.Store.V_PersonasTarjetas.
            builder.Append("ore.V_PersonasTarjetas](T1.[V_PersonasTarjetas.Codigo], T1.[V_PersonasTarjetas.N");
            builder.Append("ombreCompleto], T1.[V_PersonasTarjetas.Tipo_identificacion], T1.[V_PersonasTarje");
            builder.Append("tas.Identificacion], T1.[V_PersonasTarjetas.Telefono1], T1.[V_PersonasTarjetas.E");
            builder.Append("mail1], T1.[V_PersonasTarjetas.Fis_municipio], T1.[V_PersonasTarjetas.Fis_direcc");
            builder.Append("ion], T1.[V_PersonasTarjetas.Tipo], T1.[V_PersonasTarjetas.Numero_tarjeta], T1.[");
            builder.Append("V_PersonasTarjetas.Fecha_alta], T1.[V_PersonasTarjetas.Fecha_baja], T1.[V_Person");
            builder.Append("asTarjetas.Caducidad_MMAA], T1.[V_PersonasTarjetas.No_confidencial], T1.[V_Perso");
            builder.Append("nasTarjetas.Fk_representante1], T1.[V_PersonasTarjetas.Cliente], T1.[V_PersonasT");
            builder.Append("arjetas.Proveedor], T1.[V_PersonasTarjetas.Transportista], T1.[V_PersonasTarjeta");
            builder.Append("s.Representante], T1.[V_PersonasTarjetas.Cliente_seccion_credito], T1.[V_Persona");
            // The argument list closes after Tercero, and the derived table starts with FROM ( and
            // the inner SELECT on this fragment and the next.
            builder.Append("sTarjetas.Socio], T1.[V_PersonasTarjetas.Tercero])\r\n    FROM (\r\n        SELECT \r");
            // Each inner line maps a column to an alias with the same name, starting with T.Codigo
            // AS [V_PersonasTarjetas.Codigo] for the first constructor argument.
            builder.Append("\n            T.Codigo AS [V_PersonasTarjetas.Codigo], \r\n            T.NombreComp");
            builder.Append("leto AS [V_PersonasTarjetas.NombreCompleto], \r\n            T.Tipo_identificacion");
            builder.Append(" AS [V_PersonasTarjetas.Tipo_identificacion], \r\n            T.Identificacion AS ");
            builder.Append("[V_PersonasTarjetas.Identificacion], \r\n            T.Telefono1 AS [V_PersonasTar");
            builder.Append("jetas.Telefono1], \r\n            T.Email1 AS [V_PersonasTarjetas.Email1], \r\n     ");
            builder.Append("       T.Fis_municipio AS [V_PersonasTarjetas.Fis_municipio], \r\n            T.Fi");
            builder.Append("s_direccion AS [V_PersonasTarjetas.Fis_direccion], \r\n            T.Tipo AS [V_Pe");
            builder.Append("rsonasTarjetas.Tipo], \r\n            T.Numero_tarjeta AS [V_PersonasTarjetas.Nume");
            builder.Append("ro_tarjeta], \r\n            T.Fecha_alta AS [V_PersonasTarjetas.Fecha_alta], \r\n  ");
            builder.Append("          T.Fecha_baja AS [V_PersonasTarjetas.Fecha_baja], \r\n            T.Caduc");
            builder.Append("idad_MMAA AS [V_PersonasTarjetas.Caducidad_MMAA], \r\n            T.No_confidencia");
            builder.Append("l AS [V_PersonasTarjetas.No_confidencial], \r\n            T.Fk_representante1 AS ");
            builder.Append("[V_PersonasTarjetas.Fk_representante1], \r\n            T.Cliente AS [V_PersonasTa");
            builder.Append("rjetas.Cliente], \r\n            T.Proveedor AS [V_PersonasTarjetas.Proveedor], \r\n");
            builder.Append("            T.Transportista AS [V_PersonasTarjetas.Transportista], \r\n           ");
            builder.Append(" T.Representante AS [V_PersonasTarjetas.Representante], \r\n            T.Cliente_");
            builder.Append("seccion_credito AS [V_PersonasTarjetas.Cliente_seccion_credito], \r\n            T");
            builder.Append(".Socio AS [V_PersonasTarjetas.Socio], \r\n            T.Tercero AS [V_PersonasTarj");
            // Reading from the conceptual set Entities.V_PersonasTarjetas makes this a store-side
            // view. The name continues onto the next fragment as "jetas", followed by the closing
            // parenthesis and the alias T1.
            builder.Append("etas.Tercero], \r\n            True AS _from0\r\n        FROM Entities.V_PersonasTar");
            builder.Append("jetas AS T\r\n    ) AS T1");
            // The key names the store extent SolrelorModelStoreContainer.V_PersonasTarjetas, the
            // same extent-naming pattern used by GetView1232 and GetView1234.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PersonasTarjetas", builder.ToString());
        }
    }
}
