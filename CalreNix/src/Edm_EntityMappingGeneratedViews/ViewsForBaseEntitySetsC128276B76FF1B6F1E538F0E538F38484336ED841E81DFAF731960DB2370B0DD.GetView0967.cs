/*
 * Maps every row of the store set SolrelorModelStoreContainer.Representantes to a
 * SolrelorModel.Representante entity through one fixed Entity SQL query, so Entity Framework can
 * read that set without working out the mapping itself. The single method appends text fragments
 * to one StringBuilder in call order, joins them once, and returns the text paired with the set
 * name. The query has two levels. An inner SELECT renames each store column to an alias, and an
 * outer SELECT VALUE passes those aliases, by position, to the entity's type constructor. No field
 * or other state is kept between calls.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the precompiled mapping view for one entity set. The key names the set, and the
        /// value is the Entity SQL query that Entity Framework uses instead of generating that view
        /// at run time. The text must agree with both the conceptual type
        /// SolrelorModel.Representante and the store set SolrelorModelStoreContainer.Representantes.
        /// A property or column renamed on one side only makes the view fail when Entity Framework
        /// parses it. Each call builds a new string from scratch.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView967()
        {
            // Sets only the starting capacity of the buffer. StringBuilder enlarges itself when
            // appended text goes past that size, so adding or removing fragments stays correct
            // without touching this number. It only affects how often the buffer has to be
            // reallocated while the query is assembled.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(28582);
            // The "--" starts an Entity SQL comment that runs to the end of its line. The "\r\n"
            // right after "Constructing Representantes" is what ends that comment, so joining the
            // next text onto that line would turn the whole type constructor into comment text.
            // The fragments are cut at a fixed width with no regard for word boundaries:
            // "SolrelorModel.Repres" here continues as "entante" on the next line. Any edit
            // therefore has to be made on the joined text, never on one Append call in isolation.
            builder.Append("\r\n    SELECT VALUE -- Constructing Representantes\r\n        [SolrelorModel.Repres");
            // The arguments of the SolrelorModel.Representante constructor are positional. Entity
            // SQL assigns them to the entity type's properties in declaration order. Inserting,
            // dropping or reordering one argument shifts every later value onto the wrong
            // property, or fails where the types no longer line up. Each argument must also name
            // an alias that the inner SELECT produces, spelled exactly as it is written there.
            builder.Append("entante](T1.Representante_Codigo, T1.[Representante.Razon_social], T1.[Represent");
            // Two alias styles appear in this list. A name such as Representante_Socio is a plain
            // identifier. [Representante.Persona_juridica] contains a dot, and the square brackets
            // make that dot part of a single name. Without the brackets, Entity SQL would read
            // T1.Representante.Persona_juridica as a member Persona_juridica of a member
            // Representante, which T1 does not have, and parsing would fail.
            builder.Append("ante.Persona_juridica], T1.Representante_Socio, T1.Representante_Cliente, T1.Rep");
            // The alias written as Representante_Represent here, with ante1 at the start of the
            // next fragment, ends in the digit 1. The inner SELECT gives exactly that name to the
            // store column T.Representante. Dropping the 1 in either place leaves this reference
            // without a matching column in T1.
            builder.Append("resentante_Proveedor, T1.Representante_Transportista, T1.Representante_Represent");
            // Positional rule traced: Representante_Codigo is argument 1, Cliente_seccion_credito
            // is argument 9 and Representante_Nombre is argument 10. Swapping the last two would
            // hand the Nombre value to the ninth declared property and the credit-section value to
            // the tenth. That either fails on a type mismatch or, if the two types agree, loads
            // wrong data with no error at all.
            builder.Append("ante1, T1.[Representante.Cliente_seccion_credito], T1.Representante_Nombre, T1.R");
            builder.Append("epresentante_Apellido1, T1.Representante_Apellido2, T1.[Representante.Tipo_ident");
            builder.Append("ificacion], T1.Representante_Identificacion, T1.[Representante.Fecha_alta], T1.[");
            // The aliases passed to the constructor do not have to equal the property names of
            // SolrelorModel.Representante, because only position links an argument to a property.
            // What must agree is the alias here and the alias after AS in the inner SELECT. That
            // is why dotted and underscore forms can sit side by side in one list.
            builder.Append("Representante.Fecha_modificacion], T1.[Representante.Fecha_baja], T1.[Representa");
            builder.Append("nte.Fecha_nacimiento], T1.[Representante.Estado_codigo], T1.[Representante.Estad");
            builder.Append("o_descripcion], T1.[Representante.Estado_civil_codigo], T1.[Representante.Estado");
            builder.Append("_civil_desc], T1.[Representante.Sexo_codigo], T1.Representante_Hijos, T1.[Repres");
            builder.Append("entante.Telefono_particular], T1.[Representante.Telefono_trabajo], T1.Representa");
            // A fragment boundary falls inside one identifier here. Representante_Email ends this
            // fragment and 2 begins the next, so the joined text reads Representante_Email2.
            // Inserting text between these two calls would leave Representante_Email, a name the
            // inner SELECT does not define, and the whole view would then be rejected.
            builder.Append("nte_Movil, T1.Representante_Fax, T1.Representante_Email1, T1.Representante_Email");
            builder.Append("2, T1.Representante_Web, T1.[Representante.Cuenta_twitter], T1.[Representante.Cu");
            builder.Append("enta_facebook], T1.[Representante.Grupo_iva_emitido], T1.[Representante.Grupo_iv");
            builder.Append("a_recibido], T1.Representante_Notas, T1.[Representante.Cuenta_predeterminada], T");
            // T1.Representante_Bloqueo and T1.[Representante.Codigo_barras] show that the style
            // changes from one argument to the next. Nothing derives one style from the other at
            // run time. Each reference is matched as literal text against the inner aliases, so
            // the form used for a given property has to be copied exactly, brackets and dot
            // included.
            builder.Append("1.Representante_Bloqueo, T1.[Representante.Codigo_barras], T1.[Representante.Op_");
            builder.Append("agricultura_eco], T1.Representante_Divisa, T1.[Representante.Cuenta_contable_cli");
            builder.Append("ente], T1.[Representante.Cuenta_contable_proveedor], T1.[Representante.Tarifa_ha");
            builder.Append("bitual], T1.Representante_Tags, T1.[Representante.Fk_grupo_cont_ingresos], T1.[R");
            // The boundary here falls between T1 and the dot that follows it, so the table alias
            // and its member access exist only after the fragments are joined. Find a whole
            // reference such as T1.[Representante.Fk_forma_pago_proveedor] in the joined query,
            // not inside a single Append argument, before changing it.
            builder.Append("epresentante.Fk_grupo_cont_gastos], T1.[Representante.Fk_forma_pago_cliente], T1");
            builder.Append(".[Representante.Fk_forma_pago_proveedor], T1.[Representante.Nuestro_cod_proveedo");
            builder.Append("r], T1.[Representante.Nuestro_cod_cliente], T1.[Representante.Fk_idioma], T1.[Re");
            // Fk_representante1 and Fk_representante2 differ only in their last digit, and so do
            // their aliases. The constructor tells them apart by position alone, so their order
            // here must follow the declaration order of the two properties.
            builder.Append("presentante.Fk_incoterm], T1.[Representante.Fk_representante1], T1.[Representant");
            builder.Append("e.Fk_representante2], T1.[Representante.Descuento_pp], T1.[Representante.Descuen");
            builder.Append("to_esp], T1.[Representante.Regimen_ss_codigo], T1.[Representante.Regimen_ss], T1");
            builder.Append(".[Representante.Tipo_facturacion], T1.[Representante.Tipo_facturacion_desc], T1.");
            builder.Append("[Representante.Fk_transportista_habitual], T1.[Representante.Fk_portes], T1.[Rep");
            builder.Append("resentante.Fk_grupo_dto_cliente], T1.[Representante.Fk_grupo_dto_proveedor], T1.");
            // The order here is Dia_pago1, then Codigo_externo, then Dia_pago2 and Dia_pago3, with
            // Codigo_externo sitting between the numbered days. This follows the declaration order
            // the constructor needs, not a grouping by name. Regrouping the list for readability
            // would move values onto other properties.
            builder.Append("[Representante.Fk_grupo_persona], T1.[Representante.Dia_pago1], T1.[Representant");
            builder.Append("e.Codigo_externo], T1.[Representante.Dia_pago2], T1.[Representante.Dia_pago3], T");
            builder.Append("1.[Representante.Codigo_socio_colaborador], T1.[Representante.Fk_serie_liquidaci");
            builder.Append("on], T1.[Representante.Contador_facturas_liq], T1.[Representante.Fk_cargo_habitu");
            builder.Append("al], T1.[Representante.Porcentaje_IRPF], T1.[Representante.Aplicacion_IRPF], T1.");
            // Every constructor argument reads through T1, while every inner item reads through T.
            // T is in scope only inside the derived table, and T1 only in the outer query. Writing
            // T. in this list, or T1. in the inner SELECT, names an alias that is not visible at
            // that point.
            builder.Append("[Representante.Admite_factura_electronica], T1.[Representante.Correo_electronico");
            builder.Append("_facturas], T1.[Representante.Ruta_transporte], T1.[Representante.Tarifa_tpv], T");
            builder.Append("1.[Representante.Fk_c_contable_cliente_tpv], T1.[Representante.Codigo_cliente_da");
            builder.Append("tisa], T1.[Representante.Fk_banco_habitual_cliente], T1.[Representante.Fk_banco_");
            builder.Append("habitual_proveedor], T1.[Representante.Num_carnet_aplicador], T1.[Representante.");
            builder.Append("Estado_tpv], T1.[Representante.Codigo_autorizacion_eco], T1.[Representante.Codig");
            builder.Append("o_autorizacion_ria], T1.[Representante.Id_agencia_aceite], T1.[Representante.Alb");
            builder.Append("aran_valorado], T1.[Representante.Codigo_mandato], T1.[Representante.Fecha_manda");
            builder.Append("to], T1.[Representante.Fk_serie_fac_venta], T1.[Representante.Fk_serie_pres_vent");
            builder.Append("a], T1.[Representante.Fk_serie_ped_venta], T1.[Representante.Fk_serie_alb_venta]");
            builder.Append(", T1.[Representante.Fk_serie_ped_compra], T1.[Representante.Fk_serie_alb_compra]");
            builder.Append(", T1.[Representante.Fk_serie_fac_compra], T1.[Representante.Fk_serie_hoja_carga]");
            builder.Append(", T1.[Representante.Riesgo_concedido], T1.[Representante.Permiso_access_olives],");
            builder.Append(" T1.[Representante.Usar_serie_habitual_factura_aut], T1.[Representante.Codigo_cy");
            builder.Append("c], T1.[Representante.Fk_tipo_cyc], T1.[Representante.Ped_compra_valorado], T1.[");
            builder.Append("Representante.Ped_venta_valorado], T1.[Representante.Tarifa_habitual_compras], T");
            builder.Append("1.[Representante.Tipo_impresion_documentos], T1.Representante_Vat, T1.[Represent");
            builder.Append("ante.Fk_cc_efectos_pendientes_cliente], T1.[Representante.Fk_cc_efectos_pendient");
            builder.Append("es_proveedor], T1.[Representante.Codigo_secundario], T1.[Representante.Es_acreed");
            // The alias [Representante.Mostrar_añada_documentos] contains a non-ASCII letter. It
            // must be spelled with the same character here and in the inner SELECT. The source
            // file must also keep that character when saved; a change of encoding would alter the
            // compiled string and break the match with the inner alias.
            builder.Append("or], T1.[Representante.Mostrar_añada_documentos], T1.[Representante.Mostrar_grad");
            builder.Append("o_documentos], T1.[Representante.Dias_entrega], T1.Representante_Tercero, T1.[Re");
            builder.Append("presentante.Id_regepa], T1.[Representante.Dni_propietario_carnet_aplicador], T1.");
            builder.Append("[Representante.Fecha_caducidad_carnet_aplicador], T1.[Representante.Mostrar_dir_");
            builder.Append("fiscal_facturas], T1.[Representante.No_mostrar_vencimientos], T1.[Representante.");
            builder.Append("Cliente_generico_tpv], T1.[Representante.Numeracion_SSCC_externa], T1.[Represent");
            builder.Append("ante.No_incluir_tesoreria], T1.[Representante.Cliente_interno], T1.[Representant");
            // The view applies no default, conversion or filter to any argument. A NULL in a store
            // column reaches the constructor unchanged. Whether such a row can be materialized
            // therefore depends on whether the matching property of SolrelorModel.Representante
            // accepts null.
            builder.Append("e.Idioma_reportes], T1.Representante_Usuario, T1.[Representante.Fk_operario], T1");
            builder.Append(".[Representante.Info_relevante_produccion], T1.[Representante.Cuenta_contable_ve");
            // The query relies on no grouping by meaning, only on the positional count. A quick
            // check after an edit: the number of T1. references in this list must equal the number
            // of properties the entity type declares. If the counts differ, every argument after
            // the first gap is off by one.
            builder.Append("ntas], T1.[Representante.Cuenta_contable_compras], T1.[Representante.Fk_pais], T");
            builder.Append("1.Representante_Entidad, T1.[Representante.SSCC_Propio_Cliente], T1.[Representan");
            builder.Append("te.ventas_habitual_emcs], T1.[Representante.Iva_criterio_caja], T1.[Representant");
            builder.Append("e.Forzar_iva], T1.[Representante.Fk_iva_forzado], T1.[Representante.Fk_cc_retenc");
            builder.Append("ion_desp_imp], T1.[Representante.No_mostrar_lotes], T1.[Representante.Forma_pago");
            builder.Append("_TPV], T1.[Representante.Ultimo_num_autofactura], T1.[Representante.Tipo_factura");
            builder.Append("cion_compras], T1.[Representante.Tipo_facturacion_compras_desc], T1.Representant");
            builder.Append("e_Arquitecto, T1.Representante_Constructor, T1.Representante_Distribuidor, T1.Re");
            builder.Append("presentante_Promotor, T1.Representante_Interiorista, T1.[Representante.rpt_etiqu");
            builder.Append("eta_palet], T1.[Representante.Serie_su_factura], T1.[Representante.Ult_num_su_fa");
            // Representante_Valoracion and Representante_Interes use the underscore form and need
            // no brackets. A property may use either form, as long as both halves of the query use
            // the same one. Changing this side to [Representante.Valoracion] while the inner
            // SELECT still says AS Representante_Valoracion breaks the reference.
            builder.Append("ctura], T1.[Representante.Tarifa_autoconsumo], T1.Representante_Valoracion, T1.R");
            builder.Append("epresentante_Interes, T1.[Representante.Fk_tipo_persona], T1.[Representante.Dias");
            builder.Append("_periodicidad_pedidos], T1.Representante_Safata, T1.[Representante.Ultima_etique");
            builder.Append("ta_safata], T1.[Representante.Fecha_cyc_ult_modif], T1.[Representante.Descuento_");
            builder.Append("pp_prov], T1.[Representante.Descuento_esp_prov], T1.[Representante.Firma_digital");
            builder.Append("_tpv], T1.[Representante.Firma_digital_tpv_alb], T1.[Representante.Mostrar_fecha");
            builder.Append("_cad_documentos], T1.[Representante.Nif_rep_legal], T1.[Representante.Nombre_rep");
            builder.Append("_legal], T1.[Representante.Ult_fecha_firma_LOPD], T1.[Representante.Portal_DefRe");
            builder.Append("presentante], T1.[Representante.Portal_DefEmpresa], T1.[Representante.Portal_Def");
            builder.Append("Cliente], T1.[Representante.Portal_DefBBDD], T1.[Representante.Portal_DefBBDD_Au");
            builder.Append("x], T1.Representante_MailJetID, T1.[Representante.Dias_cierre_semanal], T1.[Repr");
            // Pairs that differ only by a numeric suffix, such as
            // Hora_preferente_visita_comercial_1 and _2, are where a swap is least likely to be
            // caught. Both arguments usually share one type, so exchanging them parses and runs
            // while storing each value in the other property.
            builder.Append("esentante.Dia_preferente_visita_comercial], T1.[Representante.Hora_preferente_vi");
            builder.Append("sita_comercial_1], T1.[Representante.Hora_preferente_visita_comercial_2], T1.[Re");
            builder.Append("presentante.Ampliacion_horario_visita_comercial], T1.[Representante.Frecuencia_p");
            builder.Append("referente_visita_comercial], T1.[Representante.Comentarios_visita_comercial], T1");
            builder.Append(".[Representante.Dia_preferente_preventa_telf], T1.[Representante.Hora_preferente");
            builder.Append("_preventa_telf_1], T1.[Representante.Hora_preferente_preventa_telf_2], T1.[Repre");
            builder.Append("sentante.Ampliacion_horario_preventa_telf], T1.[Representante.Frecuencia_prefere");
            builder.Append("nte_preventa_telf], T1.[Representante.Comentarios_preventa_telf], T1.[Representa");
            // These columns, like every other argument, are copied through unchanged. The view
            // does not convert, combine or compute any value; it only chooses which store column
            // feeds which constructor position.
            builder.Append("nte.Representante_master], T1.[Representante.Mail_port], T1.[Representante.Mail_");
            builder.Append("host], T1.[Representante.Mail_username], T1.[Representante.Mail_password], T1.[R");
            builder.Append("epresentante.Mail_servidor_conexion_segura], T1.[Representante.Mails_envio_prepe");
            builder.Append("didos_online], T1.Representante_CodigoNewsletter, T1.[Representante.Notas_intern");
            builder.Append("as], T1.[Representante.Fk_codigo_transportista_agrupado], T1.[Representante.Prec");
            builder.Append("io_liquidacion_transportista], T1.[Representante.Fk_empresa], T1.[Representante.");
            builder.Append("Mod_190_clave_percepcion], T1.[Representante.Mod_190_subclave_percepcion], T1.[R");
            builder.Append("epresentante.Fk_grupo_comision_cliente], T1.[Representante.Fk_grupo_comision_pro");
            builder.Append("veedor], T1.[Representante.Auto_gen_ped_venta_si_ped_compra], T1.[Representante.");
            builder.Append("No_confidencial], T1.[Representante.Dias_entrega_ped_compra], T1.[Representante.");
            builder.Append("Fk_do], T1.[Representante.Expedientes_auditor], T1.[Representante.Expedientes_au");
            // Adding a property takes three matching edits. Declare the property on
            // SolrelorModel.Representante at some position, put an argument at that same position
            // in this list, and add a T.Column AS alias item to the inner SELECT. Missing the
            // inner item leaves an unknown alias; missing the outer argument leaves the
            // constructor one argument short.
            builder.Append("ditor_master], T1.[Representante.Transporte_nuestro], T1.[Representante.Codigo_p");
            builder.Append("lant_precios_cosecha], T1.[Representante.Apellido1_rep_legal], T1.[Representante");
            builder.Append(".Apellido2_rep_legal], T1.[Representante.Sexo_rep_legal], T1.[Representante.Fk_c");
            builder.Append("odigo_cooperativa], T1.[Representante.Fk_codigo_socio], T1.[Representante.Fk_cod");
            builder.Append("igo_transportista], T1.[Representante.Newsletter_wc], T1.[Representante.No_efect");
            builder.Append("uar_liq_inmediata], T1.[Representante.Fk_forma_pago_liq_inmediata], T1.[Represen");
            builder.Append("tante.Emcs_idioma], T1.[Representante.Emcs_Tipo_emcs], T1.[Representante.Emcs_ti");
            builder.Append("po_destino_interno], T1.[Representante.Emcs_tipo_destino_intra], T1.[Representan");
            builder.Append("te.Dia_pago_prov1], T1.[Representante.Dia_pago_prov2], T1.[Representante.Dia_pag");
            builder.Append("o_prov3], T1.[Representante.Punto_operacional], T1.[Representante.Fk_Centro], T1");
            // Removing a property is the reverse edit. Take its argument out of this list in the
            // same change that removes the property, so every later argument still lines up with
            // its declared position. If the inner item stays behind, only its alias is left
            // unreferenced.
            builder.Append(".[Representante.Generar_edi_hoja_carga], T1.[Representante.Codigo_ropo], T1.[Rep");
            builder.Append("resentante.Tipo_etiqueta_palet], T1.[Representante.Usuario_intranet], T1.[Repres");
            builder.Append("entante.Fk_contacto_admin], T1.[Representante.Usuario_web], T1.Representante_Ela");
            builder.Append("borador, T1.Representante_Envasador, T1.Representante_Comercializador, T1.[Repre");
            builder.Append("sentante.Fecha_modificacion_web], T1.[Representante.Registro_sanitario], T1.Repr");
            builder.Append("esentante_Certificador, T1.[Representante.Entidad_certificadora], T1.[Representa");
            builder.Append("nte.Codigos_ean], T1.[Representante.Enviar_edi_hoja_carga], T1.[Representante.Tr");
            builder.Append("ansformar_lote_edi], T1.[Representante.Nombre_etiqueta_caja], T1.[Representante.");
            builder.Append("Nombre_etiqueta_palet], T1.[Representante.Nombre_etiqueta_caja_clarisoft], T1.[R");
            builder.Append("epresentante.Nombre_etiqueta_palet_clarisoft], T1.[Representante.Dtos_monedero],");
            // Representante_Latitud and Representante_Longitud sit next to each other in the
            // underscore form. Like the numbered pairs, they are easy to exchange by mistake, and
            // an exchange would not be reported.
            builder.Append(" T1.Representante_Latitud, T1.Representante_Longitud, T1.[Representante.Fecha_ca");
            // This fragment closes the constructor call with ] and ), and the last argument has no
            // trailing comma. It then opens the derived table with FROM ( and starts the inner
            // SELECT. Its first item, T.Codigo AS Representante_Codigo, feeds the first
            // constructor argument. A new final argument needs a comma before it, with the ) kept
            // after it.
            builder.Append("d_op_agri_eco])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Representa");
            // Each inner item reads one column of the store alias T and renames it. The outer
            // query reaches these items by alias, not by position. The order of this list is
            // therefore not what decides which property a column reaches; the outer argument order
            // is.
            builder.Append("nte_Codigo, \r\n            T.Razon_social AS [Representante.Razon_social], \r\n    ");
            builder.Append("        T.Persona_juridica AS [Representante.Persona_juridica], \r\n            T.");
            builder.Append("Socio AS Representante_Socio, \r\n            T.Cliente AS Representante_Cliente, ");
            builder.Append("\r\n            T.Proveedor AS Representante_Proveedor, \r\n            T.Transporti");
            // T.Representante is a store column whose name matches the entity type name. It is
            // exposed as Representante_Representante1, and that is the alias the constructor list
            // refers to.
            builder.Append("sta AS Representante_Transportista, \r\n            T.Representante AS Representan");
            builder.Append("te_Representante1, \r\n            T.Cliente_seccion_credito AS [Representante.Cli");
            builder.Append("ente_seccion_credito], \r\n            T.Nombre AS Representante_Nombre, \r\n       ");
            builder.Append("     T.Apellido1 AS Representante_Apellido1, \r\n            T.Apellido2 AS Repres");
            builder.Append("entante_Apellido2, \r\n            T.Tipo_identificacion AS [Representante.Tipo_id");
            // Even the line break is split here: one fragment ends with \r and the next begins
            // with \n. Whitespace outside the -- comment only separates tokens. Splitting or
            // joining a line break in this part therefore changes the layout of the query text,
            // not its meaning.
            builder.Append("entificacion], \r\n            T.Identificacion AS Representante_Identificacion, \r");
            builder.Append("\n            T.Fecha_alta AS [Representante.Fecha_alta], \r\n            T.Fecha_m");
            builder.Append("odificacion AS [Representante.Fecha_modificacion], \r\n            T.Fecha_baja AS");
            builder.Append(" [Representante.Fecha_baja], \r\n            T.Fecha_nacimiento AS [Representante.");
            builder.Append("Fecha_nacimiento], \r\n            T.Estado_codigo AS [Representante.Estado_codigo");
            builder.Append("], \r\n            T.Estado_descripcion AS [Representante.Estado_descripcion], \r\n ");
            builder.Append("           T.Estado_civil_codigo AS [Representante.Estado_civil_codigo], \r\n     ");
            builder.Append("       T.Estado_civil_desc AS [Representante.Estado_civil_desc], \r\n            T");
            builder.Append(".Sexo_codigo AS [Representante.Sexo_codigo], \r\n            T.Hijos AS Representa");
            // Each inner item ends with a comma, then a line break and indentation. The comma is
            // the separator Entity SQL needs between items; the spaces and line break after it are
            // layout only. Indentation can vary without effect, but a lost comma makes the whole
            // SELECT fail to parse.
            builder.Append("nte_Hijos, \r\n            T.Telefono_particular AS [Representante.Telefono_partic");
            builder.Append("ular], \r\n            T.Telefono_trabajo AS [Representante.Telefono_trabajo], \r\n ");
            builder.Append("           T.Movil AS Representante_Movil, \r\n            T.Fax AS Representante_");
            builder.Append("Fax, \r\n            T.Email1 AS Representante_Email1, \r\n            T.Email2 AS R");
            builder.Append("epresentante_Email2, \r\n            T.Web AS Representante_Web, \r\n            T.C");
            builder.Append("uenta_twitter AS [Representante.Cuenta_twitter], \r\n            T.Cuenta_facebook");
            builder.Append(" AS [Representante.Cuenta_facebook], \r\n            T.Grupo_iva_emitido AS [Repre");
            builder.Append("sentante.Grupo_iva_emitido], \r\n            T.Grupo_iva_recibido AS [Representant");
            builder.Append("e.Grupo_iva_recibido], \r\n            T.Notas AS Representante_Notas, \r\n         ");
            builder.Append("   T.Cuenta_predeterminada AS [Representante.Cuenta_predeterminada], \r\n         ");
            builder.Append("   T.Bloqueo AS Representante_Bloqueo, \r\n            T.Codigo_barras AS [Represe");
            // The store column name to the left of AS must exist in the Representantes store set
            // exactly as written. The alias to the right is only a name inside this query.
            // Renaming a database column therefore means changing the text before AS and leaving
            // the alias and the outer argument alone.
            builder.Append("ntante.Codigo_barras], \r\n            T.Op_agricultura_eco AS [Representante.Op_a");
            builder.Append("gricultura_eco], \r\n            T.Divisa AS Representante_Divisa, \r\n            T");
            builder.Append(".Cuenta_contable_cliente AS [Representante.Cuenta_contable_cliente], \r\n         ");
            builder.Append("   T.Cuenta_contable_proveedor AS [Representante.Cuenta_contable_proveedor], \r\n ");
            builder.Append("           T.Tarifa_habitual AS [Representante.Tarifa_habitual], \r\n            T");
            builder.Append(".Tags AS Representante_Tags, \r\n            T.Fk_grupo_cont_ingresos AS [Represen");
            builder.Append("tante.Fk_grupo_cont_ingresos], \r\n            T.Fk_grupo_cont_gastos AS [Represen");
            builder.Append("tante.Fk_grupo_cont_gastos], \r\n            T.Fk_forma_pago_cliente AS [Represent");
            builder.Append("ante.Fk_forma_pago_cliente], \r\n            T.Fk_forma_pago_proveedor AS [Represe");
            builder.Append("ntante.Fk_forma_pago_proveedor], \r\n            T.Nuestro_cod_proveedor AS [Repre");
            builder.Append("sentante.Nuestro_cod_proveedor], \r\n            T.Nuestro_cod_cliente AS [Represe");
            builder.Append("ntante.Nuestro_cod_cliente], \r\n            T.Fk_idioma AS [Representante.Fk_idio");
            builder.Append("ma], \r\n            T.Fk_incoterm AS [Representante.Fk_incoterm], \r\n            T");
            builder.Append(".Fk_representante1 AS [Representante.Fk_representante1], \r\n            T.Fk_repr");
            builder.Append("esentante2 AS [Representante.Fk_representante2], \r\n            T.Descuento_pp AS");
            builder.Append(" [Representante.Descuento_pp], \r\n            T.Descuento_esp AS [Representante.D");
            builder.Append("escuento_esp], \r\n            T.Regimen_ss_codigo AS [Representante.Regimen_ss_co");
            builder.Append("digo], \r\n            T.Regimen_ss AS [Representante.Regimen_ss], \r\n            T");
            builder.Append(".Tipo_facturacion AS [Representante.Tipo_facturacion], \r\n            T.Tipo_fact");
            // Every dotted alias starts with Representante. and every underscore alias starts with
            // Representante_. That prefix is only part of the alias text, not a reference to an
            // entity or a table, so it does not have to exist anywhere else in the model.
            builder.Append("uracion_desc AS [Representante.Tipo_facturacion_desc], \r\n            T.Fk_transp");
            builder.Append("ortista_habitual AS [Representante.Fk_transportista_habitual], \r\n            T.F");
            builder.Append("k_portes AS [Representante.Fk_portes], \r\n            T.Fk_grupo_dto_cliente AS [");
            builder.Append("Representante.Fk_grupo_dto_cliente], \r\n            T.Fk_grupo_dto_proveedor AS [");
            builder.Append("Representante.Fk_grupo_dto_proveedor], \r\n            T.Fk_grupo_persona AS [Repr");
            builder.Append("esentante.Fk_grupo_persona], \r\n            T.Dia_pago1 AS [Representante.Dia_pag");
            builder.Append("o1], \r\n            T.Codigo_externo AS [Representante.Codigo_externo], \r\n       ");
            builder.Append("     T.Dia_pago2 AS [Representante.Dia_pago2], \r\n            T.Dia_pago3 AS [Rep");
            builder.Append("resentante.Dia_pago3], \r\n            T.Codigo_socio_colaborador AS [Representant");
            builder.Append("e.Codigo_socio_colaborador], \r\n            T.Fk_serie_liquidacion AS [Representa");
            builder.Append("nte.Fk_serie_liquidacion], \r\n            T.Contador_facturas_liq AS [Representan");
            builder.Append("te.Contador_facturas_liq], \r\n            T.Fk_cargo_habitual AS [Representante.F");
            builder.Append("k_cargo_habitual], \r\n            T.Porcentaje_IRPF AS [Representante.Porcentaje_");
            builder.Append("IRPF], \r\n            T.Aplicacion_IRPF AS [Representante.Aplicacion_IRPF], \r\n   ");
            builder.Append("         T.Admite_factura_electronica AS [Representante.Admite_factura_electroni");
            builder.Append("ca], \r\n            T.Correo_electronico_facturas AS [Representante.Correo_electr");
            builder.Append("onico_facturas], \r\n            T.Ruta_transporte AS [Representante.Ruta_transpor");
            builder.Append("te], \r\n            T.Tarifa_tpv AS [Representante.Tarifa_tpv], \r\n            T.F");
            builder.Append("k_c_contable_cliente_tpv AS [Representante.Fk_c_contable_cliente_tpv], \r\n       ");
            builder.Append("     T.Codigo_cliente_alralia AS [Representante.Codigo_cliente_alralia], \r\n       ");
            builder.Append("     T.Fk_banco_habitual_cliente AS [Representante.Fk_banco_habitual_cliente], \r");
            builder.Append("\n            T.Fk_banco_habitual_proveedor AS [Representante.Fk_banco_habitual_p");
            builder.Append("roveedor], \r\n            T.Num_carnet_aplicador AS [Representante.Num_carnet_apl");
            builder.Append("icador], \r\n            T.Estado_tpv AS [Representante.Estado_tpv], \r\n           ");
            builder.Append(" T.Codigo_autorizacion_eco AS [Representante.Codigo_autorizacion_eco], \r\n       ");
            builder.Append("     T.Codigo_autorizacion_ria AS [Representante.Codigo_autorizacion_ria], \r\n   ");
            builder.Append("         T.Id_agencia_aceite AS [Representante.Id_agencia_aceite], \r\n           ");
            builder.Append(" T.Albaran_valorado AS [Representante.Albaran_valorado], \r\n            T.Codigo_");
            builder.Append("mandato AS [Representante.Codigo_mandato], \r\n            T.Fecha_mandato AS [Rep");
            builder.Append("resentante.Fecha_mandato], \r\n            T.Fk_serie_fac_venta AS [Representante.");
            builder.Append("Fk_serie_fac_venta], \r\n            T.Fk_serie_pres_venta AS [Representante.Fk_se");
            builder.Append("rie_pres_venta], \r\n            T.Fk_serie_ped_venta AS [Representante.Fk_serie_p");
            builder.Append("ed_venta], \r\n            T.Fk_serie_alb_venta AS [Representante.Fk_serie_alb_ven");
            builder.Append("ta], \r\n            T.Fk_serie_ped_compra AS [Representante.Fk_serie_ped_compra],");
            builder.Append(" \r\n            T.Fk_serie_alb_compra AS [Representante.Fk_serie_alb_compra], \r\n ");
            builder.Append("           T.Fk_serie_fac_compra AS [Representante.Fk_serie_fac_compra], \r\n     ");
            builder.Append("       T.Fk_serie_hoja_carga AS [Representante.Fk_serie_hoja_carga], \r\n         ");
            builder.Append("   T.Riesgo_concedido AS [Representante.Riesgo_concedido], \r\n            T.Permi");
            builder.Append("so_access_olives AS [Representante.Permiso_access_olives], \r\n            T.Usar_");
            builder.Append("serie_habitual_factura_aut AS [Representante.Usar_serie_habitual_factura_aut], \r");
            builder.Append("\n            T.Codigo_cyc AS [Representante.Codigo_cyc], \r\n            T.Fk_tipo");
            builder.Append("_cyc AS [Representante.Fk_tipo_cyc], \r\n            T.Ped_compra_valorado AS [Rep");
            builder.Append("resentante.Ped_compra_valorado], \r\n            T.Ped_venta_valorado AS [Represen");
            builder.Append("tante.Ped_venta_valorado], \r\n            T.Tarifa_habitual_compras AS [Represent");
            builder.Append("ante.Tarifa_habitual_compras], \r\n            T.Tipo_impresion_documentos AS [Rep");
            // Representante_Vat uses the underscore alias. Its trailing comma ends this fragment,
            // and the line break after it begins the next one; the two pieces form one separator
            // once joined.
            builder.Append("resentante.Tipo_impresion_documentos], \r\n            T.Vat AS Representante_Vat,");
            builder.Append(" \r\n            T.Fk_cc_efectos_pendientes_cliente AS [Representante.Fk_cc_efecto");
            builder.Append("s_pendientes_cliente], \r\n            T.Fk_cc_efectos_pendientes_proveedor AS [Re");
            builder.Append("presentante.Fk_cc_efectos_pendientes_proveedor], \r\n            T.Codigo_secundar");
            builder.Append("io AS [Representante.Codigo_secundario], \r\n            T.Es_acreedor AS [Represe");
            // The store column is written in brackets here, [Mostrar_añada_documentos], unlike the
            // other T. references, and its alias is bracketed because of the dot. The column, the
            // alias and the outer argument all contain the same non-ASCII letter, so all three
            // depend on that character surviving in the source file.
            builder.Append("ntante.Es_acreedor], \r\n            T.[Mostrar_añada_documentos] AS [Representant");
            builder.Append("e.Mostrar_añada_documentos], \r\n            T.Mostrar_grado_documentos AS [Repres");
            builder.Append("entante.Mostrar_grado_documentos], \r\n            T.Dias_entrega AS [Representant");
            builder.Append("e.Dias_entrega], \r\n            T.Tercero AS Representante_Tercero, \r\n           ");
            builder.Append(" T.Id_regepa AS [Representante.Id_regepa], \r\n            T.Dni_propietario_carne");
            builder.Append("t_aplicador AS [Representante.Dni_propietario_carnet_aplicador], \r\n            T");
            builder.Append(".Fecha_caducidad_carnet_aplicador AS [Representante.Fecha_caducidad_carnet_aplic");
            builder.Append("ador], \r\n            T.Mostrar_dir_fiscal_facturas AS [Representante.Mostrar_dir");
            builder.Append("_fiscal_facturas], \r\n            T.No_mostrar_vencimientos AS [Representante.No_");
            builder.Append("mostrar_vencimientos], \r\n            T.Cliente_generico_tpv AS [Representante.Cl");
            builder.Append("iente_generico_tpv], \r\n            T.Numeracion_SSCC_externa AS [Representante.N");
            builder.Append("umeracion_SSCC_externa], \r\n            T.No_incluir_tesoreria AS [Representante.");
            builder.Append("No_incluir_tesoreria], \r\n            T.Cliente_interno AS [Representante.Cliente");
            builder.Append("_interno], \r\n            T.Idioma_reportes AS [Representante.Idioma_reportes], \r");
            builder.Append("\n            T.Usuario AS Representante_Usuario, \r\n            T.Fk_operario AS ");
            builder.Append("[Representante.Fk_operario], \r\n            T.Info_relevante_produccion AS [Repre");
            builder.Append("sentante.Info_relevante_produccion], \r\n            T.Cuenta_contable_ventas AS [");
            builder.Append("Representante.Cuenta_contable_ventas], \r\n            T.Cuenta_contable_compras A");
            builder.Append("S [Representante.Cuenta_contable_compras], \r\n            T.Fk_pais AS [Represent");
            builder.Append("ante.Fk_pais], \r\n            T.Entidad AS Representante_Entidad, \r\n            T");
            // ventas_habitual_emcs starts with a lower-case letter, unlike most names around it.
            // It is spelled the same way in the column, the alias and the outer argument. Keep
            // that exact spelling in all three places when editing.
            builder.Append(".SSCC_Propio_Cliente AS [Representante.SSCC_Propio_Cliente], \r\n            T.ven");
            builder.Append("tas_habitual_emcs AS [Representante.ventas_habitual_emcs], \r\n            T.Iva_c");
            builder.Append("riterio_caja AS [Representante.Iva_criterio_caja], \r\n            T.Forzar_iva AS");
            builder.Append(" [Representante.Forzar_iva], \r\n            T.Fk_iva_forzado AS [Representante.Fk");
            builder.Append("_iva_forzado], \r\n            T.Fk_cc_retencion_desp_imp AS [Representante.Fk_cc_");
            builder.Append("retencion_desp_imp], \r\n            T.No_mostrar_lotes AS [Representante.No_mostr");
            builder.Append("ar_lotes], \r\n            T.Forma_pago_TPV AS [Representante.Forma_pago_TPV], \r\n ");
            builder.Append("           T.Ultimo_num_autofactura AS [Representante.Ultimo_num_autofactura], \r");
            builder.Append("\n            T.Tipo_facturacion_compras AS [Representante.Tipo_facturacion_compr");
            builder.Append("as], \r\n            T.Tipo_facturacion_compras_desc AS [Representante.Tipo_factur");
            builder.Append("acion_compras_desc], \r\n            T.Arquitecto AS Representante_Arquitecto, \r\n ");
            builder.Append("           T.Constructor AS Representante_Constructor, \r\n            T.Distribui");
            builder.Append("dor AS Representante_Distribuidor, \r\n            T.Promotor AS Representante_Pro");
            builder.Append("motor, \r\n            T.Interiorista AS Representante_Interiorista, \r\n           ");
            builder.Append(" T.rpt_etiqueta_palet AS [Representante.rpt_etiqueta_palet], \r\n            T.Ser");
            builder.Append("ie_su_factura AS [Representante.Serie_su_factura], \r\n            T.Ult_num_su_fa");
            builder.Append("ctura AS [Representante.Ult_num_su_factura], \r\n            T.Tarifa_autoconsumo ");
            builder.Append("AS [Representante.Tarifa_autoconsumo], \r\n            T.Valoracion AS Representan");
            builder.Append("te_Valoracion, \r\n            T.Interes AS Representante_Interes, \r\n            T");
            builder.Append(".Fk_tipo_persona AS [Representante.Fk_tipo_persona], \r\n            T.Dias_period");
            builder.Append("icidad_pedidos AS [Representante.Dias_periodicidad_pedidos], \r\n            T.Saf");
            builder.Append("ata AS Representante_Safata, \r\n            T.Ultima_etiqueta_safata AS [Represen");
            builder.Append("tante.Ultima_etiqueta_safata], \r\n            T.Fecha_cyc_ult_modif AS [Represent");
            builder.Append("ante.Fecha_cyc_ult_modif], \r\n            T.Descuento_pp_prov AS [Representante.D");
            builder.Append("escuento_pp_prov], \r\n            T.Descuento_esp_prov AS [Representante.Descuent");
            builder.Append("o_esp_prov], \r\n            T.Firma_digital_tpv AS [Representante.Firma_digital_t");
            builder.Append("pv], \r\n            T.Firma_digital_tpv_alb AS [Representante.Firma_digital_tpv_a");
            builder.Append("lb], \r\n            T.Mostrar_fecha_cad_documentos AS [Representante.Mostrar_fech");
            builder.Append("a_cad_documentos], \r\n            T.Nif_rep_legal AS [Representante.Nif_rep_legal");
            builder.Append("], \r\n            T.Nombre_rep_legal AS [Representante.Nombre_rep_legal], \r\n     ");
            // The only nesting in the whole query is this one derived table over a single store
            // set. No join or further subquery is involved, so each store row is read once and
            // turned into one entity.
            builder.Append("       T.Ult_fecha_firma_LOPD AS [Representante.Ult_fecha_firma_LOPD], \r\n       ");
            builder.Append("     T.Portal_DefRepresentante AS [Representante.Portal_DefRepresentante], \r\n   ");
            builder.Append("         T.Portal_DefEmpresa AS [Representante.Portal_DefEmpresa], \r\n           ");
            builder.Append(" T.Portal_DefCliente AS [Representante.Portal_DefCliente], \r\n            T.Porta");
            builder.Append("l_DefBBDD AS [Representante.Portal_DefBBDD], \r\n            T.Portal_DefBBDD_Aux ");
            builder.Append("AS [Representante.Portal_DefBBDD_Aux], \r\n            T.MailJetID AS Representant");
            builder.Append("e_MailJetID, \r\n            T.Dias_cierre_semanal AS [Representante.Dias_cierre_s");
            builder.Append("emanal], \r\n            T.Dia_preferente_visita_comercial AS [Representante.Dia_p");
            builder.Append("referente_visita_comercial], \r\n            T.Hora_preferente_visita_comercial_1 ");
            builder.Append("AS [Representante.Hora_preferente_visita_comercial_1], \r\n            T.Hora_pref");
            builder.Append("erente_visita_comercial_2 AS [Representante.Hora_preferente_visita_comercial_2],");
            builder.Append(" \r\n            T.Ampliacion_horario_visita_comercial AS [Representante.Ampliacio");
            builder.Append("n_horario_visita_comercial], \r\n            T.Frecuencia_preferente_visita_comerc");
            builder.Append("ial AS [Representante.Frecuencia_preferente_visita_comercial], \r\n            T.C");
            builder.Append("omentarios_visita_comercial AS [Representante.Comentarios_visita_comercial], \r\n ");
            builder.Append("           T.Dia_preferente_preventa_telf AS [Representante.Dia_preferente_preve");
            builder.Append("nta_telf], \r\n            T.Hora_preferente_preventa_telf_1 AS [Representante.Hor");
            builder.Append("a_preferente_preventa_telf_1], \r\n            T.Hora_preferente_preventa_telf_2 A");
            builder.Append("S [Representante.Hora_preferente_preventa_telf_2], \r\n            T.Ampliacion_ho");
            builder.Append("rario_preventa_telf AS [Representante.Ampliacion_horario_preventa_telf], \r\n     ");
            builder.Append("       T.Frecuencia_preferente_preventa_telf AS [Representante.Frecuencia_prefer");
            builder.Append("ente_preventa_telf], \r\n            T.Comentarios_preventa_telf AS [Representante");
            builder.Append(".Comentarios_preventa_telf], \r\n            T.Representante_master AS [Representa");
            builder.Append("nte.Representante_master], \r\n            T.Mail_port AS [Representante.Mail_port");
            builder.Append("], \r\n            T.Mail_host AS [Representante.Mail_host], \r\n            T.Mail_");
            builder.Append("username AS [Representante.Mail_username], \r\n            T.Mail_password AS [Rep");
            builder.Append("resentante.Mail_password], \r\n            T.Mail_servidor_conexion_segura AS [Rep");
            builder.Append("resentante.Mail_servidor_conexion_segura], \r\n            T.Mails_envio_prepedido");
            builder.Append("s_online AS [Representante.Mails_envio_prepedidos_online], \r\n            T.Codig");
            builder.Append("oNewsletter AS Representante_CodigoNewsletter, \r\n            T.Notas_internas AS");
            builder.Append(" [Representante.Notas_internas], \r\n            T.Fk_codigo_transportista_agrupad");
            builder.Append("o AS [Representante.Fk_codigo_transportista_agrupado], \r\n            T.Precio_li");
            builder.Append("quidacion_transportista AS [Representante.Precio_liquidacion_transportista], \r\n ");
            builder.Append("           T.Fk_empresa AS [Representante.Fk_empresa], \r\n            T.Mod_190_c");
            builder.Append("lave_percepcion AS [Representante.Mod_190_clave_percepcion], \r\n            T.Mod");
            builder.Append("_190_subclave_percepcion AS [Representante.Mod_190_subclave_percepcion], \r\n     ");
            builder.Append("       T.Fk_grupo_comision_cliente AS [Representante.Fk_grupo_comision_cliente],");
            builder.Append(" \r\n            T.Fk_grupo_comision_proveedor AS [Representante.Fk_grupo_comision");
            builder.Append("_proveedor], \r\n            T.Auto_gen_ped_venta_si_ped_compra AS [Representante.");
            builder.Append("Auto_gen_ped_venta_si_ped_compra], \r\n            T.No_confidencial AS [Represent");
            builder.Append("ante.No_confidencial], \r\n            T.Dias_entrega_ped_compra AS [Representante");
            builder.Append(".Dias_entrega_ped_compra], \r\n            T.Fk_do AS [Representante.Fk_do], \r\n   ");
            builder.Append("         T.Expedientes_auditor AS [Representante.Expedientes_auditor], \r\n       ");
            builder.Append("     T.Expedientes_auditor_master AS [Representante.Expedientes_auditor_master],");
            builder.Append(" \r\n            T.Transporte_nuestro AS [Representante.Transporte_nuestro], \r\n   ");
            builder.Append("         T.Codigo_plant_precios_cosecha AS [Representante.Codigo_plant_precios_c");
            builder.Append("osecha], \r\n            T.Apellido1_rep_legal AS [Representante.Apellido1_rep_leg");
            builder.Append("al], \r\n            T.Apellido2_rep_legal AS [Representante.Apellido2_rep_legal],");
            builder.Append(" \r\n            T.Sexo_rep_legal AS [Representante.Sexo_rep_legal], \r\n           ");
            builder.Append(" T.Fk_codigo_cooperativa AS [Representante.Fk_codigo_cooperativa], \r\n           ");
            builder.Append(" T.Fk_codigo_socio AS [Representante.Fk_codigo_socio], \r\n            T.Fk_codigo");
            builder.Append("_transportista AS [Representante.Fk_codigo_transportista], \r\n            T.Newsl");
            builder.Append("etter_wc AS [Representante.Newsletter_wc], \r\n            T.No_efectuar_liq_inmed");
            builder.Append("iata AS [Representante.No_efectuar_liq_inmediata], \r\n            T.Fk_forma_pago");
            builder.Append("_liq_inmediata AS [Representante.Fk_forma_pago_liq_inmediata], \r\n            T.E");
            builder.Append("mcs_idioma AS [Representante.Emcs_idioma], \r\n            T.Emcs_Tipo_emcs AS [Re");
            builder.Append("presentante.Emcs_Tipo_emcs], \r\n            T.Emcs_tipo_destino_interno AS [Repre");
            builder.Append("sentante.Emcs_tipo_destino_interno], \r\n            T.Emcs_tipo_destino_intra AS ");
            builder.Append("[Representante.Emcs_tipo_destino_intra], \r\n            T.Dia_pago_prov1 AS [Repr");
            builder.Append("esentante.Dia_pago_prov1], \r\n            T.Dia_pago_prov2 AS [Representante.Dia_");
            builder.Append("pago_prov2], \r\n            T.Dia_pago_prov3 AS [Representante.Dia_pago_prov3], \r");
            builder.Append("\n            T.Punto_operacional AS [Representante.Punto_operacional], \r\n       ");
            builder.Append("     T.Fk_Centro AS [Representante.Fk_Centro], \r\n            T.Generar_edi_hoja_");
            builder.Append("carga AS [Representante.Generar_edi_hoja_carga], \r\n            T.Codigo_ropo AS ");
            builder.Append("[Representante.Codigo_ropo], \r\n            T.Tipo_etiqueta_palet AS [Representan");
            builder.Append("te.Tipo_etiqueta_palet], \r\n            T.Usuario_intranet AS [Representante.Usua");
            builder.Append("rio_intranet], \r\n            T.Fk_contacto_admin AS [Representante.Fk_contacto_a");
            builder.Append("dmin], \r\n            T.Usuario_web AS [Representante.Usuario_web], \r\n           ");
            builder.Append(" T.Elaborador AS Representante_Elaborador, \r\n            T.Envasador AS Represen");
            builder.Append("tante_Envasador, \r\n            T.Comercializador AS Representante_Comercializado");
            builder.Append("r, \r\n            T.Fecha_modificacion_web AS [Representante.Fecha_modificacion_w");
            builder.Append("eb], \r\n            T.Registro_sanitario AS [Representante.Registro_sanitario], \r");
            builder.Append("\n            T.Certificador AS Representante_Certificador, \r\n            T.Entid");
            builder.Append("ad_certificadora AS [Representante.Entidad_certificadora], \r\n            T.Codig");
            builder.Append("os_ean AS [Representante.Codigos_ean], \r\n            T.Enviar_edi_hoja_carga AS ");
            builder.Append("[Representante.Enviar_edi_hoja_carga], \r\n            T.Transformar_lote_edi AS [");
            builder.Append("Representante.Transformar_lote_edi], \r\n            T.Nombre_etiqueta_caja AS [Re");
            builder.Append("presentante.Nombre_etiqueta_caja], \r\n            T.Nombre_etiqueta_palet AS [Rep");
            builder.Append("resentante.Nombre_etiqueta_palet], \r\n            T.Nombre_etiqueta_caja_clarisof");
            builder.Append("t AS [Representante.Nombre_etiqueta_caja_clarisoft], \r\n            T.Nombre_etiq");
            builder.Append("ueta_palet_clarisoft AS [Representante.Nombre_etiqueta_palet_clarisoft], \r\n     ");
            builder.Append("       T.Dtos_monedero AS [Representante.Dtos_monedero], \r\n            T.Latitud");
            builder.Append(" AS Representante_Latitud, \r\n            T.Longitud AS Representante_Longitud, \r");
            builder.Append("\n            T.Fecha_cad_op_agri_eco AS [Representante.Fecha_cad_op_agri_eco], \r");
            // True AS _from0 yields the same constant value for every row. It is the last item in
            // the list and so has no trailing comma; a column added after it needs a comma after
            // True AS _from0. FROM SolrelorModelStoreContainer.Representantes AS T names the store
            // entity set and the alias T that every T. reference resolves to. There is no WHERE
            // clause, so every store row is included.
            builder.Append("\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Representa");
            // The closing ) AS T1 ends the derived table and names it T1, the alias that every
            // constructor argument reads from, even though those arguments appear earlier in the
            // text. The query is a single expression with no terminator. Text appended after this
            // call would be parsed as a continuation of the outer query.
            builder.Append("ntes AS T\r\n    ) AS T1");
            // ToString runs once, after all the appends, so the returned text holds every fragment
            // in call order. The key Entities.Representantes names the entity set this view stands
            // for and must name the same set whose type is SolrelorModel.Representante. The method
            // is private, so only members of this class can call it.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Representantes", builder.ToString());
        }
    }
}
