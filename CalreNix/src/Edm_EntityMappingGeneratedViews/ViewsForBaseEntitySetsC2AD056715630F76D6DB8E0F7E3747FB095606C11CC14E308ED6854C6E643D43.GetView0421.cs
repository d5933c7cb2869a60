/*
 * Builds the Entity SQL text that defines how the store entity set Personas, of type
 * AgrocoopModel.Store.Personas, is filled from the Personas set of the Entities container, and
 * hands it back paired with the set's qualified name. The class derives from EntityViewContainer
 * from System.Data.Mapping, and GetView421 is private, so only code inside this partial class
 * reaches it. The method shares no state and needs no order of calls. Each call builds a new
 * StringBuilder, appends one fixed query string, and returns a new key/value pair, so repeated
 * calls give equal results.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Mapping;
    using System.Text;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Returns EntitySQL view text for based on Entity Set 'Personas' and the Entity Type 'AgrocoopModel.Store.Personas'.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView421()
        {
            // The capacity is only a preallocation hint for the one Append that follows. If the
            // query text is longer, StringBuilder grows on its own, and if it is shorter the spare
            // room goes unused, so the returned text is the same either way. Editing the query
            // does not require changing this number for correctness.
            StringBuilder builder = new StringBuilder(27146);
            // The query has two layers that must stay in step. The inner SELECT reads each column
            // of Entities.Personas (alias T) and renames it, for example T.Codigo AS
            // Personas_Codigo or T.Razon_social AS [Personas.Razon_social]. The outer SELECT VALUE
            // passes those aliases by position, through T1, to the AgrocoopModel.Store.Personas
            // constructor, and Personas_Codigo is its first argument. Adding, removing or
            // reordering a column therefore means editing both lists, and the constructor order
            // must match the type's property order. The constant True AS _from0 is selected but
            // never read by the constructor. The \r\n breaks and indentation only lay out the
            // text.
            builder.Append("\r\n    SELECT VALUE -- Constructing Personas\r\n        [AgrocoopModel.Store.Person" +
                    "as](T1.Personas_Codigo, T1.[Personas.Razon_social], T1.[Personas.Persona_juridic" +
                    "a], T1.Personas_Socio, T1.Personas_Cliente, T1.Personas_Proveedor, T1.Personas_T" +
                    "ransportista, T1.Personas_Representante, T1.[Personas.Cliente_seccion_credito]" +
                    ", T1.Personas_Nombre, T1.Personas_Apellido1, T1.Personas_Apellido2, T1.[Personas" +
                    ".Tipo_identificacion], T1.Personas_Identificacion, T1.[Personas.Fecha_alta], T1.[P" +
                    "ersonas.Fecha_modificacion], T1.[Personas.Fecha_baja], T1.[Personas.Fecha_nacimi" +
                    "ento], T1.[Personas.Estado_codigo], T1.[Personas.Estado_descripcion], T1.[Person" +
                    "as.Estado_civil_codigo], T1.[Personas.Estado_civil_desc], T1.[Personas.Sexo_codi" +
                    "go], T1.Personas_Hijos, T1.[Personas.Telefono_particular], T1.[Personas.Telefono" +
                    "_trabajo], T1.Personas_Movil, T1.Personas_Fax, T1.Personas_Email1, T1.Personas_E" +
                    "mail2, T1.Personas_Web, T1.[Personas.Cuenta_twitter], T1.[Personas.Cuenta_facebo" +
                    "ok], T1.[Personas.Grupo_iva_emitido], T1.[Personas.Grupo_iva_recibido], T1.Perso" +
                    "nas_Notas, T1.[Personas.Cuenta_predeterminada], T1.Personas_Bloqueo, T1.[Persona" +
                    "s.Codigo_barras], T1.[Personas.Op_agricultura_eco], T1.Personas_Divisa, T1.[Pers" +
                    "onas.Cuenta_contable_cliente], T1.[Personas.Cuenta_contable_proveedor], T1.[Pers" +
                    "onas.Tarifa_habitual], T1.Personas_Tags, T1.[Personas.Fk_grupo_cont_ingresos], T" +
                    "1.[Personas.Fk_grupo_cont_gastos], T1.[Personas.Fk_forma_pago_cliente], T1.[Pers" +
                    "onas.Fk_forma_pago_proveedor], T1.[Personas.Nuestro_cod_proveedor], T1.[Personas" +
                    ".Nuestro_cod_cliente], T1.[Personas.Fk_idioma], T1.[Personas.Fk_incoterm], T1.[P" +
                    "ersonas.Fk_representante1], T1.[Personas.Fk_representante2], T1.[Personas.Descue" +
                    "nto_pp], T1.[Personas.Descuento_esp], T1.[Personas.Regimen_ss_codigo], T1.[Perso" +
                    "nas.Regimen_ss], T1.[Personas.Tipo_facturacion], T1.[Personas.Tipo_facturacion_d" +
                    "esc], T1.[Personas.Fk_transportista_habitual], T1.[Personas.Fk_portes], T1.[Pers" +
                    "onas.Fk_grupo_dto_cliente], T1.[Personas.Fk_grupo_dto_proveedor], T1.[Personas.F" +
                    "k_grupo_persona], T1.[Personas.Dia_pago1], T1.[Personas.Codigo_externo], T1.[Per" +
                    "sonas.Dia_pago2], T1.[Personas.Dia_pago3], T1.[Personas.Codigo_socio_colaborador" +
                    "], T1.[Personas.Fk_serie_liquidacion], T1.[Personas.Contador_facturas_liq], T1.[" +
                    "Personas.Fk_cargo_habitual], T1.[Personas.Porcentaje_IRPF], T1.[Personas.Aplicac" +
                    "ion_IRPF], T1.[Personas.Admite_factura_electronica], T1.[Personas.Correo_electro" +
                    "nico_facturas], T1.[Personas.Ruta_transporte], T1.[Personas.Tarifa_tpv], T1.[Per" +
                    "sonas.Fk_c_contable_cliente_tpv], T1.[Personas.Codigo_cliente_alralia], T1.[Perso" +
                    "nas.Fk_banco_habitual_cliente], T1.[Personas.Fk_banco_habitual_proveedor], T1.[P" +
                    "ersonas.Num_carnet_aplicador], T1.[Personas.Estado_tpv], T1.[Personas.Codigo_aut" +
                    "orizacion_eco], T1.[Personas.Codigo_autorizacion_ria], T1.[Personas.Id_agencia_a" +
                    "ceite], T1.[Personas.Albaran_valorado], T1.[Personas.Codigo_mandato], T1.[Person" +
                    "as.Fecha_mandato], T1.[Personas.Fk_serie_fac_venta], T1.[Personas.Fk_serie_pres_" +
                    "venta], T1.[Personas.Fk_serie_ped_venta], T1.[Personas.Fk_serie_alb_venta], T1.[" +
                    "Personas.Fk_serie_ped_compra], T1.[Personas.Fk_serie_alb_compra], T1.[Personas.F" +
                    "k_serie_fac_compra], T1.[Personas.Fk_serie_hoja_carga], T1.[Personas.Riesgo_conc" +
                    "edido], T1.[Personas.Permiso_access_olives], T1.[Personas.Usar_serie_habitual_fa" +
                    "ctura_aut], T1.[Personas.Codigo_cyc], T1.[Personas.Fk_tipo_cyc], T1.[Personas.Pe" +
                    "d_compra_valorado], T1.[Personas.Ped_venta_valorado], T1.[Personas.Tarifa_habitu" +
                    "al_compras], T1.[Personas.Tipo_impresion_documentos], T1.Personas_Vat, T1.[Perso" +
                    "nas.Fk_cc_efectos_pendientes_cliente], T1.[Personas.Fk_cc_efectos_pendientes_pro" +
                    "veedor], T1.[Personas.Codigo_secundario], T1.[Personas.Es_acreedor], T1.[Persona" +
                    "s.Mostrar_añada_documentos], T1.[Personas.Mostrar_grado_documentos], T1.[Persona" +
                    "s.Dias_entrega], T1.Personas_Tercero, T1.[Personas.Id_regepa], T1.[Personas.Dni_" +
                    "propietario_carnet_aplicador], T1.[Personas.Fecha_caducidad_carnet_aplicador], T" +
                    "1.[Personas.Mostrar_dir_fiscal_facturas], T1.[Personas.No_mostrar_vencimientos]," +
                    " T1.[Personas.Cliente_generico_tpv], T1.[Personas.Numeracion_SSCC_externa], T1.[" +
                    "Personas.No_incluir_tesoreria], T1.[Personas.Cliente_interno], T1.[Personas.Idio" +
                    "ma_reportes], T1.Personas_Usuario, T1.[Personas.Fk_operario], T1.[Personas.Info_" +
                    "relevante_produccion], T1.[Personas.Cuenta_contable_ventas], T1.[Personas.Cuenta" +
                    "_contable_compras], T1.[Personas.Fk_pais], T1.Personas_Entidad, T1.[Personas.SSC" +
                    "C_Propio_Cliente], T1.[Personas.ventas_habitual_emcs], T1.[Personas.Iva_criterio" +
                    "_caja], T1.[Personas.Forzar_iva], T1.[Personas.Fk_iva_forzado], T1.[Personas.Fk_" +
                    "cc_retencion_desp_imp], T1.[Personas.No_mostrar_lotes], T1.[Personas.Forma_pago_" +
                    "TPV], T1.[Personas.Ultimo_num_autofactura], T1.[Personas.Tipo_facturacion_compra" +
                    "s], T1.[Personas.Tipo_facturacion_compras_desc], T1.Personas_Arquitecto, T1.Pers" +
                    "onas_Constructor, T1.Personas_Distribuidor, T1.Personas_Promotor, T1.Personas_In" +
                    "teriorista, T1.[Personas.rpt_etiqueta_palet], T1.[Personas.Serie_su_factura], T1" +
                    ".[Personas.Ult_num_su_factura], T1.[Personas.Tarifa_autoconsumo], T1.Personas_Va" +
                    "loracion, T1.Personas_Interes, T1.[Personas.Fk_tipo_persona], T1.[Personas.Dias_" +
                    "periodicidad_pedidos], T1.Personas_Safata, T1.[Personas.Ultima_etiqueta_safata]," +
                    " T1.[Personas.Fecha_cyc_ult_modif], T1.[Personas.Descuento_pp_prov], T1.[Persona" +
                    "s.Descuento_esp_prov], T1.[Personas.Firma_digital_tpv], T1.[Personas.Firma_digit" +
                    "al_tpv_alb], T1.[Personas.Mostrar_fecha_cad_documentos], T1.[Personas.Nif_rep_le" +
                    "gal], T1.[Personas.Nombre_rep_legal], T1.[Personas.Ult_fecha_firma_LOPD], T1.[Pe" +
                    "rsonas.Portal_DefRepresentante], T1.[Personas.Portal_DefEmpresa], T1.[Personas.P" +
                    "ortal_DefCliente], T1.[Personas.Portal_DefBBDD], T1.[Personas.Portal_DefBBDD_Aux" +
                    "], T1.Personas_MailJetID, T1.[Personas.Dias_cierre_semanal], T1.[Personas.Dia_pr" +
                    "eferente_visita_comercial], T1.[Personas.Hora_preferente_visita_comercial_1], T1" +
                    ".[Personas.Hora_preferente_visita_comercial_2], T1.[Personas.Ampliacion_horario_" +
                    "visita_comercial], T1.[Personas.Frecuencia_preferente_visita_comercial], T1.[Per" +
                    "sonas.Comentarios_visita_comercial], T1.[Personas.Dia_preferente_preventa_telf]," +
                    " T1.[Personas.Hora_preferente_preventa_telf_1], T1.[Personas.Hora_preferente_pre" +
                    "venta_telf_2], T1.[Personas.Ampliacion_horario_preventa_telf], T1.[Personas.Frec" +
                    "uencia_preferente_preventa_telf], T1.[Personas.Comentarios_preventa_telf], T1.[P" +
                    "ersonas.Representante_master], T1.[Personas.Mail_port], T1.[Personas.Mail_host]," +
                    " T1.[Personas.Mail_username], T1.[Personas.Mail_password], T1.[Personas.Mail_ser" +
                    "vidor_conexion_segura], T1.[Personas.Mails_envio_prepedidos_online], T1.Personas" +
                    "_CodigoNewsletter, T1.[Personas.Notas_internas], T1.[Personas.Fk_codigo_transpor" +
                    "tista_agrupado], T1.[Personas.Precio_liquidacion_transportista], T1.[Personas.Fk" +
                    "_empresa], T1.[Personas.Mod_190_clave_percepcion], T1.[Personas.Mod_190_subclave" +
                    "_percepcion], T1.[Personas.Fk_grupo_comision_cliente], T1.[Personas.Fk_grupo_com" +
                    "ision_proveedor], T1.[Personas.Auto_gen_ped_venta_si_ped_compra], T1.[Personas.N" +
                    "o_confidencial], T1.[Personas.Dias_entrega_ped_compra], T1.[Personas.Fk_do], T1." +
                    "[Personas.Expedientes_auditor], T1.[Personas.Expedientes_auditor_master], T1.[Pe" +
                    "rsonas.Transporte_nuestro], T1.[Personas.Codigo_plant_precios_cosecha], T1.[Pers" +
                    "onas.Apellido1_rep_legal], T1.[Personas.Apellido2_rep_legal], T1.[Personas.Sexo_" +
                    "rep_legal], T1.[Personas.Fk_codigo_cooperativa], T1.[Personas.Fk_codigo_socio], " +
                    "T1.[Personas.Fk_codigo_transportista], T1.[Personas.Newsletter_wc], T1.[Personas" +
                    ".No_efectuar_liq_inmediata], T1.[Personas.Fk_forma_pago_liq_inmediata], T1.[Pers" +
                    "onas.Emcs_idioma], T1.[Personas.Emcs_Tipo_emcs], T1.[Personas.Emcs_tipo_destino_" +
                    "interno], T1.[Personas.Emcs_tipo_destino_intra], T1.[Personas.Dia_pago_prov1], T" +
                    "1.[Personas.Dia_pago_prov2], T1.[Personas.Dia_pago_prov3], T1.[Personas.Punto_op" +
                    "eracional], T1.[Personas.Fk_Centro], T1.[Personas.Generar_edi_hoja_carga], T1.[P" +
                    "ersonas.Codigo_ropo], T1.[Personas.Tipo_etiqueta_palet], T1.[Personas.Usuario_in" +
                    "tranet], T1.[Personas.Fk_contacto_admin], T1.[Personas.Usuario_web], T1.Personas" +
                    "_Elaborador, T1.Personas_Envasador, T1.Personas_Comercializador, T1.[Personas.Fe" +
                    "cha_modificacion_web], T1.[Personas.Registro_sanitario], T1.Personas_Certificado" +
                    "r, T1.[Personas.Entidad_certificadora], T1.[Personas.Codigos_ean], T1.[Personas." +
                    "Enviar_edi_hoja_carga], T1.[Personas.Transformar_lote_edi], T1.[Personas.Nombre_" +
                    "etiqueta_caja], T1.[Personas.Nombre_etiqueta_palet], T1.[Personas.Nombre_etiquet" +
                    "a_caja_clarisoft], T1.[Personas.Nombre_etiqueta_palet_clarisoft], T1.[Personas.D" +
                    "tos_monedero], T1.Personas_Latitud, T1.Personas_Longitud, T1.[Personas.Fecha_cad" +
                    "_op_agri_eco], T1.[Personas.Firmafy_nombre], T1.[Personas.Firmafy_nif], T1.[Pers" +
                    "onas.Firmafy_cargo], T1.[Personas.Firmafy_email], T1.[Personas.Firmafy_telefono]" +
                    ", T1.[Personas.Firmafy_tipo_notificacion], T1.[Personas.Firmafy_cif], T1.[Person" +
                    "as.Firmafy_empresa], T1.[Personas.Lote_km0_prioritario], T1.[Personas.No_factura" +
                    "r], T1.[Personas.Tarifas_permitidas], T1.[Personas.Fecha_cambio_pw_web])\r\n    FR" +
                    "OM (\r\n        SELECT \r\n            T.Codigo AS Personas_Codigo, \r\n            T." +
                    "Razon_social AS [Personas.Razon_social], \r\n            T.Persona_juridica AS [Pe" +
                    "rsonas.Persona_juridica], \r\n            T.Socio AS Personas_Socio, \r\n           " +
                    " T.Cliente AS Personas_Cliente, \r\n            T.Proveedor AS Personas_Proveedor," +
                    " \r\n            T.Transportista AS Personas_Transportista, \r\n            T.Repres" +
                    "entante AS Personas_Representante, \r\n            T.Cliente_seccion_credito AS [P" +
                    "ersonas.Cliente_seccion_credito], \r\n            T.Nombre AS Personas_Nombre, \r\n " +
                    "           T.Apellido1 AS Personas_Apellido1, \r\n            T.Apellido2 AS Perso" +
                    "nas_Apellido2, \r\n            T.Tipo_identificacion AS [Personas.Tipo_identificac" +
                    "ion], \r\n            T.Identificacion AS Personas_Identificacion, \r\n            T" +
                    ".Fecha_alta AS [Personas.Fecha_alta], \r\n            T.Fecha_modificacion AS [Per" +
                    "sonas.Fecha_modificacion], \r\n            T.Fecha_baja AS [Personas.Fecha_baja], " +
                    "\r\n            T.Fecha_nacimiento AS [Personas.Fecha_nacimiento], \r\n            T" +
                    ".Estado_codigo AS [Personas.Estado_codigo], \r\n            T.Estado_descripcion A" +
                    "S [Personas.Estado_descripcion], \r\n            T.Estado_civil_codigo AS [Persona" +
                    "s.Estado_civil_codigo], \r\n            T.Estado_civil_desc AS [Personas.Estado_ci" +
                    "vil_desc], \r\n            T.Sexo_codigo AS [Personas.Sexo_codigo], \r\n            " +
                    "T.Hijos AS Personas_Hijos, \r\n            T.Telefono_particular AS [Personas.Tele" +
                    "fono_particular], \r\n            T.Telefono_trabajo AS [Personas.Telefono_trabajo" +
                    "], \r\n            T.Movil AS Personas_Movil, \r\n            T.Fax AS Personas_Fax," +
                    " \r\n            T.Email1 AS Personas_Email1, \r\n            T.Email2 AS Personas_E" +
                    "mail2, \r\n            T.Web AS Personas_Web, \r\n            T.Cuenta_twitter AS [P" +
                    "ersonas.Cuenta_twitter], \r\n            T.Cuenta_facebook AS [Personas.Cuenta_fac" +
                    "ebook], \r\n            T.Grupo_iva_emitido AS [Personas.Grupo_iva_emitido], \r\n   " +
                    "         T.Grupo_iva_recibido AS [Personas.Grupo_iva_recibido], \r\n            T." +
                    "Notas AS Personas_Notas, \r\n            T.Cuenta_predeterminada AS [Personas.Cuen" +
                    "ta_predeterminada], \r\n            T.Bloqueo AS Personas_Bloqueo, \r\n            T" +
                    ".Codigo_barras AS [Personas.Codigo_barras], \r\n            T.Op_agricultura_eco A" +
                    "S [Personas.Op_agricultura_eco], \r\n            T.Divisa AS Personas_Divisa, \r\n  " +
                    "          T.Cuenta_contable_cliente AS [Personas.Cuenta_contable_cliente], \r\n   " +
                    "         T.Cuenta_contable_proveedor AS [Personas.Cuenta_contable_proveedor], \r\n" +
                    "            T.Tarifa_habitual AS [Personas.Tarifa_habitual], \r\n            T.Tag" +
                    "s AS Personas_Tags, \r\n            T.Fk_grupo_cont_ingresos AS [Personas.Fk_grupo" +
                    "_cont_ingresos], \r\n            T.Fk_grupo_cont_gastos AS [Personas.Fk_grupo_cont" +
                    "_gastos], \r\n            T.Fk_forma_pago_cliente AS [Personas.Fk_forma_pago_clien" +
                    "te], \r\n            T.Fk_forma_pago_proveedor AS [Personas.Fk_forma_pago_proveedo" +
                    "r], \r\n            T.Nuestro_cod_proveedor AS [Personas.Nuestro_cod_proveedor], \r" +
                    "\n            T.Nuestro_cod_cliente AS [Personas.Nuestro_cod_cliente], \r\n        " +
                    "    T.Fk_idioma AS [Personas.Fk_idioma], \r\n            T.Fk_incoterm AS [Persona" +
                    "s.Fk_incoterm], \r\n            T.Fk_representante1 AS [Personas.Fk_representante1" +
                    "], \r\n            T.Fk_representante2 AS [Personas.Fk_representante2], \r\n        " +
                    "    T.Descuento_pp AS [Personas.Descuento_pp], \r\n            T.Descuento_esp AS " +
                    "[Personas.Descuento_esp], \r\n            T.Regimen_ss_codigo AS [Personas.Regimen" +
                    "_ss_codigo], \r\n            T.Regimen_ss AS [Personas.Regimen_ss], \r\n            " +
                    "T.Tipo_facturacion AS [Personas.Tipo_facturacion], \r\n            T.Tipo_facturac" +
                    "ion_desc AS [Personas.Tipo_facturacion_desc], \r\n            T.Fk_transportista_h" +
                    "abitual AS [Personas.Fk_transportista_habitual], \r\n            T.Fk_portes AS [P" +
                    "ersonas.Fk_portes], \r\n            T.Fk_grupo_dto_cliente AS [Personas.Fk_grupo_d" +
                    "to_cliente], \r\n            T.Fk_grupo_dto_proveedor AS [Personas.Fk_grupo_dto_pr" +
                    "oveedor], \r\n            T.Fk_grupo_persona AS [Personas.Fk_grupo_persona], \r\n   " +
                    "         T.Dia_pago1 AS [Personas.Dia_pago1], \r\n            T.Codigo_externo AS " +
                    "[Personas.Codigo_externo], \r\n            T.Dia_pago2 AS [Personas.Dia_pago2], \r\n" +
                    "            T.Dia_pago3 AS [Personas.Dia_pago3], \r\n            T.Codigo_socio_co" +
                    "laborador AS [Personas.Codigo_socio_colaborador], \r\n            T.Fk_serie_liqui" +
                    "dacion AS [Personas.Fk_serie_liquidacion], \r\n            T.Contador_facturas_liq" +
                    " AS [Personas.Contador_facturas_liq], \r\n            T.Fk_cargo_habitual AS [Pers" +
                    "onas.Fk_cargo_habitual], \r\n            T.Porcentaje_IRPF AS [Personas.Porcentaje" +
                    "_IRPF], \r\n            T.Aplicacion_IRPF AS [Personas.Aplicacion_IRPF], \r\n       " +
                    "     T.Admite_factura_electronica AS [Personas.Admite_factura_electronica], \r\n  " +
                    "          T.Correo_electronico_facturas AS [Personas.Correo_electronico_facturas" +
                    "], \r\n            T.Ruta_transporte AS [Personas.Ruta_transporte], \r\n            " +
                    "T.Tarifa_tpv AS [Personas.Tarifa_tpv], \r\n            T.Fk_c_contable_cliente_tpv" +
                    " AS [Personas.Fk_c_contable_cliente_tpv], \r\n            T.Codigo_cliente_alralia " +
                    "AS [Personas.Codigo_cliente_alralia], \r\n            T.Fk_banco_habitual_cliente A" +
                    "S [Personas.Fk_banco_habitual_cliente], \r\n            T.Fk_banco_habitual_provee" +
                    "dor AS [Personas.Fk_banco_habitual_proveedor], \r\n            T.Num_carnet_aplica" +
                    "dor AS [Personas.Num_carnet_aplicador], \r\n            T.Estado_tpv AS [Personas." +
                    "Estado_tpv], \r\n            T.Codigo_autorizacion_eco AS [Personas.Codigo_autoriz" +
                    "acion_eco], \r\n            T.Codigo_autorizacion_ria AS [Personas.Codigo_autoriza" +
                    "cion_ria], \r\n            T.Id_agencia_aceite AS [Personas.Id_agencia_aceite], \r\n" +
                    "            T.Albaran_valorado AS [Personas.Albaran_valorado], \r\n            T.C" +
                    "odigo_mandato AS [Personas.Codigo_mandato], \r\n            T.Fecha_mandato AS [Pe" +
                    "rsonas.Fecha_mandato], \r\n            T.Fk_serie_fac_venta AS [Personas.Fk_serie_" +
                    "fac_venta], \r\n            T.Fk_serie_pres_venta AS [Personas.Fk_serie_pres_venta" +
                    "], \r\n            T.Fk_serie_ped_venta AS [Personas.Fk_serie_ped_venta], \r\n      " +
                    "      T.Fk_serie_alb_venta AS [Personas.Fk_serie_alb_venta], \r\n            T.Fk_" +
                    "serie_ped_compra AS [Personas.Fk_serie_ped_compra], \r\n            T.Fk_serie_alb" +
                    "_compra AS [Personas.Fk_serie_alb_compra], \r\n            T.Fk_serie_fac_compra A" +
                    "S [Personas.Fk_serie_fac_compra], \r\n            T.Fk_serie_hoja_carga AS [Person" +
                    "as.Fk_serie_hoja_carga], \r\n            T.Riesgo_concedido AS [Personas.Riesgo_co" +
                    "ncedido], \r\n            T.Permiso_access_olives AS [Personas.Permiso_access_oliv" +
                    "es], \r\n            T.Usar_serie_habitual_factura_aut AS [Personas.Usar_serie_hab" +
                    "itual_factura_aut], \r\n            T.Codigo_cyc AS [Personas.Codigo_cyc], \r\n     " +
                    "       T.Fk_tipo_cyc AS [Personas.Fk_tipo_cyc], \r\n            T.Ped_compra_valor" +
                    "ado AS [Personas.Ped_compra_valorado], \r\n            T.Ped_venta_valorado AS [Pe" +
                    "rsonas.Ped_venta_valorado], \r\n            T.Tarifa_habitual_compras AS [Personas" +
                    ".Tarifa_habitual_compras], \r\n            T.Tipo_impresion_documentos AS [Persona" +
                    "s.Tipo_impresion_documentos], \r\n            T.Vat AS Personas_Vat, \r\n           " +
                    " T.Fk_cc_efectos_pendientes_cliente AS [Personas.Fk_cc_efectos_pendientes_client" +
                    "e], \r\n            T.Fk_cc_efectos_pendientes_proveedor AS [Personas.Fk_cc_efecto" +
                    "s_pendientes_proveedor], \r\n            T.Codigo_secundario AS [Personas.Codigo_s" +
                    "ecundario], \r\n            T.Es_acreedor AS [Personas.Es_acreedor], \r\n           " +
                    " T.[Mostrar_añada_documentos] AS [Personas.Mostrar_añada_documentos], \r\n        " +
                    "    T.Mostrar_grado_documentos AS [Personas.Mostrar_grado_documentos], \r\n       " +
                    "     T.Dias_entrega AS [Personas.Dias_entrega], \r\n            T.Tercero AS Perso" +
                    "nas_Tercero, \r\n            T.Id_regepa AS [Personas.Id_regepa], \r\n            T." +
                    "Dni_propietario_carnet_aplicador AS [Personas.Dni_propietario_carnet_aplicador]," +
                    " \r\n            T.Fecha_caducidad_carnet_aplicador AS [Personas.Fecha_caducidad_c" +
                    "arnet_aplicador], \r\n            T.Mostrar_dir_fiscal_facturas AS [Personas.Mostr" +
                    "ar_dir_fiscal_facturas], \r\n            T.No_mostrar_vencimientos AS [Personas.No" +
                    "_mostrar_vencimientos], \r\n            T.Cliente_generico_tpv AS [Personas.Client" +
                    "e_generico_tpv], \r\n            T.Numeracion_SSCC_externa AS [Personas.Numeracion" +
                    "_SSCC_externa], \r\n            T.No_incluir_tesoreria AS [Personas.No_incluir_tes" +
                    "oreria], \r\n            T.Cliente_interno AS [Personas.Cliente_interno], \r\n      " +
                    "      T.Idioma_reportes AS [Personas.Idioma_reportes], \r\n            T.Usuario A" +
                    "S Personas_Usuario, \r\n            T.Fk_operario AS [Personas.Fk_operario], \r\n   " +
                    "         T.Info_relevante_produccion AS [Personas.Info_relevante_produccion], \r\n" +
                    "            T.Cuenta_contable_ventas AS [Personas.Cuenta_contable_ventas], \r\n   " +
                    "         T.Cuenta_contable_compras AS [Personas.Cuenta_contable_compras], \r\n    " +
                    "        T.Fk_pais AS [Personas.Fk_pais], \r\n            T.Entidad AS Personas_Ent" +
                    "idad, \r\n            T.SSCC_Propio_Cliente AS [Personas.SSCC_Propio_Cliente], \r\n " +
                    "           T.ventas_habitual_emcs AS [Personas.ventas_habitual_emcs], \r\n        " +
                    "    T.Iva_criterio_caja AS [Personas.Iva_criterio_caja], \r\n            T.Forzar_" +
                    "iva AS [Personas.Forzar_iva], \r\n            T.Fk_iva_forzado AS [Personas.Fk_iva" +
                    "_forzado], \r\n            T.Fk_cc_retencion_desp_imp AS [Personas.Fk_cc_retencion" +
                    "_desp_imp], \r\n            T.No_mostrar_lotes AS [Personas.No_mostrar_lotes], \r\n " +
                    "           T.Forma_pago_TPV AS [Personas.Forma_pago_TPV], \r\n            T.Ultimo" +
                    "_num_autofactura AS [Personas.Ultimo_num_autofactura], \r\n            T.Tipo_fact" +
                    "uracion_compras AS [Personas.Tipo_facturacion_compras], \r\n            T.Tipo_fac" +
                    "turacion_compras_desc AS [Personas.Tipo_facturacion_compras_desc], \r\n           " +
                    " T.Arquitecto AS Personas_Arquitecto, \r\n            T.Constructor AS Personas_Co" +
                    "nstructor, \r\n            T.Distribuidor AS Personas_Distribuidor, \r\n            " +
                    "T.Promotor AS Personas_Promotor, \r\n            T.Interiorista AS Personas_Interi" +
                    "orista, \r\n            T.rpt_etiqueta_palet AS [Personas.rpt_etiqueta_palet], \r\n " +
                    "           T.Serie_su_factura AS [Personas.Serie_su_factura], \r\n            T.Ul" +
                    "t_num_su_factura AS [Personas.Ult_num_su_factura], \r\n            T.Tarifa_autoco" +
                    "nsumo AS [Personas.Tarifa_autoconsumo], \r\n            T.Valoracion AS Personas_V" +
                    "aloracion, \r\n            T.Interes AS Personas_Interes, \r\n            T.Fk_tipo_" +
                    "persona AS [Personas.Fk_tipo_persona], \r\n            T.Dias_periodicidad_pedidos" +
                    " AS [Personas.Dias_periodicidad_pedidos], \r\n            T.Safata AS Personas_Saf" +
                    "ata, \r\n            T.Ultima_etiqueta_safata AS [Personas.Ultima_etiqueta_safata]" +
                    ", \r\n            T.Fecha_cyc_ult_modif AS [Personas.Fecha_cyc_ult_modif], \r\n     " +
                    "       T.Descuento_pp_prov AS [Personas.Descuento_pp_prov], \r\n            T.Desc" +
                    "uento_esp_prov AS [Personas.Descuento_esp_prov], \r\n            T.Firma_digital_t" +
                    "pv AS [Personas.Firma_digital_tpv], \r\n            T.Firma_digital_tpv_alb AS [Pe" +
                    "rsonas.Firma_digital_tpv_alb], \r\n            T.Mostrar_fecha_cad_documentos AS [" +
                    "Personas.Mostrar_fecha_cad_documentos], \r\n            T.Nif_rep_legal AS [Person" +
                    "as.Nif_rep_legal], \r\n            T.Nombre_rep_legal AS [Personas.Nombre_rep_lega" +
                    "l], \r\n            T.Ult_fecha_firma_LOPD AS [Personas.Ult_fecha_firma_LOPD], \r\n " +
                    "           T.Portal_DefRepresentante AS [Personas.Portal_DefRepresentante], \r\n  " +
                    "          T.Portal_DefEmpresa AS [Personas.Portal_DefEmpresa], \r\n            T.P" +
                    "ortal_DefCliente AS [Personas.Portal_DefCliente], \r\n            T.Portal_DefBBDD" +
                    " AS [Personas.Portal_DefBBDD], \r\n            T.Portal_DefBBDD_Aux AS [Personas.P" +
                    "ortal_DefBBDD_Aux], \r\n            T.MailJetID AS Personas_MailJetID, \r\n         " +
                    "   T.Dias_cierre_semanal AS [Personas.Dias_cierre_semanal], \r\n            T.Dia_" +
                    "preferente_visita_comercial AS [Personas.Dia_preferente_visita_comercial], \r\n   " +
                    "         T.Hora_preferente_visita_comercial_1 AS [Personas.Hora_preferente_visit" +
                    "a_comercial_1], \r\n            T.Hora_preferente_visita_comercial_2 AS [Personas." +
                    "Hora_preferente_visita_comercial_2], \r\n            T.Ampliacion_horario_visita_c" +
                    "omercial AS [Personas.Ampliacion_horario_visita_comercial], \r\n            T.Frec" +
                    "uencia_preferente_visita_comercial AS [Personas.Frecuencia_preferente_visita_com" +
                    "ercial], \r\n            T.Comentarios_visita_comercial AS [Personas.Comentarios_v" +
                    "isita_comercial], \r\n            T.Dia_preferente_preventa_telf AS [Personas.Dia_" +
                    "preferente_preventa_telf], \r\n            T.Hora_preferente_preventa_telf_1 AS [P" +
                    "ersonas.Hora_preferente_preventa_telf_1], \r\n            T.Hora_preferente_preven" +
                    "ta_telf_2 AS [Personas.Hora_preferente_preventa_telf_2], \r\n            T.Ampliac" +
                    "ion_horario_preventa_telf AS [Personas.Ampliacion_horario_preventa_telf], \r\n    " +
                    "        T.Frecuencia_preferente_preventa_telf AS [Personas.Frecuencia_preferente" +
                    "_preventa_telf], \r\n            T.Comentarios_preventa_telf AS [Personas.Comentar" +
                    "ios_preventa_telf], \r\n            T.Representante_master AS [Personas.Representa" +
                    "nte_master], \r\n            T.Mail_port AS [Personas.Mail_port], \r\n            T." +
                    "Mail_host AS [Personas.Mail_host], \r\n            T.Mail_username AS [Personas.Ma" +
                    "il_username], \r\n            T.Mail_password AS [Personas.Mail_password], \r\n     " +
                    "       T.Mail_servidor_conexion_segura AS [Personas.Mail_servidor_conexion_segur" +
                    "a], \r\n            T.Mails_envio_prepedidos_online AS [Personas.Mails_envio_prepe" +
                    "didos_online], \r\n            T.CodigoNewsletter AS Personas_CodigoNewsletter, \r\n" +
                    "            T.Notas_internas AS [Personas.Notas_internas], \r\n            T.Fk_co" +
                    "digo_transportista_agrupado AS [Personas.Fk_codigo_transportista_agrupado], \r\n  " +
                    "          T.Precio_liquidacion_transportista AS [Personas.Precio_liquidacion_tra" +
                    "nsportista], \r\n            T.Fk_empresa AS [Personas.Fk_empresa], \r\n            " +
                    "T.Mod_190_clave_percepcion AS [Personas.Mod_190_clave_percepcion], \r\n           " +
                    " T.Mod_190_subclave_percepcion AS [Personas.Mod_190_subclave_percepcion], \r\n    " +
                    "        T.Fk_grupo_comision_cliente AS [Personas.Fk_grupo_comision_cliente], \r\n " +
                    "           T.Fk_grupo_comision_proveedor AS [Personas.Fk_grupo_comision_proveedo" +
                    "r], \r\n            T.Auto_gen_ped_venta_si_ped_compra AS [Personas.Auto_gen_ped_v" +
                    "enta_si_ped_compra], \r\n            T.No_confidencial AS [Personas.No_confidencia" +
                    "l], \r\n            T.Dias_entrega_ped_compra AS [Personas.Dias_entrega_ped_compra" +
                    "], \r\n            T.Fk_do AS [Personas.Fk_do], \r\n            T.Expedientes_audito" +
                    "r AS [Personas.Expedientes_auditor], \r\n            T.Expedientes_auditor_master " +
                    "AS [Personas.Expedientes_auditor_master], \r\n            T.Transporte_nuestro AS " +
                    "[Personas.Transporte_nuestro], \r\n            T.Codigo_plant_precios_cosecha AS [" +
                    "Personas.Codigo_plant_precios_cosecha], \r\n            T.Apellido1_rep_legal AS [" +
                    "Personas.Apellido1_rep_legal], \r\n            T.Apellido2_rep_legal AS [Personas." +
                    "Apellido2_rep_legal], \r\n            T.Sexo_rep_legal AS [Personas.Sexo_rep_legal" +
                    "], \r\n            T.Fk_codigo_cooperativa AS [Personas.Fk_codigo_cooperativa], \r\n" +
                    "            T.Fk_codigo_socio AS [Personas.Fk_codigo_socio], \r\n            T.Fk_" +
                    "codigo_transportista AS [Personas.Fk_codigo_transportista], \r\n            T.News" +
                    "letter_wc AS [Personas.Newsletter_wc], \r\n            T.No_efectuar_liq_inmediata" +
                    " AS [Personas.No_efectuar_liq_inmediata], \r\n            T.Fk_forma_pago_liq_inme" +
                    "diata AS [Personas.Fk_forma_pago_liq_inmediata], \r\n            T.Emcs_idioma AS " +
                    "[Personas.Emcs_idioma], \r\n            T.Emcs_Tipo_emcs AS [Personas.Emcs_Tipo_em" +
                    "cs], \r\n            T.Emcs_tipo_destino_interno AS [Personas.Emcs_tipo_destino_in" +
                    "terno], \r\n            T.Emcs_tipo_destino_intra AS [Personas.Emcs_tipo_destino_i" +
                    "ntra], \r\n            T.Dia_pago_prov1 AS [Personas.Dia_pago_prov1], \r\n          " +
                    "  T.Dia_pago_prov2 AS [Personas.Dia_pago_prov2], \r\n            T.Dia_pago_prov3 " +
                    "AS [Personas.Dia_pago_prov3], \r\n            T.Punto_operacional AS [Personas.Pun" +
                    "to_operacional], \r\n            T.Fk_Centro AS [Personas.Fk_Centro], \r\n          " +
                    "  T.Generar_edi_hoja_carga AS [Personas.Generar_edi_hoja_carga], \r\n            T" +
                    ".Codigo_ropo AS [Personas.Codigo_ropo], \r\n            T.Tipo_etiqueta_palet AS [" +
                    "Personas.Tipo_etiqueta_palet], \r\n            T.Usuario_intranet AS [Personas.Usu" +
                    "ario_intranet], \r\n            T.Fk_contacto_admin AS [Personas.Fk_contacto_admin" +
                    "], \r\n            T.Usuario_web AS [Personas.Usuario_web], \r\n            T.Elabor" +
                    "ador AS Personas_Elaborador, \r\n            T.Envasador AS Personas_Envasador, \r\n" +
                    "            T.Comercializador AS Personas_Comercializador, \r\n            T.Fecha" +
                    "_modificacion_web AS [Personas.Fecha_modificacion_web], \r\n            T.Registro" +
                    "_sanitario AS [Personas.Registro_sanitario], \r\n            T.Certificador AS Per" +
                    "sonas_Certificador, \r\n            T.Entidad_certificadora AS [Personas.Entidad_c" +
                    "ertificadora], \r\n            T.Codigos_ean AS [Personas.Codigos_ean], \r\n        " +
                    "    T.Enviar_edi_hoja_carga AS [Personas.Enviar_edi_hoja_carga], \r\n            T" +
                    ".Transformar_lote_edi AS [Personas.Transformar_lote_edi], \r\n            T.Nombre" +
                    "_etiqueta_caja AS [Personas.Nombre_etiqueta_caja], \r\n            T.Nombre_etique" +
                    "ta_palet AS [Personas.Nombre_etiqueta_palet], \r\n            T.Nombre_etiqueta_ca" +
                    "ja_clarisoft AS [Personas.Nombre_etiqueta_caja_clarisoft], \r\n            T.Nombr" +
                    "e_etiqueta_palet_clarisoft AS [Personas.Nombre_etiqueta_palet_clarisoft], \r\n    " +
                    "        T.Dtos_monedero AS [Personas.Dtos_monedero], \r\n            T.Latitud AS " +
                    "Personas_Latitud, \r\n            T.Longitud AS Personas_Longitud, \r\n            T" +
                    ".Fecha_cad_op_agri_eco AS [Personas.Fecha_cad_op_agri_eco], \r\n            T.Firm" +
                    "afy_nombre AS [Personas.Firmafy_nombre], \r\n            T.Firmafy_nif AS [Persona" +
                    "s.Firmafy_nif], \r\n            T.Firmafy_cargo AS [Personas.Firmafy_cargo], \r\n   " +
                    "         T.Firmafy_email AS [Personas.Firmafy_email], \r\n            T.Firmafy_te" +
                    "lefono AS [Personas.Firmafy_telefono], \r\n            T.Firmafy_tipo_notificacion" +
                    " AS [Personas.Firmafy_tipo_notificacion], \r\n            T.Firmafy_cif AS [Person" +
                    "as.Firmafy_cif], \r\n            T.Firmafy_empresa AS [Personas.Firmafy_empresa], " +
                    "\r\n            T.Lote_km0_prioritario AS [Personas.Lote_km0_prioritario], \r\n     " +
                    "       T.No_facturar AS [Personas.No_facturar], \r\n            T.Tarifas_permitid" +
                    "as AS [Personas.Tarifas_permitidas], \r\n            T.Fecha_cambio_pw_web AS [Per" +
                    "sonas.Fecha_cambio_pw_web], \r\n            True AS _from0\r\n        FROM Entities." +
                    "Personas AS T\r\n    ) AS T1");
            // The key has the form container.set, here AgrocoopModelStoreContainer plus the
            // Personas set, and it names the store set whose view this text defines. The value is
            // the finished query, taken from the builder with ToString. Both parts are fixed, so
            // every call returns the same pair.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Personas", builder.ToString());
        }
    }
}
