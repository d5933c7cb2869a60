/*
 * Supplies Entity Framework with a prepared mapping view for one store table. The view is an
 * Entity SQL query that describes how rows of the store-side Representantes type are built from
 * the Representantes entity set of the conceptual container named Entities. The class derives from
 * System.Data.Mapping.EntityViewContainer, whose views pair an extent name with query text, and
 * the method here returns one such pair. The text is built by appending short string pieces, in a
 * fixed order, to a single StringBuilder, and is turned into a string once at the end. An inner
 * SELECT renames the source properties into flat aliases, and an outer SELECT VALUE passes those
 * aliases, by position, to the store type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds and returns the view for one extent. The key is the container-qualified store
        /// extent name and the value is the complete Entity SQL text. The method takes no arguments
        /// and reads no fields, so every call starts from a fresh StringBuilder and yields an equal
        /// string; nothing is cached between calls. Because it is private, it can only be invoked
        /// from inside this class.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView984()
        {
            // The number passed here is only the builder's starting capacity. If the appended text
            // turns out longer, StringBuilder enlarges its buffer on its own; if it is shorter,
            // the spare room goes unused. The returned query is identical either way, so editing
            // the appended text does not require changing this value for correctness.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(30369);
            // The query opens with a line break and indentation, which Entity SQL treats as
            // whitespace. The two dashes start an Entity SQL line comment that runs to the next
            // line break, so the "\r\n" right after it matters: without it, the type constructor
            // and everything after it would become part of the comment. SELECT VALUE returns the
            // constructed objects themselves rather than rows that wrap them. The bracketed store
            // type name continues in the next piece.
            builder.Append("\r\n    SELECT VALUE -- Constructing Representantes\r\n        [AgrocoopModel.Store.");
            // Aliases that contain a dot, such as Representantes.Razon_social, are written in
            // square brackets. Without the brackets, the parser would read
            // T1.Representantes.Razon_social as a member path into a property named
            // Representantes. Aliases built with an underscore, such as Representantes_Codigo,
            // need no brackets. Either form works, as long as the outer reference and the inner AS
            // name are spelled identically, brackets included.
            builder.Append("Representantes](T1.Representantes_Codigo, T1.[Representantes.Razon_social], T1.[");
            // Pieces are cut at a fixed width with no regard to tokens, so identifiers run across
            // Append calls. For example, "Representantes_Cli" here and "ente" on the next line
            // join into Representantes_Cliente. When editing, work on the concatenated text and
            // then re-split it. Adding or removing characters inside one piece is fine, as long as
            // the joined result stays correct.
            builder.Append("Representantes.Persona_juridica], T1.Representantes_Socio, T1.Representantes_Cli");
            builder.Append("ente, T1.Representantes_Proveedor, T1.Representantes_Transportista, T1.Represent");
            // The constructor arguments are matched to the store type's properties by position,
            // not by name. Their order therefore has to follow the order in which that type
            // declares its properties, and their count has to match as well. Swapping two
            // arguments of compatible types, for instance two string columns, would not be caught
            // by the name-free matching and would write each value into the other column.
            builder.Append("antes_Representante, T1.[Representantes.Cliente_seccion_credito], T1.Representan");
            builder.Append("tes_Nombre, T1.Representantes_Apellido1, T1.Representantes_Apellido2, T1.[Repres");
            builder.Append("entantes.Tipo_identificacion], T1.Representantes_Identificacion, T1.[Representan");
            builder.Append("tes.Fecha_alta], T1.[Representantes.Fecha_modificacion], T1.[Representantes.Fech");
            builder.Append("a_baja], T1.[Representantes.Fecha_nacimiento], T1.[Representantes.Estado_codigo]");
            builder.Append(", T1.[Representantes.Estado_descripcion], T1.[Representantes.Estado_civil_codigo");
            builder.Append("], T1.[Representantes.Estado_civil_desc], T1.[Representantes.Sexo_codigo], T1.Re");
            builder.Append("presentantes_Hijos, T1.[Representantes.Telefono_particular], T1.[Representantes.");
            builder.Append("Telefono_trabajo], T1.Representantes_Movil, T1.Representantes_Fax, T1.Representa");
            builder.Append("ntes_Email1, T1.Representantes_Email2, T1.Representantes_Web, T1.[Representantes");
            builder.Append(".Cuenta_twitter], T1.[Representantes.Cuenta_facebook], T1.[Representantes.Grupo_");
            builder.Append("iva_emitido], T1.[Representantes.Grupo_iva_recibido], T1.Representantes_Notas, T");
            builder.Append("1.[Representantes.Cuenta_predeterminada], T1.Representantes_Bloqueo, T1.[Represe");
            builder.Append("ntantes.Codigo_barras], T1.[Representantes.Op_agricultura_eco], T1.Representante");
            builder.Append("s_Divisa, T1.[Representantes.Cuenta_contable_cliente], T1.[Representantes.Cuenta");
            builder.Append("_contable_proveedor], T1.[Representantes.Tarifa_habitual], T1.Representantes_Tag");
            builder.Append("s, T1.[Representantes.Fk_grupo_cont_ingresos], T1.[Representantes.Fk_grupo_cont_");
            // Columns prefixed Fk_, such as Fk_forma_pago_cliente and Fk_forma_pago_proveedor, are
            // passed through like any other scalar value. The view copies them straight from the
            // entity and performs no join to any other set, so their meaning as references plays
            // no part in building the row.
            builder.Append("gastos], T1.[Representantes.Fk_forma_pago_cliente], T1.[Representantes.Fk_forma_");
            builder.Append("pago_proveedor], T1.[Representantes.Nuestro_cod_proveedor], T1.[Representantes.N");
            builder.Append("uestro_cod_cliente], T1.[Representantes.Fk_idioma], T1.[Representantes.Fk_incote");
            builder.Append("rm], T1.[Representantes.Fk_representante1], T1.[Representantes.Fk_representante2");
            builder.Append("], T1.[Representantes.Descuento_pp], T1.[Representantes.Descuento_esp], T1.[Repr");
            builder.Append("esentantes.Regimen_ss_codigo], T1.[Representantes.Regimen_ss], T1.[Representante");
            builder.Append("s.Tipo_facturacion], T1.[Representantes.Tipo_facturacion_desc], T1.[Representant");
            builder.Append("es.Fk_transportista_habitual], T1.[Representantes.Fk_portes], T1.[Representantes");
            builder.Append(".Fk_grupo_dto_cliente], T1.[Representantes.Fk_grupo_dto_proveedor], T1.[Represen");
            builder.Append("tantes.Fk_grupo_persona], T1.[Representantes.Dia_pago1], T1.[Representantes.Codi");
            // Argument order need not look tidy: Codigo_externo sits between Dia_pago1 and
            // Dia_pago2 here, and the inner projection lists them in the same sequence. Because
            // position decides which store column receives a value, sorting or regrouping these
            // arguments to read more neatly would misassign columns. A new argument belongs
            // exactly where the store type declares the matching property.
            builder.Append("go_externo], T1.[Representantes.Dia_pago2], T1.[Representantes.Dia_pago3], T1.[R");
            builder.Append("epresentantes.Codigo_socio_colaborador], T1.[Representantes.Fk_serie_liquidacion");
            builder.Append("], T1.[Representantes.Contador_facturas_liq], T1.[Representantes.Fk_cargo_habitu");
            builder.Append("al], T1.[Representantes.Porcentaje_IRPF], T1.[Representantes.Aplicacion_IRPF], T");
            builder.Append("1.[Representantes.Admite_factura_electronica], T1.[Representantes.Correo_electro");
            builder.Append("nico_facturas], T1.[Representantes.Ruta_transporte], T1.[Representantes.Tarifa_t");
            builder.Append("pv], T1.[Representantes.Fk_c_contable_cliente_tpv], T1.[Representantes.Codigo_cl");
            builder.Append("iente_alralia], T1.[Representantes.Fk_banco_habitual_cliente], T1.[Representantes");
            builder.Append(".Fk_banco_habitual_proveedor], T1.[Representantes.Num_carnet_aplicador], T1.[Rep");
            builder.Append("resentantes.Estado_tpv], T1.[Representantes.Codigo_autorizacion_eco], T1.[Repres");
            builder.Append("entantes.Codigo_autorizacion_ria], T1.[Representantes.Id_agencia_aceite], T1.[Re");
            builder.Append("presentantes.Albaran_valorado], T1.[Representantes.Codigo_mandato], T1.[Represen");
            builder.Append("tantes.Fecha_mandato], T1.[Representantes.Fk_serie_fac_venta], T1.[Representante");
            builder.Append("s.Fk_serie_pres_venta], T1.[Representantes.Fk_serie_ped_venta], T1.[Representant");
            builder.Append("es.Fk_serie_alb_venta], T1.[Representantes.Fk_serie_ped_compra], T1.[Representan");
            builder.Append("tes.Fk_serie_alb_compra], T1.[Representantes.Fk_serie_fac_compra], T1.[Represent");
            builder.Append("antes.Fk_serie_hoja_carga], T1.[Representantes.Riesgo_concedido], T1.[Representa");
            builder.Append("ntes.Permiso_access_olives], T1.[Representantes.Usar_serie_habitual_factura_aut]");
            builder.Append(", T1.[Representantes.Codigo_cyc], T1.[Representantes.Fk_tipo_cyc], T1.[Represent");
            builder.Append("antes.Ped_compra_valorado], T1.[Representantes.Ped_venta_valorado], T1.[Represen");
            builder.Append("tantes.Tarifa_habitual_compras], T1.[Representantes.Tipo_impresion_documentos], ");
            // Representantes_Vat uses the underscore style while its neighbours use brackets. The
            // style varies between aliases, but what counts is that this spelling matches the
            // inner projection, where T.Vat is given the name Representantes_Vat.
            builder.Append("T1.Representantes_Vat, T1.[Representantes.Fk_cc_efectos_pendientes_cliente], T1.");
            builder.Append("[Representantes.Fk_cc_efectos_pendientes_proveedor], T1.[Representantes.Codigo_s");
            // The alias Mostrar_añada_documentos contains a non-ASCII letter. It is bracketed in
            // both places like the other dotted aliases, and on the inner select the source
            // property itself is also bracketed. Changing that letter in either place would break
            // the match with the entity property or with the alias, so the string literals must
            // keep the same characters.
            builder.Append("ecundario], T1.[Representantes.Es_acreedor], T1.[Representantes.Mostrar_añada_do");
            builder.Append("cumentos], T1.[Representantes.Mostrar_grado_documentos], T1.[Representantes.Dias");
            builder.Append("_entrega], T1.Representantes_Tercero, T1.[Representantes.Id_regepa], T1.[Represe");
            builder.Append("ntantes.Dni_propietario_carnet_aplicador], T1.[Representantes.Fecha_caducidad_ca");
            builder.Append("rnet_aplicador], T1.[Representantes.Mostrar_dir_fiscal_facturas], T1.[Representa");
            builder.Append("ntes.No_mostrar_vencimientos], T1.[Representantes.Cliente_generico_tpv], T1.[Rep");
            builder.Append("resentantes.Numeracion_SSCC_externa], T1.[Representantes.No_incluir_tesoreria], ");
            builder.Append("T1.[Representantes.Cliente_interno], T1.[Representantes.Idioma_reportes], T1.Rep");
            builder.Append("resentantes_Usuario, T1.[Representantes.Fk_operario], T1.[Representantes.Info_re");
            builder.Append("levante_produccion], T1.[Representantes.Cuenta_contable_ventas], T1.[Representan");
            builder.Append("tes.Cuenta_contable_compras], T1.[Representantes.Fk_pais], T1.Representantes_Ent");
            builder.Append("idad, T1.[Representantes.SSCC_Propio_Cliente], T1.[Representantes.ventas_habitua");
            builder.Append("l_emcs], T1.[Representantes.Iva_criterio_caja], T1.[Representantes.Forzar_iva], ");
            builder.Append("T1.[Representantes.Fk_iva_forzado], T1.[Representantes.Fk_cc_retencion_desp_imp]");
            builder.Append(", T1.[Representantes.No_mostrar_lotes], T1.[Representantes.Forma_pago_TPV], T1.[");
            builder.Append("Representantes.Ultimo_num_autofactura], T1.[Representantes.Tipo_facturacion_comp");
            builder.Append("ras], T1.[Representantes.Tipo_facturacion_compras_desc], T1.Representantes_Arqui");
            builder.Append("tecto, T1.Representantes_Constructor, T1.Representantes_Distribuidor, T1.Represe");
            builder.Append("ntantes_Promotor, T1.Representantes_Interiorista, T1.[Representantes.rpt_etiquet");
            builder.Append("a_palet], T1.[Representantes.Serie_su_factura], T1.[Representantes.Ult_num_su_fa");
            builder.Append("ctura], T1.[Representantes.Tarifa_autoconsumo], T1.Representantes_Valoracion, T1");
            builder.Append(".Representantes_Interes, T1.[Representantes.Fk_tipo_persona], T1.[Representantes");
            builder.Append(".Dias_periodicidad_pedidos], T1.Representantes_Safata, T1.[Representantes.Ultima");
            builder.Append("_etiqueta_safata], T1.[Representantes.Fecha_cyc_ult_modif], T1.[Representantes.D");
            builder.Append("escuento_pp_prov], T1.[Representantes.Descuento_esp_prov], T1.[Representantes.Fi");
            builder.Append("rma_digital_tpv], T1.[Representantes.Firma_digital_tpv_alb], T1.[Representantes.");
            builder.Append("Mostrar_fecha_cad_documentos], T1.[Representantes.Nif_rep_legal], T1.[Representa");
            builder.Append("ntes.Nombre_rep_legal], T1.[Representantes.Ult_fecha_firma_LOPD], T1.[Representa");
            builder.Append("ntes.Portal_DefRepresentante], T1.[Representantes.Portal_DefEmpresa], T1.[Repres");
            builder.Append("entantes.Portal_DefCliente], T1.[Representantes.Portal_DefBBDD], T1.[Representan");
            builder.Append("tes.Portal_DefBBDD_Aux], T1.Representantes_MailJetID, T1.[Representantes.Dias_ci");
            builder.Append("erre_semanal], T1.[Representantes.Dia_preferente_visita_comercial], T1.[Represen");
            builder.Append("tantes.Hora_preferente_visita_comercial_1], T1.[Representantes.Hora_preferente_v");
            builder.Append("isita_comercial_2], T1.[Representantes.Ampliacion_horario_visita_comercial], T1.");
            builder.Append("[Representantes.Frecuencia_preferente_visita_comercial], T1.[Representantes.Come");
            builder.Append("ntarios_visita_comercial], T1.[Representantes.Dia_preferente_preventa_telf], T1.");
            builder.Append("[Representantes.Hora_preferente_preventa_telf_1], T1.[Representantes.Hora_prefer");
            builder.Append("ente_preventa_telf_2], T1.[Representantes.Ampliacion_horario_preventa_telf], T1.");
            builder.Append("[Representantes.Frecuencia_preferente_preventa_telf], T1.[Representantes.Comenta");
            builder.Append("rios_preventa_telf], T1.[Representantes.Representante_master], T1.[Representante");
            builder.Append("s.Mail_port], T1.[Representantes.Mail_host], T1.[Representantes.Mail_username], ");
            builder.Append("T1.[Representantes.Mail_password], T1.[Representantes.Mail_servidor_conexion_seg");
            builder.Append("ura], T1.[Representantes.Mails_envio_prepedidos_online], T1.Representantes_Codig");
            builder.Append("oNewsletter, T1.[Representantes.Notas_internas], T1.[Representantes.Fk_codigo_tr");
            builder.Append("ansportista_agrupado], T1.[Representantes.Precio_liquidacion_transportista], T1.");
            builder.Append("[Representantes.Fk_empresa], T1.[Representantes.Mod_190_clave_percepcion], T1.[R");
            builder.Append("epresentantes.Mod_190_subclave_percepcion], T1.[Representantes.Fk_grupo_comision");
            builder.Append("_cliente], T1.[Representantes.Fk_grupo_comision_proveedor], T1.[Representantes.A");
            builder.Append("uto_gen_ped_venta_si_ped_compra], T1.[Representantes.No_confidencial], T1.[Repre");
            builder.Append("sentantes.Dias_entrega_ped_compra], T1.[Representantes.Fk_do], T1.[Representante");
            builder.Append("s.Expedientes_auditor], T1.[Representantes.Expedientes_auditor_master], T1.[Repr");
            builder.Append("esentantes.Transporte_nuestro], T1.[Representantes.Codigo_plant_precios_cosecha]");
            builder.Append(", T1.[Representantes.Apellido1_rep_legal], T1.[Representantes.Apellido2_rep_lega");
            builder.Append("l], T1.[Representantes.Sexo_rep_legal], T1.[Representantes.Fk_codigo_cooperativa");
            builder.Append("], T1.[Representantes.Fk_codigo_socio], T1.[Representantes.Fk_codigo_transportis");
            builder.Append("ta], T1.[Representantes.Newsletter_wc], T1.[Representantes.No_efectuar_liq_inmed");
            builder.Append("iata], T1.[Representantes.Fk_forma_pago_liq_inmediata], T1.[Representantes.Emcs_");
            // Emcs_Tipo_emcs has a capital T in the middle, unlike its Emcs_ neighbours. The inner
            // select assigns the alias with exactly this casing, and the outer reference repeats
            // it, so any change to one spelling has to be mirrored in the other.
            builder.Append("idioma], T1.[Representantes.Emcs_Tipo_emcs], T1.[Representantes.Emcs_tipo_destin");
            builder.Append("o_interno], T1.[Representantes.Emcs_tipo_destino_intra], T1.[Representantes.Dia_");
            builder.Append("pago_prov1], T1.[Representantes.Dia_pago_prov2], T1.[Representantes.Dia_pago_pro");
            builder.Append("v3], T1.[Representantes.Punto_operacional], T1.[Representantes.Fk_Centro], T1.[R");
            builder.Append("epresentantes.Generar_edi_hoja_carga], T1.[Representantes.Codigo_ropo], T1.[Repr");
            builder.Append("esentantes.Tipo_etiqueta_palet], T1.[Representantes.Usuario_intranet], T1.[Repre");
            builder.Append("sentantes.Fk_contacto_admin], T1.[Representantes.Usuario_web], T1.Representantes");
            // The underscore alias Representantes_Elaborador is split right at its underscore,
            // between the end of the previous piece and the start of this one. As with the other
            // splits, only the joined text matters. Elaborador, Envasador and Comercializador all
            // use the underscore alias style.
            builder.Append("_Elaborador, T1.Representantes_Envasador, T1.Representantes_Comercializador, T1.");
            builder.Append("[Representantes.Fecha_modificacion_web], T1.[Representantes.Registro_sanitario],");
            builder.Append(" T1.Representantes_Certificador, T1.[Representantes.Entidad_certificadora], T1.[");
            builder.Append("Representantes.Codigos_ean], T1.[Representantes.Enviar_edi_hoja_carga], T1.[Repr");
            builder.Append("esentantes.Transformar_lote_edi], T1.[Representantes.Nombre_etiqueta_caja], T1.[");
            builder.Append("Representantes.Nombre_etiqueta_palet], T1.[Representantes.Nombre_etiqueta_caja_c");
            builder.Append("larisoft], T1.[Representantes.Nombre_etiqueta_palet_clarisoft], T1.[Representant");
            builder.Append("es.Dtos_monedero], T1.Representantes_Latitud, T1.Representantes_Longitud, T1.[Re");
            builder.Append("presentantes.Fecha_cad_op_agri_eco], T1.[Representantes.Firmafy_nombre], T1.[Rep");
            builder.Append("resentantes.Firmafy_nif], T1.[Representantes.Firmafy_cargo], T1.[Representantes.");
            builder.Append("Firmafy_email], T1.[Representantes.Firmafy_telefono], T1.[Representantes.Firmafy");
            builder.Append("_tipo_notificacion], T1.[Representantes.Firmafy_cif], T1.[Representantes.Firmafy");
            builder.Append("_empresa], T1.[Representantes.Lote_km0_prioritario], T1.[Representantes.No_factu");
            // Tarifas_permitidas and Fecha_cambio_pw_web are the last two constructor arguments.
            // The closing bracket of the final alias, and the parenthesis that ends the
            // constructor call, arrive at the start of the next piece. A property added at the end
            // of the store type would therefore take its argument after Fecha_cambio_pw_web and
            // before that parenthesis, with a matching alias added to the inner select.
            builder.Append("rar], T1.[Representantes.Tarifas_permitidas], T1.[Representantes.Fecha_cambio_pw");
            // After the constructor call, the outer query reads from a parenthesized subquery
            // aliased T1, which is why the arguments above are prefixed with T1. Inside the
            // subquery, T.Codigo AS Representantes_Codigo begins the projection. Tracing one
            // value: the entity's Codigo becomes the column Representantes_Codigo of T1, which is
            // the first constructor argument, so it fills the first declared property of the store
            // type.
            builder.Append("_web])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Representantes_Codi");
            // A second trace, using the bracketed style: T.Razon_social is named
            // [Representantes.Razon_social], read back as T1.[Representantes.Razon_social], and
            // passed as the second constructor argument. Because the outer list selects by alias,
            // the order of items in this inner list does not feed the constructor; only the order
            // of the outer arguments does.
            builder.Append("go, \r\n            T.Razon_social AS [Representantes.Razon_social], \r\n           ");
            // "T.Socio " ends with a space and the next piece begins with AS. That trailing space
            // is the only separator between the property and the keyword, so trimming pieces one
            // by one would produce T.SocioAS, a different property name. Whitespace at the ends of
            // pieces has to be kept.
            builder.Append(" T.Persona_juridica AS [Representantes.Persona_juridica], \r\n            T.Socio ");
            builder.Append("AS Representantes_Socio, \r\n            T.Cliente AS Representantes_Cliente, \r\n  ");
            builder.Append("          T.Proveedor AS Representantes_Proveedor, \r\n            T.Transportista");
            // The source property and the alias do not share a stem here: the entity's
            // Representante1 is published as Representantes_Representante. The outer list passes
            // it as the eighth constructor argument, after Codigo, Razon_social, Persona_juridica,
            // Socio, Cliente, Proveedor and Transportista. Renaming the alias to follow the
            // property name would require the same change in the outer list.
            builder.Append(" AS Representantes_Transportista, \r\n            T.Representante1 AS Representant");
            builder.Append("es_Representante, \r\n            T.Cliente_seccion_credito AS [Representantes.Cli");
            builder.Append("ente_seccion_credito], \r\n            T.Nombre AS Representantes_Nombre, \r\n      ");
            builder.Append("      T.Apellido1 AS Representantes_Apellido1, \r\n            T.Apellido2 AS Repr");
            builder.Append("esentantes_Apellido2, \r\n            T.Tipo_identificacion AS [Representantes.Tip");
            builder.Append("o_identificacion], \r\n            T.Identificacion AS Representantes_Identificaci");
            // Source property names are split too. "T.F" at the end of this piece and
            // "echa_modificacion" at the start of the next join into T.Fecha_modificacion, which
            // is then named [Representantes.Fecha_modificacion].
            builder.Append("on, \r\n            T.Fecha_alta AS [Representantes.Fecha_alta], \r\n            T.F");
            builder.Append("echa_modificacion AS [Representantes.Fecha_modificacion], \r\n            T.Fecha_");
            builder.Append("baja AS [Representantes.Fecha_baja], \r\n            T.Fecha_nacimiento AS [Repres");
            builder.Append("entantes.Fecha_nacimiento], \r\n            T.Estado_codigo AS [Representantes.Est");
            builder.Append("ado_codigo], \r\n            T.Estado_descripcion AS [Representantes.Estado_descri");
            builder.Append("pcion], \r\n            T.Estado_civil_codigo AS [Representantes.Estado_civil_codi");
            builder.Append("go], \r\n            T.Estado_civil_desc AS [Representantes.Estado_civil_desc], \r\n");
            builder.Append("            T.Sexo_codigo AS [Representantes.Sexo_codigo], \r\n            T.Hijos");
            builder.Append(" AS Representantes_Hijos, \r\n            T.Telefono_particular AS [Representantes");
            builder.Append(".Telefono_particular], \r\n            T.Telefono_trabajo AS [Representantes.Telef");
            builder.Append("ono_trabajo], \r\n            T.Movil AS Representantes_Movil, \r\n            T.Fax");
            builder.Append(" AS Representantes_Fax, \r\n            T.Email1 AS Representantes_Email1, \r\n     ");
            builder.Append("       T.Email2 AS Representantes_Email2, \r\n            T.Web AS Representantes_");
            builder.Append("Web, \r\n            T.Cuenta_twitter AS [Representantes.Cuenta_twitter], \r\n      ");
            builder.Append("      T.Cuenta_facebook AS [Representantes.Cuenta_facebook], \r\n            T.Gru");
            builder.Append("po_iva_emitido AS [Representantes.Grupo_iva_emitido], \r\n            T.Grupo_iva_");
            builder.Append("recibido AS [Representantes.Grupo_iva_recibido], \r\n            T.Notas AS Repres");
            builder.Append("entantes_Notas, \r\n            T.Cuenta_predeterminada AS [Representantes.Cuenta_");
            // Adding a column to this view takes two coordinated edits: an AS item in this inner
            // select, and an argument in the outer list at the position of the new store property.
            // An outer reference to an alias that is missing here makes the query invalid. An
            // alias defined here but not read by the outer list does not reach the constructed
            // object.
            builder.Append("predeterminada], \r\n            T.Bloqueo AS Representantes_Bloqueo, \r\n          ");
            builder.Append("  T.Codigo_barras AS [Representantes.Codigo_barras], \r\n            T.Op_agricult");
            builder.Append("ura_eco AS [Representantes.Op_agricultura_eco], \r\n            T.Divisa AS Repres");
            builder.Append("entantes_Divisa, \r\n            T.Cuenta_contable_cliente AS [Representantes.Cuen");
            builder.Append("ta_contable_cliente], \r\n            T.Cuenta_contable_proveedor AS [Representant");
            builder.Append("es.Cuenta_contable_proveedor], \r\n            T.Tarifa_habitual AS [Representante");
            builder.Append("s.Tarifa_habitual], \r\n            T.Tags AS Representantes_Tags, \r\n            T");
            builder.Append(".Fk_grupo_cont_ingresos AS [Representantes.Fk_grupo_cont_ingresos], \r\n          ");
            builder.Append("  T.Fk_grupo_cont_gastos AS [Representantes.Fk_grupo_cont_gastos], \r\n           ");
            builder.Append(" T.Fk_forma_pago_cliente AS [Representantes.Fk_forma_pago_cliente], \r\n          ");
            builder.Append("  T.Fk_forma_pago_proveedor AS [Representantes.Fk_forma_pago_proveedor], \r\n     ");
            builder.Append("       T.Nuestro_cod_proveedor AS [Representantes.Nuestro_cod_proveedor], \r\n    ");
            builder.Append("        T.Nuestro_cod_cliente AS [Representantes.Nuestro_cod_cliente], \r\n       ");
            builder.Append("     T.Fk_idioma AS [Representantes.Fk_idioma], \r\n            T.Fk_incoterm AS [");
            builder.Append("Representantes.Fk_incoterm], \r\n            T.Fk_representante1 AS [Representante");
            builder.Append("s.Fk_representante1], \r\n            T.Fk_representante2 AS [Representantes.Fk_re");
            builder.Append("presentante2], \r\n            T.Descuento_pp AS [Representantes.Descuento_pp], \r\n");
            builder.Append("            T.Descuento_esp AS [Representantes.Descuento_esp], \r\n            T.R");
            builder.Append("egimen_ss_codigo AS [Representantes.Regimen_ss_codigo], \r\n            T.Regimen_");
            builder.Append("ss AS [Representantes.Regimen_ss], \r\n            T.Tipo_facturacion AS [Represen");
            builder.Append("tantes.Tipo_facturacion], \r\n            T.Tipo_facturacion_desc AS [Representant");
            builder.Append("es.Tipo_facturacion_desc], \r\n            T.Fk_transportista_habitual AS [Represe");
            builder.Append("ntantes.Fk_transportista_habitual], \r\n            T.Fk_portes AS [Representantes");
            builder.Append(".Fk_portes], \r\n            T.Fk_grupo_dto_cliente AS [Representantes.Fk_grupo_dt");
            builder.Append("o_cliente], \r\n            T.Fk_grupo_dto_proveedor AS [Representantes.Fk_grupo_d");
            builder.Append("to_proveedor], \r\n            T.Fk_grupo_persona AS [Representantes.Fk_grupo_pers");
            builder.Append("ona], \r\n            T.Dia_pago1 AS [Representantes.Dia_pago1], \r\n            T.C");
            builder.Append("odigo_externo AS [Representantes.Codigo_externo], \r\n            T.Dia_pago2 AS [");
            builder.Append("Representantes.Dia_pago2], \r\n            T.Dia_pago3 AS [Representantes.Dia_pago");
            builder.Append("3], \r\n            T.Codigo_socio_colaborador AS [Representantes.Codigo_socio_col");
            builder.Append("aborador], \r\n            T.Fk_serie_liquidacion AS [Representantes.Fk_serie_liqu");
            builder.Append("idacion], \r\n            T.Contador_facturas_liq AS [Representantes.Contador_fact");
            builder.Append("uras_liq], \r\n            T.Fk_cargo_habitual AS [Representantes.Fk_cargo_habitua");
            // Mixed case is kept as written: Porcentaje_IRPF and Aplicacion_IRPF appear with the
            // same uppercase suffix in the source property, in the alias and in the outer
            // reference. Entity SQL resolves these names from the quoted text, so the three
            // spellings should stay identical.
            builder.Append("l], \r\n            T.Porcentaje_IRPF AS [Representantes.Porcentaje_IRPF], \r\n     ");
            builder.Append("       T.Aplicacion_IRPF AS [Representantes.Aplicacion_IRPF], \r\n            T.Ad");
            builder.Append("mite_factura_electronica AS [Representantes.Admite_factura_electronica], \r\n     ");
            builder.Append("       T.Correo_electronico_facturas AS [Representantes.Correo_electronico_factu");
            builder.Append("ras], \r\n            T.Ruta_transporte AS [Representantes.Ruta_transporte], \r\n   ");
            builder.Append("         T.Tarifa_tpv AS [Representantes.Tarifa_tpv], \r\n            T.Fk_c_conta");
            builder.Append("ble_cliente_tpv AS [Representantes.Fk_c_contable_cliente_tpv], \r\n            T.C");
            builder.Append("odigo_cliente_alralia AS [Representantes.Codigo_cliente_alralia], \r\n            T.");
            builder.Append("Fk_banco_habitual_cliente AS [Representantes.Fk_banco_habitual_cliente], \r\n     ");
            builder.Append("       T.Fk_banco_habitual_proveedor AS [Representantes.Fk_banco_habitual_provee");
            builder.Append("dor], \r\n            T.Num_carnet_aplicador AS [Representantes.Num_carnet_aplicad");
            builder.Append("or], \r\n            T.Estado_tpv AS [Representantes.Estado_tpv], \r\n            T.");
            builder.Append("Codigo_autorizacion_eco AS [Representantes.Codigo_autorizacion_eco], \r\n         ");
            builder.Append("   T.Codigo_autorizacion_ria AS [Representantes.Codigo_autorizacion_ria], \r\n    ");
            builder.Append("        T.Id_agencia_aceite AS [Representantes.Id_agencia_aceite], \r\n           ");
            builder.Append(" T.Albaran_valorado AS [Representantes.Albaran_valorado], \r\n            T.Codigo");
            builder.Append("_mandato AS [Representantes.Codigo_mandato], \r\n            T.Fecha_mandato AS [R");
            builder.Append("epresentantes.Fecha_mandato], \r\n            T.Fk_serie_fac_venta AS [Representan");
            builder.Append("tes.Fk_serie_fac_venta], \r\n            T.Fk_serie_pres_venta AS [Representantes.");
            builder.Append("Fk_serie_pres_venta], \r\n            T.Fk_serie_ped_venta AS [Representantes.Fk_s");
            builder.Append("erie_ped_venta], \r\n            T.Fk_serie_alb_venta AS [Representantes.Fk_serie_");
            builder.Append("alb_venta], \r\n            T.Fk_serie_ped_compra AS [Representantes.Fk_serie_ped_");
            builder.Append("compra], \r\n            T.Fk_serie_alb_compra AS [Representantes.Fk_serie_alb_com");
            builder.Append("pra], \r\n            T.Fk_serie_fac_compra AS [Representantes.Fk_serie_fac_compra");
            builder.Append("], \r\n            T.Fk_serie_hoja_carga AS [Representantes.Fk_serie_hoja_carga], ");
            // A piece may begin with the line break that ends the previous item, as this one does
            // after the comma closing Fk_serie_hoja_carga. The "\r\n" and the indentation are
            // cosmetic whitespace in the query text and carry no meaning to the parser.
            builder.Append("\r\n            T.Riesgo_concedido AS [Representantes.Riesgo_concedido], \r\n       ");
            builder.Append("     T.Permiso_access_olives AS [Representantes.Permiso_access_olives], \r\n      ");
            builder.Append("      T.Usar_serie_habitual_factura_aut AS [Representantes.Usar_serie_habitual_f");
            builder.Append("actura_aut], \r\n            T.Codigo_cyc AS [Representantes.Codigo_cyc], \r\n      ");
            builder.Append("      T.Fk_tipo_cyc AS [Representantes.Fk_tipo_cyc], \r\n            T.Ped_compra_");
            builder.Append("valorado AS [Representantes.Ped_compra_valorado], \r\n            T.Ped_venta_valo");
            builder.Append("rado AS [Representantes.Ped_venta_valorado], \r\n            T.Tarifa_habitual_com");
            builder.Append("pras AS [Representantes.Tarifa_habitual_compras], \r\n            T.Tipo_impresion");
            builder.Append("_documentos AS [Representantes.Tipo_impresion_documentos], \r\n            T.Vat A");
            builder.Append("S Representantes_Vat, \r\n            T.Fk_cc_efectos_pendientes_cliente AS [Repre");
            builder.Append("sentantes.Fk_cc_efectos_pendientes_cliente], \r\n            T.Fk_cc_efectos_pendi");
            builder.Append("entes_proveedor AS [Representantes.Fk_cc_efectos_pendientes_proveedor], \r\n      ");
            builder.Append("      T.Codigo_secundario AS [Representantes.Codigo_secundario], \r\n            T");
            // Unlike its neighbours, this source property is written in brackets, as
            // T.[Mostrar_añada_documentos]. The opening bracket and the start of the name sit in
            // this piece, and the rest continues on the next. The alias it produces is the
            // bracketed name read back in the outer list.
            builder.Append(".Es_acreedor AS [Representantes.Es_acreedor], \r\n            T.[Mostrar_añada_doc");
            builder.Append("umentos] AS [Representantes.Mostrar_añada_documentos], \r\n            T.Mostrar_g");
            builder.Append("rado_documentos AS [Representantes.Mostrar_grado_documentos], \r\n            T.Di");
            builder.Append("as_entrega AS [Representantes.Dias_entrega], \r\n            T.Tercero AS Represen");
            builder.Append("tantes_Tercero, \r\n            T.Id_regepa AS [Representantes.Id_regepa], \r\n     ");
            builder.Append("       T.Dni_propietario_carnet_aplicador AS [Representantes.Dni_propietario_car");
            builder.Append("net_aplicador], \r\n            T.Fecha_caducidad_carnet_aplicador AS [Representan");
            builder.Append("tes.Fecha_caducidad_carnet_aplicador], \r\n            T.Mostrar_dir_fiscal_factur");
            builder.Append("as AS [Representantes.Mostrar_dir_fiscal_facturas], \r\n            T.No_mostrar_v");
            builder.Append("encimientos AS [Representantes.No_mostrar_vencimientos], \r\n            T.Cliente");
            builder.Append("_generico_tpv AS [Representantes.Cliente_generico_tpv], \r\n            T.Numeraci");
            builder.Append("on_SSCC_externa AS [Representantes.Numeracion_SSCC_externa], \r\n            T.No_");
            builder.Append("incluir_tesoreria AS [Representantes.No_incluir_tesoreria], \r\n            T.Clie");
            builder.Append("nte_interno AS [Representantes.Cliente_interno], \r\n            T.Idioma_reportes");
            builder.Append(" AS [Representantes.Idioma_reportes], \r\n            T.Usuario AS Representantes_");
            builder.Append("Usuario, \r\n            T.Fk_operario AS [Representantes.Fk_operario], \r\n        ");
            builder.Append("    T.Info_relevante_produccion AS [Representantes.Info_relevante_produccion], \r");
            // A line break can itself be split: "\r" closes the previous piece and "\n" opens this
            // one. Once concatenated, the two characters form the CRLF that separates the two
            // projection items. Since line breaks are only whitespace to the parser, the split
            // changes nothing, but it shows that pieces can cut between any two characters.
            builder.Append("\n            T.Cuenta_contable_ventas AS [Representantes.Cuenta_contable_ventas]");
            builder.Append(", \r\n            T.Cuenta_contable_compras AS [Representantes.Cuenta_contable_com");
            builder.Append("pras], \r\n            T.Fk_pais AS [Representantes.Fk_pais], \r\n            T.Enti");
            builder.Append("dad AS Representantes_Entidad, \r\n            T.SSCC_Propio_Cliente AS [Represent");
            // ventas_habitual_emcs starts with a lowercase letter, here and in the outer list,
            // unlike the surrounding names. The alias copies it unchanged after the prefix. Keep
            // the spelling exactly as the source property is written rather than normalising its
            // case, so the source name, the alias and the outer reference stay in step.
            builder.Append("antes.SSCC_Propio_Cliente], \r\n            T.ventas_habitual_emcs AS [Representan");
            builder.Append("tes.ventas_habitual_emcs], \r\n            T.Iva_criterio_caja AS [Representantes.");
            builder.Append("Iva_criterio_caja], \r\n            T.Forzar_iva AS [Representantes.Forzar_iva], \r");
            builder.Append("\n            T.Fk_iva_forzado AS [Representantes.Fk_iva_forzado], \r\n            ");
            builder.Append("T.Fk_cc_retencion_desp_imp AS [Representantes.Fk_cc_retencion_desp_imp], \r\n     ");
            builder.Append("       T.No_mostrar_lotes AS [Representantes.No_mostrar_lotes], \r\n            T.");
            builder.Append("Forma_pago_TPV AS [Representantes.Forma_pago_TPV], \r\n            T.Ultimo_num_au");
            builder.Append("tofactura AS [Representantes.Ultimo_num_autofactura], \r\n            T.Tipo_factu");
            builder.Append("racion_compras AS [Representantes.Tipo_facturacion_compras], \r\n            T.Tip");
            builder.Append("o_facturacion_compras_desc AS [Representantes.Tipo_facturacion_compras_desc], \r\n");
            builder.Append("            T.Arquitecto AS Representantes_Arquitecto, \r\n            T.Construct");
            builder.Append("or AS Representantes_Constructor, \r\n            T.Distribuidor AS Representantes");
            builder.Append("_Distribuidor, \r\n            T.Promotor AS Representantes_Promotor, \r\n          ");
            builder.Append("  T.Interiorista AS Representantes_Interiorista, \r\n            T.rpt_etiqueta_pa");
            builder.Append("let AS [Representantes.rpt_etiqueta_palet], \r\n            T.Serie_su_factura AS ");
            builder.Append("[Representantes.Serie_su_factura], \r\n            T.Ult_num_su_factura AS [Repres");
            builder.Append("entantes.Ult_num_su_factura], \r\n            T.Tarifa_autoconsumo AS [Representan");
            builder.Append("tes.Tarifa_autoconsumo], \r\n            T.Valoracion AS Representantes_Valoracion");
            builder.Append(", \r\n            T.Interes AS Representantes_Interes, \r\n            T.Fk_tipo_per");
            builder.Append("sona AS [Representantes.Fk_tipo_persona], \r\n            T.Dias_periodicidad_pedi");
            builder.Append("dos AS [Representantes.Dias_periodicidad_pedidos], \r\n            T.Safata AS Rep");
            builder.Append("resentantes_Safata, \r\n            T.Ultima_etiqueta_safata AS [Representantes.Ul");
            builder.Append("tima_etiqueta_safata], \r\n            T.Fecha_cyc_ult_modif AS [Representantes.Fe");
            builder.Append("cha_cyc_ult_modif], \r\n            T.Descuento_pp_prov AS [Representantes.Descuen");
            builder.Append("to_pp_prov], \r\n            T.Descuento_esp_prov AS [Representantes.Descuento_esp");
            // Punctuation and whitespace straddle pieces as well. The comma after
            // [Representantes.Firma_digital_tpv] ends this piece, and the space and line break
            // that follow begin the next one.
            builder.Append("_prov], \r\n            T.Firma_digital_tpv AS [Representantes.Firma_digital_tpv],");
            builder.Append(" \r\n            T.Firma_digital_tpv_alb AS [Representantes.Firma_digital_tpv_alb]");
            builder.Append(", \r\n            T.Mostrar_fecha_cad_documentos AS [Representantes.Mostrar_fecha_");
            builder.Append("cad_documentos], \r\n            T.Nif_rep_legal AS [Representantes.Nif_rep_legal]");
            builder.Append(", \r\n            T.Nombre_rep_legal AS [Representantes.Nombre_rep_legal], \r\n     ");
            builder.Append("       T.Ult_fecha_firma_LOPD AS [Representantes.Ult_fecha_firma_LOPD], \r\n      ");
            builder.Append("      T.Portal_DefRepresentante AS [Representantes.Portal_DefRepresentante], \r\n ");
            builder.Append("           T.Portal_DefEmpresa AS [Representantes.Portal_DefEmpresa], \r\n        ");
            builder.Append("    T.Portal_DefCliente AS [Representantes.Portal_DefCliente], \r\n            T.P");
            builder.Append("ortal_DefBBDD AS [Representantes.Portal_DefBBDD], \r\n            T.Portal_DefBBDD");
            builder.Append("_Aux AS [Representantes.Portal_DefBBDD_Aux], \r\n            T.MailJetID AS Repres");
            builder.Append("entantes_MailJetID, \r\n            T.Dias_cierre_semanal AS [Representantes.Dias_");
            builder.Append("cierre_semanal], \r\n            T.Dia_preferente_visita_comercial AS [Representan");
            builder.Append("tes.Dia_preferente_visita_comercial], \r\n            T.Hora_preferente_visita_com");
            builder.Append("ercial_1 AS [Representantes.Hora_preferente_visita_comercial_1], \r\n            T");
            builder.Append(".Hora_preferente_visita_comercial_2 AS [Representantes.Hora_preferente_visita_co");
            builder.Append("mercial_2], \r\n            T.Ampliacion_horario_visita_comercial AS [Representant");
            builder.Append("es.Ampliacion_horario_visita_comercial], \r\n            T.Frecuencia_preferente_v");
            builder.Append("isita_comercial AS [Representantes.Frecuencia_preferente_visita_comercial], \r\n  ");
            builder.Append("          T.Comentarios_visita_comercial AS [Representantes.Comentarios_visita_c");
            builder.Append("omercial], \r\n            T.Dia_preferente_preventa_telf AS [Representantes.Dia_p");
            builder.Append("referente_preventa_telf], \r\n            T.Hora_preferente_preventa_telf_1 AS [Re");
            builder.Append("presentantes.Hora_preferente_preventa_telf_1], \r\n            T.Hora_preferente_p");
            builder.Append("reventa_telf_2 AS [Representantes.Hora_preferente_preventa_telf_2], \r\n          ");
            builder.Append("  T.Ampliacion_horario_preventa_telf AS [Representantes.Ampliacion_horario_preve");
            builder.Append("nta_telf], \r\n            T.Frecuencia_preferente_preventa_telf AS [Representante");
            builder.Append("s.Frecuencia_preferente_preventa_telf], \r\n            T.Comentarios_preventa_tel");
            builder.Append("f AS [Representantes.Comentarios_preventa_telf], \r\n            T.Representante_m");
            builder.Append("aster AS [Representantes.Representante_master], \r\n            T.Mail_port AS [Re");
            builder.Append("presentantes.Mail_port], \r\n            T.Mail_host AS [Representantes.Mail_host]");
            builder.Append(", \r\n            T.Mail_username AS [Representantes.Mail_username], \r\n           ");
            builder.Append(" T.Mail_password AS [Representantes.Mail_password], \r\n            T.Mail_servido");
            builder.Append("r_conexion_segura AS [Representantes.Mail_servidor_conexion_segura], \r\n         ");
            builder.Append("   T.Mails_envio_prepedidos_online AS [Representantes.Mails_envio_prepedidos_onl");
            builder.Append("ine], \r\n            T.CodigoNewsletter AS Representantes_CodigoNewsletter, \r\n   ");
            builder.Append("         T.Notas_internas AS [Representantes.Notas_internas], \r\n            T.Fk");
            builder.Append("_codigo_transportista_agrupado AS [Representantes.Fk_codigo_transportista_agrupa");
            builder.Append("do], \r\n            T.Precio_liquidacion_transportista AS [Representantes.Precio_");
            builder.Append("liquidacion_transportista], \r\n            T.Fk_empresa AS [Representantes.Fk_emp");
            builder.Append("resa], \r\n            T.Mod_190_clave_percepcion AS [Representantes.Mod_190_clave");
            builder.Append("_percepcion], \r\n            T.Mod_190_subclave_percepcion AS [Representantes.Mod");
            builder.Append("_190_subclave_percepcion], \r\n            T.Fk_grupo_comision_cliente AS [Represe");
            builder.Append("ntantes.Fk_grupo_comision_cliente], \r\n            T.Fk_grupo_comision_proveedor ");
            builder.Append("AS [Representantes.Fk_grupo_comision_proveedor], \r\n            T.Auto_gen_ped_ve");
            builder.Append("nta_si_ped_compra AS [Representantes.Auto_gen_ped_venta_si_ped_compra], \r\n      ");
            builder.Append("      T.No_confidencial AS [Representantes.No_confidencial], \r\n            T.Dia");
            builder.Append("s_entrega_ped_compra AS [Representantes.Dias_entrega_ped_compra], \r\n            ");
            builder.Append("T.Fk_do AS [Representantes.Fk_do], \r\n            T.Expedientes_auditor AS [Repre");
            builder.Append("sentantes.Expedientes_auditor], \r\n            T.Expedientes_auditor_master AS [R");
            // Here the space before the bracketed alias sits at the start of the following piece
            // rather than at the end of this one. This is the mirror of the Socio split earlier;
            // either way, the space must survive concatenation to separate AS from the alias.
            builder.Append("epresentantes.Expedientes_auditor_master], \r\n            T.Transporte_nuestro AS");
            builder.Append(" [Representantes.Transporte_nuestro], \r\n            T.Codigo_plant_precios_cosec");
            builder.Append("ha AS [Representantes.Codigo_plant_precios_cosecha], \r\n            T.Apellido1_r");
            builder.Append("ep_legal AS [Representantes.Apellido1_rep_legal], \r\n            T.Apellido2_rep_");
            builder.Append("legal AS [Representantes.Apellido2_rep_legal], \r\n            T.Sexo_rep_legal AS");
            builder.Append(" [Representantes.Sexo_rep_legal], \r\n            T.Fk_codigo_cooperativa AS [Repr");
            builder.Append("esentantes.Fk_codigo_cooperativa], \r\n            T.Fk_codigo_socio AS [Represent");
            builder.Append("antes.Fk_codigo_socio], \r\n            T.Fk_codigo_transportista AS [Representant");
            builder.Append("es.Fk_codigo_transportista], \r\n            T.Newsletter_wc AS [Representantes.Ne");
            builder.Append("wsletter_wc], \r\n            T.No_efectuar_liq_inmediata AS [Representantes.No_ef");
            builder.Append("ectuar_liq_inmediata], \r\n            T.Fk_forma_pago_liq_inmediata AS [Represent");
            builder.Append("antes.Fk_forma_pago_liq_inmediata], \r\n            T.Emcs_idioma AS [Representant");
            builder.Append("es.Emcs_idioma], \r\n            T.Emcs_Tipo_emcs AS [Representantes.Emcs_Tipo_emc");
            builder.Append("s], \r\n            T.Emcs_tipo_destino_interno AS [Representantes.Emcs_tipo_desti");
            builder.Append("no_interno], \r\n            T.Emcs_tipo_destino_intra AS [Representantes.Emcs_tip");
            builder.Append("o_destino_intra], \r\n            T.Dia_pago_prov1 AS [Representantes.Dia_pago_pro");
            builder.Append("v1], \r\n            T.Dia_pago_prov2 AS [Representantes.Dia_pago_prov2], \r\n      ");
            builder.Append("      T.Dia_pago_prov3 AS [Representantes.Dia_pago_prov3], \r\n            T.Punto");
            // Fk_Centro has an uppercase C, unlike the other Fk_ names. The alias repeats it
            // exactly, and the outer list reads [Representantes.Fk_Centro] with the same casing.
            builder.Append("_operacional AS [Representantes.Punto_operacional], \r\n            T.Fk_Centro AS");
            builder.Append(" [Representantes.Fk_Centro], \r\n            T.Generar_edi_hoja_carga AS [Represen");
            builder.Append("tantes.Generar_edi_hoja_carga], \r\n            T.Codigo_ropo AS [Representantes.C");
            builder.Append("odigo_ropo], \r\n            T.Tipo_etiqueta_palet AS [Representantes.Tipo_etiquet");
            builder.Append("a_palet], \r\n            T.Usuario_intranet AS [Representantes.Usuario_intranet],");
            builder.Append(" \r\n            T.Fk_contacto_admin AS [Representantes.Fk_contacto_admin], \r\n    ");
            builder.Append("        T.Usuario_web AS [Representantes.Usuario_web], \r\n            T.Elaborado");
            builder.Append("r AS Representantes_Elaborador, \r\n            T.Envasador AS Representantes_Enva");
            builder.Append("sador, \r\n            T.Comercializador AS Representantes_Comercializador, \r\n    ");
            builder.Append("        T.Fecha_modificacion_web AS [Representantes.Fecha_modificacion_web], \r\n ");
            builder.Append("           T.Registro_sanitario AS [Representantes.Registro_sanitario], \r\n      ");
            builder.Append("      T.Certificador AS Representantes_Certificador, \r\n            T.Entidad_cer");
            builder.Append("tificadora AS [Representantes.Entidad_certificadora], \r\n            T.Codigos_ea");
            builder.Append("n AS [Representantes.Codigos_ean], \r\n            T.Enviar_edi_hoja_carga AS [Rep");
            builder.Append("resentantes.Enviar_edi_hoja_carga], \r\n            T.Transformar_lote_edi AS [Rep");
            builder.Append("resentantes.Transformar_lote_edi], \r\n            T.Nombre_etiqueta_caja AS [Repr");
            builder.Append("esentantes.Nombre_etiqueta_caja], \r\n            T.Nombre_etiqueta_palet AS [Repr");
            builder.Append("esentantes.Nombre_etiqueta_palet], \r\n            T.Nombre_etiqueta_caja_clarisof");
            builder.Append("t AS [Representantes.Nombre_etiqueta_caja_clarisoft], \r\n            T.Nombre_eti");
            builder.Append("queta_palet_clarisoft AS [Representantes.Nombre_etiqueta_palet_clarisoft], \r\n   ");
            builder.Append("         T.Dtos_monedero AS [Representantes.Dtos_monedero], \r\n            T.Lati");
            // "Representantes_Longit" and "ud" join into the alias that the outer list reads as
            // T1.Representantes_Longitud. Latitud and Longitud both use the underscore alias
            // style.
            builder.Append("tud AS Representantes_Latitud, \r\n            T.Longitud AS Representantes_Longit");
            builder.Append("ud, \r\n            T.Fecha_cad_op_agri_eco AS [Representantes.Fecha_cad_op_agri_e");
            builder.Append("co], \r\n            T.Firmafy_nombre AS [Representantes.Firmafy_nombre], \r\n      ");
            builder.Append("      T.Firmafy_nif AS [Representantes.Firmafy_nif], \r\n            T.Firmafy_car");
            builder.Append("go AS [Representantes.Firmafy_cargo], \r\n            T.Firmafy_email AS [Represen");
            builder.Append("tantes.Firmafy_email], \r\n            T.Firmafy_telefono AS [Representantes.Firma");
            builder.Append("fy_telefono], \r\n            T.Firmafy_tipo_notificacion AS [Representantes.Firma");
            builder.Append("fy_tipo_notificacion], \r\n            T.Firmafy_cif AS [Representantes.Firmafy_ci");
            builder.Append("f], \r\n            T.Firmafy_empresa AS [Representantes.Firmafy_empresa], \r\n     ");
            builder.Append("       T.Lote_km0_prioritario AS [Representantes.Lote_km0_prioritario], \r\n      ");
            builder.Append("      T.No_facturar AS [Representantes.No_facturar], \r\n            T.Tarifas_per");
            builder.Append("mitidas AS [Representantes.Tarifas_permitidas], \r\n            T.Fecha_cambio_pw_");
            // The projection ends with a constant true column named _from0. It is the only item
            // without a trailing comma, so whatever item ends the list must be the comma-free one.
            // A new alias inserted before it needs its own comma, just like the other items.
            builder.Append("web AS [Representantes.Fecha_cambio_pw_web], \r\n            True AS _from0\r\n     ");
            // The subquery reads from the Representantes entity set of the Entities container,
            // aliased T, with no WHERE, JOIN or GROUP BY. It therefore yields one row per entity,
            // and the outer SELECT VALUE turns each row into one store-type instance. The closing
            // ") AS T1" names the subquery for the T1 references above, and the text ends without
            // a trailing line break.
            builder.Append("   FROM Entities.Representantes AS T\r\n    ) AS T1");
            // The key names the store extent this view defines, qualified by its container, and
            // the value is the builder's contents converted to a string once. The key is how the
            // view is tied to its extent, so if the extent or its container is renamed in the
            // store model, this string has to change with it.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Representantes", builder.ToString());
        }
    }
}
