/*
 * Builds, as one Entity SQL string, the query view that fills the entity set
 * Entities.Representantes from the store table Representantes, and returns it paired with that
 * set's name. The class is partial and derives from System.Data.Mapping.EntityViewContainer; the
 * part shown adds one private method and no fields. That method appends four string literals to a
 * StringBuilder in a fixed order. Together they form an outer SELECT VALUE that calls the
 * Representante type constructor, and an inner SELECT that renames each store column to an alias
 * the constructor reads. The literals only make sense joined end to end, so their order cannot
 * change.
 */
namespace Edm_EntityMappingGeneratedViews{
    public sealed partial class ViewsForBaseEntitySets1E9E5BC807B58DEA67A589A90C780E4C1428D56F36B16A96FA175B9CF97586FC : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the mapping view for one entity set as a pair: the set name and the Entity SQL
        /// query text. The view describes how rows of the store table Representantes are read into
        /// SolrelorModel.Representante objects, so this work does not have to be derived from the
        /// mapping at startup. Each call builds a new string from constants, with no state shared
        /// between calls. The text depends on both the current property list of Representante and
        /// the columns of the store table. When either changes, produce this whole method again
        /// from the updated model rather than editing it by hand, because the outer argument list
        /// and the inner alias list must describe the same columns in step.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1097()
        {
            // The capacity 34498 is only the starting buffer size in characters. If the assembled
            // query is longer, StringBuilder grows its buffer by itself; if it is shorter, the
            // spare room goes unused. So the returned text does not depend on this number, which
            // only lets the four Append calls fill the buffer without reallocating when the text
            // fits. A new builder is created on each call, so nothing built here is shared between
            // calls or threads.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(34498);
            // The opening \r\n and the break after the comment matter. In Entity SQL, -- starts a
            // comment that runs to the end of the line, so the \r\n after "Constructing
            // Representantes" is what ends it; without that break the whole constructor call would
            // be commented out. [SolrelorModel.Representante](...) is a type constructor whose
            // arguments bind by position: the Nth argument fills the Nth declared property.
            // Inserting or moving one argument therefore shifts every value after it. Adjacent
            // literals joined with + become one constant at compile time, and this piece stops
            // mid-reference at "T1.", which the next Append completes.
            builder.Append("\r\n    SELECT VALUE -- Constructing Representantes\r\n        [SolrelorModel.Repres" +
                    "entante](T1.Representante_Codigo, T1.[Representante.Razon_social], T1.[Represent" +
                    "ante.Persona_juridica], T1.Representante_Socio, T1.Representante_Cliente, T1.Rep" +
                    "resentante_Proveedor, T1.Representante_Transportista, T1.Representante_Represent" +
                    "ante1, T1.[Representante.Cliente_seccion_credito], T1.Representante_Nombre, T1.R" +
                    "epresentante_Apellido1, T1.Representante_Apellido2, T1.[Representante.Tipo_ident" +
                    "ificacion], T1.Representante_Identificacion, T1.[Representante.Fecha_alta], T1.[" +
                    "Representante.Fecha_modificacion], T1.[Representante.Fecha_baja], T1.[Representa" +
                    "nte.Fecha_nacimiento], T1.[Representante.Estado_codigo], T1.[Representante.Estad" +
                    "o_descripcion], T1.[Representante.Estado_civil_codigo], T1.[Representante.Estado" +
                    "_civil_desc], T1.[Representante.Sexo_codigo], T1.Representante_Hijos, T1.[Repres" +
                    "entante.Telefono_particular], T1.[Representante.Telefono_trabajo], T1.Representa" +
                    "nte_Movil, T1.Representante_Fax, T1.Representante_Email1, T1.Representante_Email" +
                    "2, T1.Representante_Web, T1.[Representante.Cuenta_twitter], T1.[Representante.Cu" +
                    "enta_facebook], T1.[Representante.Grupo_iva_emitido], T1.[Representante.Grupo_iv" +
                    "a_recibido], T1.Representante_Notas, T1.[Representante.Cuenta_predeterminada], T" +
                    "1.Representante_Bloqueo, T1.[Representante.Codigo_barras], T1.[Representante.Op_" +
                    "agricultura_eco], T1.Representante_Divisa, T1.[Representante.Cuenta_contable_cli" +
                    "ente], T1.[Representante.Cuenta_contable_proveedor], T1.[Representante.Tarifa_ha" +
                    "bitual], T1.Representante_Tags, T1.[Representante.Fk_grupo_cont_ingresos], T1.[R" +
                    "epresentante.Fk_grupo_cont_gastos], T1.[Representante.Fk_forma_pago_cliente], T1" +
                    ".[Representante.Fk_forma_pago_proveedor], T1.[Representante.Nuestro_cod_proveedo" +
                    "r], T1.[Representante.Nuestro_cod_cliente], T1.[Representante.Fk_idioma], T1.[Re" +
                    "presentante.Fk_incoterm], T1.[Representante.Fk_representante1], T1.[Representant" +
                    "e.Fk_representante2], T1.[Representante.Descuento_pp], T1.[Representante.Descuen" +
                    "to_esp], T1.[Representante.Regimen_ss_codigo], T1.[Representante.Regimen_ss], T1" +
                    ".[Representante.Tipo_facturacion], T1.[Representante.Tipo_facturacion_desc], T1." +
                    "[Representante.Fk_transportista_habitual], T1.[Representante.Fk_portes], T1.[Rep" +
                    "resentante.Fk_grupo_dto_cliente], T1.[Representante.Fk_grupo_dto_proveedor], T1." +
                    "[Representante.Fk_grupo_persona], T1.[Representante.Dia_pago1], T1.[Representant" +
                    "e.Codigo_externo], T1.[Representante.Dia_pago2], T1.[Representante.Dia_pago3], T" +
                    "1.[Representante.Codigo_socio_colaborador], T1.[Representante.Fk_serie_liquidaci" +
                    "on], T1.[Representante.Contador_facturas_liq], T1.[Representante.Fk_cargo_habitu" +
                    "al], T1.[Representante.Porcentaje_IRPF], T1.[Representante.Aplicacion_IRPF], T1.");
            // Continues the same argument list, starting with the reference whose "T1." prefix
            // ended the previous piece. Append inserts no separator, so the last characters of one
            // piece and the first characters of the next must join into valid text. References
            // take two forms: plain names such as T1.Representante_Movil, and bracketed names such
            // as T1.[Representante.Fecha_alta]. The brackets are needed because that alias
            // contains a dot, and they also allow characters like the ñ in
            // Mostrar_añada_documentos. Each reference must match, in spelling and form, the alias
            // the inner SELECT gives. For example, store column Movil is renamed T.Movil AS
            // Representante_Movil below and read back here as T1.Representante_Movil.
            builder.Append("[Representante.Admite_factura_electronica], T1.[Representante.Correo_electronico" +
                    "_facturas], T1.[Representante.Ruta_transporte], T1.[Representante.Tarifa_tpv], T" +
                    "1.[Representante.Fk_c_contable_cliente_tpv], T1.[Representante.Codigo_cliente_da" +
                    "tisa], T1.[Representante.Fk_banco_habitual_cliente], T1.[Representante.Fk_banco_" +
                    "habitual_proveedor], T1.[Representante.Num_carnet_aplicador], T1.[Representante." +
                    "Estado_tpv], T1.[Representante.Codigo_autorizacion_eco], T1.[Representante.Codig" +
                    "o_autorizacion_ria], T1.[Representante.Id_agencia_aceite], T1.[Representante.Alb" +
                    "aran_valorado], T1.[Representante.Codigo_mandato], T1.[Representante.Fecha_manda" +
                    "to], T1.[Representante.Fk_serie_fac_venta], T1.[Representante.Fk_serie_pres_vent" +
                    "a], T1.[Representante.Fk_serie_ped_venta], T1.[Representante.Fk_serie_alb_venta]" +
                    ", T1.[Representante.Fk_serie_ped_compra], T1.[Representante.Fk_serie_alb_compra]" +
                    ", T1.[Representante.Fk_serie_fac_compra], T1.[Representante.Fk_serie_hoja_carga]" +
                    ", T1.[Representante.Riesgo_concedido], T1.[Representante.Permiso_access_olives]," +
                    " T1.[Representante.Usar_serie_habitual_factura_aut], T1.[Representante.Codigo_cy" +
                    "c], T1.[Representante.Fk_tipo_cyc], T1.[Representante.Ped_compra_valorado], T1.[" +
                    "Representante.Ped_venta_valorado], T1.[Representante.Tarifa_habitual_compras], T" +
                    "1.[Representante.Tipo_impresion_documentos], T1.Representante_Vat, T1.[Represent" +
                    "ante.Fk_cc_efectos_pendientes_cliente], T1.[Representante.Fk_cc_efectos_pendient" +
                    "es_proveedor], T1.[Representante.Codigo_secundario], T1.[Representante.Es_acreed" +
                    "or], T1.[Representante.Mostrar_añada_documentos], T1.[Representante.Mostrar_grad" +
                    "o_documentos], T1.[Representante.Dias_entrega], T1.Representante_Tercero, T1.[Re" +
                    "presentante.Id_regepa], T1.[Representante.Dni_propietario_carnet_aplicador], T1." +
                    "[Representante.Fecha_caducidad_carnet_aplicador], T1.[Representante.Mostrar_dir_" +
                    "fiscal_facturas], T1.[Representante.No_mostrar_vencimientos], T1.[Representante." +
                    "Cliente_generico_tpv], T1.[Representante.Numeracion_SSCC_externa], T1.[Represent" +
                    "ante.No_incluir_tesoreria], T1.[Representante.Cliente_interno], T1.[Representant" +
                    "e.Idioma_reportes], T1.Representante_Usuario, T1.[Representante.Fk_operario], T1" +
                    ".[Representante.Info_relevante_produccion], T1.[Representante.Cuenta_contable_ve" +
                    "ntas], T1.[Representante.Cuenta_contable_compras], T1.[Representante.Fk_pais], T" +
                    "1.Representante_Entidad, T1.[Representante.SSCC_Propio_Cliente], T1.[Representan" +
                    "te.ventas_habitual_emcs], T1.[Representante.Iva_criterio_caja], T1.[Representant" +
                    "e.Forzar_iva], T1.[Representante.Fk_iva_forzado], T1.[Representante.Fk_cc_retenc" +
                    "ion_desp_imp], T1.[Representante.No_mostrar_lotes], T1.[Representante.Forma_pago" +
                    "_TPV], T1.[Representante.Ultimo_num_autofactura], T1.[Representante.Tipo_factura" +
                    "cion_compras], T1.[Representante.Tipo_facturacion_compras_desc], T1.Representant" +
                    "e_Arquitecto, T1.Representante_Constructor, T1.Representante_Distribuidor, T1.Re" +
                    "presentante_Promotor, T1.Representante_Interiorista, T1.[Representante.rpt_etiqu" +
                    "eta_palet], T1.[Representante.Serie_su_factura], T1.[Representante.Ult_num_su_fa" +
                    "ctura], T1.[Representante.Tarifa_autoconsumo], T1.Representante_Valoracion, T1.R" +
                    "epresentante_Interes, T1.[Representante.Fk_tipo_persona], T1.[Representante.Dias" +
                    "_periodicidad_pedidos], T1.Representante_Safata, T1.[Representante.Ultima_etique" +
                    "ta_safata], T1.[Representante.Fecha_cyc_ult_modif], T1.[Representante.Descuento_" +
                    "pp_prov], T1.[Representante.Descuento_esp_prov], T1.[Representante.Firma_digital" +
                    "_tpv], T1.[Representante.Firma_digital_tpv_alb], T1.[Representante.Mostrar_fecha" +
                    "_cad_documentos], T1.[Representante.Nif_rep_legal], T1.[Representante.Nombre_rep" +
                    "_legal], T1.[Representante.Ult_fecha_firma_LOPD], T1.[Representante.Portal_DefRe" +
                    "presentante], T1.[Representante.Portal_DefEmpresa], T1.[Representante.Portal_Def" +
                    "Cliente], T1.[Representante.Portal_DefBBDD], T1.[Representante.Portal_DefBBDD_Au" +
                    "x], T1.Representante_MailJetID, T1.[Representante.Dias_cierre_semanal], T1.[Repr" +
                    "esentante.Dia_preferente_visita_comercial], T1.[Representante.Hora_preferente_vi" +
                    "sita_comercial_1], T1.[Representante.Hora_preferente_visita_comercial_2], T1.[Re" +
                    "presentante.Ampliacion_horario_visita_comercial], T1.[Representante.Frecuencia_p" +
                    "referente_visita_comercial], T1.[Representante.Comentarios_visita_comercial], T1" +
                    ".[Representante.Dia_preferente_preventa_telf], T1.[Representante.Hora_preferente" +
                    "_preventa_telf_1], T1.[Representante.Hora_preferente_preventa_telf_2], T1.[Repre" +
                    "sentante.Ampliacion_horario_preventa_telf], T1.[Representante.Frecuencia_prefere" +
                    "nte_preventa_telf], T1.[Representante.Comentarios_preventa_telf], T1.[Representa" +
                    "nte.Representante_master], T1.[Representante.Mail_port], T1.[Representante.Mail_" +
                    "host], T1.[Representante.Mail_username], T1.[Representante.Mail_password], T1.[R" +
                    "epresentante.Mail_servidor_conexion_segura], T1.[Representante.Mails_envio_prepe" +
                    "didos_online], T1.Representante_CodigoNewsletter, T1.[Representante.Notas_intern" +
                    "as], T1.[Representante.Fk_codigo_transportista_agrupado], T1.[Representante.Prec" +
                    "io_liquidacion_transportista], T1.[Representante.Fk_empresa], T1.[Representante." +
                    "Mod_190_clave_percepcion], T1.[Representante.Mod_190_subclave_percepcion], T1.[R" +
                    "epresentante.Fk_grupo_comision_cliente], T1.[Representante.Fk_grupo_comision_pro" +
                    "veedor], T1.[Representante.Auto_gen_ped_venta_si_ped_compra], T1.[Representante." +
                    "No_confidencial], T1.[Representante.Dias_entrega_ped_compra], T1.[Representante." +
                    "Fk_do], T1.[Representante.Expedientes_auditor], T1.[Representante.Expedientes_au" +
                    "ditor_master], T1.[Representante.Transporte_nuestro], T1.[Representante.Codigo_p" +
                    "lant_precios_cosecha], T1.[Representante.Apellido1_rep_legal], T1.[Representante" +
                    ".Apellido2_rep_legal], T1.[Representante.Sexo_rep_legal], T1.[Representante.Fk_c" +
                    "odigo_cooperativa], T1.[Representante.Fk_codigo_socio], T1.[Representante.Fk_cod" +
                    "igo_transportista], T1.[Representante.Newsletter_wc], T1.[Representante.No_efect" +
                    "uar_liq_inmediata], T1.[Representante.Fk_forma_pago_liq_inmediata], T1.[Represen" +
                    "tante.Emcs_idioma], T1.[Representante.Emcs_Tipo_emcs], T1.[Representante.Emcs_ti" +
                    "po_destino_interno], T1.[Representante.Emcs_tipo_destino_intra], T1.[Representan" +
                    "te.Dia_pago_prov1], T1.[Representante.Dia_pago_prov2], T1.[Representante.Dia_pag" +
                    "o_prov3], T1.[Representante.Punto_operacional], T1.[Representante.Fk_Centro], T1" +
                    ".[Representante.Generar_edi_hoja_carga], T1.[Representante.Codigo_ropo], T1.[Rep" +
                    "resentante.Tipo_etiqueta_palet], T1.[Representante.Usuario_intranet], T1.[Repres" +
                    "entante.Fk_contacto_admin], T1.[Representante.Usuario_web], T1.Representante_Ela" +
                    "borador, T1.Representante_Envasador, T1.Representante_Comercializador, T1.[Repre" +
                    "sentante.Fecha_modificacion_web], T1.[Representante.Registro_sanitario], T1.Repr" +
                    "esentante_Certificador, T1.[Representante.Entidad_certificadora], T1.[Representa" +
                    "nte.Codigos_ean], T1.[Representante.Enviar_edi_hoja_carga], T1.[Representante.Tr" +
                    "ansformar_lote_edi], T1.[Representante.Nombre_etiqueta_caja], T1.[Representante." +
                    "Nombre_etiqueta_palet], T1.[Representante.Nombre_etiqueta_caja_clarisoft], T1.[R" +
                    "epresentante.Nombre_etiqueta_palet_clarisoft], T1.[Representante.Dtos_monedero]," +
                    " T1.Representante_Latitud, T1.Representante_Longitud, T1.[Representante.Fecha_ca" +
                    "d_op_agri_eco], T1.[Representante.Firmafy_nombre], T1.[Representante.Firmafy_nif" +
                    "], T1.[Representante.Firmafy_cargo], T1.[Representante.Firmafy_email], T1.[Repre" +
                    "sentante.Firmafy_telefono], T1.[Representante.Firmafy_tipo_notificacion], T1.[Re" +
                    "presentante.Firmafy_cif], T1.[Representante.Firmafy_empresa], T1.[Representante." +
                    "Lote_km0_prioritario], T1.[Representante.No_facturar], T1.[Representante.Tarifas" +
                    "_permitidas], T1.[Representante.Fecha_cambio_pw_web], T1.[Representante.Notas_al" +
                    "baranes_facturas], T1.[Representante.Fecha_ultima_liq_intereses], T1.[Representa" +
                    "nte.Fk_cc_intereses], T1.[Representante.Intereses_sin_irpf], T1.[Representante.R" +
                    "opo_propietario_razon_fiscal], T1.[Representante.Ropo_propietario_direccion], T1" +
                    ".[Representante.Ropo_propietario_email], T1.[Representante.Ropo_propietario_tele" +
                    "fono], T1.[Representante.Ropo_propietario_codigo_postal], T1.[Representante.Ropo" +
                    "_propietario_municipio], T1.[Representante.Ropo_propietario_pais], T1.[Represent" +
                    "ante.Albaran_tpv_imp_alt], T1.[Representante.Matricula_habitual], T1.[Representa" +
                    "nte.Conductor_nombre_habitual], T1.[Representante.Conductor_dni_habitual], T1.[R" +
                    "epresentante.Fk_serie_fs], T1.[Representante.Fk_serie_rec_fs], T1.[Representante" +
                    ".Gln_destino_mensaje], T1.[Representante.Gln_pagador], T1.[Representante.Gln_fac" +
                    "tura], T1.[Representante.Gln_departamento], T1.[Representante.No_calcular_otros_" +
                    "impuestos_pv], T1.[Representante.Activar_envio_seres], T1.[Representante.Codigo_" +
                    "bp_SAP], T1.[Representante.Codigo_rea], T1.[Representante.Fk_representante3], T1" +
                    ".[Representante.Fk_representante4], T1.[Representante.Fk_representante5], T1.[Re" +
                    "presentante.Logo_etiqueta_palet], T1.[Representante.Logo_etiqueta_palet_largo], ");
            // Ends the constructor call with its closing parenthesis, then opens the derived table
            // with "FROM (" and the inner SELECT. In the inner list, T.Codigo AS
            // Representante_Codigo reads store column Codigo of table alias T and publishes it
            // under the name the outer call uses. A store column rename therefore changes only the
            // left side of one line, while an alias rename must also change its reference above.
            // The line breaks and indentation inside the literals are layout only; apart from
            // ending the -- comment, Entity SQL ignores them. Store column names are bracketed
            // only where needed, as in T.[Mostrar_añada_documentos]. This piece stops inside the
            // alias "[Representante.", which the last piece completes.
            builder.Append("T1.[Representante.Venta_campo_su_ref_obligatoria], T1.[Representante.Cantidad_mi" +
                    "nima_pedido], T1.[Representante.Importe_minimo_pedido], T1.[Representante.Canal_" +
                    "factura_electronica], T1.[Representante.Dir3_oficina_contable], T1.[Representant" +
                    "e.Dir3_organo_gestor], T1.[Representante.Dir3_unidad_tramitadora], T1.[Represent" +
                    "ante.Sin_deca], T1.[Representante.Cliente_puntual_tpv])\r\n    FROM (\r\n        SEL" +
                    "ECT \r\n            T.Codigo AS Representante_Codigo, \r\n            T.Razon_social" +
                    " AS [Representante.Razon_social], \r\n            T.Persona_juridica AS [Represent" +
                    "ante.Persona_juridica], \r\n            T.Socio AS Representante_Socio, \r\n        " +
                    "    T.Cliente AS Representante_Cliente, \r\n            T.Proveedor AS Representan" +
                    "te_Proveedor, \r\n            T.Transportista AS Representante_Transportista, \r\n  " +
                    "          T.Representante AS Representante_Representante1, \r\n            T.Clien" +
                    "te_seccion_credito AS [Representante.Cliente_seccion_credito], \r\n            T.N" +
                    "ombre AS Representante_Nombre, \r\n            T.Apellido1 AS Representante_Apelli" +
                    "do1, \r\n            T.Apellido2 AS Representante_Apellido2, \r\n            T.Tipo_" +
                    "identificacion AS [Representante.Tipo_identificacion], \r\n            T.Identific" +
                    "acion AS Representante_Identificacion, \r\n            T.Fecha_alta AS [Representa" +
                    "nte.Fecha_alta], \r\n            T.Fecha_modificacion AS [Representante.Fecha_modi" +
                    "ficacion], \r\n            T.Fecha_baja AS [Representante.Fecha_baja], \r\n         " +
                    "   T.Fecha_nacimiento AS [Representante.Fecha_nacimiento], \r\n            T.Estad" +
                    "o_codigo AS [Representante.Estado_codigo], \r\n            T.Estado_descripcion AS" +
                    " [Representante.Estado_descripcion], \r\n            T.Estado_civil_codigo AS [Rep" +
                    "resentante.Estado_civil_codigo], \r\n            T.Estado_civil_desc AS [Represent" +
                    "ante.Estado_civil_desc], \r\n            T.Sexo_codigo AS [Representante.Sexo_codi" +
                    "go], \r\n            T.Hijos AS Representante_Hijos, \r\n            T.Telefono_part" +
                    "icular AS [Representante.Telefono_particular], \r\n            T.Telefono_trabajo " +
                    "AS [Representante.Telefono_trabajo], \r\n            T.Movil AS Representante_Movi" +
                    "l, \r\n            T.Fax AS Representante_Fax, \r\n            T.Email1 AS Represent" +
                    "ante_Email1, \r\n            T.Email2 AS Representante_Email2, \r\n            T.Web" +
                    " AS Representante_Web, \r\n            T.Cuenta_twitter AS [Representante.Cuenta_t" +
                    "witter], \r\n            T.Cuenta_facebook AS [Representante.Cuenta_facebook], \r\n " +
                    "           T.Grupo_iva_emitido AS [Representante.Grupo_iva_emitido], \r\n         " +
                    "   T.Grupo_iva_recibido AS [Representante.Grupo_iva_recibido], \r\n            T.N" +
                    "otas AS Representante_Notas, \r\n            T.Cuenta_predeterminada AS [Represent" +
                    "ante.Cuenta_predeterminada], \r\n            T.Bloqueo AS Representante_Bloqueo, \r" +
                    "\n            T.Codigo_barras AS [Representante.Codigo_barras], \r\n            T.O" +
                    "p_agricultura_eco AS [Representante.Op_agricultura_eco], \r\n            T.Divisa " +
                    "AS Representante_Divisa, \r\n            T.Cuenta_contable_cliente AS [Representan" +
                    "te.Cuenta_contable_cliente], \r\n            T.Cuenta_contable_proveedor AS [Repre" +
                    "sentante.Cuenta_contable_proveedor], \r\n            T.Tarifa_habitual AS [Represe" +
                    "ntante.Tarifa_habitual], \r\n            T.Tags AS Representante_Tags, \r\n         " +
                    "   T.Fk_grupo_cont_ingresos AS [Representante.Fk_grupo_cont_ingresos], \r\n       " +
                    "     T.Fk_grupo_cont_gastos AS [Representante.Fk_grupo_cont_gastos], \r\n         " +
                    "   T.Fk_forma_pago_cliente AS [Representante.Fk_forma_pago_cliente], \r\n         " +
                    "   T.Fk_forma_pago_proveedor AS [Representante.Fk_forma_pago_proveedor], \r\n     " +
                    "       T.Nuestro_cod_proveedor AS [Representante.Nuestro_cod_proveedor], \r\n     " +
                    "       T.Nuestro_cod_cliente AS [Representante.Nuestro_cod_cliente], \r\n         " +
                    "   T.Fk_idioma AS [Representante.Fk_idioma], \r\n            T.Fk_incoterm AS [Rep" +
                    "resentante.Fk_incoterm], \r\n            T.Fk_representante1 AS [Representante.Fk_" +
                    "representante1], \r\n            T.Fk_representante2 AS [Representante.Fk_represen" +
                    "tante2], \r\n            T.Descuento_pp AS [Representante.Descuento_pp], \r\n       " +
                    "     T.Descuento_esp AS [Representante.Descuento_esp], \r\n            T.Regimen_s" +
                    "s_codigo AS [Representante.Regimen_ss_codigo], \r\n            T.Regimen_ss AS [Re" +
                    "presentante.Regimen_ss], \r\n            T.Tipo_facturacion AS [Representante.Tipo" +
                    "_facturacion], \r\n            T.Tipo_facturacion_desc AS [Representante.Tipo_fact" +
                    "uracion_desc], \r\n            T.Fk_transportista_habitual AS [Representante.Fk_tr" +
                    "ansportista_habitual], \r\n            T.Fk_portes AS [Representante.Fk_portes], \r" +
                    "\n            T.Fk_grupo_dto_cliente AS [Representante.Fk_grupo_dto_cliente], \r\n " +
                    "           T.Fk_grupo_dto_proveedor AS [Representante.Fk_grupo_dto_proveedor], \r" +
                    "\n            T.Fk_grupo_persona AS [Representante.Fk_grupo_persona], \r\n         " +
                    "   T.Dia_pago1 AS [Representante.Dia_pago1], \r\n            T.Codigo_externo AS [" +
                    "Representante.Codigo_externo], \r\n            T.Dia_pago2 AS [Representante.Dia_p" +
                    "ago2], \r\n            T.Dia_pago3 AS [Representante.Dia_pago3], \r\n            T.C" +
                    "odigo_socio_colaborador AS [Representante.Codigo_socio_colaborador], \r\n         " +
                    "   T.Fk_serie_liquidacion AS [Representante.Fk_serie_liquidacion], \r\n           " +
                    " T.Contador_facturas_liq AS [Representante.Contador_facturas_liq], \r\n           " +
                    " T.Fk_cargo_habitual AS [Representante.Fk_cargo_habitual], \r\n            T.Porce" +
                    "ntaje_IRPF AS [Representante.Porcentaje_IRPF], \r\n            T.Aplicacion_IRPF A" +
                    "S [Representante.Aplicacion_IRPF], \r\n            T.Admite_factura_electronica AS" +
                    " [Representante.Admite_factura_electronica], \r\n            T.Correo_electronico_" +
                    "facturas AS [Representante.Correo_electronico_facturas], \r\n            T.Ruta_tr" +
                    "ansporte AS [Representante.Ruta_transporte], \r\n            T.Tarifa_tpv AS [Repr" +
                    "esentante.Tarifa_tpv], \r\n            T.Fk_c_contable_cliente_tpv AS [Representan" +
                    "te.Fk_c_contable_cliente_tpv], \r\n            T.Codigo_cliente_alralia AS [Represe" +
                    "ntante.Codigo_cliente_alralia], \r\n            T.Fk_banco_habitual_cliente AS [Rep" +
                    "resentante.Fk_banco_habitual_cliente], \r\n            T.Fk_banco_habitual_proveed" +
                    "or AS [Representante.Fk_banco_habitual_proveedor], \r\n            T.Num_carnet_ap" +
                    "licador AS [Representante.Num_carnet_aplicador], \r\n            T.Estado_tpv AS [" +
                    "Representante.Estado_tpv], \r\n            T.Codigo_autorizacion_eco AS [Represent" +
                    "ante.Codigo_autorizacion_eco], \r\n            T.Codigo_autorizacion_ria AS [Repre" +
                    "sentante.Codigo_autorizacion_ria], \r\n            T.Id_agencia_aceite AS [Represe" +
                    "ntante.Id_agencia_aceite], \r\n            T.Albaran_valorado AS [Representante.Al" +
                    "baran_valorado], \r\n            T.Codigo_mandato AS [Representante.Codigo_mandato" +
                    "], \r\n            T.Fecha_mandato AS [Representante.Fecha_mandato], \r\n           " +
                    " T.Fk_serie_fac_venta AS [Representante.Fk_serie_fac_venta], \r\n            T.Fk_" +
                    "serie_pres_venta AS [Representante.Fk_serie_pres_venta], \r\n            T.Fk_seri" +
                    "e_ped_venta AS [Representante.Fk_serie_ped_venta], \r\n            T.Fk_serie_alb_" +
                    "venta AS [Representante.Fk_serie_alb_venta], \r\n            T.Fk_serie_ped_compra" +
                    " AS [Representante.Fk_serie_ped_compra], \r\n            T.Fk_serie_alb_compra AS " +
                    "[Representante.Fk_serie_alb_compra], \r\n            T.Fk_serie_fac_compra AS [Rep" +
                    "resentante.Fk_serie_fac_compra], \r\n            T.Fk_serie_hoja_carga AS [Represe" +
                    "ntante.Fk_serie_hoja_carga], \r\n            T.Riesgo_concedido AS [Representante." +
                    "Riesgo_concedido], \r\n            T.Permiso_access_olives AS [Representante.Permi" +
                    "so_access_olives], \r\n            T.Usar_serie_habitual_factura_aut AS [Represent" +
                    "ante.Usar_serie_habitual_factura_aut], \r\n            T.Codigo_cyc AS [Representa" +
                    "nte.Codigo_cyc], \r\n            T.Fk_tipo_cyc AS [Representante.Fk_tipo_cyc], \r\n " +
                    "           T.Ped_compra_valorado AS [Representante.Ped_compra_valorado], \r\n     " +
                    "       T.Ped_venta_valorado AS [Representante.Ped_venta_valorado], \r\n           " +
                    " T.Tarifa_habitual_compras AS [Representante.Tarifa_habitual_compras], \r\n       " +
                    "     T.Tipo_impresion_documentos AS [Representante.Tipo_impresion_documentos], \r" +
                    "\n            T.Vat AS Representante_Vat, \r\n            T.Fk_cc_efectos_pendiente" +
                    "s_cliente AS [Representante.Fk_cc_efectos_pendientes_cliente], \r\n            T.F" +
                    "k_cc_efectos_pendientes_proveedor AS [Representante.Fk_cc_efectos_pendientes_pro" +
                    "veedor], \r\n            T.Codigo_secundario AS [Representante.Codigo_secundario]," +
                    " \r\n            T.Es_acreedor AS [Representante.Es_acreedor], \r\n            T.[Mo" +
                    "strar_añada_documentos] AS [Representante.Mostrar_añada_documentos], \r\n         " +
                    "   T.Mostrar_grado_documentos AS [Representante.Mostrar_grado_documentos], \r\n   " +
                    "         T.Dias_entrega AS [Representante.Dias_entrega], \r\n            T.Tercero" +
                    " AS Representante_Tercero, \r\n            T.Id_regepa AS [Representante.Id_regepa" +
                    "], \r\n            T.Dni_propietario_carnet_aplicador AS [Representante.Dni_propie" +
                    "tario_carnet_aplicador], \r\n            T.Fecha_caducidad_carnet_aplicador AS [Re" +
                    "presentante.Fecha_caducidad_carnet_aplicador], \r\n            T.Mostrar_dir_fisca" +
                    "l_facturas AS [Representante.Mostrar_dir_fiscal_facturas], \r\n            T.No_mo" +
                    "strar_vencimientos AS [Representante.No_mostrar_vencimientos], \r\n            T.C" +
                    "liente_generico_tpv AS [Representante.Cliente_generico_tpv], \r\n            T.Num" +
                    "eracion_SSCC_externa AS [Representante.Numeracion_SSCC_externa], \r\n            T" +
                    ".No_incluir_tesoreria AS [Representante.No_incluir_tesoreria], \r\n            T.C" +
                    "liente_interno AS [Representante.Cliente_interno], \r\n            T.Idioma_report" +
                    "es AS [Representante.Idioma_reportes], \r\n            T.Usuario AS Representante_" +
                    "Usuario, \r\n            T.Fk_operario AS [Representante.Fk_operario], \r\n         " +
                    "   T.Info_relevante_produccion AS [Representante.Info_relevante_produccion], \r\n " +
                    "           T.Cuenta_contable_ventas AS [Representante.Cuenta_contable_ventas], \r" +
                    "\n            T.Cuenta_contable_compras AS [Representante.Cuenta_contable_compras" +
                    "], \r\n            T.Fk_pais AS [Representante.Fk_pais], \r\n            T.Entidad A" +
                    "S Representante_Entidad, \r\n            T.SSCC_Propio_Cliente AS [Representante.S" +
                    "SCC_Propio_Cliente], \r\n            T.ventas_habitual_emcs AS [Representante.vent" +
                    "as_habitual_emcs], \r\n            T.Iva_criterio_caja AS [Representante.Iva_crite" +
                    "rio_caja], \r\n            T.Forzar_iva AS [Representante.Forzar_iva], \r\n         " +
                    "   T.Fk_iva_forzado AS [Representante.Fk_iva_forzado], \r\n            T.Fk_cc_ret" +
                    "encion_desp_imp AS [Representante.Fk_cc_retencion_desp_imp], \r\n            T.No_" +
                    "mostrar_lotes AS [Representante.No_mostrar_lotes], \r\n            T.Forma_pago_TP" +
                    "V AS [Representante.Forma_pago_TPV], \r\n            T.Ultimo_num_autofactura AS [" +
                    "Representante.Ultimo_num_autofactura], \r\n            T.Tipo_facturacion_compras " +
                    "AS [Representante.Tipo_facturacion_compras], \r\n            T.Tipo_facturacion_co" +
                    "mpras_desc AS [Representante.Tipo_facturacion_compras_desc], \r\n            T.Arq" +
                    "uitecto AS Representante_Arquitecto, \r\n            T.Constructor AS Representant" +
                    "e_Constructor, \r\n            T.Distribuidor AS Representante_Distribuidor, \r\n   " +
                    "         T.Promotor AS Representante_Promotor, \r\n            T.Interiorista AS R" +
                    "epresentante_Interiorista, \r\n            T.rpt_etiqueta_palet AS [Representante." +
                    "rpt_etiqueta_palet], \r\n            T.Serie_su_factura AS [Representante.Serie_su" +
                    "_factura], \r\n            T.Ult_num_su_factura AS [Representante.Ult_num_su_factu" +
                    "ra], \r\n            T.Tarifa_autoconsumo AS [Representante.Tarifa_autoconsumo], \r" +
                    "\n            T.Valoracion AS Representante_Valoracion, \r\n            T.Interes A" +
                    "S Representante_Interes, \r\n            T.Fk_tipo_persona AS [Representante.Fk_ti" +
                    "po_persona], \r\n            T.Dias_periodicidad_pedidos AS [Representante.Dias_pe" +
                    "riodicidad_pedidos], \r\n            T.Safata AS Representante_Safata, \r\n         " +
                    "   T.Ultima_etiqueta_safata AS [Representante.Ultima_etiqueta_safata], \r\n       " +
                    "     T.Fecha_cyc_ult_modif AS [Representante.Fecha_cyc_ult_modif], \r\n           " +
                    " T.Descuento_pp_prov AS [Representante.Descuento_pp_prov], \r\n            T.Descu" +
                    "ento_esp_prov AS [Representante.Descuento_esp_prov], \r\n            T.Firma_digit" +
                    "al_tpv AS [Representante.Firma_digital_tpv], \r\n            T.Firma_digital_tpv_a" +
                    "lb AS [Representante.Firma_digital_tpv_alb], \r\n            T.Mostrar_fecha_cad_d" +
                    "ocumentos AS [Representante.Mostrar_fecha_cad_documentos], \r\n            T.Nif_r" +
                    "ep_legal AS [Representante.Nif_rep_legal], \r\n            T.Nombre_rep_legal AS [" +
                    "Representante.Nombre_rep_legal], \r\n            T.Ult_fecha_firma_LOPD AS [Repres" +
                    "entante.Ult_fecha_firma_LOPD], \r\n            T.Portal_DefRepresentante AS [Repre" +
                    "sentante.Portal_DefRepresentante], \r\n            T.Portal_DefEmpresa AS [Represe" +
                    "ntante.Portal_DefEmpresa], \r\n            T.Portal_DefCliente AS [Representante.P" +
                    "ortal_DefCliente], \r\n            T.Portal_DefBBDD AS [Representante.Portal_DefBB" +
                    "DD], \r\n            T.Portal_DefBBDD_Aux AS [Representante.Portal_DefBBDD_Aux], \r" +
                    "\n            T.MailJetID AS Representante_MailJetID, \r\n            T.Dias_cierre" +
                    "_semanal AS [Representante.Dias_cierre_semanal], \r\n            T.Dia_preferente_" +
                    "visita_comercial AS [Representante.Dia_preferente_visita_comercial], \r\n         " +
                    "   T.Hora_preferente_visita_comercial_1 AS [Representante.Hora_preferente_visita" +
                    "_comercial_1], \r\n            T.Hora_preferente_visita_comercial_2 AS [Representa" +
                    "nte.Hora_preferente_visita_comercial_2], \r\n            T.Ampliacion_horario_visi" +
                    "ta_comercial AS [Representante.Ampliacion_horario_visita_comercial], \r\n         " +
                    "   T.Frecuencia_preferente_visita_comercial AS [Representante.Frecuencia_prefere" +
                    "nte_visita_comercial], \r\n            T.Comentarios_visita_comercial AS [Represen" +
                    "tante.Comentarios_visita_comercial], \r\n            T.Dia_preferente_preventa_tel" +
                    "f AS [Representante.Dia_preferente_preventa_telf], \r\n            T.Hora_preferen" +
                    "te_preventa_telf_1 AS [Representante.Hora_preferente_preventa_telf_1], \r\n       " +
                    "     T.Hora_preferente_preventa_telf_2 AS [Representante.Hora_preferente_prevent" +
                    "a_telf_2], \r\n            T.Ampliacion_horario_preventa_telf AS [Representante.Am" +
                    "pliacion_horario_preventa_telf], \r\n            T.Frecuencia_preferente_preventa_" +
                    "telf AS [Representante.Frecuencia_preferente_preventa_telf], \r\n            T.Com" +
                    "entarios_preventa_telf AS [Representante.Comentarios_preventa_telf], \r\n         " +
                    "   T.Representante_master AS [Representante.Representante_master], \r\n           " +
                    " T.Mail_port AS [Representante.Mail_port], \r\n            T.Mail_host AS [Represe" +
                    "ntante.Mail_host], \r\n            T.Mail_username AS [Representante.Mail_username" +
                    "], \r\n            T.Mail_password AS [Representante.Mail_password], \r\n           " +
                    " T.Mail_servidor_conexion_segura AS [Representante.Mail_servidor_conexion_segura" +
                    "], \r\n            T.Mails_envio_prepedidos_online AS [Representante.Mails_envio_p" +
                    "repedidos_online], \r\n            T.CodigoNewsletter AS Representante_CodigoNewsl" +
                    "etter, \r\n            T.Notas_internas AS [Representante.Notas_internas], \r\n     " +
                    "       T.Fk_codigo_transportista_agrupado AS [Representante.Fk_codigo_transporti" +
                    "sta_agrupado], \r\n            T.Precio_liquidacion_transportista AS [Representant" +
                    "e.Precio_liquidacion_transportista], \r\n            T.Fk_empresa AS [Representant" +
                    "e.Fk_empresa], \r\n            T.Mod_190_clave_percepcion AS [Representante.Mod_19" +
                    "0_clave_percepcion], \r\n            T.Mod_190_subclave_percepcion AS [Representan" +
                    "te.Mod_190_subclave_percepcion], \r\n            T.Fk_grupo_comision_cliente AS [R" +
                    "epresentante.Fk_grupo_comision_cliente], \r\n            T.Fk_grupo_comision_prove" +
                    "edor AS [Representante.Fk_grupo_comision_proveedor], \r\n            T.Auto_gen_pe" +
                    "d_venta_si_ped_compra AS [Representante.Auto_gen_ped_venta_si_ped_compra], \r\n   " +
                    "         T.No_confidencial AS [Representante.No_confidencial], \r\n            T.D" +
                    "ias_entrega_ped_compra AS [Representante.Dias_entrega_ped_compra], \r\n           " +
                    " T.Fk_do AS [Representante.Fk_do], \r\n            T.Expedientes_auditor AS [Repre" +
                    "sentante.Expedientes_auditor], \r\n            T.Expedientes_auditor_master AS [Re" +
                    "presentante.Expedientes_auditor_master], \r\n            T.Transporte_nuestro AS [" +
                    "Representante.Transporte_nuestro], \r\n            T.Codigo_plant_precios_cosecha " +
                    "AS [Representante.Codigo_plant_precios_cosecha], \r\n            T.Apellido1_rep_l" +
                    "egal AS [Representante.Apellido1_rep_legal], \r\n            T.Apellido2_rep_legal" +
                    " AS [Representante.Apellido2_rep_legal], \r\n            T.Sexo_rep_legal AS [Repr" +
                    "esentante.Sexo_rep_legal], \r\n            T.Fk_codigo_cooperativa AS [Representan" +
                    "te.Fk_codigo_cooperativa], \r\n            T.Fk_codigo_socio AS [Representante.Fk_" +
                    "codigo_socio], \r\n            T.Fk_codigo_transportista AS [Representante.Fk_codi" +
                    "go_transportista], \r\n            T.Newsletter_wc AS [Representante.Newsletter_wc" +
                    "], \r\n            T.No_efectuar_liq_inmediata AS [Representante.No_efectuar_liq_i" +
                    "nmediata], \r\n            T.Fk_forma_pago_liq_inmediata AS [Representante.Fk_form" +
                    "a_pago_liq_inmediata], \r\n            T.Emcs_idioma AS [Representante.Emcs_idioma" +
                    "], \r\n            T.Emcs_Tipo_emcs AS [Representante.Emcs_Tipo_emcs], \r\n         " +
                    "   T.Emcs_tipo_destino_interno AS [Representante.Emcs_tipo_destino_interno], \r\n " +
                    "           T.Emcs_tipo_destino_intra AS [Representante.Emcs_tipo_destino_intra]," +
                    " \r\n            T.Dia_pago_prov1 AS [Representante.Dia_pago_prov1], \r\n           " +
                    " T.Dia_pago_prov2 AS [Representante.Dia_pago_prov2], \r\n            T.Dia_pago_pr" +
                    "ov3 AS [Representante.Dia_pago_prov3], \r\n            T.Punto_operacional AS [Rep" +
                    "resentante.Punto_operacional], \r\n            T.Fk_Centro AS [Representante.Fk_Ce" +
                    "ntro], \r\n            T.Generar_edi_hoja_carga AS [Representante.Generar_edi_hoja" +
                    "_carga], \r\n            T.Codigo_ropo AS [Representante.Codigo_ropo], \r\n         " +
                    "   T.Tipo_etiqueta_palet AS [Representante.Tipo_etiqueta_palet], \r\n            T" +
                    ".Usuario_intranet AS [Representante.Usuario_intranet], \r\n            T.Fk_contac" +
                    "to_admin AS [Representante.Fk_contacto_admin], \r\n            T.Usuario_web AS [R" +
                    "epresentante.Usuario_web], \r\n            T.Elaborador AS Representante_Elaborado" +
                    "r, \r\n            T.Envasador AS Representante_Envasador, \r\n            T.Comerci" +
                    "alizador AS Representante_Comercializador, \r\n            T.Fecha_modificacion_we" +
                    "b AS [Representante.Fecha_modificacion_web], \r\n            T.Registro_sanitario " +
                    "AS [Representante.Registro_sanitario], \r\n            T.Certificador AS Represent" +
                    "ante_Certificador, \r\n            T.Entidad_certificadora AS [Representante.Entid" +
                    "ad_certificadora], \r\n            T.Codigos_ean AS [Representante.Codigos_ean], \r" +
                    "\n            T.Enviar_edi_hoja_carga AS [Representante.Enviar_edi_hoja_carga], \r" +
                    "\n            T.Transformar_lote_edi AS [Representante.Transformar_lote_edi], \r\n " +
                    "           T.Nombre_etiqueta_caja AS [Representante.Nombre_etiqueta_caja], \r\n   " +
                    "         T.Nombre_etiqueta_palet AS [Representante.Nombre_etiqueta_palet], \r\n   " +
                    "         T.Nombre_etiqueta_caja_clarisoft AS [Representante.Nombre_etiqueta_caja" +
                    "_clarisoft], \r\n            T.Nombre_etiqueta_palet_clarisoft AS [Representante.N" +
                    "ombre_etiqueta_palet_clarisoft], \r\n            T.Dtos_monedero AS [Representante" +
                    ".Dtos_monedero], \r\n            T.Latitud AS Representante_Latitud, \r\n           " +
                    " T.Longitud AS Representante_Longitud, \r\n            T.Fecha_cad_op_agri_eco AS " +
                    "[Representante.Fecha_cad_op_agri_eco], \r\n            T.Firmafy_nombre AS [Repres" +
                    "entante.Firmafy_nombre], \r\n            T.Firmafy_nif AS [Representante.Firmafy_n" +
                    "if], \r\n            T.Firmafy_cargo AS [Representante.Firmafy_cargo], \r\n         " +
                    "   T.Firmafy_email AS [Representante.Firmafy_email], \r\n            T.Firmafy_tel" +
                    "efono AS [Representante.Firmafy_telefono], \r\n            T.Firmafy_tipo_notifica" +
                    "cion AS [Representante.Firmafy_tipo_notificacion], \r\n            T.Firmafy_cif A" +
                    "S [Representante.Firmafy_cif], \r\n            T.Firmafy_empresa AS [Representante" +
                    ".Firmafy_empresa], \r\n            T.Lote_km0_prioritario AS [Representante.Lote_k" +
                    "m0_prioritario], \r\n            T.No_facturar AS [Representante.No_facturar], \r\n " +
                    "           T.Tarifas_permitidas AS [Representante.Tarifas_permitidas], \r\n       " +
                    "     T.Fecha_cambio_pw_web AS [Representante.Fecha_cambio_pw_web], \r\n           " +
                    " T.Notas_albaranes_facturas AS [Representante.Notas_albaranes_facturas], \r\n     " +
                    "       T.Fecha_ultima_liq_intereses AS [Representante.Fecha_ultima_liq_intereses" +
                    "], \r\n            T.Fk_cc_intereses AS [Representante.Fk_cc_intereses], \r\n       " +
                    "     T.Intereses_sin_irpf AS [Representante.Intereses_sin_irpf], \r\n            T" +
                    ".Ropo_propietario_razon_fiscal AS [Representante.Ropo_propietario_razon_fiscal]," +
                    " \r\n            T.Ropo_propietario_direccion AS [Representante.Ropo_propietario_d" +
                    "ireccion], \r\n            T.Ropo_propietario_email AS [Representante.Ropo_propiet" +
                    "ario_email], \r\n            T.Ropo_propietario_telefono AS [Representante.Ropo_pr" +
                    "opietario_telefono], \r\n            T.Ropo_propietario_codigo_postal AS [Represen" +
                    "tante.Ropo_propietario_codigo_postal], \r\n            T.Ropo_propietario_municipi" +
                    "o AS [Representante.Ropo_propietario_municipio], \r\n            T.Ropo_propietari" +
                    "o_pais AS [Representante.Ropo_propietario_pais], \r\n            T.Albaran_tpv_imp" +
                    "_alt AS [Representante.Albaran_tpv_imp_alt], \r\n            T.Matricula_habitual " +
                    "AS [Representante.Matricula_habitual], \r\n            T.Conductor_nombre_habitual" +
                    " AS [Representante.Conductor_nombre_habitual], \r\n            T.Conductor_dni_hab" +
                    "itual AS [Representante.Conductor_dni_habitual], \r\n            T.Fk_serie_fs AS " +
                    "[Representante.Fk_serie_fs], \r\n            T.Fk_serie_rec_fs AS [Representante.F" +
                    "k_serie_rec_fs], \r\n            T.Gln_destino_mensaje AS [Representante.Gln_desti" +
                    "no_mensaje], \r\n            T.Gln_pagador AS [Representante.Gln_pagador], \r\n     " +
                    "       T.Gln_factura AS [Representante.Gln_factura], \r\n            T.Gln_departa" +
                    "mento AS [Representante.Gln_departamento], \r\n            T.No_calcular_otros_imp" +
                    "uestos_pv AS [Representante.No_calcular_otros_impuestos_pv], \r\n            T.Act" +
                    "ivar_envio_seres AS [Representante.Activar_envio_seres], \r\n            T.Codigo_" +
                    "bp_SAP AS [Representante.Codigo_bp_SAP], \r\n            T.Codigo_rea AS [Represen" +
                    "tante.Codigo_rea], \r\n            T.Fk_representante3 AS [Representante.Fk_repres" +
                    "entante3], \r\n            T.Fk_representante4 AS [Representante.Fk_representante4" +
                    "], \r\n            T.Fk_representante5 AS [Representante.Fk_representante5], \r\n   " +
                    "         T.Logo_etiqueta_palet AS [Representante.Logo_etiqueta_palet], \r\n       " +
                    "     T.Logo_etiqueta_palet_largo AS [Representante.Logo_etiqueta_palet_largo], \r" +
                    "\n            T.Venta_campo_su_ref_obligatoria AS [Representante.Venta_campo_su_r" +
                    "ef_obligatoria], \r\n            T.Cantidad_minima_pedido AS [Representante.Cantid" +
                    "ad_minima_pedido], \r\n            T.Importe_minimo_pedido AS [Representante.Impor" +
                    "te_minimo_pedido], \r\n            T.Canal_factura_electronica AS [Representante.C" +
                    "anal_factura_electronica], \r\n            T.Dir3_oficina_contable AS [Representan" +
                    "te.Dir3_oficina_contable], \r\n            T.Dir3_organo_gestor AS [Representante.");
            // This last literal begins partway through an alias, completing the "[Representante."
            // left open by the previous piece. The constant True AS _from0 marks every row as
            // coming from the first, and here the only, source in the FROM clause. The outer
            // projection does not test it, and the query has no WHERE clause. So every row of
            // SolrelorModelStoreContainer.Representantes becomes exactly one Representante entity,
            // and an empty table gives an empty set rather than an error. No row is filtered by
            // Socio, Cliente, Proveedor, Transportista or any other flag, so members, customers,
            // suppliers and carriers all come through this one entity set. Any distinction between
            // them comes from those column values, not from this view. The final ") AS T1" names
            // the derived table that the outer constructor reads from. Renaming T or T1 means
            // changing every reference to it across all four literals.
            builder.Append("Dir3_organo_gestor], \r\n            T.Dir3_unidad_tramitadora AS [Representante.D" +
                    "ir3_unidad_tramitadora], \r\n            T.Sin_deca AS [Representante.Sin_deca], \r" +
                    "\n            T.Cliente_puntual_tpv AS [Representante.Cliente_puntual_tpv], \r\n   " +
                    "         True AS _from0\r\n        FROM SolrelorModelStoreContainer.Representantes" +
                    " AS T\r\n    ) AS T1");
            // The key Entities.Representantes joins the entity container name and the entity set
            // name with a dot. It must name the set this query populates, because nothing else in
            // the method ties the query text to a set. builder.ToString() copies the four appended
            // pieces into one new string, so the returned text is fixed, and later changes to the
            // builder would not alter it. The builder is not kept after the return, and an
            // identical pair is built again on each call.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Representantes", builder.ToString());
        }
    }
    
    #pragma warning restore 1591
}
