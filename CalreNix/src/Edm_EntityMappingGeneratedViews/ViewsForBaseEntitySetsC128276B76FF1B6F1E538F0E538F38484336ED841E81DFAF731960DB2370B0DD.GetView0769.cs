/*
 * Builds the query text that defines how Persona entities are read from the store set of persons,
 * for the Entity Framework view container this class derives from. The one method assembles a
 * single Entity SQL statement in a StringBuilder and returns it paired with the name of the entity
 * set it describes. The statement has two layers. An inner query projects every listed column of
 * the store set Personas under an alias. An outer SELECT VALUE passes those aliases, in a fixed
 * order, to the Persona type constructor. Nothing is cached, so the text is rebuilt on every call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;

    /// <summary>
    /// Implementation of view generation for the EntitySetBase instances defined in this assembly and its dependencies
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Takes no input and reads no state, so every call returns an equal pair: the key names
        /// the conceptual entity set this view belongs to, and the value is the complete view
        /// query. The only way it can fail is if allocating the builder or the final string fails.
        /// Each call allocates a new string of a little over twenty-five thousand characters, so a
        /// caller that needs the text repeatedly should keep the result rather than call again.
        /// </summary>
        private KeyValuePair<string, string> GetView769()
        {
            // The capacity is only a starting size for the internal buffer, chosen so the appends
            // below fit without the builder having to grow and copy. If fragments are added and
            // the text outgrows it, StringBuilder enlarges itself and the result is still correct;
            // a value that is too large only wastes memory. Keeping it close to the final length
            // avoids repeated buffer doubling across more than three hundred appends.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(25502);
            // SELECT VALUE makes each result an instance of the constructed Persona type rather
            // than a row wrapping it. The text after the double dash is an Entity SQL comment that
            // runs to the end of its line, so the line break written just before the constructor
            // name's continuation is what ends it. If the \r\n after the comment were removed,
            // everything up to the next line break would be swallowed by the comment, and the
            // query would no longer parse.
            builder.Append("\r\n    SELECT VALUE -- Constructing Personas\r\n        [AgrocoopModel.Persona](T1.");
            // Each literal holds a fixed-width slice of the query, cut wherever the width runs out
            // and not at token boundaries. For example, this append ends with "T1.Per" and the
            // next begins with "sona_Socio", which together give T1.Persona_Socio. When editing,
            // treat consecutive appends as one continuous string: inserting a space or line break
            // at a seam would split an identifier or keyword in two.
            builder.Append("Persona_Codigo, T1.[Persona.Razon_social], T1.[Persona.Persona_juridica], T1.Per");
            // The constructor arguments are positional. The first value, T1.Persona_Codigo, fills
            // the first property of Persona, the second fills the second, and so on through the
            // whole list. The arguments must therefore follow the declared property order of the
            // Persona type exactly. Swapping two entries of the same type would compile and run,
            // but it would silently store each value in the other's property.
            builder.Append("sona_Socio, T1.Persona_Cliente, T1.Persona_Proveedor, T1.Persona_Transportista, ");
            builder.Append("T1.Persona_Representante, T1.[Persona.Cliente_seccion_credito], T1.Persona_Nombr");
            // Two alias styles appear. A plain name such as Persona_Nombre needs no escaping. A
            // name containing a dot, such as [Persona.Tipo_identificacion], must be bracketed so
            // Entity SQL reads it as one column name. Written as T1.Persona.Tipo_identificacion
            // without brackets, it would be parsed as member Tipo_identificacion of a member
            // Persona of T1, which does not exist in the inner projection.
            builder.Append("e, T1.Persona_Apellido1, T1.Persona_Apellido2, T1.[Persona.Tipo_identificacion],");
            builder.Append(" T1.Persona_Identificacion, T1.[Persona.Fecha_alta], T1.[Persona.Fecha_modificac");
            builder.Append("ion], T1.[Persona.Fecha_baja], T1.[Persona.Fecha_nacimiento], T1.[Persona.Estado");
            builder.Append("_codigo], T1.[Persona.Estado_descripcion], T1.[Persona.Estado_civil_codigo], T1.");
            builder.Append("[Persona.Estado_civil_desc], T1.[Persona.Sexo_codigo], T1.Persona_Hijos, T1.[Per");
            builder.Append("sona.Telefono_particular], T1.[Persona.Telefono_trabajo], T1.Persona_Movil, T1.P");
            builder.Append("ersona_Fax, T1.Persona_Email1, T1.Persona_Email2, T1.Persona_Web, T1.[Persona.Cu");
            builder.Append("enta_twitter], T1.[Persona.Cuenta_facebook], T1.[Persona.Grupo_iva_emitido], T1.");
            builder.Append("[Persona.Grupo_iva_recibido], T1.Persona_Notas, T1.[Persona.Cuenta_predeterminad");
            builder.Append("a], T1.Persona_Bloqueo, T1.[Persona.Codigo_barras], T1.[Persona.Op_agricultura_e");
            // To add a property to this view, two edits are needed. First, add its argument here
            // at the position matching the property order. Second, add a matching AS clause to the
            // inner projection further down. The outer list reads inner columns by alias name, so
            // the alias text must match character for character, including the choice between the
            // underscore form and the bracketed dotted form.
            builder.Append("co], T1.Persona_Divisa, T1.[Persona.Cuenta_contable_cliente], T1.[Persona.Cuenta");
            builder.Append("_contable_proveedor], T1.[Persona.Tarifa_habitual], T1.Persona_Tags, T1.[Persona");
            builder.Append(".Fk_grupo_cont_ingresos], T1.[Persona.Fk_grupo_cont_gastos], T1.[Persona.Fk_form");
            builder.Append("a_pago_cliente], T1.[Persona.Fk_forma_pago_proveedor], T1.[Persona.Nuestro_cod_p");
            builder.Append("roveedor], T1.[Persona.Nuestro_cod_cliente], T1.[Persona.Fk_idioma], T1.[Persona");
            builder.Append(".Fk_incoterm], T1.[Persona.Fk_representante1], T1.[Persona.Fk_representante2], T");
            builder.Append("1.[Persona.Descuento_pp], T1.[Persona.Descuento_esp], T1.[Persona.Regimen_ss_cod");
            builder.Append("igo], T1.[Persona.Regimen_ss], T1.[Persona.Tipo_facturacion], T1.[Persona.Tipo_f");
            builder.Append("acturacion_desc], T1.[Persona.Fk_transportista_habitual], T1.[Persona.Fk_portes]");
            builder.Append(", T1.[Persona.Fk_grupo_dto_cliente], T1.[Persona.Fk_grupo_dto_proveedor], T1.[Pe");
            // The argument order is not alphabetical and not grouped by meaning. Here
            // [Persona.Codigo_externo] sits between Dia_pago1 and Dia_pago2 because that is where
            // it falls in the property order the constructor expects. Reordering entries so
            // related names sit together would shift every later argument by one position and
            // break the mapping.
            builder.Append("rsona.Fk_grupo_persona], T1.[Persona.Dia_pago1], T1.[Persona.Codigo_externo], T1");
            builder.Append(".[Persona.Dia_pago2], T1.[Persona.Dia_pago3], T1.[Persona.Codigo_socio_colaborad");
            builder.Append("or], T1.[Persona.Fk_serie_liquidacion], T1.[Persona.Contador_facturas_liq], T1.[");
            builder.Append("Persona.Fk_cargo_habitual], T1.[Persona.Porcentaje_IRPF], T1.[Persona.Aplicacion");
            builder.Append("_IRPF], T1.[Persona.Admite_factura_electronica], T1.[Persona.Correo_electronico_");
            builder.Append("facturas], T1.[Persona.Ruta_transporte], T1.[Persona.Tarifa_tpv], T1.[Persona.Fk");
            builder.Append("_c_contable_cliente_tpv], T1.[Persona.Codigo_cliente_alralia], T1.[Persona.Fk_ban");
            builder.Append("co_habitual_cliente], T1.[Persona.Fk_banco_habitual_proveedor], T1.[Persona.Num_");
            builder.Append("carnet_aplicador], T1.[Persona.Estado_tpv], T1.[Persona.Codigo_autorizacion_eco]");
            builder.Append(", T1.[Persona.Codigo_autorizacion_ria], T1.[Persona.Id_agencia_aceite], T1.[Pers");
            builder.Append("ona.Albaran_valorado], T1.[Persona.Codigo_mandato], T1.[Persona.Fecha_mandato], ");
            builder.Append("T1.[Persona.Fk_serie_fac_venta], T1.[Persona.Fk_serie_pres_venta], T1.[Persona.F");
            builder.Append("k_serie_ped_venta], T1.[Persona.Fk_serie_alb_venta], T1.[Persona.Fk_serie_ped_co");
            builder.Append("mpra], T1.[Persona.Fk_serie_alb_compra], T1.[Persona.Fk_serie_fac_compra], T1.[P");
            builder.Append("ersona.Fk_serie_hoja_carga], T1.[Persona.Riesgo_concedido], T1.[Persona.Permiso_");
            builder.Append("access_olives], T1.[Persona.Usar_serie_habitual_factura_aut], T1.[Persona.Codigo");
            builder.Append("_cyc], T1.[Persona.Fk_tipo_cyc], T1.[Persona.Ped_compra_valorado], T1.[Persona.P");
            builder.Append("ed_venta_valorado], T1.[Persona.Tarifa_habitual_compras], T1.[Persona.Tipo_impre");
            builder.Append("sion_documentos], T1.Persona_Vat, T1.[Persona.Fk_cc_efectos_pendientes_cliente],");
            builder.Append(" T1.[Persona.Fk_cc_efectos_pendientes_proveedor], T1.[Persona.Codigo_secundario]");
            // This alias and the store column it reads from both contain a non-ASCII letter. The
            // source file's encoding must keep that character intact. If it were saved in an
            // encoding that changes it, the alias here would no longer match the one defined in
            // the inner query. The source column name would also no longer match the store column,
            // and the view would fail when the query is parsed or validated.
            builder.Append(", T1.[Persona.Es_acreedor], T1.[Persona.Mostrar_añada_documentos], T1.[Persona.M");
            builder.Append("ostrar_grado_documentos], T1.[Persona.Dias_entrega], T1.Persona_Tercero, T1.[Per");
            builder.Append("sona.Id_regepa], T1.[Persona.Dni_propietario_carnet_aplicador], T1.[Persona.Fech");
            builder.Append("a_caducidad_carnet_aplicador], T1.[Persona.Mostrar_dir_fiscal_facturas], T1.[Per");
            builder.Append("sona.No_mostrar_vencimientos], T1.[Persona.Cliente_generico_tpv], T1.[Persona.Nu");
            builder.Append("meracion_SSCC_externa], T1.[Persona.No_incluir_tesoreria], T1.[Persona.Cliente_i");
            builder.Append("nterno], T1.[Persona.Idioma_reportes], T1.Persona_Usuario, T1.[Persona.Fk_operar");
            builder.Append("io], T1.[Persona.Info_relevante_produccion], T1.[Persona.Cuenta_contable_ventas]");
            builder.Append(", T1.[Persona.Cuenta_contable_compras], T1.[Persona.Fk_pais], T1.Persona_Entidad");
            // The alias [Persona.ventas_habitual_emcs] keeps the lower-case first letter used in
            // the inner projection and by its store column. Keep names exactly as they appear on
            // both sides rather than normalising their case, so that every alias the outer list
            // reads stays textually identical to the one the inner query defines.
            builder.Append(", T1.[Persona.SSCC_Propio_Cliente], T1.[Persona.ventas_habitual_emcs], T1.[Perso");
            builder.Append("na.Iva_criterio_caja], T1.[Persona.Forzar_iva], T1.[Persona.Fk_iva_forzado], T1.");
            builder.Append("[Persona.Fk_cc_retencion_desp_imp], T1.[Persona.No_mostrar_lotes], T1.[Persona.F");
            builder.Append("orma_pago_TPV], T1.[Persona.Ultimo_num_autofactura], T1.[Persona.Tipo_facturacio");
            builder.Append("n_compras], T1.[Persona.Tipo_facturacion_compras_desc], T1.Persona_Arquitecto, T");
            builder.Append("1.Persona_Constructor, T1.Persona_Distribuidor, T1.Persona_Promotor, T1.Persona_");
            builder.Append("Interiorista, T1.[Persona.rpt_etiqueta_palet], T1.[Persona.Serie_su_factura], T1");
            builder.Append(".[Persona.Ult_num_su_factura], T1.[Persona.Tarifa_autoconsumo], T1.Persona_Valor");
            builder.Append("acion, T1.Persona_Interes, T1.[Persona.Fk_tipo_persona], T1.[Persona.Dias_period");
            builder.Append("icidad_pedidos], T1.Persona_Safata, T1.[Persona.Ultima_etiqueta_safata], T1.[Per");
            builder.Append("sona.Fecha_cyc_ult_modif], T1.[Persona.Descuento_pp_prov], T1.[Persona.Descuento");
            builder.Append("_esp_prov], T1.[Persona.Firma_digital_tpv], T1.[Persona.Firma_digital_tpv_alb], ");
            builder.Append("T1.[Persona.Mostrar_fecha_cad_documentos], T1.[Persona.Nif_rep_legal], T1.[Perso");
            builder.Append("na.Nombre_rep_legal], T1.[Persona.Ult_fecha_firma_LOPD], T1.[Persona.Portal_DefR");
            builder.Append("epresentante], T1.[Persona.Portal_DefEmpresa], T1.[Persona.Portal_DefCliente], T");
            builder.Append("1.[Persona.Portal_DefBBDD], T1.[Persona.Portal_DefBBDD_Aux], T1.Persona_MailJetI");
            builder.Append("D, T1.[Persona.Dias_cierre_semanal], T1.[Persona.Dia_preferente_visita_comercial");
            builder.Append("], T1.[Persona.Hora_preferente_visita_comercial_1], T1.[Persona.Hora_preferente_");
            builder.Append("visita_comercial_2], T1.[Persona.Ampliacion_horario_visita_comercial], T1.[Perso");
            builder.Append("na.Frecuencia_preferente_visita_comercial], T1.[Persona.Comentarios_visita_comer");
            builder.Append("cial], T1.[Persona.Dia_preferente_preventa_telf], T1.[Persona.Hora_preferente_pr");
            builder.Append("eventa_telf_1], T1.[Persona.Hora_preferente_preventa_telf_2], T1.[Persona.Amplia");
            builder.Append("cion_horario_preventa_telf], T1.[Persona.Frecuencia_preferente_preventa_telf], T");
            builder.Append("1.[Persona.Comentarios_preventa_telf], T1.[Persona.Representante_master], T1.[Pe");
            builder.Append("rsona.Mail_port], T1.[Persona.Mail_host], T1.[Persona.Mail_username], T1.[Person");
            builder.Append("a.Mail_password], T1.[Persona.Mail_servidor_conexion_segura], T1.[Persona.Mails_");
            builder.Append("envio_prepedidos_online], T1.Persona_CodigoNewsletter, T1.[Persona.Notas_interna");
            builder.Append("s], T1.[Persona.Fk_codigo_transportista_agrupado], T1.[Persona.Precio_liquidacio");
            builder.Append("n_transportista], T1.[Persona.Fk_empresa], T1.[Persona.Mod_190_clave_percepcion]");
            builder.Append(", T1.[Persona.Mod_190_subclave_percepcion], T1.[Persona.Fk_grupo_comision_client");
            builder.Append("e], T1.[Persona.Fk_grupo_comision_proveedor], T1.[Persona.Auto_gen_ped_venta_si_");
            builder.Append("ped_compra], T1.[Persona.No_confidencial], T1.[Persona.Dias_entrega_ped_compra],");
            // Everything between the opening parenthesis after the type name and the closing one
            // at the end of this list is a single comma-separated argument list. Removing a
            // property means deleting both its argument and the comma that separates it from a
            // neighbour. A leftover doubled comma or trailing comma before the closing parenthesis
            // is a syntax error, and the whole view would then be rejected.
            builder.Append(" T1.[Persona.Fk_do], T1.[Persona.Expedientes_auditor], T1.[Persona.Expedientes_a");
            builder.Append("uditor_master], T1.[Persona.Transporte_nuestro], T1.[Persona.Codigo_plant_precio");
            builder.Append("s_cosecha], T1.[Persona.Apellido1_rep_legal], T1.[Persona.Apellido2_rep_legal], ");
            builder.Append("T1.[Persona.Sexo_rep_legal], T1.[Persona.Fk_codigo_cooperativa], T1.[Persona.Fk_");
            builder.Append("codigo_socio], T1.[Persona.Fk_codigo_transportista], T1.[Persona.Newsletter_wc],");
            builder.Append(" T1.[Persona.No_efectuar_liq_inmediata], T1.[Persona.Fk_forma_pago_liq_inmediata");
            builder.Append("], T1.[Persona.Emcs_idioma], T1.[Persona.Emcs_Tipo_emcs], T1.[Persona.Emcs_tipo_");
            builder.Append("destino_interno], T1.[Persona.Emcs_tipo_destino_intra], T1.[Persona.Dia_pago_pro");
            builder.Append("v1], T1.[Persona.Dia_pago_prov2], T1.[Persona.Dia_pago_prov3], T1.[Persona.Punto");
            builder.Append("_operacional], T1.[Persona.Fk_Centro], T1.[Persona.Generar_edi_hoja_carga], T1.[");
            builder.Append("Persona.Codigo_ropo], T1.[Persona.Tipo_etiqueta_palet], T1.[Persona.Usuario_intr");
            builder.Append("anet], T1.[Persona.Fk_contacto_admin], T1.[Persona.Usuario_web], T1.Persona_Elab");
            builder.Append("orador, T1.Persona_Envasador, T1.Persona_Comercializador, T1.[Persona.Fecha_modi");
            builder.Append("ficacion_web], T1.[Persona.Registro_sanitario], T1.Persona_Certificador, T1.[Per");
            builder.Append("sona.Entidad_certificadora], T1.[Persona.Codigos_ean], T1.[Persona.Enviar_edi_ho");
            builder.Append("ja_carga], T1.[Persona.Transformar_lote_edi], T1.[Persona.Nombre_etiqueta_caja],");
            builder.Append(" T1.[Persona.Nombre_etiqueta_palet], T1.[Persona.Nombre_etiqueta_caja_clarisoft]");
            builder.Append(", T1.[Persona.Nombre_etiqueta_palet_clarisoft], T1.[Persona.Dtos_monedero], T1.P");
            // The argument list ends with T1.[Persona.Fecha_cad_op_agri_eco] and the closing
            // parenthesis of the constructor. The FROM keyword is then split across this append
            // and the next one, "FR" here and "OM (" there. That is another seam where the two
            // literals must stay adjacent, with no added characters, for the keyword to survive.
            builder.Append("ersona_Latitud, T1.Persona_Longitud, T1.[Persona.Fecha_cad_op_agri_eco])\r\n    FR");
            // The inner SELECT is a derived table named T1. It reads rows from the store set under
            // the alias T and renames each column to the alias the outer constructor expects. The
            // renaming is what joins the two layers. The outer list never mentions the store names
            // directly, so a store column can be renamed by editing only its AS clause, without
            // touching the argument list.
            builder.Append("OM (\r\n        SELECT \r\n            T.Codigo AS Persona_Codigo, \r\n            T.R");
            // Each column is copied as-is, with no conversion or computation. For example,
            // T.Razon_social becomes [Persona.Razon_social], and the outer list reads it back as
            // T1.[Persona.Razon_social] in the second argument position. The store column name is
            // the alias with its Persona prefix removed, and this holds for every projected column
            // except the constant one that closes the list.
            builder.Append("azon_social AS [Persona.Razon_social], \r\n            T.Persona_juridica AS [Pers");
            // The primary key column T.Codigo is projected first as Persona_Codigo. T.Socio and
            // T.Cliente then follow with plain underscore aliases. Whether an alias uses an
            // underscore or a bracketed dot only changes how it must be written; it has no effect
            // on how the value is read or typed.
            builder.Append("ona.Persona_juridica], \r\n            T.Socio AS Persona_Socio, \r\n            T.C");
            builder.Append("liente AS Persona_Cliente, \r\n            T.Proveedor AS Persona_Proveedor, \r\n   ");
            builder.Append("         T.Transportista AS Persona_Transportista, \r\n            T.Representante");
            builder.Append(" AS Persona_Representante, \r\n            T.Cliente_seccion_credito AS [Persona.C");
            builder.Append("liente_seccion_credito], \r\n            T.Nombre AS Persona_Nombre, \r\n           ");
            builder.Append(" T.Apellido1 AS Persona_Apellido1, \r\n            T.Apellido2 AS Persona_Apellido");
            builder.Append("2, \r\n            T.Tipo_identificacion AS [Persona.Tipo_identificacion], \r\n     ");
            builder.Append("       T.Identificacion AS Persona_Identificacion, \r\n            T.Fecha_alta AS");
            builder.Append(" [Persona.Fecha_alta], \r\n            T.Fecha_modificacion AS [Persona.Fecha_modi");
            builder.Append("ficacion], \r\n            T.Fecha_baja AS [Persona.Fecha_baja], \r\n            T.F");
            builder.Append("echa_nacimiento AS [Persona.Fecha_nacimiento], \r\n            T.Estado_codigo AS ");
            builder.Append("[Persona.Estado_codigo], \r\n            T.Estado_descripcion AS [Persona.Estado_d");
            builder.Append("escripcion], \r\n            T.Estado_civil_codigo AS [Persona.Estado_civil_codigo");
            builder.Append("], \r\n            T.Estado_civil_desc AS [Persona.Estado_civil_desc], \r\n         ");
            builder.Append("   T.Sexo_codigo AS [Persona.Sexo_codigo], \r\n            T.Hijos AS Persona_Hijo");
            builder.Append("s, \r\n            T.Telefono_particular AS [Persona.Telefono_particular], \r\n     ");
            builder.Append("       T.Telefono_trabajo AS [Persona.Telefono_trabajo], \r\n            T.Movil A");
            builder.Append("S Persona_Movil, \r\n            T.Fax AS Persona_Fax, \r\n            T.Email1 AS P");
            builder.Append("ersona_Email1, \r\n            T.Email2 AS Persona_Email2, \r\n            T.Web AS ");
            builder.Append("Persona_Web, \r\n            T.Cuenta_twitter AS [Persona.Cuenta_twitter], \r\n     ");
            builder.Append("       T.Cuenta_facebook AS [Persona.Cuenta_facebook], \r\n            T.Grupo_iva");
            builder.Append("_emitido AS [Persona.Grupo_iva_emitido], \r\n            T.Grupo_iva_recibido AS [");
            builder.Append("Persona.Grupo_iva_recibido], \r\n            T.Notas AS Persona_Notas, \r\n         ");
            builder.Append("   T.Cuenta_predeterminada AS [Persona.Cuenta_predeterminada], \r\n            T.B");
            builder.Append("loqueo AS Persona_Bloqueo, \r\n            T.Codigo_barras AS [Persona.Codigo_barr");
            builder.Append("as], \r\n            T.Op_agricultura_eco AS [Persona.Op_agricultura_eco], \r\n     ");
            builder.Append("       T.Divisa AS Persona_Divisa, \r\n            T.Cuenta_contable_cliente AS [P");
            builder.Append("ersona.Cuenta_contable_cliente], \r\n            T.Cuenta_contable_proveedor AS [P");
            builder.Append("ersona.Cuenta_contable_proveedor], \r\n            T.Tarifa_habitual AS [Persona.T");
            // The order of the inner projection mirrors the outer argument list, but it does not
            // control binding. The outer query picks each value by alias name, so an inner column
            // could be moved without changing the result. Keeping both lists in the same order
            // still makes it easier to check, entry by entry, that every argument has a matching
            // alias.
            builder.Append("arifa_habitual], \r\n            T.Tags AS Persona_Tags, \r\n            T.Fk_grupo_");
            builder.Append("cont_ingresos AS [Persona.Fk_grupo_cont_ingresos], \r\n            T.Fk_grupo_cont");
            builder.Append("_gastos AS [Persona.Fk_grupo_cont_gastos], \r\n            T.Fk_forma_pago_cliente");
            builder.Append(" AS [Persona.Fk_forma_pago_cliente], \r\n            T.Fk_forma_pago_proveedor AS ");
            builder.Append("[Persona.Fk_forma_pago_proveedor], \r\n            T.Nuestro_cod_proveedor AS [Per");
            builder.Append("sona.Nuestro_cod_proveedor], \r\n            T.Nuestro_cod_cliente AS [Persona.Nue");
            builder.Append("stro_cod_cliente], \r\n            T.Fk_idioma AS [Persona.Fk_idioma], \r\n         ");
            builder.Append("   T.Fk_incoterm AS [Persona.Fk_incoterm], \r\n            T.Fk_representante1 AS ");
            builder.Append("[Persona.Fk_representante1], \r\n            T.Fk_representante2 AS [Persona.Fk_re");
            builder.Append("presentante2], \r\n            T.Descuento_pp AS [Persona.Descuento_pp], \r\n       ");
            builder.Append("     T.Descuento_esp AS [Persona.Descuento_esp], \r\n            T.Regimen_ss_codi");
            builder.Append("go AS [Persona.Regimen_ss_codigo], \r\n            T.Regimen_ss AS [Persona.Regime");
            builder.Append("n_ss], \r\n            T.Tipo_facturacion AS [Persona.Tipo_facturacion], \r\n       ");
            builder.Append("     T.Tipo_facturacion_desc AS [Persona.Tipo_facturacion_desc], \r\n            T");
            builder.Append(".Fk_transportista_habitual AS [Persona.Fk_transportista_habitual], \r\n           ");
            builder.Append(" T.Fk_portes AS [Persona.Fk_portes], \r\n            T.Fk_grupo_dto_cliente AS [Pe");
            builder.Append("rsona.Fk_grupo_dto_cliente], \r\n            T.Fk_grupo_dto_proveedor AS [Persona.");
            builder.Append("Fk_grupo_dto_proveedor], \r\n            T.Fk_grupo_persona AS [Persona.Fk_grupo_p");
            builder.Append("ersona], \r\n            T.Dia_pago1 AS [Persona.Dia_pago1], \r\n            T.Codig");
            builder.Append("o_externo AS [Persona.Codigo_externo], \r\n            T.Dia_pago2 AS [Persona.Dia");
            builder.Append("_pago2], \r\n            T.Dia_pago3 AS [Persona.Dia_pago3], \r\n            T.Codig");
            builder.Append("o_socio_colaborador AS [Persona.Codigo_socio_colaborador], \r\n            T.Fk_se");
            builder.Append("rie_liquidacion AS [Persona.Fk_serie_liquidacion], \r\n            T.Contador_fact");
            builder.Append("uras_liq AS [Persona.Contador_facturas_liq], \r\n            T.Fk_cargo_habitual A");
            builder.Append("S [Persona.Fk_cargo_habitual], \r\n            T.Porcentaje_IRPF AS [Persona.Porce");
            builder.Append("ntaje_IRPF], \r\n            T.Aplicacion_IRPF AS [Persona.Aplicacion_IRPF], \r\n   ");
            // Here the escape sequence for the line break is split across appends: this literal
            // ends with \r and the next begins with \n. Each half is a complete C# escape on its
            // own, so the joined text still holds a carriage return followed by a line feed. The
            // seam falls between escapes, never inside one, which is why both literals still
            // compile.
            builder.Append("         T.Admite_factura_electronica AS [Persona.Admite_factura_electronica], \r");
            builder.Append("\n            T.Correo_electronico_facturas AS [Persona.Correo_electronico_factur");
            builder.Append("as], \r\n            T.Ruta_transporte AS [Persona.Ruta_transporte], \r\n           ");
            builder.Append(" T.Tarifa_tpv AS [Persona.Tarifa_tpv], \r\n            T.Fk_c_contable_cliente_tpv");
            builder.Append(" AS [Persona.Fk_c_contable_cliente_tpv], \r\n            T.Codigo_cliente_alralia A");
            builder.Append("S [Persona.Codigo_cliente_alralia], \r\n            T.Fk_banco_habitual_cliente AS ");
            builder.Append("[Persona.Fk_banco_habitual_cliente], \r\n            T.Fk_banco_habitual_proveedor");
            builder.Append(" AS [Persona.Fk_banco_habitual_proveedor], \r\n            T.Num_carnet_aplicador ");
            builder.Append("AS [Persona.Num_carnet_aplicador], \r\n            T.Estado_tpv AS [Persona.Estado");
            builder.Append("_tpv], \r\n            T.Codigo_autorizacion_eco AS [Persona.Codigo_autorizacion_e");
            builder.Append("co], \r\n            T.Codigo_autorizacion_ria AS [Persona.Codigo_autorizacion_ria");
            builder.Append("], \r\n            T.Id_agencia_aceite AS [Persona.Id_agencia_aceite], \r\n         ");
            builder.Append("   T.Albaran_valorado AS [Persona.Albaran_valorado], \r\n            T.Codigo_mand");
            builder.Append("ato AS [Persona.Codigo_mandato], \r\n            T.Fecha_mandato AS [Persona.Fecha");
            builder.Append("_mandato], \r\n            T.Fk_serie_fac_venta AS [Persona.Fk_serie_fac_venta], \r");
            builder.Append("\n            T.Fk_serie_pres_venta AS [Persona.Fk_serie_pres_venta], \r\n         ");
            builder.Append("   T.Fk_serie_ped_venta AS [Persona.Fk_serie_ped_venta], \r\n            T.Fk_seri");
            builder.Append("e_alb_venta AS [Persona.Fk_serie_alb_venta], \r\n            T.Fk_serie_ped_compra");
            builder.Append(" AS [Persona.Fk_serie_ped_compra], \r\n            T.Fk_serie_alb_compra AS [Perso");
            builder.Append("na.Fk_serie_alb_compra], \r\n            T.Fk_serie_fac_compra AS [Persona.Fk_seri");
            builder.Append("e_fac_compra], \r\n            T.Fk_serie_hoja_carga AS [Persona.Fk_serie_hoja_car");
            builder.Append("ga], \r\n            T.Riesgo_concedido AS [Persona.Riesgo_concedido], \r\n         ");
            builder.Append("   T.Permiso_access_olives AS [Persona.Permiso_access_olives], \r\n            T.U");
            builder.Append("sar_serie_habitual_factura_aut AS [Persona.Usar_serie_habitual_factura_aut], \r\n ");
            builder.Append("           T.Codigo_cyc AS [Persona.Codigo_cyc], \r\n            T.Fk_tipo_cyc AS ");
            builder.Append("[Persona.Fk_tipo_cyc], \r\n            T.Ped_compra_valorado AS [Persona.Ped_compr");
            builder.Append("a_valorado], \r\n            T.Ped_venta_valorado AS [Persona.Ped_venta_valorado],");
            builder.Append(" \r\n            T.Tarifa_habitual_compras AS [Persona.Tarifa_habitual_compras], \r");
            builder.Append("\n            T.Tipo_impresion_documentos AS [Persona.Tipo_impresion_documentos],");
            builder.Append(" \r\n            T.Vat AS Persona_Vat, \r\n            T.Fk_cc_efectos_pendientes_cl");
            builder.Append("iente AS [Persona.Fk_cc_efectos_pendientes_cliente], \r\n            T.Fk_cc_efect");
            builder.Append("os_pendientes_proveedor AS [Persona.Fk_cc_efectos_pendientes_proveedor], \r\n     ");
            builder.Append("       T.Codigo_secundario AS [Persona.Codigo_secundario], \r\n            T.Es_ac");
            // The store column is written in brackets as T.[Mostrar_añada_documentos]. An escaped
            // identifier is taken verbatim whatever characters it contains. Because the name holds
            // a non-ASCII letter, keep the brackets on the store side as well as on the alias side
            // when editing this entry.
            builder.Append("reedor AS [Persona.Es_acreedor], \r\n            T.[Mostrar_añada_documentos] AS [");
            builder.Append("Persona.Mostrar_añada_documentos], \r\n            T.Mostrar_grado_documentos AS [");
            builder.Append("Persona.Mostrar_grado_documentos], \r\n            T.Dias_entrega AS [Persona.Dias");
            builder.Append("_entrega], \r\n            T.Tercero AS Persona_Tercero, \r\n            T.Id_regepa");
            builder.Append(" AS [Persona.Id_regepa], \r\n            T.Dni_propietario_carnet_aplicador AS [Pe");
            builder.Append("rsona.Dni_propietario_carnet_aplicador], \r\n            T.Fecha_caducidad_carnet_");
            builder.Append("aplicador AS [Persona.Fecha_caducidad_carnet_aplicador], \r\n            T.Mostrar");
            builder.Append("_dir_fiscal_facturas AS [Persona.Mostrar_dir_fiscal_facturas], \r\n            T.N");
            builder.Append("o_mostrar_vencimientos AS [Persona.No_mostrar_vencimientos], \r\n            T.Cli");
            builder.Append("ente_generico_tpv AS [Persona.Cliente_generico_tpv], \r\n            T.Numeracion_");
            builder.Append("SSCC_externa AS [Persona.Numeracion_SSCC_externa], \r\n            T.No_incluir_te");
            builder.Append("soreria AS [Persona.No_incluir_tesoreria], \r\n            T.Cliente_interno AS [P");
            builder.Append("ersona.Cliente_interno], \r\n            T.Idioma_reportes AS [Persona.Idioma_repo");
            builder.Append("rtes], \r\n            T.Usuario AS Persona_Usuario, \r\n            T.Fk_operario A");
            builder.Append("S [Persona.Fk_operario], \r\n            T.Info_relevante_produccion AS [Persona.I");
            builder.Append("nfo_relevante_produccion], \r\n            T.Cuenta_contable_ventas AS [Persona.Cu");
            builder.Append("enta_contable_ventas], \r\n            T.Cuenta_contable_compras AS [Persona.Cuent");
            builder.Append("a_contable_compras], \r\n            T.Fk_pais AS [Persona.Fk_pais], \r\n           ");
            builder.Append(" T.Entidad AS Persona_Entidad, \r\n            T.SSCC_Propio_Cliente AS [Persona.S");
            builder.Append("SCC_Propio_Cliente], \r\n            T.ventas_habitual_emcs AS [Persona.ventas_hab");
            builder.Append("itual_emcs], \r\n            T.Iva_criterio_caja AS [Persona.Iva_criterio_caja], \r");
            builder.Append("\n            T.Forzar_iva AS [Persona.Forzar_iva], \r\n            T.Fk_iva_forzad");
            builder.Append("o AS [Persona.Fk_iva_forzado], \r\n            T.Fk_cc_retencion_desp_imp AS [Pers");
            builder.Append("ona.Fk_cc_retencion_desp_imp], \r\n            T.No_mostrar_lotes AS [Persona.No_m");
            builder.Append("ostrar_lotes], \r\n            T.Forma_pago_TPV AS [Persona.Forma_pago_TPV], \r\n   ");
            builder.Append("         T.Ultimo_num_autofactura AS [Persona.Ultimo_num_autofactura], \r\n       ");
            builder.Append("     T.Tipo_facturacion_compras AS [Persona.Tipo_facturacion_compras], \r\n       ");
            builder.Append("     T.Tipo_facturacion_compras_desc AS [Persona.Tipo_facturacion_compras_desc],");
            builder.Append(" \r\n            T.Arquitecto AS Persona_Arquitecto, \r\n            T.Constructor A");
            builder.Append("S Persona_Constructor, \r\n            T.Distribuidor AS Persona_Distribuidor, \r\n ");
            builder.Append("           T.Promotor AS Persona_Promotor, \r\n            T.Interiorista AS Perso");
            builder.Append("na_Interiorista, \r\n            T.rpt_etiqueta_palet AS [Persona.rpt_etiqueta_pal");
            builder.Append("et], \r\n            T.Serie_su_factura AS [Persona.Serie_su_factura], \r\n         ");
            builder.Append("   T.Ult_num_su_factura AS [Persona.Ult_num_su_factura], \r\n            T.Tarifa_");
            builder.Append("autoconsumo AS [Persona.Tarifa_autoconsumo], \r\n            T.Valoracion AS Perso");
            builder.Append("na_Valoracion, \r\n            T.Interes AS Persona_Interes, \r\n            T.Fk_ti");
            builder.Append("po_persona AS [Persona.Fk_tipo_persona], \r\n            T.Dias_periodicidad_pedid");
            builder.Append("os AS [Persona.Dias_periodicidad_pedidos], \r\n            T.Safata AS Persona_Saf");
            builder.Append("ata, \r\n            T.Ultima_etiqueta_safata AS [Persona.Ultima_etiqueta_safata],");
            builder.Append(" \r\n            T.Fecha_cyc_ult_modif AS [Persona.Fecha_cyc_ult_modif], \r\n       ");
            builder.Append("     T.Descuento_pp_prov AS [Persona.Descuento_pp_prov], \r\n            T.Descuen");
            // Every projected column line ends with a comma followed by \r\n and indentation. The
            // line breaks and spaces only lay the text out for reading, since Entity SQL ignores
            // whitespace between tokens. The commas are required, so any new column inserted
            // before the last entry needs its own trailing comma.
            builder.Append("to_esp_prov AS [Persona.Descuento_esp_prov], \r\n            T.Firma_digital_tpv A");
            builder.Append("S [Persona.Firma_digital_tpv], \r\n            T.Firma_digital_tpv_alb AS [Persona");
            builder.Append(".Firma_digital_tpv_alb], \r\n            T.Mostrar_fecha_cad_documentos AS [Person");
            builder.Append("a.Mostrar_fecha_cad_documentos], \r\n            T.Nif_rep_legal AS [Persona.Nif_r");
            builder.Append("ep_legal], \r\n            T.Nombre_rep_legal AS [Persona.Nombre_rep_legal], \r\n   ");
            builder.Append("         T.Ult_fecha_firma_LOPD AS [Persona.Ult_fecha_firma_LOPD], \r\n           ");
            builder.Append(" T.Portal_DefRepresentante AS [Persona.Portal_DefRepresentante], \r\n            T");
            builder.Append(".Portal_DefEmpresa AS [Persona.Portal_DefEmpresa], \r\n            T.Portal_DefCli");
            builder.Append("ente AS [Persona.Portal_DefCliente], \r\n            T.Portal_DefBBDD AS [Persona.");
            builder.Append("Portal_DefBBDD], \r\n            T.Portal_DefBBDD_Aux AS [Persona.Portal_DefBBDD_A");
            builder.Append("ux], \r\n            T.MailJetID AS Persona_MailJetID, \r\n            T.Dias_cierre");
            builder.Append("_semanal AS [Persona.Dias_cierre_semanal], \r\n            T.Dia_preferente_visita");
            builder.Append("_comercial AS [Persona.Dia_preferente_visita_comercial], \r\n            T.Hora_pr");
            builder.Append("eferente_visita_comercial_1 AS [Persona.Hora_preferente_visita_comercial_1], \r\n ");
            builder.Append("           T.Hora_preferente_visita_comercial_2 AS [Persona.Hora_preferente_visi");
            builder.Append("ta_comercial_2], \r\n            T.Ampliacion_horario_visita_comercial AS [Persona");
            builder.Append(".Ampliacion_horario_visita_comercial], \r\n            T.Frecuencia_preferente_vis");
            builder.Append("ita_comercial AS [Persona.Frecuencia_preferente_visita_comercial], \r\n           ");
            builder.Append(" T.Comentarios_visita_comercial AS [Persona.Comentarios_visita_comercial], \r\n   ");
            builder.Append("         T.Dia_preferente_preventa_telf AS [Persona.Dia_preferente_preventa_telf");
            builder.Append("], \r\n            T.Hora_preferente_preventa_telf_1 AS [Persona.Hora_preferente_p");
            builder.Append("reventa_telf_1], \r\n            T.Hora_preferente_preventa_telf_2 AS [Persona.Hor");
            builder.Append("a_preferente_preventa_telf_2], \r\n            T.Ampliacion_horario_preventa_telf ");
            builder.Append("AS [Persona.Ampliacion_horario_preventa_telf], \r\n            T.Frecuencia_prefer");
            builder.Append("ente_preventa_telf AS [Persona.Frecuencia_preferente_preventa_telf], \r\n         ");
            builder.Append("   T.Comentarios_preventa_telf AS [Persona.Comentarios_preventa_telf], \r\n       ");
            builder.Append("     T.Representante_master AS [Persona.Representante_master], \r\n            T.M");
            builder.Append("ail_port AS [Persona.Mail_port], \r\n            T.Mail_host AS [Persona.Mail_host");
            builder.Append("], \r\n            T.Mail_username AS [Persona.Mail_username], \r\n            T.Mai");
            builder.Append("l_password AS [Persona.Mail_password], \r\n            T.Mail_servidor_conexion_se");
            builder.Append("gura AS [Persona.Mail_servidor_conexion_segura], \r\n            T.Mails_envio_pre");
            builder.Append("pedidos_online AS [Persona.Mails_envio_prepedidos_online], \r\n            T.Codig");
            builder.Append("oNewsletter AS Persona_CodigoNewsletter, \r\n            T.Notas_internas AS [Pers");
            builder.Append("ona.Notas_internas], \r\n            T.Fk_codigo_transportista_agrupado AS [Person");
            builder.Append("a.Fk_codigo_transportista_agrupado], \r\n            T.Precio_liquidacion_transpor");
            builder.Append("tista AS [Persona.Precio_liquidacion_transportista], \r\n            T.Fk_empresa ");
            builder.Append("AS [Persona.Fk_empresa], \r\n            T.Mod_190_clave_percepcion AS [Persona.Mo");
            builder.Append("d_190_clave_percepcion], \r\n            T.Mod_190_subclave_percepcion AS [Persona");
            builder.Append(".Mod_190_subclave_percepcion], \r\n            T.Fk_grupo_comision_cliente AS [Per");
            builder.Append("sona.Fk_grupo_comision_cliente], \r\n            T.Fk_grupo_comision_proveedor AS ");
            builder.Append("[Persona.Fk_grupo_comision_proveedor], \r\n            T.Auto_gen_ped_venta_si_ped");
            builder.Append("_compra AS [Persona.Auto_gen_ped_venta_si_ped_compra], \r\n            T.No_confid");
            builder.Append("encial AS [Persona.No_confidencial], \r\n            T.Dias_entrega_ped_compra AS ");
            builder.Append("[Persona.Dias_entrega_ped_compra], \r\n            T.Fk_do AS [Persona.Fk_do], \r\n ");
            builder.Append("           T.Expedientes_auditor AS [Persona.Expedientes_auditor], \r\n           ");
            builder.Append(" T.Expedientes_auditor_master AS [Persona.Expedientes_auditor_master], \r\n       ");
            builder.Append("     T.Transporte_nuestro AS [Persona.Transporte_nuestro], \r\n            T.Codig");
            builder.Append("o_plant_precios_cosecha AS [Persona.Codigo_plant_precios_cosecha], \r\n           ");
            builder.Append(" T.Apellido1_rep_legal AS [Persona.Apellido1_rep_legal], \r\n            T.Apellid");
            builder.Append("o2_rep_legal AS [Persona.Apellido2_rep_legal], \r\n            T.Sexo_rep_legal AS");
            // Foreign-key style columns such as Fk_codigo_cooperativa and Fk_codigo_socio are
            // projected here as plain scalar values under their aliases, in the same way as every
            // other column. This query does no joining or navigation of its own. Any association
            // built on these values has to be expressed outside this view text.
            builder.Append(" [Persona.Sexo_rep_legal], \r\n            T.Fk_codigo_cooperativa AS [Persona.Fk_");
            builder.Append("codigo_cooperativa], \r\n            T.Fk_codigo_socio AS [Persona.Fk_codigo_socio");
            builder.Append("], \r\n            T.Fk_codigo_transportista AS [Persona.Fk_codigo_transportista],");
            builder.Append(" \r\n            T.Newsletter_wc AS [Persona.Newsletter_wc], \r\n            T.No_ef");
            builder.Append("ectuar_liq_inmediata AS [Persona.No_efectuar_liq_inmediata], \r\n            T.Fk_");
            builder.Append("forma_pago_liq_inmediata AS [Persona.Fk_forma_pago_liq_inmediata], \r\n           ");
            builder.Append(" T.Emcs_idioma AS [Persona.Emcs_idioma], \r\n            T.Emcs_Tipo_emcs AS [Pers");
            builder.Append("ona.Emcs_Tipo_emcs], \r\n            T.Emcs_tipo_destino_interno AS [Persona.Emcs_");
            builder.Append("tipo_destino_interno], \r\n            T.Emcs_tipo_destino_intra AS [Persona.Emcs_");
            builder.Append("tipo_destino_intra], \r\n            T.Dia_pago_prov1 AS [Persona.Dia_pago_prov1],");
            builder.Append(" \r\n            T.Dia_pago_prov2 AS [Persona.Dia_pago_prov2], \r\n            T.Dia");
            builder.Append("_pago_prov3 AS [Persona.Dia_pago_prov3], \r\n            T.Punto_operacional AS [P");
            builder.Append("ersona.Punto_operacional], \r\n            T.Fk_Centro AS [Persona.Fk_Centro], \r\n ");
            builder.Append("           T.Generar_edi_hoja_carga AS [Persona.Generar_edi_hoja_carga], \r\n     ");
            builder.Append("       T.Codigo_ropo AS [Persona.Codigo_ropo], \r\n            T.Tipo_etiqueta_pal");
            builder.Append("et AS [Persona.Tipo_etiqueta_palet], \r\n            T.Usuario_intranet AS [Person");
            builder.Append("a.Usuario_intranet], \r\n            T.Fk_contacto_admin AS [Persona.Fk_contacto_a");
            builder.Append("dmin], \r\n            T.Usuario_web AS [Persona.Usuario_web], \r\n            T.Ela");
            builder.Append("borador AS Persona_Elaborador, \r\n            T.Envasador AS Persona_Envasador, \r");
            builder.Append("\n            T.Comercializador AS Persona_Comercializador, \r\n            T.Fecha");
            builder.Append("_modificacion_web AS [Persona.Fecha_modificacion_web], \r\n            T.Registro_");
            builder.Append("sanitario AS [Persona.Registro_sanitario], \r\n            T.Certificador AS Perso");
            builder.Append("na_Certificador, \r\n            T.Entidad_certificadora AS [Persona.Entidad_certi");
            builder.Append("ficadora], \r\n            T.Codigos_ean AS [Persona.Codigos_ean], \r\n            T");
            builder.Append(".Enviar_edi_hoja_carga AS [Persona.Enviar_edi_hoja_carga], \r\n            T.Trans");
            builder.Append("formar_lote_edi AS [Persona.Transformar_lote_edi], \r\n            T.Nombre_etique");
            builder.Append("ta_caja AS [Persona.Nombre_etiqueta_caja], \r\n            T.Nombre_etiqueta_palet");
            builder.Append(" AS [Persona.Nombre_etiqueta_palet], \r\n            T.Nombre_etiqueta_caja_claris");
            builder.Append("oft AS [Persona.Nombre_etiqueta_caja_clarisoft], \r\n            T.Nombre_etiqueta");
            builder.Append("_palet_clarisoft AS [Persona.Nombre_etiqueta_palet_clarisoft], \r\n            T.D");
            builder.Append("tos_monedero AS [Persona.Dtos_monedero], \r\n            T.Latitud AS Persona_Lati");
            // T.Fecha_cad_op_agri_eco is the last store column projected, and it matches the last
            // argument of the constructor list. A column added after it must be placed before the
            // constant entry that follows, and it needs a comma after it, so that the projection
            // still ends with a single element that has no trailing comma.
            builder.Append("tud, \r\n            T.Longitud AS Persona_Longitud, \r\n            T.Fecha_cad_op_");
            builder.Append("agri_eco AS [Persona.Fecha_cad_op_agri_eco], \r\n            True AS _from0\r\n     ");
            // The inner query reads the entity set Personas of the store container, referred to by
            // its container-qualified name. There is no WHERE clause, so each store row yields
            // exactly one Persona and an empty table yields an empty result. The final ") AS T1"
            // closes the derived table and names it for the outer list, and no line break follows
            // it, so nothing else is appended.
            builder.Append("   FROM AgrocoopModelStoreContainer.Personas AS T\r\n    ) AS T1");
            // The key is the container-qualified name of the conceptual entity set this view
            // defines, and it is used to look the view up. It must stay in step with the model's
            // container and set names: a view paired with the wrong key would be registered for a
            // different set or not found at all. ToString copies the finished buffer into the
            // single string returned.
            return new KeyValuePair<string, string>("Entities.Personas", builder.ToString());
        }
    }
}
