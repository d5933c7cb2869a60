/*
 * Supplies Entity SQL text that tells the Entity Framework mapping layer how to build
 * SolrelorModel.Representante entities from rows of the store set
 * SolrelorModelStoreContainer.Representantes. The class derives from EntityViewContainer. Its
 * private GetView985 appends fixed string chunks to a presized StringBuilder, then pairs the
 * finished text with the set name Entities.Representantes. Inside the query, a nested SELECT
 * renames store columns of alias T to flat aliases, and an outer SELECT VALUE feeds those aliases,
 * read through T1, by position into the entity type's constructor. No state is kept between calls,
 * and each call rebuilds the same string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;

    #region Entity Views

    /// <summary>
    /// Provides views for a set of entity and association sets declared in an Entity Data Model (EDM).
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Returns the query view for one entity set as a key/value pair. The key is the
        /// container-qualified set name and the value is the full Entity SQL text. The method takes
        /// no parameters and reads no fields, only string literals, so every call returns an equal
        /// pair. Being private, it can only be reached from inside this class.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView985()
        {
            // The initial capacity matches the length of the finished query, so the builder need
            // not grow while appending. Worked out: the first chunk is 80 characters (a \r\n, 4
            // spaces, the 43-character SELECT VALUE comment line, another \r\n, 8 spaces and 21
            // characters of the type name). 373 such chunks plus the 8-character tail " ) AS T1"
            // give 373 × 80 + 8 = 29848. A stale value after edits costs only reallocation, since
            // StringBuilder expands on demand and never truncates.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(29848);
            // SELECT VALUE makes each result the constructed entity itself rather than a
            // one-column row wrapping it. The text after -- is an Entity SQL line comment that
            // runs to the next line break. The \r\n after it is therefore required: without it the
            // constructor call that follows would be swallowed by the comment and the query would
            // lose its projection. The type name is also cut here and only reads
            // [SolrelorModel.Representante] once the next chunk is appended.
            queryBuilder.Append("\r\n    SELECT VALUE -- Constructing Representantes\r\n        [SolrelorModel.Repres");
            // The type constructor [SolrelorModel.Representante](...) binds its arguments by
            // position, so this list must follow the order of the properties declared for that
            // entity type in the conceptual model; names play no part in that binding. Arguments
            // use two alias styles: plain identifiers such as T1.Representante_Codigo, and
            // bracketed ones such as T1.[Representante.Razon_social]. The brackets keep the dot
            // inside a single identifier instead of letting it be read as member access on a
            // column named Representante.
            queryBuilder.Append("entante](T1.Representante_Codigo, T1.[Representante.Razon_social], T1.[Represent");
            queryBuilder.Append("ante.Persona_juridica], T1.Representante_Socio, T1.Representante_Cliente, T1.Rep");
            // Representante_Representante1 is the alias the nested SELECT gives to the store
            // column T.Representante. The value reaching this eighth constructor argument
            // therefore comes from that column, even though the suffix 1 appears only in the
            // alias.
            queryBuilder.Append("resentante_Proveedor, T1.Representante_Transportista, T1.Representante_Represent");
            queryBuilder.Append("ante1, T1.[Representante.Cliente_seccion_credito], T1.Representante_Nombre, T1.R");
            queryBuilder.Append("epresentante_Apellido1, T1.Representante_Apellido2, T1.[Representante.Tipo_ident");
            // Chunks are cut at fixed lengths rather than at token boundaries: this chunk ends
            // with T1.[ and the next starts with Representante.Fecha_modificacion]. An edit must
            // be made on the concatenated text and then re-split, or at least keep both halves of
            // every identifier in adjacent appends in the same order. Deleting or moving a single
            // Append corrupts the identifiers on both sides of it.
            queryBuilder.Append("ificacion], T1.Representante_Identificacion, T1.[Representante.Fecha_alta], T1.[");
            queryBuilder.Append("Representante.Fecha_modificacion], T1.[Representante.Fecha_baja], T1.[Representa");
            queryBuilder.Append("nte.Fecha_nacimiento], T1.[Representante.Estado_codigo], T1.[Representante.Estad");
            queryBuilder.Append("o_descripcion], T1.[Representante.Estado_civil_codigo], T1.[Representante.Estado");
            queryBuilder.Append("_civil_desc], T1.[Representante.Sexo_codigo], T1.Representante_Hijos, T1.[Repres");
            queryBuilder.Append("entante.Telefono_particular], T1.[Representante.Telefono_trabajo], T1.Representa");
            queryBuilder.Append("nte_Movil, T1.Representante_Fax, T1.Representante_Email1, T1.Representante_Email");
            queryBuilder.Append("2, T1.Representante_Web, T1.[Representante.Cuenta_twitter], T1.[Representante.Cu");
            queryBuilder.Append("enta_facebook], T1.[Representante.Grupo_iva_emitido], T1.[Representante.Grupo_iv");
            queryBuilder.Append("a_recibido], T1.Representante_Notas, T1.[Representante.Cuenta_predeterminada], T");
            // Even the range alias is split across appends: the previous chunk ends with T and
            // this one begins with 1.Representante_Bloqueo, so T1 exists only once both are
            // joined.
            queryBuilder.Append("1.Representante_Bloqueo, T1.[Representante.Codigo_barras], T1.[Representante.Op_");
            queryBuilder.Append("agricultura_eco], T1.Representante_Divisa, T1.[Representante.Cuenta_contable_cli");
            queryBuilder.Append("ente], T1.[Representante.Cuenta_contable_proveedor], T1.[Representante.Tarifa_ha");
            queryBuilder.Append("bitual], T1.Representante_Tags, T1.[Representante.Fk_grupo_cont_ingresos], T1.[R");
            queryBuilder.Append("epresentante.Fk_grupo_cont_gastos], T1.[Representante.Fk_forma_pago_cliente], T1");
            queryBuilder.Append(".[Representante.Fk_forma_pago_proveedor], T1.[Representante.Nuestro_cod_proveedo");
            queryBuilder.Append("r], T1.[Representante.Nuestro_cod_cliente], T1.[Representante.Fk_idioma], T1.[Re");
            queryBuilder.Append("presentante.Fk_incoterm], T1.[Representante.Fk_representante1], T1.[Representant");
            queryBuilder.Append("e.Fk_representante2], T1.[Representante.Descuento_pp], T1.[Representante.Descuen");
            // Adding or removing a property takes two coordinated edits. One is an argument at the
            // matching position in this constructor list; the other is a column in the nested
            // SELECT whose alias is spelled the same way. An argument in the wrong slot either
            // fails type checking or, when neighbouring properties share a type, quietly stores
            // one column's value in another property. After such an edit the StringBuilder
            // capacity no longer matches the text length and can be recomputed.
            queryBuilder.Append("to_esp], T1.[Representante.Regimen_ss_codigo], T1.[Representante.Regimen_ss], T1");
            queryBuilder.Append(".[Representante.Tipo_facturacion], T1.[Representante.Tipo_facturacion_desc], T1.");
            queryBuilder.Append("[Representante.Fk_transportista_habitual], T1.[Representante.Fk_portes], T1.[Rep");
            queryBuilder.Append("resentante.Fk_grupo_dto_cliente], T1.[Representante.Fk_grupo_dto_proveedor], T1.");
            queryBuilder.Append("[Representante.Fk_grupo_persona], T1.[Representante.Dia_pago1], T1.[Representant");
            // Codigo_externo sits between Dia_pago1 and Dia_pago2 here. That position mirrors the
            // entity type's property order. Moving the three Dia_pago arguments next to each other
            // would shift Codigo_externo and the following payment-day values into the wrong
            // properties.
            queryBuilder.Append("e.Codigo_externo], T1.[Representante.Dia_pago2], T1.[Representante.Dia_pago3], T");
            queryBuilder.Append("1.[Representante.Codigo_socio_colaborador], T1.[Representante.Fk_serie_liquidaci");
            queryBuilder.Append("on], T1.[Representante.Contador_facturas_liq], T1.[Representante.Fk_cargo_habitu");
            queryBuilder.Append("al], T1.[Representante.Porcentaje_IRPF], T1.[Representante.Aplicacion_IRPF], T1.");
            queryBuilder.Append("[Representante.Admite_factura_electronica], T1.[Representante.Correo_electronico");
            queryBuilder.Append("_facturas], T1.[Representante.Ruta_transporte], T1.[Representante.Tarifa_tpv], T");
            queryBuilder.Append("1.[Representante.Fk_c_contable_cliente_tpv], T1.[Representante.Codigo_cliente_da");
            queryBuilder.Append("tisa], T1.[Representante.Fk_banco_habitual_cliente], T1.[Representante.Fk_banco_");
            queryBuilder.Append("habitual_proveedor], T1.[Representante.Num_carnet_aplicador], T1.[Representante.");
            queryBuilder.Append("Estado_tpv], T1.[Representante.Codigo_autorizacion_eco], T1.[Representante.Codig");
            queryBuilder.Append("o_autorizacion_ria], T1.[Representante.Id_agencia_aceite], T1.[Representante.Alb");
            queryBuilder.Append("aran_valorado], T1.[Representante.Codigo_mandato], T1.[Representante.Fecha_manda");
            queryBuilder.Append("to], T1.[Representante.Fk_serie_fac_venta], T1.[Representante.Fk_serie_pres_vent");
            queryBuilder.Append("a], T1.[Representante.Fk_serie_ped_venta], T1.[Representante.Fk_serie_alb_venta]");
            queryBuilder.Append(", T1.[Representante.Fk_serie_ped_compra], T1.[Representante.Fk_serie_alb_compra]");
            queryBuilder.Append(", T1.[Representante.Fk_serie_fac_compra], T1.[Representante.Fk_serie_hoja_carga]");
            queryBuilder.Append(", T1.[Representante.Riesgo_concedido], T1.[Representante.Permiso_access_olives],");
            queryBuilder.Append(" T1.[Representante.Usar_serie_habitual_factura_aut], T1.[Representante.Codigo_cy");
            queryBuilder.Append("c], T1.[Representante.Fk_tipo_cyc], T1.[Representante.Ped_compra_valorado], T1.[");
            queryBuilder.Append("Representante.Ped_venta_valorado], T1.[Representante.Tarifa_habitual_compras], T");
            queryBuilder.Append("1.[Representante.Tipo_impresion_documentos], T1.Representante_Vat, T1.[Represent");
            queryBuilder.Append("ante.Fk_cc_efectos_pendientes_cliente], T1.[Representante.Fk_cc_efectos_pendient");
            queryBuilder.Append("es_proveedor], T1.[Representante.Codigo_secundario], T1.[Representante.Es_acreed");
            // Mostrar_añada_documentos contains a non-ASCII letter. Inside the bracketed alias it
            // needs no further escaping, and it counts as a single UTF-16 character toward the
            // builder's capacity.
            queryBuilder.Append("or], T1.[Representante.Mostrar_añada_documentos], T1.[Representante.Mostrar_grad");
            queryBuilder.Append("o_documentos], T1.[Representante.Dias_entrega], T1.Representante_Tercero, T1.[Re");
            queryBuilder.Append("presentante.Id_regepa], T1.[Representante.Dni_propietario_carnet_aplicador], T1.");
            queryBuilder.Append("[Representante.Fecha_caducidad_carnet_aplicador], T1.[Representante.Mostrar_dir_");
            queryBuilder.Append("fiscal_facturas], T1.[Representante.No_mostrar_vencimientos], T1.[Representante.");
            queryBuilder.Append("Cliente_generico_tpv], T1.[Representante.Numeracion_SSCC_externa], T1.[Represent");
            queryBuilder.Append("ante.No_incluir_tesoreria], T1.[Representante.Cliente_interno], T1.[Representant");
            // Representante_Usuario and T1.[Representante.Fk_operario] sit side by side in the two
            // alias styles. Which style a property uses is fixed by the alias written in the
            // nested SELECT, so an outer reference must copy that form exactly. For example,
            // T1.[Representante.Usuario] would not find the column aliased Representante_Usuario.
            queryBuilder.Append("e.Idioma_reportes], T1.Representante_Usuario, T1.[Representante.Fk_operario], T1");
            queryBuilder.Append(".[Representante.Info_relevante_produccion], T1.[Representante.Cuenta_contable_ve");
            queryBuilder.Append("ntas], T1.[Representante.Cuenta_contable_compras], T1.[Representante.Fk_pais], T");
            queryBuilder.Append("1.Representante_Entidad, T1.[Representante.SSCC_Propio_Cliente], T1.[Representan");
            queryBuilder.Append("te.ventas_habitual_emcs], T1.[Representante.Iva_criterio_caja], T1.[Representant");
            queryBuilder.Append("e.Forzar_iva], T1.[Representante.Fk_iva_forzado], T1.[Representante.Fk_cc_retenc");
            queryBuilder.Append("ion_desp_imp], T1.[Representante.No_mostrar_lotes], T1.[Representante.Forma_pago");
            queryBuilder.Append("_TPV], T1.[Representante.Ultimo_num_autofactura], T1.[Representante.Tipo_factura");
            queryBuilder.Append("cion_compras], T1.[Representante.Tipo_facturacion_compras_desc], T1.Representant");
            queryBuilder.Append("e_Arquitecto, T1.Representante_Constructor, T1.Representante_Distribuidor, T1.Re");
            queryBuilder.Append("presentante_Promotor, T1.Representante_Interiorista, T1.[Representante.rpt_etiqu");
            queryBuilder.Append("eta_palet], T1.[Representante.Serie_su_factura], T1.[Representante.Ult_num_su_fa");
            queryBuilder.Append("ctura], T1.[Representante.Tarifa_autoconsumo], T1.Representante_Valoracion, T1.R");
            queryBuilder.Append("epresentante_Interes, T1.[Representante.Fk_tipo_persona], T1.[Representante.Dias");
            queryBuilder.Append("_periodicidad_pedidos], T1.Representante_Safata, T1.[Representante.Ultima_etique");
            queryBuilder.Append("ta_safata], T1.[Representante.Fecha_cyc_ult_modif], T1.[Representante.Descuento_");
            queryBuilder.Append("pp_prov], T1.[Representante.Descuento_esp_prov], T1.[Representante.Firma_digital");
            queryBuilder.Append("_tpv], T1.[Representante.Firma_digital_tpv_alb], T1.[Representante.Mostrar_fecha");
            queryBuilder.Append("_cad_documentos], T1.[Representante.Nif_rep_legal], T1.[Representante.Nombre_rep");
            queryBuilder.Append("_legal], T1.[Representante.Ult_fecha_firma_LOPD], T1.[Representante.Portal_DefRe");
            queryBuilder.Append("presentante], T1.[Representante.Portal_DefEmpresa], T1.[Representante.Portal_Def");
            queryBuilder.Append("Cliente], T1.[Representante.Portal_DefBBDD], T1.[Representante.Portal_DefBBDD_Au");
            queryBuilder.Append("x], T1.Representante_MailJetID, T1.[Representante.Dias_cierre_semanal], T1.[Repr");
            queryBuilder.Append("esentante.Dia_preferente_visita_comercial], T1.[Representante.Hora_preferente_vi");
            queryBuilder.Append("sita_comercial_1], T1.[Representante.Hora_preferente_visita_comercial_2], T1.[Re");
            queryBuilder.Append("presentante.Ampliacion_horario_visita_comercial], T1.[Representante.Frecuencia_p");
            queryBuilder.Append("referente_visita_comercial], T1.[Representante.Comentarios_visita_comercial], T1");
            queryBuilder.Append(".[Representante.Dia_preferente_preventa_telf], T1.[Representante.Hora_preferente");
            queryBuilder.Append("_preventa_telf_1], T1.[Representante.Hora_preferente_preventa_telf_2], T1.[Repre");
            queryBuilder.Append("sentante.Ampliacion_horario_preventa_telf], T1.[Representante.Frecuencia_prefere");
            queryBuilder.Append("nte_preventa_telf], T1.[Representante.Comentarios_preventa_telf], T1.[Representa");
            // The alias Representante.Representante_master keeps the store column name whole after
            // the Representante. prefix, even though that name already begins with Representante.
            // The outer reference must repeat the doubled form exactly to resolve against the
            // nested SELECT.
            queryBuilder.Append("nte.Representante_master], T1.[Representante.Mail_port], T1.[Representante.Mail_");
            queryBuilder.Append("host], T1.[Representante.Mail_username], T1.[Representante.Mail_password], T1.[R");
            queryBuilder.Append("epresentante.Mail_servidor_conexion_segura], T1.[Representante.Mails_envio_prepe");
            queryBuilder.Append("didos_online], T1.Representante_CodigoNewsletter, T1.[Representante.Notas_intern");
            queryBuilder.Append("as], T1.[Representante.Fk_codigo_transportista_agrupado], T1.[Representante.Prec");
            queryBuilder.Append("io_liquidacion_transportista], T1.[Representante.Fk_empresa], T1.[Representante.");
            queryBuilder.Append("Mod_190_clave_percepcion], T1.[Representante.Mod_190_subclave_percepcion], T1.[R");
            queryBuilder.Append("epresentante.Fk_grupo_comision_cliente], T1.[Representante.Fk_grupo_comision_pro");
            queryBuilder.Append("veedor], T1.[Representante.Auto_gen_ped_venta_si_ped_compra], T1.[Representante.");
            queryBuilder.Append("No_confidencial], T1.[Representante.Dias_entrega_ped_compra], T1.[Representante.");
            queryBuilder.Append("Fk_do], T1.[Representante.Expedientes_auditor], T1.[Representante.Expedientes_au");
            queryBuilder.Append("ditor_master], T1.[Representante.Transporte_nuestro], T1.[Representante.Codigo_p");
            queryBuilder.Append("lant_precios_cosecha], T1.[Representante.Apellido1_rep_legal], T1.[Representante");
            queryBuilder.Append(".Apellido2_rep_legal], T1.[Representante.Sexo_rep_legal], T1.[Representante.Fk_c");
            queryBuilder.Append("odigo_cooperativa], T1.[Representante.Fk_codigo_socio], T1.[Representante.Fk_cod");
            queryBuilder.Append("igo_transportista], T1.[Representante.Newsletter_wc], T1.[Representante.No_efect");
            queryBuilder.Append("uar_liq_inmediata], T1.[Representante.Fk_forma_pago_liq_inmediata], T1.[Represen");
            queryBuilder.Append("tante.Emcs_idioma], T1.[Representante.Emcs_Tipo_emcs], T1.[Representante.Emcs_ti");
            queryBuilder.Append("po_destino_interno], T1.[Representante.Emcs_tipo_destino_intra], T1.[Representan");
            queryBuilder.Append("te.Dia_pago_prov1], T1.[Representante.Dia_pago_prov2], T1.[Representante.Dia_pag");
            queryBuilder.Append("o_prov3], T1.[Representante.Punto_operacional], T1.[Representante.Fk_Centro], T1");
            queryBuilder.Append(".[Representante.Generar_edi_hoja_carga], T1.[Representante.Codigo_ropo], T1.[Rep");
            queryBuilder.Append("resentante.Tipo_etiqueta_palet], T1.[Representante.Usuario_intranet], T1.[Repres");
            queryBuilder.Append("entante.Fk_contacto_admin], T1.[Representante.Usuario_web], T1.Representante_Ela");
            queryBuilder.Append("borador, T1.Representante_Envasador, T1.Representante_Comercializador, T1.[Repre");
            queryBuilder.Append("sentante.Fecha_modificacion_web], T1.[Representante.Registro_sanitario], T1.Repr");
            queryBuilder.Append("esentante_Certificador, T1.[Representante.Entidad_certificadora], T1.[Representa");
            queryBuilder.Append("nte.Codigos_ean], T1.[Representante.Enviar_edi_hoja_carga], T1.[Representante.Tr");
            queryBuilder.Append("ansformar_lote_edi], T1.[Representante.Nombre_etiqueta_caja], T1.[Representante.");
            queryBuilder.Append("Nombre_etiqueta_palet], T1.[Representante.Nombre_etiqueta_caja_clarisoft], T1.[R");
            queryBuilder.Append("epresentante.Nombre_etiqueta_palet_clarisoft], T1.[Representante.Dtos_monedero],");
            // Latitud and Longitud arrive through plain-style aliases. The query applies no CAST
            // to any argument, so each value reaches the constructor with the type of its store
            // column. Whether that type fits the property is decided by the model mapping, not by
            // this text.
            queryBuilder.Append(" T1.Representante_Latitud, T1.Representante_Longitud, T1.[Representante.Fecha_ca");
            queryBuilder.Append("d_op_agri_eco], T1.[Representante.Firmafy_nombre], T1.[Representante.Firmafy_nif");
            queryBuilder.Append("], T1.[Representante.Firmafy_cargo], T1.[Representante.Firmafy_email], T1.[Repre");
            queryBuilder.Append("sentante.Firmafy_telefono], T1.[Representante.Firmafy_cif], T1.[Representante.Fi");
            queryBuilder.Append("rmafy_empresa], T1.[Representante.Firmafy_tipo_notificacion], T1.[Representante.");
            queryBuilder.Append("Lote_km0_prioritario], T1.[Representante.No_facturar], T1.[Representante.Tarifas");
            // The closing parenthesis ends the argument list with Fecha_cambio_pw_web as the last
            // argument. FROM ( then opens a nested query whose result is named T1 at the very end
            // of the text. The outer constructor sees only the aliases this nested query produces,
            // which is why each argument above is written as T1 followed by an alias rather than
            // as a store column.
            queryBuilder.Append("_permitidas], T1.[Representante.Fecha_cambio_pw_web])\r\n    FROM (\r\n        SELEC");
            // Each line of the nested SELECT takes a column of the store row T and renames it.
            // Traced for the first one: a row's Codigo value becomes column Representante_Codigo
            // here, is read back as T1.Representante_Codigo by the outer query, and lands as the
            // first constructor argument, that is, the first declared property of Representante.
            // The order of these lines does not affect binding, since the outer query finds them
            // by name, but keeping it parallel to the argument list makes the two easy to compare.
            queryBuilder.Append("T \r\n            T.Codigo AS Representante_Codigo, \r\n            T.Razon_social A");
            queryBuilder.Append("S [Representante.Razon_social], \r\n            T.Persona_juridica AS [Representan");
            queryBuilder.Append("te.Persona_juridica], \r\n            T.Socio AS Representante_Socio, \r\n          ");
            queryBuilder.Append("  T.Cliente AS Representante_Cliente, \r\n            T.Proveedor AS Representante");
            queryBuilder.Append("_Proveedor, \r\n            T.Transportista AS Representante_Transportista, \r\n    ");
            // The store column is named Representante, like the entity type, and is exposed under
            // the alias Representante_Representante1, which the eighth constructor argument reads.
            // Renaming either side alone breaks that link.
            queryBuilder.Append("        T.Representante AS Representante_Representante1, \r\n            T.Cliente");
            queryBuilder.Append("_seccion_credito AS [Representante.Cliente_seccion_credito], \r\n            T.Nom");
            queryBuilder.Append("bre AS Representante_Nombre, \r\n            T.Apellido1 AS Representante_Apellido");
            queryBuilder.Append("1, \r\n            T.Apellido2 AS Representante_Apellido2, \r\n            T.Tipo_id");
            queryBuilder.Append("entificacion AS [Representante.Tipo_identificacion], \r\n            T.Identificac");
            queryBuilder.Append("ion AS Representante_Identificacion, \r\n            T.Fecha_alta AS [Representant");
            queryBuilder.Append("e.Fecha_alta], \r\n            T.Fecha_modificacion AS [Representante.Fecha_modifi");
            queryBuilder.Append("cacion], \r\n            T.Fecha_baja AS [Representante.Fecha_baja], \r\n           ");
            queryBuilder.Append(" T.Fecha_nacimiento AS [Representante.Fecha_nacimiento], \r\n            T.Estado_");
            queryBuilder.Append("codigo AS [Representante.Estado_codigo], \r\n            T.Estado_descripcion AS [");
            queryBuilder.Append("Representante.Estado_descripcion], \r\n            T.Estado_civil_codigo AS [Repre");
            queryBuilder.Append("sentante.Estado_civil_codigo], \r\n            T.Estado_civil_desc AS [Representan");
            queryBuilder.Append("te.Estado_civil_desc], \r\n            T.Sexo_codigo AS [Representante.Sexo_codigo");
            // Inner columns are separated by a comma, a \r\n and twelve spaces. That whitespace
            // means nothing to the Entity SQL parser, but it is part of the 29848 characters the
            // builder was sized for.
            queryBuilder.Append("], \r\n            T.Hijos AS Representante_Hijos, \r\n            T.Telefono_partic");
            queryBuilder.Append("ular AS [Representante.Telefono_particular], \r\n            T.Telefono_trabajo AS");
            queryBuilder.Append(" [Representante.Telefono_trabajo], \r\n            T.Movil AS Representante_Movil,");
            queryBuilder.Append(" \r\n            T.Fax AS Representante_Fax, \r\n            T.Email1 AS Representan");
            queryBuilder.Append("te_Email1, \r\n            T.Email2 AS Representante_Email2, \r\n            T.Web A");
            queryBuilder.Append("S Representante_Web, \r\n            T.Cuenta_twitter AS [Representante.Cuenta_twi");
            queryBuilder.Append("tter], \r\n            T.Cuenta_facebook AS [Representante.Cuenta_facebook], \r\n   ");
            queryBuilder.Append("         T.Grupo_iva_emitido AS [Representante.Grupo_iva_emitido], \r\n           ");
            queryBuilder.Append(" T.Grupo_iva_recibido AS [Representante.Grupo_iva_recibido], \r\n            T.Not");
            queryBuilder.Append("as AS Representante_Notas, \r\n            T.Cuenta_predeterminada AS [Representan");
            queryBuilder.Append("te.Cuenta_predeterminada], \r\n            T.Bloqueo AS Representante_Bloqueo, \r\n ");
            queryBuilder.Append("           T.Codigo_barras AS [Representante.Codigo_barras], \r\n            T.Op_");
            queryBuilder.Append("agricultura_eco AS [Representante.Op_agricultura_eco], \r\n            T.Divisa AS");
            queryBuilder.Append(" Representante_Divisa, \r\n            T.Cuenta_contable_cliente AS [Representante");
            queryBuilder.Append(".Cuenta_contable_cliente], \r\n            T.Cuenta_contable_proveedor AS [Represe");
            queryBuilder.Append("ntante.Cuenta_contable_proveedor], \r\n            T.Tarifa_habitual AS [Represent");
            queryBuilder.Append("ante.Tarifa_habitual], \r\n            T.Tags AS Representante_Tags, \r\n           ");
            queryBuilder.Append(" T.Fk_grupo_cont_ingresos AS [Representante.Fk_grupo_cont_ingresos], \r\n         ");
            queryBuilder.Append("   T.Fk_grupo_cont_gastos AS [Representante.Fk_grupo_cont_gastos], \r\n           ");
            queryBuilder.Append(" T.Fk_forma_pago_cliente AS [Representante.Fk_forma_pago_cliente], \r\n           ");
            queryBuilder.Append(" T.Fk_forma_pago_proveedor AS [Representante.Fk_forma_pago_proveedor], \r\n       ");
            queryBuilder.Append("     T.Nuestro_cod_proveedor AS [Representante.Nuestro_cod_proveedor], \r\n       ");
            queryBuilder.Append("     T.Nuestro_cod_cliente AS [Representante.Nuestro_cod_cliente], \r\n           ");
            queryBuilder.Append(" T.Fk_idioma AS [Representante.Fk_idioma], \r\n            T.Fk_incoterm AS [Repre");
            queryBuilder.Append("sentante.Fk_incoterm], \r\n            T.Fk_representante1 AS [Representante.Fk_re");
            queryBuilder.Append("presentante1], \r\n            T.Fk_representante2 AS [Representante.Fk_representa");
            queryBuilder.Append("nte2], \r\n            T.Descuento_pp AS [Representante.Descuento_pp], \r\n         ");
            queryBuilder.Append("   T.Descuento_esp AS [Representante.Descuento_esp], \r\n            T.Regimen_ss_");
            queryBuilder.Append("codigo AS [Representante.Regimen_ss_codigo], \r\n            T.Regimen_ss AS [Repr");
            queryBuilder.Append("esentante.Regimen_ss], \r\n            T.Tipo_facturacion AS [Representante.Tipo_f");
            queryBuilder.Append("acturacion], \r\n            T.Tipo_facturacion_desc AS [Representante.Tipo_factur");
            queryBuilder.Append("acion_desc], \r\n            T.Fk_transportista_habitual AS [Representante.Fk_tran");
            queryBuilder.Append("sportista_habitual], \r\n            T.Fk_portes AS [Representante.Fk_portes], \r\n ");
            queryBuilder.Append("           T.Fk_grupo_dto_cliente AS [Representante.Fk_grupo_dto_cliente], \r\n   ");
            queryBuilder.Append("         T.Fk_grupo_dto_proveedor AS [Representante.Fk_grupo_dto_proveedor], \r\n ");
            queryBuilder.Append("           T.Fk_grupo_persona AS [Representante.Fk_grupo_persona], \r\n           ");
            // As in the argument list, Codigo_externo is aliased between Dia_pago1 and Dia_pago2.
            // In this nested SELECT the position is only cosmetic, because the outer query binds
            // by alias name.
            queryBuilder.Append(" T.Dia_pago1 AS [Representante.Dia_pago1], \r\n            T.Codigo_externo AS [Re");
            queryBuilder.Append("presentante.Codigo_externo], \r\n            T.Dia_pago2 AS [Representante.Dia_pag");
            queryBuilder.Append("o2], \r\n            T.Dia_pago3 AS [Representante.Dia_pago3], \r\n            T.Cod");
            queryBuilder.Append("igo_socio_colaborador AS [Representante.Codigo_socio_colaborador], \r\n           ");
            queryBuilder.Append(" T.Fk_serie_liquidacion AS [Representante.Fk_serie_liquidacion], \r\n            T");
            queryBuilder.Append(".Contador_facturas_liq AS [Representante.Contador_facturas_liq], \r\n            T");
            queryBuilder.Append(".Fk_cargo_habitual AS [Representante.Fk_cargo_habitual], \r\n            T.Porcent");
            queryBuilder.Append("aje_IRPF AS [Representante.Porcentaje_IRPF], \r\n            T.Aplicacion_IRPF AS ");
            queryBuilder.Append("[Representante.Aplicacion_IRPF], \r\n            T.Admite_factura_electronica AS [");
            queryBuilder.Append("Representante.Admite_factura_electronica], \r\n            T.Correo_electronico_fa");
            queryBuilder.Append("cturas AS [Representante.Correo_electronico_facturas], \r\n            T.Ruta_tran");
            queryBuilder.Append("sporte AS [Representante.Ruta_transporte], \r\n            T.Tarifa_tpv AS [Repres");
            queryBuilder.Append("entante.Tarifa_tpv], \r\n            T.Fk_c_contable_cliente_tpv AS [Representante");
            queryBuilder.Append(".Fk_c_contable_cliente_tpv], \r\n            T.Codigo_cliente_alralia AS [Represent");
            queryBuilder.Append("ante.Codigo_cliente_alralia], \r\n            T.Fk_banco_habitual_cliente AS [Repre");
            queryBuilder.Append("sentante.Fk_banco_habitual_cliente], \r\n            T.Fk_banco_habitual_proveedor");
            queryBuilder.Append(" AS [Representante.Fk_banco_habitual_proveedor], \r\n            T.Num_carnet_apli");
            queryBuilder.Append("cador AS [Representante.Num_carnet_aplicador], \r\n            T.Estado_tpv AS [Re");
            queryBuilder.Append("presentante.Estado_tpv], \r\n            T.Codigo_autorizacion_eco AS [Representan");
            queryBuilder.Append("te.Codigo_autorizacion_eco], \r\n            T.Codigo_autorizacion_ria AS [Represe");
            queryBuilder.Append("ntante.Codigo_autorizacion_ria], \r\n            T.Id_agencia_aceite AS [Represent");
            queryBuilder.Append("ante.Id_agencia_aceite], \r\n            T.Albaran_valorado AS [Representante.Alba");
            queryBuilder.Append("ran_valorado], \r\n            T.Codigo_mandato AS [Representante.Codigo_mandato],");
            queryBuilder.Append(" \r\n            T.Fecha_mandato AS [Representante.Fecha_mandato], \r\n            T");
            queryBuilder.Append(".Fk_serie_fac_venta AS [Representante.Fk_serie_fac_venta], \r\n            T.Fk_se");
            queryBuilder.Append("rie_pres_venta AS [Representante.Fk_serie_pres_venta], \r\n            T.Fk_serie_");
            queryBuilder.Append("ped_venta AS [Representante.Fk_serie_ped_venta], \r\n            T.Fk_serie_alb_ve");
            queryBuilder.Append("nta AS [Representante.Fk_serie_alb_venta], \r\n            T.Fk_serie_ped_compra A");
            queryBuilder.Append("S [Representante.Fk_serie_ped_compra], \r\n            T.Fk_serie_alb_compra AS [R");
            queryBuilder.Append("epresentante.Fk_serie_alb_compra], \r\n            T.Fk_serie_fac_compra AS [Repre");
            queryBuilder.Append("sentante.Fk_serie_fac_compra], \r\n            T.Fk_serie_hoja_carga AS [Represent");
            queryBuilder.Append("ante.Fk_serie_hoja_carga], \r\n            T.Riesgo_concedido AS [Representante.Ri");
            queryBuilder.Append("esgo_concedido], \r\n            T.Permiso_access_olives AS [Representante.Permiso");
            queryBuilder.Append("_access_olives], \r\n            T.Usar_serie_habitual_factura_aut AS [Representan");
            queryBuilder.Append("te.Usar_serie_habitual_factura_aut], \r\n            T.Codigo_cyc AS [Representant");
            queryBuilder.Append("e.Codigo_cyc], \r\n            T.Fk_tipo_cyc AS [Representante.Fk_tipo_cyc], \r\n   ");
            queryBuilder.Append("         T.Ped_compra_valorado AS [Representante.Ped_compra_valorado], \r\n       ");
            queryBuilder.Append("     T.Ped_venta_valorado AS [Representante.Ped_venta_valorado], \r\n            T");
            queryBuilder.Append(".Tarifa_habitual_compras AS [Representante.Tarifa_habitual_compras], \r\n         ");
            queryBuilder.Append("   T.Tipo_impresion_documentos AS [Representante.Tipo_impresion_documentos], \r\n ");
            queryBuilder.Append("           T.Vat AS Representante_Vat, \r\n            T.Fk_cc_efectos_pendientes_");
            queryBuilder.Append("cliente AS [Representante.Fk_cc_efectos_pendientes_cliente], \r\n            T.Fk_");
            queryBuilder.Append("cc_efectos_pendientes_proveedor AS [Representante.Fk_cc_efectos_pendientes_prove");
            queryBuilder.Append("edor], \r\n            T.Codigo_secundario AS [Representante.Codigo_secundario], \r");
            // The store column whose name contains ñ is written in brackets as
            // [Mostrar_añada_documentos], which makes the parser take the name literally as one
            // identifier. The ASCII column names around it, such as Codigo_secundario and
            // Es_acreedor, are written bare.
            queryBuilder.Append("\n            T.Es_acreedor AS [Representante.Es_acreedor], \r\n            T.[Most");
            queryBuilder.Append("rar_añada_documentos] AS [Representante.Mostrar_añada_documentos], \r\n           ");
            queryBuilder.Append(" T.Mostrar_grado_documentos AS [Representante.Mostrar_grado_documentos], \r\n     ");
            queryBuilder.Append("       T.Dias_entrega AS [Representante.Dias_entrega], \r\n            T.Tercero A");
            queryBuilder.Append("S Representante_Tercero, \r\n            T.Id_regepa AS [Representante.Id_regepa],");
            queryBuilder.Append(" \r\n            T.Dni_propietario_carnet_aplicador AS [Representante.Dni_propieta");
            queryBuilder.Append("rio_carnet_aplicador], \r\n            T.Fecha_caducidad_carnet_aplicador AS [Repr");
            queryBuilder.Append("esentante.Fecha_caducidad_carnet_aplicador], \r\n            T.Mostrar_dir_fiscal_");
            queryBuilder.Append("facturas AS [Representante.Mostrar_dir_fiscal_facturas], \r\n            T.No_most");
            queryBuilder.Append("rar_vencimientos AS [Representante.No_mostrar_vencimientos], \r\n            T.Cli");
            queryBuilder.Append("ente_generico_tpv AS [Representante.Cliente_generico_tpv], \r\n            T.Numer");
            queryBuilder.Append("acion_SSCC_externa AS [Representante.Numeracion_SSCC_externa], \r\n            T.N");
            queryBuilder.Append("o_incluir_tesoreria AS [Representante.No_incluir_tesoreria], \r\n            T.Cli");
            queryBuilder.Append("ente_interno AS [Representante.Cliente_interno], \r\n            T.Idioma_reportes");
            queryBuilder.Append(" AS [Representante.Idioma_reportes], \r\n            T.Usuario AS Representante_Us");
            queryBuilder.Append("uario, \r\n            T.Fk_operario AS [Representante.Fk_operario], \r\n           ");
            queryBuilder.Append(" T.Info_relevante_produccion AS [Representante.Info_relevante_produccion], \r\n   ");
            queryBuilder.Append("         T.Cuenta_contable_ventas AS [Representante.Cuenta_contable_ventas], \r\n ");
            queryBuilder.Append("           T.Cuenta_contable_compras AS [Representante.Cuenta_contable_compras],");
            queryBuilder.Append(" \r\n            T.Fk_pais AS [Representante.Fk_pais], \r\n            T.Entidad AS ");
            queryBuilder.Append("Representante_Entidad, \r\n            T.SSCC_Propio_Cliente AS [Representante.SSC");
            queryBuilder.Append("C_Propio_Cliente], \r\n            T.ventas_habitual_emcs AS [Representante.ventas");
            queryBuilder.Append("_habitual_emcs], \r\n            T.Iva_criterio_caja AS [Representante.Iva_criteri");
            queryBuilder.Append("o_caja], \r\n            T.Forzar_iva AS [Representante.Forzar_iva], \r\n           ");
            queryBuilder.Append(" T.Fk_iva_forzado AS [Representante.Fk_iva_forzado], \r\n            T.Fk_cc_reten");
            queryBuilder.Append("cion_desp_imp AS [Representante.Fk_cc_retencion_desp_imp], \r\n            T.No_mo");
            queryBuilder.Append("strar_lotes AS [Representante.No_mostrar_lotes], \r\n            T.Forma_pago_TPV ");
            queryBuilder.Append("AS [Representante.Forma_pago_TPV], \r\n            T.Ultimo_num_autofactura AS [Re");
            queryBuilder.Append("presentante.Ultimo_num_autofactura], \r\n            T.Tipo_facturacion_compras AS");
            queryBuilder.Append(" [Representante.Tipo_facturacion_compras], \r\n            T.Tipo_facturacion_comp");
            queryBuilder.Append("ras_desc AS [Representante.Tipo_facturacion_compras_desc], \r\n            T.Arqui");
            queryBuilder.Append("tecto AS Representante_Arquitecto, \r\n            T.Constructor AS Representante_");
            queryBuilder.Append("Constructor, \r\n            T.Distribuidor AS Representante_Distribuidor, \r\n     ");
            queryBuilder.Append("       T.Promotor AS Representante_Promotor, \r\n            T.Interiorista AS Rep");
            queryBuilder.Append("resentante_Interiorista, \r\n            T.rpt_etiqueta_palet AS [Representante.rp");
            queryBuilder.Append("t_etiqueta_palet], \r\n            T.Serie_su_factura AS [Representante.Serie_su_f");
            queryBuilder.Append("actura], \r\n            T.Ult_num_su_factura AS [Representante.Ult_num_su_factura");
            queryBuilder.Append("], \r\n            T.Tarifa_autoconsumo AS [Representante.Tarifa_autoconsumo], \r\n ");
            queryBuilder.Append("           T.Valoracion AS Representante_Valoracion, \r\n            T.Interes AS ");
            queryBuilder.Append("Representante_Interes, \r\n            T.Fk_tipo_persona AS [Representante.Fk_tipo");
            queryBuilder.Append("_persona], \r\n            T.Dias_periodicidad_pedidos AS [Representante.Dias_peri");
            queryBuilder.Append("odicidad_pedidos], \r\n            T.Safata AS Representante_Safata, \r\n           ");
            queryBuilder.Append(" T.Ultima_etiqueta_safata AS [Representante.Ultima_etiqueta_safata], \r\n         ");
            queryBuilder.Append("   T.Fecha_cyc_ult_modif AS [Representante.Fecha_cyc_ult_modif], \r\n            T");
            queryBuilder.Append(".Descuento_pp_prov AS [Representante.Descuento_pp_prov], \r\n            T.Descuen");
            queryBuilder.Append("to_esp_prov AS [Representante.Descuento_esp_prov], \r\n            T.Firma_digital");
            queryBuilder.Append("_tpv AS [Representante.Firma_digital_tpv], \r\n            T.Firma_digital_tpv_alb");
            queryBuilder.Append(" AS [Representante.Firma_digital_tpv_alb], \r\n            T.Mostrar_fecha_cad_doc");
            queryBuilder.Append("umentos AS [Representante.Mostrar_fecha_cad_documentos], \r\n            T.Nif_rep");
            queryBuilder.Append("_legal AS [Representante.Nif_rep_legal], \r\n            T.Nombre_rep_legal AS [Re");
            queryBuilder.Append("presentante.Nombre_rep_legal], \r\n            T.Ult_fecha_firma_LOPD AS [Represen");
            queryBuilder.Append("tante.Ult_fecha_firma_LOPD], \r\n            T.Portal_DefRepresentante AS [Represe");
            queryBuilder.Append("ntante.Portal_DefRepresentante], \r\n            T.Portal_DefEmpresa AS [Represent");
            queryBuilder.Append("ante.Portal_DefEmpresa], \r\n            T.Portal_DefCliente AS [Representante.Por");
            queryBuilder.Append("tal_DefCliente], \r\n            T.Portal_DefBBDD AS [Representante.Portal_DefBBDD");
            queryBuilder.Append("], \r\n            T.Portal_DefBBDD_Aux AS [Representante.Portal_DefBBDD_Aux], \r\n ");
            queryBuilder.Append("           T.MailJetID AS Representante_MailJetID, \r\n            T.Dias_cierre_s");
            queryBuilder.Append("emanal AS [Representante.Dias_cierre_semanal], \r\n            T.Dia_preferente_vi");
            queryBuilder.Append("sita_comercial AS [Representante.Dia_preferente_visita_comercial], \r\n           ");
            queryBuilder.Append(" T.Hora_preferente_visita_comercial_1 AS [Representante.Hora_preferente_visita_c");
            queryBuilder.Append("omercial_1], \r\n            T.Hora_preferente_visita_comercial_2 AS [Representant");
            queryBuilder.Append("e.Hora_preferente_visita_comercial_2], \r\n            T.Ampliacion_horario_visita");
            queryBuilder.Append("_comercial AS [Representante.Ampliacion_horario_visita_comercial], \r\n           ");
            queryBuilder.Append(" T.Frecuencia_preferente_visita_comercial AS [Representante.Frecuencia_preferent");
            queryBuilder.Append("e_visita_comercial], \r\n            T.Comentarios_visita_comercial AS [Representa");
            queryBuilder.Append("nte.Comentarios_visita_comercial], \r\n            T.Dia_preferente_preventa_telf ");
            queryBuilder.Append("AS [Representante.Dia_preferente_preventa_telf], \r\n            T.Hora_preferente");
            queryBuilder.Append("_preventa_telf_1 AS [Representante.Hora_preferente_preventa_telf_1], \r\n         ");
            queryBuilder.Append("   T.Hora_preferente_preventa_telf_2 AS [Representante.Hora_preferente_preventa_");
            queryBuilder.Append("telf_2], \r\n            T.Ampliacion_horario_preventa_telf AS [Representante.Ampl");
            queryBuilder.Append("iacion_horario_preventa_telf], \r\n            T.Frecuencia_preferente_preventa_te");
            queryBuilder.Append("lf AS [Representante.Frecuencia_preferente_preventa_telf], \r\n            T.Comen");
            queryBuilder.Append("tarios_preventa_telf AS [Representante.Comentarios_preventa_telf], \r\n           ");
            queryBuilder.Append(" T.Representante_master AS [Representante.Representante_master], \r\n            T");
            queryBuilder.Append(".Mail_port AS [Representante.Mail_port], \r\n            T.Mail_host AS [Represent");
            queryBuilder.Append("ante.Mail_host], \r\n            T.Mail_username AS [Representante.Mail_username],");
            queryBuilder.Append(" \r\n            T.Mail_password AS [Representante.Mail_password], \r\n            T");
            queryBuilder.Append(".Mail_servidor_conexion_segura AS [Representante.Mail_servidor_conexion_segura],");
            queryBuilder.Append(" \r\n            T.Mails_envio_prepedidos_online AS [Representante.Mails_envio_pre");
            queryBuilder.Append("pedidos_online], \r\n            T.CodigoNewsletter AS Representante_CodigoNewslet");
            queryBuilder.Append("ter, \r\n            T.Notas_internas AS [Representante.Notas_internas], \r\n       ");
            queryBuilder.Append("     T.Fk_codigo_transportista_agrupado AS [Representante.Fk_codigo_transportist");
            queryBuilder.Append("a_agrupado], \r\n            T.Precio_liquidacion_transportista AS [Representante.");
            queryBuilder.Append("Precio_liquidacion_transportista], \r\n            T.Fk_empresa AS [Representante.");
            queryBuilder.Append("Fk_empresa], \r\n            T.Mod_190_clave_percepcion AS [Representante.Mod_190_");
            queryBuilder.Append("clave_percepcion], \r\n            T.Mod_190_subclave_percepcion AS [Representante");
            queryBuilder.Append(".Mod_190_subclave_percepcion], \r\n            T.Fk_grupo_comision_cliente AS [Rep");
            queryBuilder.Append("resentante.Fk_grupo_comision_cliente], \r\n            T.Fk_grupo_comision_proveed");
            queryBuilder.Append("or AS [Representante.Fk_grupo_comision_proveedor], \r\n            T.Auto_gen_ped_");
            queryBuilder.Append("venta_si_ped_compra AS [Representante.Auto_gen_ped_venta_si_ped_compra], \r\n     ");
            queryBuilder.Append("       T.No_confidencial AS [Representante.No_confidencial], \r\n            T.Dia");
            queryBuilder.Append("s_entrega_ped_compra AS [Representante.Dias_entrega_ped_compra], \r\n            T");
            queryBuilder.Append(".Fk_do AS [Representante.Fk_do], \r\n            T.Expedientes_auditor AS [Represe");
            queryBuilder.Append("ntante.Expedientes_auditor], \r\n            T.Expedientes_auditor_master AS [Repr");
            queryBuilder.Append("esentante.Expedientes_auditor_master], \r\n            T.Transporte_nuestro AS [Re");
            queryBuilder.Append("presentante.Transporte_nuestro], \r\n            T.Codigo_plant_precios_cosecha AS");
            queryBuilder.Append(" [Representante.Codigo_plant_precios_cosecha], \r\n            T.Apellido1_rep_leg");
            queryBuilder.Append("al AS [Representante.Apellido1_rep_legal], \r\n            T.Apellido2_rep_legal A");
            queryBuilder.Append("S [Representante.Apellido2_rep_legal], \r\n            T.Sexo_rep_legal AS [Repres");
            queryBuilder.Append("entante.Sexo_rep_legal], \r\n            T.Fk_codigo_cooperativa AS [Representante");
            queryBuilder.Append(".Fk_codigo_cooperativa], \r\n            T.Fk_codigo_socio AS [Representante.Fk_co");
            queryBuilder.Append("digo_socio], \r\n            T.Fk_codigo_transportista AS [Representante.Fk_codigo");
            queryBuilder.Append("_transportista], \r\n            T.Newsletter_wc AS [Representante.Newsletter_wc],");
            queryBuilder.Append(" \r\n            T.No_efectuar_liq_inmediata AS [Representante.No_efectuar_liq_inm");
            queryBuilder.Append("ediata], \r\n            T.Fk_forma_pago_liq_inmediata AS [Representante.Fk_forma_");
            queryBuilder.Append("pago_liq_inmediata], \r\n            T.Emcs_idioma AS [Representante.Emcs_idioma],");
            queryBuilder.Append(" \r\n            T.Emcs_Tipo_emcs AS [Representante.Emcs_Tipo_emcs], \r\n           ");
            queryBuilder.Append(" T.Emcs_tipo_destino_interno AS [Representante.Emcs_tipo_destino_interno], \r\n   ");
            queryBuilder.Append("         T.Emcs_tipo_destino_intra AS [Representante.Emcs_tipo_destino_intra], \r");
            // Even the line-break pair is split: the previous chunk ends with \r and this one
            // begins with \n. The two appends must stay adjacent for the break to remain a single
            // CRLF.
            queryBuilder.Append("\n            T.Dia_pago_prov1 AS [Representante.Dia_pago_prov1], \r\n            T");
            queryBuilder.Append(".Dia_pago_prov2 AS [Representante.Dia_pago_prov2], \r\n            T.Dia_pago_prov");
            queryBuilder.Append("3 AS [Representante.Dia_pago_prov3], \r\n            T.Punto_operacional AS [Repre");
            queryBuilder.Append("sentante.Punto_operacional], \r\n            T.Fk_Centro AS [Representante.Fk_Cent");
            queryBuilder.Append("ro], \r\n            T.Generar_edi_hoja_carga AS [Representante.Generar_edi_hoja_c");
            queryBuilder.Append("arga], \r\n            T.Codigo_ropo AS [Representante.Codigo_ropo], \r\n           ");
            queryBuilder.Append(" T.Tipo_etiqueta_palet AS [Representante.Tipo_etiqueta_palet], \r\n            T.U");
            queryBuilder.Append("suario_intranet AS [Representante.Usuario_intranet], \r\n            T.Fk_contacto");
            queryBuilder.Append("_admin AS [Representante.Fk_contacto_admin], \r\n            T.Usuario_web AS [Rep");
            queryBuilder.Append("resentante.Usuario_web], \r\n            T.Elaborador AS Representante_Elaborador,");
            queryBuilder.Append(" \r\n            T.Envasador AS Representante_Envasador, \r\n            T.Comercial");
            queryBuilder.Append("izador AS Representante_Comercializador, \r\n            T.Fecha_modificacion_web ");
            queryBuilder.Append("AS [Representante.Fecha_modificacion_web], \r\n            T.Registro_sanitario AS");
            queryBuilder.Append(" [Representante.Registro_sanitario], \r\n            T.Certificador AS Representan");
            queryBuilder.Append("te_Certificador, \r\n            T.Entidad_certificadora AS [Representante.Entidad");
            queryBuilder.Append("_certificadora], \r\n            T.Codigos_ean AS [Representante.Codigos_ean], \r\n ");
            queryBuilder.Append("           T.Enviar_edi_hoja_carga AS [Representante.Enviar_edi_hoja_carga], \r\n ");
            queryBuilder.Append("           T.Transformar_lote_edi AS [Representante.Transformar_lote_edi], \r\n   ");
            queryBuilder.Append("         T.Nombre_etiqueta_caja AS [Representante.Nombre_etiqueta_caja], \r\n     ");
            queryBuilder.Append("       T.Nombre_etiqueta_palet AS [Representante.Nombre_etiqueta_palet], \r\n     ");
            queryBuilder.Append("       T.Nombre_etiqueta_caja_clarisoft AS [Representante.Nombre_etiqueta_caja_c");
            queryBuilder.Append("larisoft], \r\n            T.Nombre_etiqueta_palet_clarisoft AS [Representante.Nom");
            queryBuilder.Append("bre_etiqueta_palet_clarisoft], \r\n            T.Dtos_monedero AS [Representante.D");
            queryBuilder.Append("tos_monedero], \r\n            T.Latitud AS Representante_Latitud, \r\n            T");
            queryBuilder.Append(".Longitud AS Representante_Longitud, \r\n            T.Fecha_cad_op_agri_eco AS [R");
            queryBuilder.Append("epresentante.Fecha_cad_op_agri_eco], \r\n            T.Firmafy_nombre AS [Represen");
            queryBuilder.Append("tante.Firmafy_nombre], \r\n            T.Firmafy_nif AS [Representante.Firmafy_nif");
            queryBuilder.Append("], \r\n            T.Firmafy_cargo AS [Representante.Firmafy_cargo], \r\n           ");
            queryBuilder.Append(" T.Firmafy_email AS [Representante.Firmafy_email], \r\n            T.Firmafy_telef");
            queryBuilder.Append("ono AS [Representante.Firmafy_telefono], \r\n            T.Firmafy_cif AS [Represe");
            queryBuilder.Append("ntante.Firmafy_cif], \r\n            T.Firmafy_empresa AS [Representante.Firmafy_e");
            queryBuilder.Append("mpresa], \r\n            T.Firmafy_tipo_notificacion AS [Representante.Firmafy_tip");
            queryBuilder.Append("o_notificacion], \r\n            T.Lote_km0_prioritario AS [Representante.Lote_km0");
            queryBuilder.Append("_prioritario], \r\n            T.No_facturar AS [Representante.No_facturar], \r\n   ");
            queryBuilder.Append("         T.Tarifas_permitidas AS [Representante.Tarifas_permitidas], \r\n         ");
            queryBuilder.Append("   T.Fecha_cambio_pw_web AS [Representante.Fecha_cambio_pw_web], \r\n            T");
            // FROM SolrelorModelStoreContainer.Representantes reads the store entity set directly,
            // with no WHERE, join or grouping. The view therefore yields exactly one Representante
            // for each store row. T is the row variable that qualifies the column expressions of
            // the nested SELECT.
            queryBuilder.Append("rue AS _from0\r\n        FROM SolrelorModelStoreContainer.Representantes AS T\r\n   ");
            // The closing parenthesis ends the nested query and AS T1 names its result; the outer
            // constructor's references resolve against this name. The text ends with this
            // 8-character tail, with no trailing newline or semicolon.
            queryBuilder.Append(" ) AS T1");
            // The key Entities.Representantes names the entity set this view populates, qualified
            // by the container name Entities. The value is the complete query text. ToString
            // produces an independent string, so the builder can be discarded once the method
            // returns. The key is a plain literal, so a misspelling against the model is not
            // caught by the C# compiler.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Representantes", queryBuilder.ToString());
        }
    }

    #endregion
    
}
