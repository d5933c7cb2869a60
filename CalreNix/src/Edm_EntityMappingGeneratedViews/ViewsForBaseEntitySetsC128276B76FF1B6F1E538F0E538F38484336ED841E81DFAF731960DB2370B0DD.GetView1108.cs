/*
 * Builds one Entity SQL query that describes the store entity set PedidosVenta of
 * SolrelorModelStoreContainer in terms of the conceptual entity set Entities.PedidosVentas, and
 * returns it paired with that store set's name. The query has two layers. An inner SELECT reads
 * each property of a PedidosVentas entity and renames it to an alias. An outer SELECT VALUE passes
 * those aliases, by name, as arguments to the PedidosVenta store type's constructor. The text is
 * assembled from many short fixed fragments, and only their concatenation is meaningful.
 */
namespace Edm_EntityMappingGeneratedViews {
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer {
        /// <summary>
        /// Takes no arguments and reads no instance state, so every call builds the same text from
        /// scratch and returns a fresh string. Being private, it can only be reached from code of
        /// this partial class. The returned pair holds the store set name as its key and the full
        /// query text as its value.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1108() {
            // The number only sets the starting capacity of the buffer. If the appended text is
            // longer, StringBuilder grows on its own, so changing the fragments never needs this
            // value changed to keep the result correct; it only affects how often the buffer is
            // reallocated.
            System.Text.StringBuilder viewText = new System.Text.StringBuilder(15423);
            // The constructor takes its arguments by position, not by name, so their order has to
            // follow the property order of the store entity type SolrelorModel.Store.PedidosVenta.
            // Swapping two arguments of compatible type would silently put one column's value into
            // another. SELECT VALUE yields the constructed entities themselves rather than rows
            // that wrap them.
            viewText.Append("\r\n    SELECT VALUE -- Constructing PedidosVenta\r\n        [SolrelorModel.Store.Pe");
            // Each Append adds its fragment directly after the previous one, with no separator,
            // and the fragments break in the middle of identifiers ("Pe" + "didosVenta"). When
            // editing, check the joined text rather than a single line, because a lost or doubled
            // character at a break corrupts a name. The embedded "\r\n" sequences and runs of
            // spaces are only whitespace to the query parser.
            viewText.Append("didosVenta](T1.PedidosVenta_Id, T1.PedidosVenta_Serie, T1.PedidosVenta_Numero, T");
            // Aliases that contain a dot, such as [PedidosVenta.Titulo_report], must stay in
            // square brackets. In Entity SQL the brackets make the whole text one escaped
            // identifier. Without them, T1.PedidosVenta.Titulo_report would be read as a property
            // path through a member named PedidosVenta. Example: the inner query defines
            // T.Titulo_report AS [PedidosVenta.Titulo_report], and here
            // T1.[PedidosVenta.Titulo_report] reads it back as the fourth constructor argument,
            // after Id, Serie and Numero.
            viewText.Append("1.[PedidosVenta.Titulo_report], T1.PedidosVenta_Leido, T1.[PedidosVenta.Fecha_pr");
            // Every T1 reference in this argument list has to name an alias defined by the inner
            // SELECT further down. A reference such as T1.[PedidosVenta.Fk_empresa], the eighth
            // argument, that matches no inner alias cannot be resolved against T1, so the whole
            // view text becomes invalid rather than just one column.
            viewText.Append("oduccion], T1.[PedidosVenta.Fecha_hora], T1.[PedidosVenta.Fk_empresa], T1.Pedido");
            viewText.Append("sVenta_Fecha, T1.PedidosVenta_Hora, T1.[PedidosVenta.Fecha_hora_real], T1.[Pedid");
            viewText.Append("osVenta.Codigo_cliente], T1.PedidosVenta_Divisa, T1.[PedidosVenta.Forma_pago], T");
            viewText.Append("1.[PedidosVenta.Forma_envio], T1.[PedidosVenta.Desc_incoterm_extension], T1.[Ped");
            viewText.Append("idosVenta.Horario_entrega], T1.[PedidosVenta.Fecha_recogida], T1.[PedidosVenta.F");
            viewText.Append("echa_limite_entrega], T1.[PedidosVenta.Fecha_entrega_concreta], T1.[PedidosVenta");
            viewText.Append(".Dias_entrega], T1.[PedidosVenta.Dia_pago1], T1.[PedidosVenta.Dia_pago2], T1.[Pe");
            viewText.Append("didosVenta.Dia_pago3], T1.[PedidosVenta.Codigo_direccion_fiscal], T1.[PedidosVen");
            viewText.Append("ta.Codigo_direccion_envio], T1.[PedidosVenta.Codigo_transportista], T1.PedidosVe");
            // Two alias styles appear side by side. Some use an underscore with no brackets, such
            // as PedidosVenta_Representante1, and others use the bracketed dotted form, such as
            // [PedidosVenta.Dto_pp]. Both are plain names. What matters is that each alias is
            // spelled the same way here and where the inner SELECT defines it, so renaming one
            // side means renaming the other.
            viewText.Append("nta_Representante1, T1.PedidosVenta_Representante2, T1.[PedidosVenta.Dto_pp], T1");
            viewText.Append(".[PedidosVenta.Dto_esp], T1.[PedidosVenta.Su_referencia], T1.[PedidosVenta.Notas");
            viewText.Append("_internas], T1.[PedidosVenta.Notas_factura], T1.PedidosVenta_Bloqueo, T1.[Pedido");
            viewText.Append("sVenta.Dir_fiscal_desc], T1.[PedidosVenta.Dir_fiscal_via], T1.[PedidosVenta.Dir_");
            viewText.Append("fiscal_direccion], T1.[PedidosVenta.Dir_fiscal_numero], T1.[PedidosVenta.Dir_fis");
            viewText.Append("cal_piso], T1.[PedidosVenta.Dir_fiscal_puerta], T1.[PedidosVenta.Dir_fiscal_muni");
            viewText.Append("cipio], T1.[PedidosVenta.Dir_fiscal_cp], T1.[PedidosVenta.Dir_fiscal_comarca], T");
            viewText.Append("1.[PedidosVenta.Dir_fiscal_provincia], T1.[PedidosVenta.Dir_fiscal_pais], T1.[Pe");
            viewText.Append("didosVenta.Dir_fiscal_cae], T1.[PedidosVenta.Dir_fiscal_warehouse], T1.[PedidosV");
            viewText.Append("enta.Dir_fiscal_rc], T1.[PedidosVenta.Desc_forma_pago], T1.[PedidosVenta.Desc_di");
            viewText.Append("visa], T1.[PedidosVenta.Desc_forma_envio], T1.PedidosVenta_Matricula, T1.[Pedido");
            viewText.Append("sVenta.Nombre_cliente], T1.[PedidosVenta.Nombre_transportista], T1.[PedidosVenta");
            viewText.Append(".Nombre_representante1], T1.[PedidosVenta.Nombre_representante2], T1.[PedidosVen");
            viewText.Append("ta.Nombre_consignatario], T1.[PedidosVenta.Total_factura], T1.[PedidosVenta.Tipo");
            viewText.Append("_identificacion_cliente], T1.[PedidosVenta.Identificacion_cliente], T1.[PedidosV");
            viewText.Append("enta.Dir_envio_desc], T1.[PedidosVenta.Dir_envio_via], T1.[PedidosVenta.Direccio");
            viewText.Append("n_envio], T1.[PedidosVenta.Dir_envio_numero], T1.[PedidosVenta.Dir_envio_piso], ");
            viewText.Append("T1.[PedidosVenta.Dir_envio_puerta], T1.[PedidosVenta.Dir_envio_cp], T1.[PedidosV");
            viewText.Append("enta.Dir_envio_municipio], T1.[PedidosVenta.Dir_envio_comarca], T1.[PedidosVenta");
            viewText.Append(".Dir_envio_provincia], T1.[PedidosVenta.Dir_envio_pais], T1.[PedidosVenta.Dir_en");
            viewText.Append("vio_telefono], T1.[PedidosVenta.Dir_envio_warehouse], T1.[PedidosVenta.Dir_envio");
            viewText.Append("_rc], T1.[PedidosVenta.Dir_envio_cae], T1.[PedidosVenta.Nuestro_cod_cliente], T1");
            viewText.Append(".[PedidosVenta.Tipo_impresion_documentos], T1.[PedidosVenta.Tags_cliente], T1.[P");
            viewText.Append("edidosVenta.Desc_centro], T1.[PedidosVenta.Desc_serie], T1.[PedidosVenta.Fk_cent");
            viewText.Append("ro], T1.[PedidosVenta.Desc_portes], T1.[PedidosVenta.Desc_incoterm], T1.PedidosV");
            viewText.Append("enta_Porte, T1.PedidosVenta_Cae, T1.[PedidosVenta.Fk_incoterm], T1.[PedidosVenta");
            viewText.Append(".Peso_bruto], T1.[PedidosVenta.Peso_neto], T1.[PedidosVenta.Iban_empresa], T1.[P");
            viewText.Append("edidosVenta.Fecha_prevista_entrega], T1.PedidosVenta_Valorado, T1.PedidosVenta_C");
            viewText.Append("antidad, T1.[PedidosVenta.Precio_medio], T1.[PedidosVenta.Numero_lineas], T1.[Pe");
            viewText.Append("didosVenta.Importe_bruto], T1.[PedidosVenta.Importe_dto1], T1.[PedidosVenta.Impo");
            viewText.Append("rte_dto2], T1.[PedidosVenta.Importe_comision1], T1.[PedidosVenta.Importe_comisio");
            viewText.Append("n2], T1.[PedidosVenta.Importe_base], T1.[PedidosVenta.Importe_iva], T1.[PedidosV");
            viewText.Append("enta.Importe_recargo], T1.[PedidosVenta.Importe_irpf], T1.[PedidosVenta.Estado_c");
            viewText.Append("arga], T1.[PedidosVenta.Estado_asociado], T1.[PedidosVenta.Desc_banco_empresa], ");
            viewText.Append("T1.[PedidosVenta.Recoger_banco_cliente], T1.[PedidosVenta.Recoger_banco_empresa]");
            viewText.Append(", T1.[PedidosVenta.Iban_cliente], T1.[PedidosVenta.Entidad_bh_cliente], T1.[Pedi");
            viewText.Append("dosVenta.Desc_entidad_bh_cliente], T1.[PedidosVenta.Dir_entidad_bh_cliente], T1.");
            // The alias [PedidosVenta.Mostrar_añada_documentos] contains a non-ASCII letter. The
            // text lives in a .NET string, so the character passes through unchanged. It still has
            // to match its inner definition exactly, with the same character.
            viewText.Append("[PedidosVenta.Mostrar_grado_documentos], T1.[PedidosVenta.Mostrar_añada_document");
            viewText.Append("os], T1.[PedidosVenta.Mostrar_fecha_cad_documentos], T1.[PedidosVenta.Nuestro_co");
            viewText.Append("d_proveedor], T1.[PedidosVenta.Dir_consig_desc], T1.[PedidosVenta.Dir_consig_via");
            // PedidosVenta_Prioridad sits between Dir_consig_via and Dir_consig_envio, not beside
            // the other plain-named columns. Moving it to look tidier would shift every later
            // argument by one position.
            viewText.Append("], T1.PedidosVenta_Prioridad, T1.[PedidosVenta.Dir_consig_envio], T1.[PedidosVen");
            viewText.Append("ta.Dir_consig_cp], T1.[PedidosVenta.Dir_consig_municipio], T1.[PedidosVenta.Dir_");
            viewText.Append("consig_comarca], T1.[PedidosVenta.Dir_consig_provincia], T1.[PedidosVenta.Dir_co");
            viewText.Append("nsig_pais], T1.[PedidosVenta.Dir_consig_cae], T1.[PedidosVenta.Dir_consig_wareho");
            viewText.Append("use], T1.[PedidosVenta.Dir_consig_rc], T1.[PedidosVenta.Total_pales], T1.[Pedido");
            viewText.Append("sVenta.Total_bultos], T1.[PedidosVenta.Total_cantidad], T1.[PedidosVenta.Decimal");
            viewText.Append("es_precio], T1.[PedidosVenta.Decimales_importes], T1.[PedidosVenta.Decimales_tot");
            viewText.Append("al_doc], T1.[PedidosVenta.Numero_EMCS], T1.[PedidosVenta.Recogida_cliente], T1.[");
            viewText.Append("PedidosVenta.Fecha_modificacion], T1.[PedidosVenta.Usuario_modificacion], T1.[Pe");
            viewText.Append("didosVenta.Idioma_reportes], T1.[PedidosVenta.Acta_m_observaciones], T1.[Pedidos");
            viewText.Append("Venta.Acta_m_rep_vendedor], T1.[PedidosVenta.Acta_m_rep_comprador], T1.[PedidosV");
            viewText.Append("enta.Acta_m_fecha], T1.[PedidosVenta.Conductor_nombre], T1.[PedidosVenta.Conduct");
            viewText.Append("or_dni], T1.[PedidosVenta.No_mostrar_lotes], T1.[PedidosVenta.Persona_contacto],");
            viewText.Append(" T1.[PedidosVenta.Usuario_creacion], T1.[PedidosVenta.Fecha_creacion], T1.[Pedid");
            // The closing parenthesis after Dir_envio_mail ends the constructor call, so
            // Dir_envio_mail is the last argument. The FROM that follows opens a derived table.
            // The inner query is a plain SELECT, not SELECT VALUE, so it produces rows whose
            // columns the outer query can address as T1.alias.
            viewText.Append("osVenta.Dir_envio_mail])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Pedid");
            // Each inner line reads one property of the range variable T and gives it the alias
            // used above. The order of these lines does not decide which constructor argument a
            // value feeds; the alias name does. Example: T.Id becomes PedidosVenta_Id, and the
            // outer list uses that as its first argument.
            viewText.Append("osVenta_Id, \r\n            T.Serie AS PedidosVenta_Serie, \r\n            T.Numero ");
            viewText.Append("AS PedidosVenta_Numero, \r\n            T.Titulo_report AS [PedidosVenta.Titulo_re");
            viewText.Append("port], \r\n            T.Leido AS PedidosVenta_Leido, \r\n            T.Fecha_produc");
            viewText.Append("cion AS [PedidosVenta.Fecha_produccion], \r\n            T.Fecha_hora AS [PedidosV");
            viewText.Append("enta.Fecha_hora], \r\n            T.Fk_empresa AS [PedidosVenta.Fk_empresa], \r\n   ");
            viewText.Append("         T.Fecha AS PedidosVenta_Fecha, \r\n            T.Hora AS PedidosVenta_Hor");
            viewText.Append("a, \r\n            T.Fecha_hora_real AS [PedidosVenta.Fecha_hora_real], \r\n        ");
            viewText.Append("    T.Codigo_cliente AS [PedidosVenta.Codigo_cliente], \r\n            T.Divisa AS");
            viewText.Append(" PedidosVenta_Divisa, \r\n            T.Forma_pago AS [PedidosVenta.Forma_pago], \r");
            viewText.Append("\n            T.Forma_envio AS [PedidosVenta.Forma_envio], \r\n            T.Desc_i");
            viewText.Append("ncoterm_extension AS [PedidosVenta.Desc_incoterm_extension], \r\n            T.Hor");
            viewText.Append("ario_entrega AS [PedidosVenta.Horario_entrega], \r\n            T.Fecha_recogida A");
            viewText.Append("S [PedidosVenta.Fecha_recogida], \r\n            T.Fecha_limite_entrega AS [Pedido");
            viewText.Append("sVenta.Fecha_limite_entrega], \r\n            T.Fecha_entrega_concreta AS [Pedidos");
            viewText.Append("Venta.Fecha_entrega_concreta], \r\n            T.Dias_entrega AS [PedidosVenta.Dia");
            viewText.Append("s_entrega], \r\n            T.Dia_pago1 AS [PedidosVenta.Dia_pago1], \r\n           ");
            viewText.Append(" T.Dia_pago2 AS [PedidosVenta.Dia_pago2], \r\n            T.Dia_pago3 AS [PedidosV");
            viewText.Append("enta.Dia_pago3], \r\n            T.Codigo_direccion_fiscal AS [PedidosVenta.Codigo");
            viewText.Append("_direccion_fiscal], \r\n            T.Codigo_direccion_envio AS [PedidosVenta.Codi");
            viewText.Append("go_direccion_envio], \r\n            T.Codigo_transportista AS [PedidosVenta.Codig");
            viewText.Append("o_transportista], \r\n            T.Representante1 AS PedidosVenta_Representante1,");
            viewText.Append(" \r\n            T.Representante2 AS PedidosVenta_Representante2, \r\n            T.");
            viewText.Append("Dto_pp AS [PedidosVenta.Dto_pp], \r\n            T.Dto_esp AS [PedidosVenta.Dto_es");
            viewText.Append("p], \r\n            T.Su_referencia AS [PedidosVenta.Su_referencia], \r\n           ");
            viewText.Append(" T.Notas_internas AS [PedidosVenta.Notas_internas], \r\n            T.Notas_factur");
            // T.Bloqueo becomes PedidosVenta_Bloqueo, one of the underscore-style aliases. It is
            // referenced as T1.PedidosVenta_Bloqueo in the constructor, where it follows
            // Notas_factura, matching the order here.
            viewText.Append("a AS [PedidosVenta.Notas_factura], \r\n            T.Bloqueo AS PedidosVenta_Bloqu");
            viewText.Append("eo, \r\n            T.Dir_fiscal_desc AS [PedidosVenta.Dir_fiscal_desc], \r\n       ");
            viewText.Append("     T.Dir_fiscal_via AS [PedidosVenta.Dir_fiscal_via], \r\n            T.Dir_fisc");
            viewText.Append("al_direccion AS [PedidosVenta.Dir_fiscal_direccion], \r\n            T.Dir_fiscal_");
            viewText.Append("numero AS [PedidosVenta.Dir_fiscal_numero], \r\n            T.Dir_fiscal_piso AS [");
            viewText.Append("PedidosVenta.Dir_fiscal_piso], \r\n            T.Dir_fiscal_puerta AS [PedidosVent");
            viewText.Append("a.Dir_fiscal_puerta], \r\n            T.Dir_fiscal_municipio AS [PedidosVenta.Dir_");
            viewText.Append("fiscal_municipio], \r\n            T.Dir_fiscal_cp AS [PedidosVenta.Dir_fiscal_cp]");
            viewText.Append(", \r\n            T.Dir_fiscal_comarca AS [PedidosVenta.Dir_fiscal_comarca], \r\n   ");
            viewText.Append("         T.Dir_fiscal_provincia AS [PedidosVenta.Dir_fiscal_provincia], \r\n      ");
            viewText.Append("      T.Dir_fiscal_pais AS [PedidosVenta.Dir_fiscal_pais], \r\n            T.Dir_f");
            viewText.Append("iscal_cae AS [PedidosVenta.Dir_fiscal_cae], \r\n            T.Dir_fiscal_warehouse");
            viewText.Append(" AS [PedidosVenta.Dir_fiscal_warehouse], \r\n            T.Dir_fiscal_rc AS [Pedid");
            viewText.Append("osVenta.Dir_fiscal_rc], \r\n            T.Desc_forma_pago AS [PedidosVenta.Desc_fo");
            viewText.Append("rma_pago], \r\n            T.Desc_divisa AS [PedidosVenta.Desc_divisa], \r\n        ");
            viewText.Append("    T.Desc_forma_envio AS [PedidosVenta.Desc_forma_envio], \r\n            T.Matri");
            viewText.Append("cula AS PedidosVenta_Matricula, \r\n            T.Nombre_cliente AS [PedidosVenta.");
            viewText.Append("Nombre_cliente], \r\n            T.Nombre_transportista AS [PedidosVenta.Nombre_tr");
            viewText.Append("ansportista], \r\n            T.Nombre_representante1 AS [PedidosVenta.Nombre_repr");
            viewText.Append("esentante1], \r\n            T.Nombre_representante2 AS [PedidosVenta.Nombre_repre");
            viewText.Append("sentante2], \r\n            T.Nombre_consignatario AS [PedidosVenta.Nombre_consign");
            viewText.Append("atario], \r\n            T.Total_factura AS [PedidosVenta.Total_factura], \r\n      ");
            viewText.Append("      T.Tipo_identificacion_cliente AS [PedidosVenta.Tipo_identificacion_cliente");
            viewText.Append("], \r\n            T.Identificacion_cliente AS [PedidosVenta.Identificacion_client");
            viewText.Append("e], \r\n            T.Dir_envio_desc AS [PedidosVenta.Dir_envio_desc], \r\n         ");
            // Direccion_envio does not follow the Dir_envio_ prefix of its neighbours. The alias
            // copies that spelling, [PedidosVenta.Direccion_envio], and the constructor argument
            // uses the same spelling. Normalising the name in only one place breaks the match.
            viewText.Append("   T.Dir_envio_via AS [PedidosVenta.Dir_envio_via], \r\n            T.Direccion_en");
            viewText.Append("vio AS [PedidosVenta.Direccion_envio], \r\n            T.Dir_envio_numero AS [Pedi");
            viewText.Append("dosVenta.Dir_envio_numero], \r\n            T.Dir_envio_piso AS [PedidosVenta.Dir_");
            viewText.Append("envio_piso], \r\n            T.Dir_envio_puerta AS [PedidosVenta.Dir_envio_puerta]");
            viewText.Append(", \r\n            T.Dir_envio_cp AS [PedidosVenta.Dir_envio_cp], \r\n            T.D");
            viewText.Append("ir_envio_municipio AS [PedidosVenta.Dir_envio_municipio], \r\n            T.Dir_en");
            viewText.Append("vio_comarca AS [PedidosVenta.Dir_envio_comarca], \r\n            T.Dir_envio_provi");
            viewText.Append("ncia AS [PedidosVenta.Dir_envio_provincia], \r\n            T.Dir_envio_pais AS [P");
            viewText.Append("edidosVenta.Dir_envio_pais], \r\n            T.Dir_envio_telefono AS [PedidosVenta");
            viewText.Append(".Dir_envio_telefono], \r\n            T.Dir_envio_warehouse AS [PedidosVenta.Dir_e");
            viewText.Append("nvio_warehouse], \r\n            T.Dir_envio_rc AS [PedidosVenta.Dir_envio_rc], \r\n");
            viewText.Append("            T.Dir_envio_cae AS [PedidosVenta.Dir_envio_cae], \r\n            T.Nue");
            viewText.Append("stro_cod_cliente AS [PedidosVenta.Nuestro_cod_cliente], \r\n            T.Tipo_imp");
            viewText.Append("resion_documentos AS [PedidosVenta.Tipo_impresion_documentos], \r\n            T.T");
            viewText.Append("ags_cliente AS [PedidosVenta.Tags_cliente], \r\n            T.Desc_centro AS [Pedi");
            viewText.Append("dosVenta.Desc_centro], \r\n            T.Desc_serie AS [PedidosVenta.Desc_serie], ");
            viewText.Append("\r\n            T.Fk_centro AS [PedidosVenta.Fk_centro], \r\n            T.Desc_port");
            viewText.Append("es AS [PedidosVenta.Desc_portes], \r\n            T.Desc_incoterm AS [PedidosVenta");
            // Porte and Cae take underscore aliases while the surrounding columns use bracketed
            // dotted ones. Their constructor references, T1.PedidosVenta_Porte and
            // T1.PedidosVenta_Cae, have to keep the same style.
            viewText.Append(".Desc_incoterm], \r\n            T.Porte AS PedidosVenta_Porte, \r\n            T.Ca");
            viewText.Append("e AS PedidosVenta_Cae, \r\n            T.Fk_incoterm AS [PedidosVenta.Fk_incoterm]");
            viewText.Append(", \r\n            T.Peso_bruto AS [PedidosVenta.Peso_bruto], \r\n            T.Peso_");
            viewText.Append("neto AS [PedidosVenta.Peso_neto], \r\n            T.Iban_empresa AS [PedidosVenta.");
            viewText.Append("Iban_empresa], \r\n            T.Fecha_prevista_entrega AS [PedidosVenta.Fecha_pre");
            // Valorado and Cantidad also use the underscore style, and they are referenced as
            // T1.PedidosVenta_Valorado and T1.PedidosVenta_Cantidad in the outer list.
            viewText.Append("vista_entrega], \r\n            T.Valorado AS PedidosVenta_Valorado, \r\n           ");
            viewText.Append(" T.Cantidad AS PedidosVenta_Cantidad, \r\n            T.Precio_medio AS [PedidosVe");
            viewText.Append("nta.Precio_medio], \r\n            T.Numero_lineas AS [PedidosVenta.Numero_lineas]");
            viewText.Append(", \r\n            T.Importe_bruto AS [PedidosVenta.Importe_bruto], \r\n            T");
            viewText.Append(".Importe_dto1 AS [PedidosVenta.Importe_dto1], \r\n            T.Importe_dto2 AS [P");
            viewText.Append("edidosVenta.Importe_dto2], \r\n            T.Importe_comision1 AS [PedidosVenta.Im");
            viewText.Append("porte_comision1], \r\n            T.Importe_comision2 AS [PedidosVenta.Importe_com");
            viewText.Append("ision2], \r\n            T.Importe_base AS [PedidosVenta.Importe_base], \r\n        ");
            viewText.Append("    T.Importe_iva AS [PedidosVenta.Importe_iva], \r\n            T.Importe_recargo");
            viewText.Append(" AS [PedidosVenta.Importe_recargo], \r\n            T.Importe_irpf AS [PedidosVent");
            viewText.Append("a.Importe_irpf], \r\n            T.Estado_carga AS [PedidosVenta.Estado_carga], \r\n");
            viewText.Append("            T.Estado_asociado AS [PedidosVenta.Estado_asociado], \r\n            T");
            viewText.Append(".Desc_banco_empresa AS [PedidosVenta.Desc_banco_empresa], \r\n            T.Recoge");
            viewText.Append("r_banco_cliente AS [PedidosVenta.Recoger_banco_cliente], \r\n            T.Recoger");
            viewText.Append("_banco_empresa AS [PedidosVenta.Recoger_banco_empresa], \r\n            T.Iban_cli");
            viewText.Append("ente AS [PedidosVenta.Iban_cliente], \r\n            T.Entidad_bh_cliente AS [Pedi");
            viewText.Append("dosVenta.Entidad_bh_cliente], \r\n            T.Desc_entidad_bh_cliente AS [Pedido");
            viewText.Append("sVenta.Desc_entidad_bh_cliente], \r\n            T.Dir_entidad_bh_cliente AS [Pedi");
            viewText.Append("dosVenta.Dir_entidad_bh_cliente], \r\n            T.Mostrar_grado_documentos AS [P");
            // Here the source property is written in brackets, T.[Mostrar_añada_documentos],
            // unlike the bare names around it. Brackets only escape an identifier and do not
            // change which property is read. The alias it produces must still match the outer
            // reference character for character.
            viewText.Append("edidosVenta.Mostrar_grado_documentos], \r\n            T.[Mostrar_añada_documentos");
            viewText.Append("] AS [PedidosVenta.Mostrar_añada_documentos], \r\n            T.Mostrar_fecha_cad_");
            viewText.Append("documentos AS [PedidosVenta.Mostrar_fecha_cad_documentos], \r\n            T.Nuest");
            viewText.Append("ro_cod_proveedor AS [PedidosVenta.Nuestro_cod_proveedor], \r\n            T.Dir_co");
            viewText.Append("nsig_desc AS [PedidosVenta.Dir_consig_desc], \r\n            T.Dir_consig_via AS [");
            // Prioridad also appears between Dir_consig_via and Dir_consig_envio in this inner
            // list. Here its position is not what binds it; the outer query finds it through the
            // alias PedidosVenta_Prioridad.
            viewText.Append("PedidosVenta.Dir_consig_via], \r\n            T.Prioridad AS PedidosVenta_Priorida");
            viewText.Append("d, \r\n            T.Dir_consig_envio AS [PedidosVenta.Dir_consig_envio], \r\n      ");
            viewText.Append("      T.Dir_consig_cp AS [PedidosVenta.Dir_consig_cp], \r\n            T.Dir_consi");
            viewText.Append("g_municipio AS [PedidosVenta.Dir_consig_municipio], \r\n            T.Dir_consig_c");
            viewText.Append("omarca AS [PedidosVenta.Dir_consig_comarca], \r\n            T.Dir_consig_provinci");
            viewText.Append("a AS [PedidosVenta.Dir_consig_provincia], \r\n            T.Dir_consig_pais AS [Pe");
            viewText.Append("didosVenta.Dir_consig_pais], \r\n            T.Dir_consig_cae AS [PedidosVenta.Dir");
            viewText.Append("_consig_cae], \r\n            T.Dir_consig_warehouse AS [PedidosVenta.Dir_consig_w");
            viewText.Append("arehouse], \r\n            T.Dir_consig_rc AS [PedidosVenta.Dir_consig_rc], \r\n    ");
            viewText.Append("        T.Total_pales AS [PedidosVenta.Total_pales], \r\n            T.Total_bulto");
            viewText.Append("s AS [PedidosVenta.Total_bultos], \r\n            T.Total_cantidad AS [PedidosVent");
            viewText.Append("a.Total_cantidad], \r\n            T.Decimales_precio AS [PedidosVenta.Decimales_p");
            viewText.Append("recio], \r\n            T.Decimales_importes AS [PedidosVenta.Decimales_importes],");
            viewText.Append(" \r\n            T.Decimales_total_doc AS [PedidosVenta.Decimales_total_doc], \r\n  ");
            viewText.Append("          T.Numero_EMCS AS [PedidosVenta.Numero_EMCS], \r\n            T.Recogida_");
            viewText.Append("cliente AS [PedidosVenta.Recogida_cliente], \r\n            T.Fecha_modificacion A");
            viewText.Append("S [PedidosVenta.Fecha_modificacion], \r\n            T.Usuario_modificacion AS [Pe");
            viewText.Append("didosVenta.Usuario_modificacion], \r\n            T.Idioma_reportes AS [PedidosVen");
            viewText.Append("ta.Idioma_reportes], \r\n            T.Acta_m_observaciones AS [PedidosVenta.Acta_");
            viewText.Append("m_observaciones], \r\n            T.Acta_m_rep_vendedor AS [PedidosVenta.Acta_m_re");
            viewText.Append("p_vendedor], \r\n            T.Acta_m_rep_comprador AS [PedidosVenta.Acta_m_rep_co");
            viewText.Append("mprador], \r\n            T.Acta_m_fecha AS [PedidosVenta.Acta_m_fecha], \r\n       ");
            viewText.Append("     T.Conductor_nombre AS [PedidosVenta.Conductor_nombre], \r\n            T.Cond");
            viewText.Append("uctor_dni AS [PedidosVenta.Conductor_dni], \r\n            T.No_mostrar_lotes AS [");
            viewText.Append("PedidosVenta.No_mostrar_lotes], \r\n            T.Persona_contacto AS [PedidosVent");
            viewText.Append("a.Persona_contacto], \r\n            T.Usuario_creacion AS [PedidosVenta.Usuario_c");
            viewText.Append("reacion], \r\n            T.Fecha_creacion AS [PedidosVenta.Fecha_creacion], \r\n   ");
            // Dir_envio_mail is the last property read from T, and it matches the last constructor
            // argument. Adding a property to the store type means two edits: an inner alias line
            // here, and a T1 reference at the matching position in the constructor list.
            viewText.Append("         T.Dir_envio_mail AS [PedidosVenta.Dir_envio_mail], \r\n            True A");
            // The inner query reads from Entities.PedidosVentas with no WHERE clause. Each entity
            // in that set therefore yields exactly one PedidosVenta store entity, and an empty set
            // yields an empty view. T is the per-entity range variable inside the subquery. T1
            // names the derived table that the outer SELECT VALUE reads from, and the text ends
            // here with no trailing whitespace.
            viewText.Append("S _from0\r\n        FROM Entities.PedidosVentas AS T\r\n    ) AS T1");
            // The key names the store entity set inside SolrelorModelStoreContainer and is how this
            // view is paired with its extent. It must equal the container and set names used by
            // the mapping, or the view is not found for PedidosVenta.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.PedidosVenta", viewText.ToString());
        }
    }
}
