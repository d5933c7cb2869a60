namespace Aplicacion.DataSets {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSListados : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ParametrosDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnCodigo;
            
            private global::System.Data.DataColumn columnDescripcion;
            
            private global::System.Data.DataColumn columnVia_publica;
            
            private global::System.Data.DataColumn columnDireccion;
            
            private global::System.Data.DataColumn columnNumero;
            
            private global::System.Data.DataColumn columnPuerta;
            
            private global::System.Data.DataColumn columnCodigo_municipio;
            
            private global::System.Data.DataColumn columnMunicipio;
            
            private global::System.Data.DataColumn columnCodigo_postal;
            
            private global::System.Data.DataColumn columnCodigo_comarca;
            
            private global::System.Data.DataColumn columnComarca;
            
            private global::System.Data.DataColumn columnCodigo_provincia;
            
            private global::System.Data.DataColumn columnProvincia;
            
            private global::System.Data.DataColumn columnCodigo_pais;
            
            private global::System.Data.DataColumn columnPais;
            
            private global::System.Data.DataColumn columnDivisa;
            
            private global::System.Data.DataColumn columnCuenta_ganancias;
            
            private global::System.Data.DataColumn columnCuenta_perdidas;
            
            private global::System.Data.DataColumn columnCuenta_incobrables;
            
            private global::System.Data.DataColumn columnCuenta_contrapartida;
            
            private global::System.Data.DataColumn columnConcepto_asiento_banco;
            
            private global::System.Data.DataColumn columnConcepto_asiento_cliente;
            
            private global::System.Data.DataColumn columnConcepto_asiento_diferencias;
            
            private global::System.Data.DataColumn columnFicheros_path;
            
            private global::System.Data.DataColumn columnFicheros_max_mb;
            
            private global::System.Data.DataColumn columnFicheros_path_descargas;
            
            private global::System.Data.DataColumn columnTwitterToken;
            
            private global::System.Data.DataColumn columnTwitterSecretToken;
            
            private global::System.Data.DataColumn columnFk_canal_defecto;
            
            private global::System.Data.DataColumn columnFecha_act_bd;
            
            private global::System.Data.DataColumn columnSerie_facturas_venta;
            
            private global::System.Data.DataColumn columnFiscal_habitual;
            
            private global::System.Data.DataColumn columnEnvio_habitual;
            
            private global::System.Data.DataColumn columnBusquedas_dias_atras;
            
            private global::System.Data.DataColumn columnRuta_documentacion;
            
            private global::System.Data.DataColumn columnLogo;
            
            private global::System.Data.DataColumn columnNum_meses_grafico_ventas;
            
            private global::System.Data.DataColumn columnNum_meses_grafico_clientes;
            
            private global::System.Data.DataColumn columnNum_meses_cliente_inactivo;
            
            private global::System.Data.DataColumn columnFecha_ultima_impresion_auto;
            
            private global::System.Data.DataColumn columnEstado_imprimiendo;
            
            private global::System.Data.DataColumn columnFecha_imprimiendo;
            
            private global::System.Data.DataColumn columnCodigo_mensaje_factura_electronica;
            
            private global::System.Data.DataColumn columnServidor_correo_smtp;
            
            private global::System.Data.DataColumn columnNombre_usuario_correo;
            
            private global::System.Data.DataColumn columnPassword_correo;
            
            private global::System.Data.DataColumn columnDireccion_correo_saliente;
            
            private global::System.Data.DataColumn columnRequiere_ssl;
            
            private global::System.Data.DataColumn columnRuta_certificado_firma_electronica;
            
            private global::System.Data.DataColumn columnPassword_certificado_firma_electronica;
            
            private global::System.Data.DataColumn columnSerie_pres_venta;
            
            private global::System.Data.DataColumn columnSerie_ped_venta;
            
            private global::System.Data.DataColumn columnSerie_alb_venta;
            
            private global::System.Data.DataColumn columnSerie_ped_compra;
            
            private global::System.Data.DataColumn columnSerie_alb_compra;
            
            private global::System.Data.DataColumn columnSerie_fac_compra;
            
            private global::System.Data.DataColumn columnVariable_t_student;
            
            private global::System.Data.DataColumn columnPassword_supervisor;
            
            private global::System.Data.DataColumn columnFk_serie_rec_fac_venta;
            
            private global::System.Data.DataColumn columnFecha_desde_incidencias;
            
            private global::System.Data.DataColumn columnFecha_cierre_incidencias;
            
            private global::System.Data.DataColumn columnSel_empresa_nombre;
            
            private global::System.Data.DataColumn columnSel_empresa_descripcion;
            
            private global::System.Data.DataColumn columnTarifa1_iva_incluido;
            
            private global::System.Data.DataColumn columnTarifa2_iva_incluido;
            
            private global::System.Data.DataColumn columnTarifa3_iva_incluido;
            
            private global::System.Data.DataColumn columnTarifa4_iva_incluido;
            
            private global::System.Data.DataColumn columnTarifa5_iva_incluido;
            
            private global::System.Data.DataColumn columnTarifa6_iva_incluido;
            
            private global::System.Data.DataColumn columnTarifa7_iva_incluido;
            
            private global::System.Data.DataColumn columnTarifa8_iva_incluido;
            
            private global::System.Data.DataColumn columnTarifa9_iva_incluido;
            
            private global::System.Data.DataColumn columnTarifa10_iva_incluido;
            
            private global::System.Data.DataColumn columnFTP_host;
            
            private global::System.Data.DataColumn columnFTP_usuario;
            
            private global::System.Data.DataColumn columnFTP_password;
            
            private global::System.Data.DataColumn columndatisa_ruta_daconex;
            
            private global::System.Data.DataColumn columndatisa_ruta_bbdd;
            
            private global::System.Data.DataColumn columndatisa_codigo_empresa;
            
            private global::System.Data.DataColumn columnMostrar_solo_clientes_activos;
            
            private global::System.Data.DataColumn columnLote_automatico_entradas;
            
            private global::System.Data.DataColumn columnFormato_lote_entradas;
            
            private global::System.Data.DataColumn columnPiso;
            
            private global::System.Data.DataColumn columnSel_empresa_cif;
            
            private global::System.Data.DataColumn columnSel_empresa_fax;
            
            private global::System.Data.DataColumn columnSel_empresa_telefono;
            
            private global::System.Data.DataColumn columnSel_empresa_email;
            
            private global::System.Data.DataColumn columnFk_tipo_incidencia_general;
            
            private global::System.Data.DataColumn columnFk_proyecto_general;
            
            private global::System.Data.DataColumn columnTarifa_habitual_tpv;
            
            private global::System.Data.DataColumn columnSerie_alb_venta_hoja_carga;
            
            private global::System.Data.DataColumn columnFk_campaña_actual;
            
            private global::System.Data.DataColumn columnLote_defecto_tpv;
            
            private global::System.Data.DataColumn columnFk_forma_pago_tpv;
            
            private global::System.Data.DataColumn columnSerie_alb_venta_tpv;
            
            private global::System.Data.DataColumn columnCae1;
            
            private global::System.Data.DataColumn columnCae2;
            
            private global::System.Data.DataColumn columnCodigo_autorizacion_eco;
            
            private global::System.Data.DataColumn columnCodigo_autorizacion_ria;
            
            private global::System.Data.DataColumn columnId_agencia_aceite;
            
            private global::System.Data.DataColumn columnSepa_id_acreedor;
            
            private global::System.Data.DataColumn columnrpt_facturas_venta;
            
            private global::System.Data.DataColumn columnrpt_albaranes_venta;
            
            private global::System.Data.DataColumn columnDatos_registro;
            
            private global::System.Data.DataColumn columnFk_serie_hoja_carga;
            
            private global::System.Data.DataColumn columnDesc_tarifa_1;
            
            private global::System.Data.DataColumn columnDesc_tarifa_2;
            
            private global::System.Data.DataColumn columnDesc_tarifa_3;
            
            private global::System.Data.DataColumn columnDesc_tarifa_4;
            
            private global::System.Data.DataColumn columnDesc_tarifa_5;
            
            private global::System.Data.DataColumn columnDesc_tarifa_6;
            
            private global::System.Data.DataColumn columnDesc_tarifa_7;
            
            private global::System.Data.DataColumn columnDesc_tarifa_8;
            
            private global::System.Data.DataColumn columnDesc_tarifa_9;
            
            private global::System.Data.DataColumn columnDesc_tarifa_10;
            
            private global::System.Data.DataColumn columnrpt_pedidos_venta;
            
            private global::System.Data.DataColumn columnImp_alb_desde_h_carga_independientes;
            
            private global::System.Data.DataColumn columnFk_campaña_portal_coopes;
            
            private global::System.Data.DataColumn columnContacto_portal_web;
            
            private global::System.Data.DataColumn columnNo_controlar_nif_personas;
            
            private global::System.Data.DataColumn columnrpt_facturas_compra;
            
            private global::System.Data.DataColumn columnrpt_albaranes_compra;
            
            private global::System.Data.DataColumn columnrpt_pedidos_compra;
            
            private global::System.Data.DataColumn columnMostrar_peso_lineas;
            
            private global::System.Data.DataColumn columnrpt_presupuestos_venta;
            
            private global::System.Data.DataColumn columnLogo_largo;
            
            private global::System.Data.DataColumn columnFecha_bloqueo;
            
            private global::System.Data.DataColumn columnRec_precio_cero_facturar;
            
            private global::System.Data.DataColumn columnTexto_promocion;
            
            private global::System.Data.DataColumn columnPortal_web_titulo_inicial;
            
            private global::System.Data.DataColumn columnPortal_asunto_email_comentario;
            
            private global::System.Data.DataColumn columnPortal_mensaje_email_comentario;
            
            private global::System.Data.DataColumn columnPortal_asunto_email_documento;
            
            private global::System.Data.DataColumn columnPortal_mensaje_email_documento;
            
            private global::System.Data.DataColumn columnPortal_permitir_comentarios;
            
            private global::System.Data.DataColumn columnFk_articulo_acreedores_generico;
            
            private global::System.Data.DataColumn columnDigitos_codigo_persona;
            
            private global::System.Data.DataColumn columnPortal_mensaje_renovacion_expediente;
            
            private global::System.Data.DataColumn columndatisa_ficheros_daconex;
            
            private global::System.Data.DataColumn columnPassword_excel_expedientes;
            
            private global::System.Data.DataColumn columnRaiz_asientos_alralia;
            
            private global::System.Data.DataColumn columnCierre_fact_recibidas;
            
            private global::System.Data.DataColumn columnCierre_fact_emitidas;
            
            private global::System.Data.DataColumn columnCierre_asientos;
            
            private global::System.Data.DataColumn columnImp_cod_secundario_articulo;
            
            private global::System.Data.DataColumn columnImp_cod_secundario_persona;
            
            private global::System.Data.DataColumn columnPrefijo_cc_clientes;
            
            private global::System.Data.DataColumn columnPrefijo_cc_proveedores;
            
            private global::System.Data.DataColumn columnDigitos_cuentas_contables;
            
            private global::System.Data.DataColumn columnPrefijo_cc_acreedores;
            
            private global::System.Data.DataColumn columnFecha_cierre_expedientes;
            
            private global::System.Data.DataColumn columnFecha_cierre_libros;
            
            private global::System.Data.DataColumn columnSerie_facturas_cobros_anticipados;
            
            private global::System.Data.DataColumn columnTarifa1_compra_iva_incluido;
            
            private global::System.Data.DataColumn columnTarifa2_compra_iva_incluido;
            
            private global::System.Data.DataColumn columnDesc_tarifa_compra_1;
            
            private global::System.Data.DataColumn columnDesc_tarifa_compra_2;
            
            private global::System.Data.DataColumn columnFk_cc_dto_esp;
            
            private global::System.Data.DataColumn columnFk_cc_dto_pp;
            
            private global::System.Data.DataColumn columnURL_Expedientes;
            
            private global::System.Data.DataColumn columnCierre_ped_compra;
            
            private global::System.Data.DataColumn columnCierre_alb_compra;
            
            private global::System.Data.DataColumn columnCierre_pres_venta;
            
            private global::System.Data.DataColumn columnCierre_ped_venta;
            
            private global::System.Data.DataColumn columnCierre_alb_venta;
            
            private global::System.Data.DataColumn columnGuardar_en_calendario;
            
            private global::System.Data.DataColumn columnrpt_etiquetas_palets_marcas;
            
            private global::System.Data.DataColumn columnPesadas_tara;
            
            private global::System.Data.DataColumn columnrpt_hoja_carga;
            
            private global::System.Data.DataColumn columnHoja_carga_no_imprimir_resum_transportista;
            
            private global::System.Data.DataColumn columnActivar_segundo_representante;
            
            private global::System.Data.DataColumn columnFecha_cierre_albaranes_web;
            
            private global::System.Data.DataColumn columnrpt_facturas_simplificadas;
            
            private global::System.Data.DataColumn columnFk_tipo_mov_inversion;
            
            private global::System.Data.DataColumn columnFk_tipo_mov_amortizacion;
            
            private global::System.Data.DataColumn columnFk_tipo_mov_baja_activo;
            
            private global::System.Data.DataColumn columnActivo_imp_pendiente_paso_bajo;
            
            private global::System.Data.DataColumn columnrpt_pedidos_venta_cliente;
            
            private global::System.Data.DataColumn columnFactor_multiplicador_libros_kilos;
            
            private global::System.Data.DataColumn columnNo_cerrar_venc_reciprocos;
            
            private global::System.Data.DataColumn columnN_copias_ticket_tpv;
            
            private global::System.Data.DataColumn columnFk_tpv_fp_multiple;
            
            private global::System.Data.DataColumn columnFk_art_auto_prod_aceite;
            
            private global::System.Data.DataColumn columnPc_art_auto_prod_aceite;
            
            private global::System.Data.DataColumn columnFk_art_principal_prod_aceite;
            
            private global::System.Data.DataColumn columnFecha_bloqueo_fact_simpl;
            
            private global::System.Data.DataColumn columnAceite_granel_kilos_litros;
            
            private global::System.Data.DataColumn columnSerie_contratos_compra;
            
            private global::System.Data.DataColumn columnCCPAE;
            
            private global::System.Data.DataColumn columnrpt_op_propuesta;
            
            private global::System.Data.DataColumn columnrpt_op_lanzamiento;
            
            private global::System.Data.DataColumn columnrpt_op_cierre;
            
            private global::System.Data.DataColumn columnISO_alb_venta;
            
            private global::System.Data.DataColumn columnISO_fact_venta;
            
            private global::System.Data.DataColumn columnISO_ped_venta;
            
            private global::System.Data.DataColumn columnISO_fact_compra;
            
            private global::System.Data.DataColumn columnISO_pres_venta;
            
            private global::System.Data.DataColumn columnISO_palets_marcas;
            
            private global::System.Data.DataColumn columnISO_hojas_carga;
            
            private global::System.Data.DataColumn columnISO_fact_simp;
            
            private global::System.Data.DataColumn columnISO_ped_venta_cli;
            
            private global::System.Data.DataColumn columnISO_op_propuesta;
            
            private global::System.Data.DataColumn columnISO_op_lanzamiento;
            
            private global::System.Data.DataColumn columnISO_op_cierre;
            
            private global::System.Data.DataColumn columnFk_tipo_mov_alta_activo;
            
            private global::System.Data.DataColumn columnPrioridad_cuenta_contable;
            
            private global::System.Data.DataColumn columnTratamiento_bultos_lineas;
            
            private global::System.Data.DataColumn columnEstadisticas;
            
            private global::System.Data.DataColumn columnPc_margen_tiempo_produccion;
            
            private global::System.Data.DataColumn columnPc_margen_materiales;
            
            private global::System.Data.DataColumn columnSerie_contratos_venta;
            
            private global::System.Data.DataColumn columnHora_inicio_descanso;
            
            private global::System.Data.DataColumn columnHora_fin_descanso;
            
            private global::System.Data.DataColumn columnControl_fecha_prevista_oper_marcajes;
            
            private global::System.Data.DataColumn columnControl_orden_operaciones_marcajes;
            
            private global::System.Data.DataColumn columnSerie_calidad;
            
            private global::System.Data.DataColumn columnISO_ped_compra;
            
            private global::System.Data.DataColumn columnISO_alb_compra;
            
            private global::System.Data.DataColumn columnISO_contrato_compra;
            
            private global::System.Data.DataColumn columnISO_contrato_venta;
            
            private global::System.Data.DataColumn columnrpt_etiquetas_bulto_alb_compra;
            
            private global::System.Data.DataColumn columnrpt_contrato_compra;
            
            private global::System.Data.DataColumn columnrpt_pedido_compra;
            
            private global::System.Data.DataColumn columnrpt_albaran_compra;
            
            private global::System.Data.DataColumn columnrpt_contrato_venta;
            
            private global::System.Data.DataColumn columnEtiqueta_compra_texto_fila1;
            
            private global::System.Data.DataColumn columnEtiqueta_compra_texto_fila2;
            
            private global::System.Data.DataColumn columnEtiqueta_compra_num_etiquetas_extra;
            
            private global::System.Data.DataColumn columnPermitir_lanzar_op_sin_lotes;
            
            private global::System.Data.DataColumn columnPermitir_borrar_reserva_lote;
            
            private global::System.Data.DataColumn columnCrear_preseleccion_lotes_auto;
            
            private global::System.Data.DataColumn columnFormato_propuesta_lote_cierre_op;
            
            private global::System.Data.DataColumn columnRecuperar_cantidad_copage;
            
            private global::System.Data.DataColumn columnSistema_leidos_activado;
            
            private global::System.Data.DataColumn columnNo_imprimir_propuesta_op;
            
            private global::System.Data.DataColumn columnNo_imprimir_lanzamiento_op;
            
            private global::System.Data.DataColumn columnNo_imprimir_cierre_op;
            
            private global::System.Data.DataColumn columnComprobar_lotes_al_mostrar_cierre_op;
            
            private global::System.Data.DataColumn columnrpt_copages;
            
            private global::System.Data.DataColumn columnISO_copages;
            
            private global::System.Data.DataColumn columnEstado_copage_defecto;
            
            private global::System.Data.DataColumn columnDO_Vino_General;
            
            private global::System.Data.DataColumn columnExpediente_solo_autor_supervisor;
            
            private global::System.Data.DataColumn columnTipo_agrup_hoja_carga_albaran;
            
            private global::System.Data.DataColumn columnFormato_propuesta_lote_etiqueta_cierre_op;
            
            private global::System.Data.DataColumn columnFifo_almacen_habitual;
            
            private global::System.Data.DataColumn columnFk_almacen_habitual;
            
            private global::System.Data.DataColumn columnControl_almacenes_vacios;
            
            private global::System.Data.DataColumn columnGenerar_calidad_almacenes_vacios;
            
            private global::System.Data.DataColumn columnFk_plantilla_almacenes_vacios;
            
            private global::System.Data.DataColumn columnPc_mermas_ops;
            
            private global::System.Data.DataColumn columnActivar_tactil_ops;
            
            private global::System.Data.DataColumn columnMostrar_solo_articulos_activos;
            
            private global::System.Data.DataColumn columnMostrar_estoc_ped_venta;
            
            private global::System.Data.DataColumn columnControl_ops_sin_semis_ni_graneles;
            
            private global::System.Data.DataColumn columnControl_pmp_lote_inventarios;
            
            private global::System.Data.DataColumn columnFk_libros_tipo_mov_compra;
            
            private global::System.Data.DataColumn columnFk_libros_tipo_mov_venta;
            
            private global::System.Data.DataColumn columnFk_libros_tipo_mov_op;
            
            private global::System.Data.DataColumn columnFk_zona_vinicola_habitual;
            
            private global::System.Data.DataColumn columnRegistro_oficial_materia_vegetal;
            
            private global::System.Data.DataColumn columnIva_criterio_caja;
            
            private global::System.Data.DataColumn columnAlb_venta_no_mostrar_almacen;
            
            private global::System.Data.DataColumn columnAlb_venta_no_mostrar_lote_interno;
            
            private global::System.Data.DataColumn columnSolo_reg_palet_no_cierre_parcial;
            
            private global::System.Data.DataColumn columnFk_art_ove_conv;
            
            private global::System.Data.DataColumn columnFk_art_ove_eco;
            
            private global::System.Data.DataColumn columnActivar_cantidad2_precio2_docs;
            
            private global::System.Data.DataColumn columnActivar_expedientes;
            
            private global::System.Data.DataColumn columnBloquear_fechas_horas_cierre_op;
            
            private global::System.Data.DataColumn columnFirma;
            
            private global::System.Data.DataColumn columnFk_articulo_gasoil_bonificado;
            
            private global::System.Data.DataColumn columnRpt_etiquetas_palet_interna;
            
            private global::System.Data.DataColumn columnNum_etiquetas_x_palet;
            
            private global::System.Data.DataColumn columnSerie_hojas_carga_web;
            
            private global::System.Data.DataColumn columnCentro_hojas_carga_web;
            
            private global::System.Data.DataColumn columnrpt_marcas_palets_mod_1;
            
            private global::System.Data.DataColumn columnFk_cc_irpf;
            
            private global::System.Data.DataColumn columnrpt_etiquetas_estanteria;
            
            private global::System.Data.DataColumn columnrpt_pago_cuenta;
            
            private global::System.Data.DataColumn columnrpt_liquidacion;
            
            private global::System.Data.DataColumn columnFecha_cierre_inmovilizado;
            
            private global::System.Data.DataColumn columnControl_añada_obligatoria;
            
            private global::System.Data.DataColumn columnrpt_extracto_simple;
            
            private global::System.Data.DataColumn columnSerie_inventario_web;
            
            private global::System.Data.DataColumn columnCentro_inventario_web;
            
            private global::System.Data.DataColumn columnFk_persona_publico_buzon;
            
            private global::System.Data.DataColumn columnFecha_control_cierre_movimientos;
            
            private global::System.Data.DataColumn columnDeshabilitar_generar_facturas_hoja_carga;
            
            private global::System.Data.DataColumn columnDeshabilitar_aragones_hoja_carga;
            
            private global::System.Data.DataColumn columnDeshabilitar_marca_palets_hoja_carga;
            
            private global::System.Data.DataColumn columnTarifa_base_venta;
            
            private global::System.Data.DataColumn columnProponer_ficha_segun_centro;
            
            private global::System.Data.DataColumn columnCalculo_vales_cada;
            
            private global::System.Data.DataColumn columnCalculo_vales_ultimo_numero;
            
            private global::System.Data.DataColumn columnCalculo_vales_descripcion;
            
            private global::System.Data.DataColumn columnCalculo_vales_en_tickets;
            
            private global::System.Data.DataColumn columnCalculo_vales_copia_extra_ticket;
            
            private global::System.Data.DataColumn columnNombre_bd_agrobanc;
            
            private global::System.Data.DataColumn columnPermitir_borrar_componentes_en_cierre;
            
            private global::System.Data.DataColumn columnFk_user_incidencia_mailing;
            
            private global::System.Data.DataColumn columnFk_tipo_incidencia_mailing;
            
            private global::System.Data.DataColumn columnFk_proyecto_mailing;
            
            private global::System.Data.DataColumn columnRend_aceite_0_kilos_1_litros;
            
            private global::System.Data.DataColumn columnPassword_control;
            
            private global::System.Data.DataColumn columnControl_borrar_op_cierre_password;
            
            private global::System.Data.DataColumn columnControl_borrar_op_lanzamiento_password;
            
            private global::System.Data.DataColumn columnValidar_reservas;
            
            private global::System.Data.DataColumn columnValidar_estoc_futuro;
            
            private global::System.Data.DataColumn columnrpt_liquidacion_bodega;
            
            private global::System.Data.DataColumn columnrpt_liquidacion_almazara;
            
            private global::System.Data.DataColumn columnrpt_liquidacion_fruta_seca;
            
            private global::System.Data.DataColumn columnrpt_liquidacion_fruta_dulce;
            
            private global::System.Data.DataColumn columnrpt_liquidacion_cereales;
            
            private global::System.Data.DataColumn columnrpt_liquidacion_huerta;
            
            private global::System.Data.DataColumn columnGeneracion_FT_guardar_art;
            
            private global::System.Data.DataColumn columnCodigo_persona_directorio;
            
            private global::System.Data.DataColumn columnNecesidades_simulacion_tipo_ficha;
            
            private global::System.Data.DataColumn columnApp_proyecto;
            
            private global::System.Data.DataColumn columnApp_tipo_incidencia;
            
            private global::System.Data.DataColumn columnApp_codigo_reparto;
            
            private global::System.Data.DataColumn columnEmail_alertas;
            
            private global::System.Data.DataColumn columnFk_cc_iva_a_compensar;
            
            private global::System.Data.DataColumn columnControl_estoc_temporal_documento;
            
            private global::System.Data.DataColumn columnValidar_estoc_futuro_articulo_global;
            
            private global::System.Data.DataColumn columnGenerar_mov_picos_cerrar_op;
            
            private global::System.Data.DataColumn columnFk_almacen_picos;
            
            private global::System.Data.DataColumn columnHabilitar_precio_hojas_carga;
            
            private global::System.Data.DataColumn columnFk_serie_copage_picos;
            
            private global::System.Data.DataColumn columnrpt_ficha_tecnica;
            
            private global::System.Data.DataColumn columnOps_ref_numerica_obligatoria;
            
            private global::System.Data.DataColumn columnTipo_logo_habitual;
            
            private global::System.Data.DataColumn columnFk_libros_tipo_mov_cosecha;
            
            private global::System.Data.DataColumn columnNo_validar_ni_imprimir_alb_venta_al_facturarlo;
            
            private global::System.Data.DataColumn columnug_fe;
            
            private global::System.Data.DataColumn columnFk_libros_tipo_mov_copage;
            
            private global::System.Data.DataColumn columnAuditoria_menus;
            
            private global::System.Data.DataColumn columnAuditoria_menus_usuarios;
            
            private global::System.Data.DataColumn columnCalculo_horarios_margen_superior;
            
            private global::System.Data.DataColumn columnCalculo_horarios_margen_inferior;
            
            private global::System.Data.DataColumn columnComprobacion_linea_pedido_parcial_en_carga;
            
            private global::System.Data.DataColumn columnDireccion_web_portal;
            
            private global::System.Data.DataColumn columnFac_venta_numero_por_serie_año;
            
            private global::System.Data.DataColumn columnPaso_factura_solo_desde_alb;
            
            private global::System.Data.DataColumn columnInicio_horario_nocturno;
            
            private global::System.Data.DataColumn columnOp_lanz_firma_1;
            
            private global::System.Data.DataColumn columnOp_lanz_firma_2;
            
            private global::System.Data.DataColumn columnOp_lanz_firma_3;
            
            private global::System.Data.DataColumn columnOp_lanz_firma_4;
            
            private global::System.Data.DataColumn columnFin_horario_nocturno;
            
            private global::System.Data.DataColumn columnMostrar_negativos_en_f12;
            
            private global::System.Data.DataColumn columnPermitir_generar_pesadas_directas;
            
            private global::System.Data.DataColumn columnOps_no_borrar_lotes_mat_prima_enos;
            
            private global::System.Data.DataColumn columnPermitir_pesos_sin_ops;
            
            private global::System.Data.DataColumn columnIncid_marcajes_pc_dif_listado;
            
            private global::System.Data.DataColumn columnN_copias_albaran_tpv;
            
            private global::System.Data.DataColumn columnCp_fraccion_minutos;
            
            private global::System.Data.DataColumn columnCp_desprecio_primeros_minutos;
            
            private global::System.Data.DataColumn columnFecha_ult_cierre_inv;
            
            private global::System.Data.DataColumn columnUsuario_ult_cierre_inv;
            
            private global::System.Data.DataColumn columnFecha_real_ult_cierre_inv;
            
            private global::System.Data.DataColumn columnPesadas_minimas_generar_pesos_directo;
            
            private global::System.Data.DataColumn columnEmails_notif_vacaciones_web;
            
            private global::System.Data.DataColumn columnNo_proponer_num_sellos;
            
            private global::System.Data.DataColumn columnNum_auto_ing_fac_compra_liqs;
            
            private global::System.Data.DataColumn columnRec_precio_cero_facturar_compras;
            
            private global::System.Data.DataColumn columnFk_perfil_solicitud_vacaciones;
            
            private global::System.Data.DataColumn columnTexto_portada_web;
            
            private global::System.Data.DataColumn columnregrabar_precios_alb_venta_con_fact;
            
            private global::System.Data.DataColumn columnregrabar_precios_alb_compra_con_fact;
            
            private global::System.Data.DataColumn columnPagos_cuenta_pc_vencimientos;
            
            private global::System.Data.DataColumn columnVd_cc_personas;
            
            private global::System.Data.DataColumn columnVd_fp_habitual;
            
            private global::System.Data.DataColumn columnVd_grupo_per_venta_domicilio;
            
            private global::System.Data.DataColumn columnVd_serie_pedidos;
            
            private global::System.Data.DataColumn columnVd_num_tarifa;
            
            private global::System.Data.DataColumn columnVd_raiz_personas;
            
            private global::System.Data.DataColumn columnVd_art_gastos_envio;
            
            private global::System.Data.DataColumn columnVd_forma_pago_importes;
            
            private global::System.Data.DataColumn columnVd_grupo_iva_venta_domicilio;
            
            private global::System.Data.DataColumn columnBascula_rpt_alb_cosecha;
            
            private global::System.Data.DataColumn columnBascula_num_copias_alb_cosecha;
            
            private global::System.Data.DataColumn columnFV_control_representante_vacio;
            
            private global::System.Data.DataColumn columnRpt_etiquetas_entrada_palet_interna;
            
            private global::System.Data.DataColumn columnWoo_Url;
            
            private global::System.Data.DataColumn columnWoo_Usuario;
            
            private global::System.Data.DataColumn columnWoo_Clave;
            
            private global::System.Data.DataColumn columnDigitos_codigo_articulo;
            
            private global::System.Data.DataColumn columnFk_almacen_variedad_prioritaria;
            
            private global::System.Data.DataColumn columnLimite_do_variedad;
            
            private global::System.Data.DataColumn columnLimite_do_municipio_variedad;
            
            private global::System.Data.DataColumn columnLimite_parcela_vitivinicola;
            
            private global::System.Data.DataColumn columnWoo_Auth;
            
            private global::System.Data.DataColumn columnControl_grado_por_do;
            
            private global::System.Data.DataColumn columnQuitar_do_por_debajo_minimo;
            
            private global::System.Data.DataColumn columnno_logo_tiquet;
            
            private global::System.Data.DataColumn columnNo_actualitzar_FT_Articulos;
            
            private global::System.Data.DataColumn columnMailJet_ClaveAPI;
            
            private global::System.Data.DataColumn columnMailJet_ClaveSecreta;
            
            private global::System.Data.DataColumn columnBDD_Alta_Clientes;
            
            private global::System.Data.DataColumn columnBDD_Alta_Articulos;
            
            private global::System.Data.DataColumn columnTarifa11_iva_incluido;
            
            private global::System.Data.DataColumn columnTarifa12_iva_incluido;
            
            private global::System.Data.DataColumn columnTarifa13_iva_incluido;
            
            private global::System.Data.DataColumn columnTarifa14_iva_incluido;
            
            private global::System.Data.DataColumn columnTarifa15_iva_incluido;
            
            private global::System.Data.DataColumn columnTarifa16_iva_incluido;
            
            private global::System.Data.DataColumn columnTarifa17_iva_incluido;
            
            private global::System.Data.DataColumn columnTarifa18_iva_incluido;
            
            private global::System.Data.DataColumn columnTarifa19_iva_incluido;
            
            private global::System.Data.DataColumn columnTarifa20_iva_incluido;
            
            private global::System.Data.DataColumn columnDesc_tarifa_11;
            
            private global::System.Data.DataColumn columnDesc_tarifa_12;
            
            private global::System.Data.DataColumn columnDesc_tarifa_13;
            
            private global::System.Data.DataColumn columnDesc_tarifa_14;
            
            private global::System.Data.DataColumn columnDesc_tarifa_15;
            
            private global::System.Data.DataColumn columnDesc_tarifa_16;
            
            private global::System.Data.DataColumn columnDesc_tarifa_17;
            
            private global::System.Data.DataColumn columnDesc_tarifa_18;
            
            private global::System.Data.DataColumn columnDesc_tarifa_19;
            
            private global::System.Data.DataColumn columnDesc_tarifa_20;
            
            private global::System.Data.DataColumn columnModif_alb_cosecha_con_liqs;
            
            private global::System.Data.DataColumn columnAlralia64;
            
            private global::System.Data.DataColumn columnAlralia_nombre_conexion;
            
            private global::System.Data.DataColumn columnAlralia_usuario;
            
            private global::System.Data.DataColumn columnAlralia_contraseña;
            
            private global::System.Data.DataColumn columnTipo_dto_venta_intranet;
            
            private global::System.Data.DataColumn columnAlta_cliente_grupo_iva;
            
            private global::System.Data.DataColumn columnEjecutar_daconex_lanzador_en_local;
            
            private global::System.Data.DataColumn columnrpt_carga_descarga;
            
            private global::System.Data.DataColumn columnAlralia_ejecucion_local;
            
            private global::System.Data.DataColumn columnPlantilla_cliente_alta;
            
            private global::System.Data.DataColumn columnAlralia32_dawin;
            
            private global::System.Data.DataColumn columnCopiar_notas_cliente_en_pedido;
            
            private global::System.Data.DataColumn columnCodigo_empresa_safata;
            
            private global::System.Data.DataColumn columnPlantilla_cliente_Woo;
            
            private global::System.Data.DataColumn columnCentro_Woo;
            
            private global::System.Data.DataColumn columnWoo_cliente_con_nif;
            
            private global::System.Data.DataColumn columnWoo_tipo_cod_articulo;
            
            private global::System.Data.DataColumn columnAlmazara_calculo_netos_est_rend_ind;
            
            private global::System.Data.DataColumn columnAuto_nom_emp_aux;
            
            private global::System.Data.DataColumn columnAuto_codigo_persona_emp_aux;
            
            private global::System.Data.DataColumn columnDesc_ultimo_recalculo;
            
            private global::System.Data.DataColumn columnHabilitar_fecha_entrega_lineas;
            
            private global::System.Data.DataColumn columnNo_dejar_modif_precios_alb_cosecha;
            
            private global::System.Data.DataColumn columnTarifa1_act_tarifa_auto;
            
            private global::System.Data.DataColumn columnTarifa2_act_tarifa_auto;
            
            private global::System.Data.DataColumn columnTarifa3_act_tarifa_auto;
            
            private global::System.Data.DataColumn columnTarifa4_act_tarifa_auto;
            
            private global::System.Data.DataColumn columnTarifa5_act_tarifa_auto;
            
            private global::System.Data.DataColumn columnTarifa6_act_tarifa_auto;
            
            private global::System.Data.DataColumn columnTarifa7_act_tarifa_auto;
            
            private global::System.Data.DataColumn columnTarifa8_act_tarifa_auto;
            
            private global::System.Data.DataColumn columnTarifa9_act_tarifa_auto;
            
            private global::System.Data.DataColumn columnTarifa10_act_tarifa_auto;
            
            private global::System.Data.DataColumn columnTarifa11_act_tarifa_auto;
            
            private global::System.Data.DataColumn columnTarifa12_act_tarifa_auto;
            
            private global::System.Data.DataColumn columnTarifa13_act_tarifa_auto;
            
            private global::System.Data.DataColumn columnTarifa14_act_tarifa_auto;
            
            private global::System.Data.DataColumn columnTarifa15_act_tarifa_auto;
            
            private global::System.Data.DataColumn columnTarifa16_act_tarifa_auto;
            
            private global::System.Data.DataColumn columnTarifa17_act_tarifa_auto;
            
            private global::System.Data.DataColumn columnTarifa18_act_tarifa_auto;
            
            private global::System.Data.DataColumn columnTarifa19_act_tarifa_auto;
            
            private global::System.Data.DataColumn columnTarifa20_act_tarifa_auto;
            
            private global::System.Data.DataColumn columnFk_grupo_iva_per_act_auto_tarifa;
            
            private global::System.Data.DataColumn columnNo_ver_docs_de_otro_repre;
            
            private global::System.Data.DataColumn columnNum_serie_cert_aeat;
            
            private global::System.Data.DataColumn columnrpt_pago_con_cheque;
            
            private global::System.Data.DataColumn columnprint_alb_liq_bascula;
            
            private global::System.Data.DataColumn columnFk_forma_pago_liq_inmediata;
            
            private global::System.Data.DataColumn columnPortador_obligatorio_bascula;
            
            private global::System.Data.DataColumn columnEmcs_modo_pruebas;
            
            private global::System.Data.DataColumn columnPrefijo_cc_socios;
            
            private global::System.Data.DataColumn columnFacturacion_solo_de_albaranes;
            
            private global::System.Data.DataColumn columnPunto_operacional;
            
            private global::System.Data.DataColumn columnSeres_ftp_host;
            
            private global::System.Data.DataColumn columnSeres_ftp_usuario;
            
            private global::System.Data.DataColumn columnSeres_ftp_password;
            
            private global::System.Data.DataColumn columnCodigo_ropo;
            
            private global::System.Data.DataColumn columnActivar_control_carga_fisica;
            
            private global::System.Data.DataColumn columnAlb_compra_su_referencia_obligatoria;
            
            private global::System.Data.DataColumn columnPermitir_borrar_traspasos;
            
            private global::System.Data.DataColumn columnTarifas_cantidad_compras;
            
            private global::System.Data.DataColumn columnTarifas_cantidad_ventas;
            
            private global::System.Data.DataColumn columnFk_arti_bonif_gobierno_gasoil;
            
            private global::System.Data.DataColumn columnPrecio_bonif_gobierno_gasoil;
            
            private global::System.Data.DataColumn columnprint_contrato_no_socio_no_liq_inmediata;
            
            private global::System.Data.DataColumn columnTarifa1_aplicar_recargo;
            
            private global::System.Data.DataColumn columnTarifa2_aplicar_recargo;
            
            private global::System.Data.DataColumn columnTarifa3_aplicar_recargo;
            
            private global::System.Data.DataColumn columnTarifa4_aplicar_recargo;
            
            private global::System.Data.DataColumn columnTarifa5_aplicar_recargo;
            
            private global::System.Data.DataColumn columnTarifa6_aplicar_recargo;
            
            private global::System.Data.DataColumn columnTarifa7_aplicar_recargo;
            
            private global::System.Data.DataColumn columnTarifa8_aplicar_recargo;
            
            private global::System.Data.DataColumn columnTarifa9_aplicar_recargo;
            
            private global::System.Data.DataColumn columnTarifa10_aplicar_recargo;
            
            private global::System.Data.DataColumn columnTarifa11_aplicar_recargo;
            
            private global::System.Data.DataColumn columnTarifa12_aplicar_recargo;
            
            private global::System.Data.DataColumn columnTarifa13_aplicar_recargo;
            
            private global::System.Data.DataColumn columnTarifa14_aplicar_recargo;
            
            private global::System.Data.DataColumn columnTarifa15_aplicar_recargo;
            
            private global::System.Data.DataColumn columnTarifa16_aplicar_recargo;
            
            private global::System.Data.DataColumn columnTarifa17_aplicar_recargo;
            
            private global::System.Data.DataColumn columnTarifa18_aplicar_recargo;
            
            private global::System.Data.DataColumn columnTarifa19_aplicar_recargo;
            
            private global::System.Data.DataColumn columnTarifa20_aplicar_recargo;
            
            private global::System.Data.DataColumn columnHacer_liq_albs_con_rend;
            
            private global::System.Data.DataColumn columnFk_forma_pago_liq_con_rend;
            
            private global::System.Data.DataColumn columnEstados_rvc_no_vinificar;
            
            private global::System.Data.DataColumn columnNo_validar_lote_utilizado;
            
            private global::System.Data.DataColumn columnNo_modificar_cod_barras_en_ft;
            
            private global::System.Data.DataColumn columnrpt_op_sat;
            
            private global::System.Data.DataColumn columnServicio_rest;
            
            private global::System.Data.DataColumn columnSeres_ftp_port;
            
            private global::System.Data.DataColumn columnrpt_diario_alb_cosecha;
            
            private global::System.Data.DataColumn columnrpt_diario_liquidaciones;
            
            private global::System.Data.DataColumn columnRegistro_productores_producto;
            
            private global::System.Data.DataColumn columnNombre_etiqueta_caja;
            
            private global::System.Data.DataColumn columnNombre_etiqueta_palet;
            
            private global::System.Data.DataColumn columnTipo_sec_bodega_brutos_igual_netos;
            
            private global::System.Data.DataColumn columnFilterEvaluationTriggerOnEnterKeyOrLeaveCell;
            
            private global::System.Data.DataColumn columnFk_libros_tipo_mov_traspasos;
            
            private global::System.Data.DataColumn columnDias_aviso_LOPD;
            
            private global::System.Data.DataColumn columnControl_integracion_analitica_alralia;
            
            private global::System.Data.DataColumn columnUtilizar_mapi;
            
            private global::System.Data.DataColumn columnNombre_etiqueta_caja_clarisoft;
            
            private global::System.Data.DataColumn columnNombre_etiqueta_palet_clarisoft;
            
            private global::System.Data.DataColumn columnTipo_monedero;
            
            private global::System.Data.DataColumn columnFk_articulo_envase_habitual_bigbag;
            
            private global::System.Data.DataColumn columnImagen_contrato_compra;
            
            private global::System.Data.DataColumn columnCodigo_empresa_doc_fogaiba;
            
            private global::System.Data.DataColumn columnImprimir_cheque_liq_inmediata;
            
            private global::System.Data.DataColumn columnrpt_alb_cosecha;
            
            private global::System.Data.DataColumn columnEmail_envio_tiquets;
            
            private global::System.Data.DataColumn columncobros_pagos_concepto_5fp;
            
            private global::System.Data.DataColumn columnCreacion_clientes_woo;
            
            private global::System.Data.DataColumn columnFirmafy_usuario;
            
            private global::System.Data.DataColumn columnFirmafy_password;
            
            private global::System.Data.DataColumn columnFirmafy_api_key;
            
            private global::System.Data.DataColumn columnFirmafy_email_recep_docs_firmados;
            
            private global::System.Data.DataColumn columnCalculo_peso_bruto_art_por_escandallo;
            
            private global::System.Data.DataColumn columnControl_borrar_copages_password;
            
            private global::System.Data.DataColumn columnPrefijo_cc_socios_cliente;
            
            private global::System.Data.DataColumn columnActivar_gestion_documentos_firmar;
            
            private global::System.Data.DataColumn columnFk_cc_desc_ventas_h_oper_monedero;
            
            private global::System.Data.DataColumn columnNetos_cereales_br_menos_hum;
            
            private global::System.Data.DataColumn columnUs_anawin;
            
            private global::System.Data.DataColumn columnPw_anawin;
            
            private global::System.Data.DataColumn columnFk_cc_gastos_int_aportaciones;
            
            private global::System.Data.DataColumn columnEmpresa_obligatoria_en_documentos;
            
            private global::System.Data.DataColumn columnFk_cc_efectos_pendientes_proveedor;
            
            private global::System.Data.DataColumn columnFk_envio_email_tipo;
            
            private global::System.Data.DataColumn columnFk_envio_email_puerto;
            
            private global::System.Data.DataColumn columnFk_envio_email_seguridad;
            
            private global::System.Data.DataColumn columnFk_envio_email_outlook_usuario;
            
            private global::System.Data.DataColumn columnFk_envio_email_outlook_client_id;
            
            private global::System.Data.DataColumn columnFk_envio_email_gmail_client_id;
            
            private global::System.Data.DataColumn columnFk_envio_email_gmail_client_secret;
            
            private global::System.Data.DataColumn columnTarifa_guardar_alb_compra;
            
            private global::System.Data.DataColumn columnno_cerrar_caja_sin_fact_resumen;
            
            private global::System.Data.DataColumn columnFirma_digital_fitos_con_carnet;
            
            private global::System.Data.DataColumn columnHolded_api_key;
            
            private global::System.Data.DataColumn columnSII_modo_pruebas;
            
            private global::System.Data.DataColumn columnTpv_imp_max_efectivo_real;
            
            private global::System.Data.DataColumn columnTpv_imp_max_FS_anonima;
            
            private global::System.Data.DataColumn columnTpv_imp_max_FS_nominativa;
            
            private global::System.Data.DataColumn columnCalculo_vales_centros_excluidos;
            
            private global::System.Data.DataColumn columnFk_tipo_mov_revalor_activo;
            
            private global::System.Data.DataColumn columnDesc_label_rep1;
            
            private global::System.Data.DataColumn columnDesc_label_rep2;
            
            private global::System.Data.DataColumn columnDesc_label_rep3;
            
            private global::System.Data.DataColumn columnDesc_label_rep4;
            
            private global::System.Data.DataColumn columnDesc_label_rep5;
            
            private global::System.Data.DataColumn columnMostrar_fito_registro_articulos_F12;
            
            private global::System.Data.DataColumn columnUsar_codigo_secundario_personas;
            
            private global::System.Data.DataColumn columnBusqueda_plantillas_reparto;
            
            private global::System.Data.DataColumn columnOdoo_url;
            
            private global::System.Data.DataColumn columnOdoo_base_datos;

            private global::System.Data.DataColumn columnOdoo_usuario;

            private global::System.Data.DataColumn columnOdoo_api_key;
        }
    }
}
