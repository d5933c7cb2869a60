/*
 * Declares Parametro, a single record type whose private fields hold a large set of setting values
 * (mostly strings, nullable numbers, nullable flags, dates and times), followed by references to
 * other entity types and an ObjectChangeTracker. The class is partial and implements
 * IObjectWithChangeTracker and INotifyPropertyChanged, so it can be passed to code that works
 * through those interfaces. The KnownType attributes tell DataContractSerializer which concrete
 * types it may meet in a Parametro object graph; a runtime type the serializer does not otherwise
 * expect must be declared this way, or serializing or deserializing the graph throws. None of the
 * fields has an initializer, so a new instance starts with every reference and every Nullable
 * field null, every bool false and every non-nullable byte at 0.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    [KnownType(typeof(Almacene))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Campañas))]
    [KnownType(typeof(Denom_origen))]
    [KnownType(typeof(Divisa))]
    [KnownType(typeof(Formas_de_pago))]
    [KnownType(typeof(Ivas_grupos_personas))]
    [KnownType(typeof(Libros_tipos_movimientos))]
    [KnownType(typeof(Mensaje))]
    [KnownType(typeof(Municipio))]
    [KnownType(typeof(Pais))]
    [KnownType(typeof(Tipos_mov_inmovilizado))]
    [KnownType(typeof(Perfiles_jornadas))]
    [KnownType(typeof(Plantillas_calidad))]
    [KnownType(typeof(Proyecto))]
    [KnownType(typeof(Series_copages))]
    [KnownType(typeof(Series_facturas_venta))]
    [KnownType(typeof(Series_facturas_compra))]
    [KnownType(typeof(Series_pedidos_compra))]
    [KnownType(typeof(Series_pedidos_venta))]
    [KnownType(typeof(Tipo_incidencia))]
    [KnownType(typeof(User))]
    [KnownType(typeof(Personas_grupos))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Personas_direcciones))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Empresa))]
    public partial class Parametro : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// A plain byte, not Nullable, so it always holds a value from 0 to 255 and starts at 0. A
        /// fresh instance and one whose value was set to 0 look the same, because this field cannot
        /// represent "no value" the way the Nullable fields below can.
        /// </summary>
        private byte _codigo;
        private string _descripcion;
        /// <summary>
        /// The address-part fields from here to _piso further down are all strings. _numero is text
        /// rather than a number, so a value such as "0012" or "12B" keeps its leading zeros and
        /// letters, and the type applies no numeric range.
        /// </summary>
        private string _via_publica;
        private string _direccion;
        private string _numero;
        private string _puerta;
        /// <summary>
        /// A nullable Guid, while _codigo_pais further down is a nullable short. The two code
        /// fields differ in type, so code that compares or copies codes must handle each type
        /// separately. In both, null is a third state distinct from any real value.
        /// </summary>
        private Nullable<System.Guid> _codigo_municipio;
        private string _municipio;
        /// <summary>
        /// Postal, comarca and province codes are strings, unlike the numeric _codigo_pais. Their
        /// length and digit format are not checked by the type, so "07001" and "7001" are different
        /// stored values.
        /// </summary>
        private string _codigo_postal;
        private string _codigo_comarca;
        private string _comarca;
        private string _codigo_provincia;
        private string _provincia;
        /// <summary>
        /// A short admits -32,768 to 32,767. A value of 40,000, for example, cannot be stored here
        /// without first changing the field's type.
        /// </summary>
        private Nullable<short> _codigo_pais;
        private string _pais;
        /// <summary>
        /// Holds a nullable short number, not a Divisa object, even though Divisa is one of the
        /// KnownType entries on the class; no field of type Divisa is declared in this list.
        /// </summary>
        private Nullable<short> _divisa;
        /// <summary>
        /// Account and concept settings are stored as free text. Their length, digits and any
        /// prefix structure are not enforced by the type, so a mistyped account string is stored as
        /// given.
        /// </summary>
        private string _cuenta_ganancias;
        private string _cuenta_perdidas;
        private string _cuenta_incobrables;
        private string _cuenta_contrapartida;
        private string _concepto_asiento_banco;
        private string _concepto_asiento_cliente;
        private string _concepto_asiento_diferencias;
        private string _ficheros_path;
        /// <summary>
        /// A nullable short, so the largest storable value is 32,767. The type also admits zero and
        /// negative values, and nothing in the declaration excludes them.
        /// </summary>
        private Nullable<short> _ficheros_max_mb;
        private string _ficheros_path_descargas;
        private string _twitterToken;
        private string _twitterSecretToken;
        /// <summary>
        /// A DateTime carries a Kind (Local, Utc or Unspecified), and nothing in this declaration
        /// fixes which one the stored value uses. Comparisons between two such dates ignore Kind,
        /// so mixing kinds can shift results by the local UTC offset.
        /// </summary>
        private Nullable<System.DateTime> _fecha_act_bd;
        private string _serie_facturas_venta;
        private Nullable<System.Guid> _fiscal_habitual;
        private Nullable<System.Guid> _envio_habitual;
        private Nullable<short> _busquedas_dias_atras;
        private string _ruta_documentacion;
        /// <summary>
        /// A byte array is a reference type. Assigning it to another variable shares the same bytes
        /// rather than copying them, so changing an element through either reference changes both.
        /// The field may be null, and the type sets no size limit.
        /// </summary>
        private byte[] _logo;
        /// <summary>
        /// Month counts held as nullable bytes: a value such as 12 or 24 fits, but anything above
        /// 255 cannot be stored, and null is distinct from 0.
        /// </summary>
        private Nullable<byte> _num_meses_grafico_ventas;
        private Nullable<byte> _num_meses_grafico_clientes;
        private Nullable<byte> _num_meses_cliente_inactivo;
        /// <summary>
        /// These three fields, a date, a nullable flag and a second date, are independent Nullable
        /// values. The types allow any combination, for example a flag of true with both dates
        /// null, so readers must not assume they are set together.
        /// </summary>
        private Nullable<System.DateTime> _fecha_ultima_impresion_auto;
        private Nullable<bool> _estado_imprimiendo;
        private Nullable<System.DateTime> _fecha_imprimiendo;
        private string _codigo_mensaje_factura_electronica;
        private string _ruta_certificado_firma_electronica;
        private string _password_certificado_firma_electronica;
        private string _serie_pres_venta;
        private string _serie_ped_venta;
        private string _serie_alb_venta;
        private string _serie_ped_compra;
        private string _serie_alb_compra;
        private string _serie_fac_compra;
        /// <summary>
        /// A nullable decimal, which keeps base-10 digits exactly; 0.1 is stored precisely, unlike
        /// in double. Null is distinct from 0m.
        /// </summary>
        private Nullable<decimal> _variable_t_student;
        private string _password_supervisor;
        private string _fk_serie_rec_fac_venta;
        private Nullable<System.DateTime> _fecha_desde_incidencias;
        private Nullable<System.DateTime> _fecha_cierre_incidencias;
        private string _sel_empresa_nombre;
        private string _sel_empresa_descripcion;
        /// <summary>
        /// One nullable flag per numbered tariff, kept as separate fields rather than an array.
        /// Tariffs 11 to 20 have their own block further down, so code that walks tariffs by number
        /// needs an explicit mapping to each of the twenty names. Null is a third state besides
        /// true and false.
        /// </summary>
        private Nullable<bool> _tarifa1_iva_incluido;
        private Nullable<bool> _tarifa2_iva_incluido;
        private Nullable<bool> _tarifa3_iva_incluido;
        private Nullable<bool> _tarifa4_iva_incluido;
        private Nullable<bool> _tarifa5_iva_incluido;
        private Nullable<bool> _tarifa6_iva_incluido;
        private Nullable<bool> _tarifa7_iva_incluido;
        private Nullable<bool> _tarifa8_iva_incluido;
        private Nullable<bool> _tarifa9_iva_incluido;
        private Nullable<bool> _tarifa10_iva_incluido;
        private string _fTP_host;
        private string _fTP_usuario;
        private string _fTP_password;
        private string _alralia_ruta_daconex;
        private string _alralia_ruta_bbdd;
        private string _alralia_codigo_empresa;
        /// <summary>
        /// Non-nullable bools, unlike most flags in this class. They start false and cannot express
        /// "not set", so false is also the value an unsaved or fresh instance reports.
        /// </summary>
        private bool _mostrar_solo_clientes_activos;
        private bool _lote_automatico_entradas;
        /// <summary>
        /// Format selectors such as this are nullable bytes. The type admits 0 to 255 plus null,
        /// and nothing here narrows them to a smaller set of values.
        /// </summary>
        private Nullable<byte> _formato_lote_entradas;
        private string _piso;
        private string _sel_empresa_cif;
        private string _sel_empresa_fax;
        private string _sel_empresa_telefono;
        private string _sel_empresa_email;
        private string _fk_tipo_incidencia_general;
        private string _fk_proyecto_general;
        private Nullable<byte> _tarifa_habitual_tpv;
        private string _serie_alb_venta_hoja_carga;
        /// <summary>
        /// Identifiers containing ñ, such as this one and the Campañas type in the attributes, are
        /// legal C# because identifiers may use Unicode letters. The source file must keep an
        /// encoding that preserves the character, or the name no longer matches its uses.
        /// </summary>
        private Nullable<int> _fk_campaña_actual;
        private string _lote_defecto_tpv;
        private Nullable<int> _fk_forma_pago_tpv;
        private string _serie_alb_venta_tpv;
        private string _cae1;
        private string _cae2;
        private string _codigo_autorizacion_eco;
        private string _codigo_autorizacion_ria;
        private string _id_agencia_aceite;
        private string _sepa_id_acreedor;
        private string _rpt_facturas_venta;
        private string _rpt_albaranes_venta;
        private string _datos_registro;
        private string _fk_serie_hoja_carga;
        /// <summary>
        /// Text for tariffs 1 to 10, matched to the flags above only by the number in each name.
        /// Descriptions 11 to 20 form a separate block later, so renumbering a tariff means editing
        /// fields in several blocks by hand.
        /// </summary>
        private string _desc_tarifa_1;
        private string _desc_tarifa_2;
        private string _desc_tarifa_3;
        private string _desc_tarifa_4;
        private string _desc_tarifa_5;
        private string _desc_tarifa_6;
        private string _desc_tarifa_7;
        private string _desc_tarifa_8;
        private string _desc_tarifa_9;
        private string _desc_tarifa_10;
        private string _rpt_pedidos_venta;
        private bool _imp_alb_desde_h_carga_independientes;
        private Nullable<int> _fk_campaña_portal_coopes;
        private string _contacto_portal_web;
        private bool _no_controlar_nif_personas;
        private string _rpt_facturas_compra;
        private string _rpt_albaranes_compra;
        private string _rpt_pedidos_compra;
        private bool _mostrar_peso_lineas;
        private string _rpt_presupuestos_venta;
        /// <summary>
        /// A second image-like byte array alongside _logo. The same reference semantics apply: it
        /// may be null, and assigning it shares the array rather than copying it.
        /// </summary>
        private byte[] _logo_largo;
        private Nullable<System.DateTime> _fecha_bloqueo;
        private bool _rec_precio_cero_facturar;
        private string _texto_promocion;
        private string _portal_web_titulo_inicial;
        private string _portal_asunto_email_comentario;
        private string _portal_mensaje_email_comentario;
        private string _portal_asunto_email_documento;
        private string _portal_mensaje_email_documento;
        private bool _portal_permitir_comentarios;
        private string _fk_articulo_acreedores_generico;
        /// <summary>
        /// A digit count held as a nullable byte, while _digitos_cuentas_contables further down
        /// uses a nullable int. The two digit settings therefore have different ranges, 0 to 255
        /// and about ±2.1 billion.
        /// </summary>
        private Nullable<byte> _digitos_codigo_persona;
        private string _portal_mensaje_renovacion_expediente;
        private string _alralia_ficheros_daconex;
        private string _password_excel_expedientes;
        private string _raiz_asientos_alralia;
        /// <summary>
        /// Several closing and cutoff dates are kept as separate nullable DateTime fields rather
        /// than one structure. Each can be null independently, and no ordering between them is
        /// enforced by the declarations.
        /// </summary>
        private Nullable<System.DateTime> _cierre_fact_recibidas;
        private Nullable<System.DateTime> _cierre_fact_emitidas;
        private Nullable<System.DateTime> _cierre_asientos;
        private bool _imp_cod_secundario_articulo;
        private bool _imp_cod_secundario_persona;
        private string _prefijo_cc_clientes;
        private string _prefijo_cc_proveedores;
        private Nullable<int> _digitos_cuentas_contables;
        private string _prefijo_cc_acreedores;
        private Nullable<System.DateTime> _fecha_cierre_expedientes;
        private Nullable<System.DateTime> _fecha_cierre_libros;
        private string _serie_facturas_cobros_anticipados;
        /// <summary>
        /// Purchase tariffs have only two numbered flags and two descriptions, unlike the twenty
        /// sales tariffs, so code shared between sales and purchase tariffs cannot use one index
        /// range for both.
        /// </summary>
        private Nullable<bool> _tarifa1_compra_iva_incluido;
        private Nullable<bool> _tarifa2_compra_iva_incluido;
        private string _desc_tarifa_compra_1;
        private string _desc_tarifa_compra_2;
        private string _fk_cc_dto_esp;
        private string _fk_cc_dto_pp;
        private string _uRL_Expedientes;
        private Nullable<System.DateTime> _cierre_ped_compra;
        private Nullable<System.DateTime> _cierre_alb_compra;
        private Nullable<System.DateTime> _cierre_pres_venta;
        private Nullable<System.DateTime> _cierre_ped_venta;
        private Nullable<System.DateTime> _cierre_alb_venta;
        private Nullable<bool> _guardar_en_calendario;
        private string _rpt_etiquetas_palets_marcas;
        /// <summary>
        /// A nullable int: null and 0 are distinct, and the type does not exclude negative values.
        /// </summary>
        private Nullable<int> _pesadas_tara;
        private string _rpt_hoja_carga;
        private bool _hoja_carga_no_imprimir_resum_transportista;
        private bool _activar_segundo_representante;
        private Nullable<System.DateTime> _fecha_cierre_albaranes_web;
        private string _rpt_facturas_simplificadas;
        private string _fk_tipo_mov_inversion;
        private string _fk_tipo_mov_amortizacion;
        private string _fk_tipo_mov_baja_activo;
        private string _activo_imp_pendiente_paso_bajo;
        private string _rpt_pedidos_venta_cliente;
        private Nullable<decimal> _factor_multiplicador_libros_kilos;
        private bool _no_cerrar_venc_reciprocos;
        private Nullable<int> _n_copias_ticket_tpv;
        private Nullable<int> _fk_tpv_fp_multiple;
        private string _fk_art_auto_prod_aceite;
        private Nullable<decimal> _pc_art_auto_prod_aceite;
        private string _fk_art_principal_prod_aceite;
        private Nullable<System.DateTime> _fecha_bloqueo_fact_simpl;
        /// <summary>
        /// A non-nullable byte, so it starts at 0 and always has a value. Any meaning given to
        /// particular numbers must be enforced outside the field, because the type accepts 0 to
        /// 255.
        /// </summary>
        private byte _aceite_granel_kilos_litros;
        private string _serie_contratos_compra;
        private string _cCPAE;
        private string _rpt_op_propuesta;
        private string _rpt_op_lanzamiento;
        private string _rpt_op_cierre;
        /// <summary>
        /// The ISO-prefixed fields from here to _iSO_op_cierre, plus four more later, are all
        /// strings with no format constraint from the type.
        /// </summary>
        private string _iSO_alb_venta;
        private string _iSO_fact_venta;
        private string _iSO_ped_venta;
        private string _iSO_fact_compra;
        private string _iSO_pres_venta;
        private string _iSO_palets_marcas;
        private string _iSO_hojas_carga;
        private string _iSO_fact_simp;
        private string _iSO_ped_venta_cli;
        private string _iSO_op_propuesta;
        private string _iSO_op_lanzamiento;
        private string _iSO_op_cierre;
        private string _fk_tipo_mov_alta_activo;
        /// <summary>
        /// A nullable byte, so a priority or mode value may be absent (null) as well as range from
        /// 0 to 255.
        /// </summary>
        private Nullable<byte> _prioridad_cuenta_contable;
        private Nullable<byte> _tratamiento_bultos_lineas;
        private Nullable<bool> _estadisticas;
        private Nullable<decimal> _pc_margen_tiempo_produccion;
        private Nullable<decimal> _pc_margen_materiales;
        private string _serie_contratos_venta;
        /// <summary>
        /// TimeSpan values are not limited to a single day: a TimeSpan of 25 hours or a negative
        /// one is representable. Nothing in these two fields guarantees that the start is earlier
        /// than the end.
        /// </summary>
        private Nullable<System.TimeSpan> _hora_inicio_descanso;
        private Nullable<System.TimeSpan> _hora_fin_descanso;
        private Nullable<bool> _control_fecha_prevista_oper_marcajes;
        private Nullable<bool> _control_orden_operaciones_marcajes;
        private string _serie_calidad;
        private string _iSO_ped_compra;
        private string _iSO_alb_compra;
        private string _iSO_contrato_compra;
        private string _iSO_contrato_venta;
        private string _rpt_etiquetas_bulto_alb_compra;
        private string _rpt_contrato_compra;
        private string _rpt_pedido_compra;
        private string _rpt_albaran_compra;
        private string _rpt_contrato_venta;
        private string _etiqueta_compra_texto_fila1;
        private string _etiqueta_compra_texto_fila2;
        private Nullable<byte> _etiqueta_compra_num_etiquetas_extra;
        private bool _permitir_lanzar_op_sin_lotes;
        private bool _permitir_borrar_reserva_lote;
        private bool _crear_preseleccion_lotes_auto;
        /// <summary>
        /// Non-nullable bytes like this one and the two below it start at 0. Code reading a new
        /// instance gets 0, not an "unset" marker.
        /// </summary>
        private byte _formato_propuesta_lote_cierre_op;
        private bool _recuperar_cantidad_copage;
        private bool _sistema_leidos_activado;
        private bool _no_imprimir_propuesta_op;
        private bool _no_imprimir_lanzamiento_op;
        private bool _no_imprimir_cierre_op;
        private bool _comprobar_lotes_al_mostrar_cierre_op;
        private string _rpt_copages;
        private string _iSO_copages;
        private Nullable<byte> _estado_copage_defecto;
        /// <summary>
        /// A nullable short with the same range as the other short fields, -32,768 to 32,767.
        /// </summary>
        private Nullable<short> _dO_Vino_General;
        private Nullable<bool> _expediente_solo_autor_supervisor;
        private byte _tipo_agrup_hoja_carga_albaran;
        private byte _formato_propuesta_lote_etiqueta_cierre_op;
        private string _fk_almacen_habitual;
        private bool _control_almacenes_vacios;
        private bool _generar_calidad_almacenes_vacios;
        private string _fk_plantilla_almacenes_vacios;
        private Nullable<decimal> _pc_mermas_ops;
        private bool _activar_tactil_ops;
        private bool _mostrar_solo_articulos_activos;
        private bool _mostrar_estoc_ped_venta;
        private bool _control_ops_sin_semis_ni_graneles;
        private bool _control_pmp_lote_inventarios;
        private string _fk_libros_tipo_mov_compra;
        private string _fk_libros_tipo_mov_venta;
        private string _fk_libros_tipo_mov_op;
        private string _fk_zona_vinicola_habitual;
        private string _registro_oficial_materia_vegetal;
        private Nullable<bool> _iva_criterio_caja;
        private Nullable<bool> _alb_venta_no_mostrar_almacen;
        private Nullable<bool> _alb_venta_no_mostrar_lote_interno;
        private Nullable<bool> _solo_reg_palet_no_cierre_parcial;
        private string _fk_art_ove_conv;
        private string _fk_art_ove_eco;
        private Nullable<bool> _activar_cantidad2_precio2_docs;
        private Nullable<bool> _activar_expedientes;
        private Nullable<bool> _bloquear_fechas_horas_cierre_op;
        /// <summary>
        /// Another byte array, with the same rules as _logo: shared by reference on assignment, may
        /// be null, and no size limit.
        /// </summary>
        private byte[] _firma;
        private string _fk_articulo_gasoil_bonificado;
        private string _rpt_etiquetas_palet_interna;
        private Nullable<byte> _num_etiquetas_x_palet;
        private string _serie_hojas_carga_web;
        private Nullable<int> _centro_hojas_carga_web;
        private string _rpt_marcas_palets_mod_1;
        private string _fk_cc_irpf;
        private string _rpt_etiquetas_estanteria;
        private string _rpt_pago_cuenta;
        private string _rpt_liquidacion;
        private Nullable<System.DateTime> _fecha_cierre_inmovilizado;
        /// <summary>
        /// The name contains ñ, like _fk_campaña_actual above, and the same encoding requirement
        /// applies.
        /// </summary>
        private Nullable<bool> _control_añada_obligatoria;
        private string _rpt_extracto_simple;
        private string _serie_inventario_web;
        private Nullable<int> _centro_inventario_web;
        private string _fk_persona_publico_buzon;
        private Nullable<System.DateTime> _fecha_control_cierre_movimientos;
        private Nullable<bool> _deshabilitar_generar_facturas_hoja_carga;
        private Nullable<bool> _deshabilitar_aragones_hoja_carga;
        private Nullable<bool> _deshabilitar_marca_palets_hoja_carga;
        private Nullable<byte> _tarifa_base_venta;
        private Nullable<bool> _proponer_ficha_segun_centro;
        /// <summary>
        /// A nullable decimal followed by a nullable int counter. The int tops out at
        /// 2,147,483,647, and in C#'s default unchecked context adding 1 to that wraps to
        /// -2,147,483,648 instead of throwing.
        /// </summary>
        private Nullable<decimal> _calculo_vales_cada;
        private Nullable<int> _calculo_vales_ultimo_numero;
        private string _calculo_vales_descripcion;
        private Nullable<bool> _calculo_vales_en_tickets;
        private Nullable<bool> _calculo_vales_copia_extra_ticket;
        private string _nombre_bd_agrobanc;
        private Nullable<bool> _permitir_borrar_componentes_en_cierre;
        private Nullable<int> _fk_user_incidencia_mailing;
        private string _fk_tipo_incidencia_mailing;
        private string _fk_proyecto_mailing;
        /// <summary>
        /// A non-nullable byte starting at 0. The type accepts 0 to 255, so nothing in the
        /// declaration limits it to the two values its name lists.
        /// </summary>
        private byte _rend_aceite_0_kilos_1_litros;
        /// <summary>
        /// Password-named settings like this one are stored as ordinary strings in the same
        /// instance as every other setting.
        /// </summary>
        private string _password_control;
        private Nullable<bool> _control_borrar_op_cierre_password;
        private Nullable<bool> _control_borrar_op_lanzamiento_password;
        private bool _validar_reservas;
        private bool _validar_estoc_futuro;
        private string _rpt_liquidacion_bodega;
        private string _rpt_liquidacion_almazara;
        private string _rpt_liquidacion_fruta_seca;
        private string _rpt_liquidacion_fruta_dulce;
        private string _rpt_liquidacion_cereales;
        private string _rpt_liquidacion_huerta;
        /// <summary>
        /// Nullable flags such as this carry three states. `if (x == true)` treats null as false,
        /// whereas `x.Value` throws InvalidOperationException on null.
        /// </summary>
        private Nullable<bool> _generacion_FT_guardar_art;
        private string _codigo_persona_directorio;
        private Nullable<byte> _necesidades_simulacion_tipo_ficha;
        private string _app_proyecto;
        private string _app_tipo_incidencia;
        private Nullable<short> _app_codigo_reparto;
        private string _email_alertas;
        private string _fk_cc_iva_a_compensar;
        /// <summary>
        /// Two non-nullable stock-validation flags follow the nullable ones above. They start
        /// false, so a fresh instance reports them as off.
        /// </summary>
        private bool _control_estoc_temporal_documento;
        private bool _validar_estoc_futuro_articulo_global;
        private Nullable<bool> _generar_mov_picos_cerrar_op;
        private string _fk_almacen_picos;
        private Nullable<bool> _habilitar_precio_hojas_carga;
        private string _fk_serie_copage_picos;
        private string _rpt_ficha_tecnica;
        private Nullable<bool> _ops_ref_numerica_obligatoria;
        /// <summary>
        /// A non-nullable byte selector, 0 by default.
        /// </summary>
        private byte _tipo_logo_habitual;
        private string _fk_libros_tipo_mov_cosecha;
        private Nullable<bool> _no_validar_ni_imprimir_alb_venta_al_facturarlo;
        private Nullable<bool> _ug_fe;
        private string _fk_libros_tipo_mov_copage;
        private Nullable<bool> _auditoria_menus;
        private string _auditoria_menus_usuarios;
        /// <summary>
        /// Margins held as nullable bytes, from 0 to 255. A margin of 300, for example, cannot be
        /// stored.
        /// </summary>
        private Nullable<byte> _calculo_horarios_margen_superior;
        private Nullable<byte> _calculo_horarios_margen_inferior;
        private Nullable<bool> _comprobacion_linea_pedido_parcial_en_carga;
        private string _direccion_web_portal;
        private Nullable<bool> _fac_venta_numero_por_serie_año;
        private Nullable<bool> _paso_factura_solo_desde_alb;
        /// <summary>
        /// The night-time window is split: its start is here, but its end is _fin_horario_nocturno
        /// several lines below, after the four signature strings. Both are nullable TimeSpans with
        /// no ordering constraint between them.
        /// </summary>
        private Nullable<System.TimeSpan> _inicio_horario_nocturno;
        /// <summary>
        /// Four numbered signature strings as separate fields. Like the tariffs, indexing them by
        /// number requires mapping each name.
        /// </summary>
        private string _op_lanz_firma_1;
        private string _op_lanz_firma_2;
        private string _op_lanz_firma_3;
        private string _op_lanz_firma_4;
        /// <summary>
        /// End of the window started by _inicio_horario_nocturno. If the start is later than the
        /// end, the type still accepts both values.
        /// </summary>
        private Nullable<System.TimeSpan> _fin_horario_nocturno;
        private Nullable<bool> _mostrar_negativos_en_f12;
        private Nullable<bool> _permitir_generar_pesadas_directas;
        private Nullable<bool> _ops_no_borrar_lotes_mat_prima_enos;
        private Nullable<bool> _permitir_pesos_sin_ops;
        /// <summary>
        /// A nullable decimal; it keeps exact base-10 fractions and null is distinct from zero.
        /// </summary>
        private Nullable<decimal> _incid_marcajes_pc_dif_listado;
        private Nullable<int> _n_copias_albaran_tpv;
        private Nullable<int> _cp_fraccion_minutos;
        private Nullable<int> _cp_desprecio_primeros_minutos;
        /// <summary>
        /// Two dates and a user string for the same closing event are independent fields. Either
        /// date can be null while the other is set, and the user string can be null or empty
        /// regardless of the dates.
        /// </summary>
        private Nullable<System.DateTime> _fecha_ult_cierre_inv;
        private string _usuario_ult_cierre_inv;
        private Nullable<System.DateTime> _fecha_real_ult_cierre_inv;
        private Nullable<int> _pesadas_minimas_generar_pesos_directo;
        private string _emails_notif_vacaciones_web;
        private Nullable<bool> _no_proponer_num_sellos;
        private Nullable<bool> _num_auto_ing_fac_compra_liqs;
        private Nullable<bool> _rec_precio_cero_facturar_compras;
        private string _fk_perfil_solicitud_vacaciones;
        private string _texto_portada_web;
        private Nullable<bool> _regrabar_precios_alb_venta_con_fact;
        private Nullable<bool> _regrabar_precios_alb_compra_con_fact;
        private Nullable<bool> _pagos_cuenta_pc_vencimientos;
        /// <summary>
        /// The vd_ settings mix types: strings, nullable ints, a nullable byte and a nullable
        /// short. Values copied between them need conversion and can overflow, for example any int
        /// above 255 into the byte field.
        /// </summary>
        private string _vd_cc_personas;
        private Nullable<int> _vd_fp_habitual;
        private Nullable<int> _vd_grupo_per_venta_domicilio;
        private string _vd_serie_pedidos;
        private Nullable<byte> _vd_num_tarifa;
        private string _vd_raiz_personas;
        private string _vd_art_gastos_envio;
        private Nullable<int> _vd_forma_pago_importes;
        private Nullable<short> _vd_grupo_iva_venta_domicilio;
        private string _bascula_rpt_alb_cosecha;
        private Nullable<byte> _bascula_num_copias_alb_cosecha;
        private Nullable<bool> _fV_control_representante_vacio;
        private string _rpt_etiquetas_entrada_palet_interna;
        private string _woo_Url;
        private string _woo_Usuario;
        private string _woo_Clave;
        /// <summary>
        /// A nullable byte, matching _digitos_codigo_persona rather than the int used for account
        /// digits.
        /// </summary>
        private Nullable<byte> _digitos_codigo_articulo;
        private string _fk_almacen_variedad_prioritaria;
        private Nullable<bool> _limite_do_variedad;
        private Nullable<bool> _limite_do_municipio_variedad;
        private Nullable<bool> _limite_parcela_vitivinicola;
        private string _woo_Auth;
        private Nullable<bool> _control_grado_por_do;
        private Nullable<bool> _quitar_do_por_debajo_minimo;
        private Nullable<bool> _no_logo_tiquet;
        private Nullable<bool> _no_actualitzar_FT_Articulos;
        private string _mailJet_ClaveAPI;
        private string _mailJet_ClaveSecreta;
        private string _bDD_Alta_Clientes;
        private string _bDD_Alta_Articulos;
        /// <summary>
        /// Tariffs 11 to 20 continue the numbered flags of tariffs 1 to 10 in a separate block.
        /// Code that assumes ten tariffs will miss these fields.
        /// </summary>
        private Nullable<bool> _tarifa11_iva_incluido;
        private Nullable<bool> _tarifa12_iva_incluido;
        private Nullable<bool> _tarifa13_iva_incluido;
        private Nullable<bool> _tarifa14_iva_incluido;
        private Nullable<bool> _tarifa15_iva_incluido;
        private Nullable<bool> _tarifa16_iva_incluido;
        private Nullable<bool> _tarifa17_iva_incluido;
        private Nullable<bool> _tarifa18_iva_incluido;
        private Nullable<bool> _tarifa19_iva_incluido;
        private Nullable<bool> _tarifa20_iva_incluido;
        /// <summary>
        /// Descriptions for tariffs 11 to 20, matched to the flags just above by the number in each
        /// name.
        /// </summary>
        private string _desc_tarifa_11;
        private string _desc_tarifa_12;
        private string _desc_tarifa_13;
        private string _desc_tarifa_14;
        private string _desc_tarifa_15;
        private string _desc_tarifa_16;
        private string _desc_tarifa_17;
        private string _desc_tarifa_18;
        private string _desc_tarifa_19;
        private string _desc_tarifa_20;
        private Nullable<bool> _modif_alb_cosecha_con_liqs;
        private Nullable<bool> _alralia64;
        private string _alralia_nombre_conexion;
        private string _alralia_usuario;
        /// <summary>
        /// Another identifier containing ñ; the encoding requirement noted for _fk_campaña_actual
        /// applies here as well.
        /// </summary>
        private string _alralia_contraseña;
        private Nullable<byte> _tipo_dto_venta_intranet;
        private Nullable<short> _alta_cliente_grupo_iva;
        private Nullable<bool> _ejecutar_daconex_lanzador_en_local;
        private string _rpt_carga_descarga;
        private Nullable<bool> _alralia_ejecucion_local;
        private string _plantilla_cliente_alta;
        private Nullable<bool> _alralia32_dawin;
        private Nullable<bool> _copiar_notas_cliente_en_pedido;
        private string _codigo_empresa_safata;
        private string _plantilla_cliente_Woo;
        private Nullable<int> _centro_Woo;
        private Nullable<bool> _woo_cliente_con_nif;
        private Nullable<byte> _woo_tipo_cod_articulo;
        private Nullable<bool> _almazara_calculo_netos_est_rend_ind;
        private string _auto_nom_emp_aux;
        private string _auto_codigo_persona_emp_aux;
        private string _desc_ultimo_recalculo;
        private Nullable<bool> _habilitar_fecha_entrega_lineas;
        private Nullable<bool> _no_dejar_modif_precios_alb_cosecha;
        /// <summary>
        /// Unlike the VAT flags and descriptions, this per-tariff flag set runs from 1 to 20 in one
        /// contiguous block, so the tariff blocks are not laid out alike.
        /// </summary>
        private Nullable<bool> _tarifa1_act_tarifa_auto;
        private Nullable<bool> _tarifa2_act_tarifa_auto;
        private Nullable<bool> _tarifa3_act_tarifa_auto;
        private Nullable<bool> _tarifa4_act_tarifa_auto;
        private Nullable<bool> _tarifa5_act_tarifa_auto;
        private Nullable<bool> _tarifa6_act_tarifa_auto;
        private Nullable<bool> _tarifa7_act_tarifa_auto;
        private Nullable<bool> _tarifa8_act_tarifa_auto;
        private Nullable<bool> _tarifa9_act_tarifa_auto;
        private Nullable<bool> _tarifa10_act_tarifa_auto;
        private Nullable<bool> _tarifa11_act_tarifa_auto;
        private Nullable<bool> _tarifa12_act_tarifa_auto;
        private Nullable<bool> _tarifa13_act_tarifa_auto;
        private Nullable<bool> _tarifa14_act_tarifa_auto;
        private Nullable<bool> _tarifa15_act_tarifa_auto;
        private Nullable<bool> _tarifa16_act_tarifa_auto;
        private Nullable<bool> _tarifa17_act_tarifa_auto;
        private Nullable<bool> _tarifa18_act_tarifa_auto;
        private Nullable<bool> _tarifa19_act_tarifa_auto;
        private Nullable<bool> _tarifa20_act_tarifa_auto;
        private Nullable<short> _fk_grupo_iva_per_act_auto_tarifa;
        private Nullable<bool> _no_ver_docs_de_otro_repre;
        private string _num_serie_cert_aeat;
        private string _rpt_pago_con_cheque;
        private Nullable<bool> _print_alb_liq_bascula;
        private Nullable<int> _fk_forma_pago_liq_inmediata;
        private Nullable<bool> _portador_obligatorio_bascula;
        private Nullable<bool> _emcs_modo_pruebas;
        private string _prefijo_cc_socios;
        private Nullable<bool> _facturacion_solo_de_albaranes;
        private string _punto_operacional;
        private string _seres_ftp_host;
        private string _seres_ftp_usuario;
        private string _seres_ftp_password;
        private string _codigo_ropo;
        private Nullable<bool> _activar_control_carga_fisica;
        private Nullable<bool> _alb_compra_su_referencia_obligatoria;
        private Nullable<bool> _permitir_borrar_traspasos;
        private Nullable<bool> _tarifas_cantidad_compras;
        private Nullable<bool> _tarifas_cantidad_ventas;
        private string _fk_arti_bonif_gobierno_gasoil;
        private Nullable<decimal> _precio_bonif_gobierno_gasoil;
        private Nullable<bool> _print_contrato_no_socio_no_liq_inmediata;
        /// <summary>
        /// A further per-tariff block from 1 to 20. Each nullable flag is independent of the same
        /// tariff's other flags.
        /// </summary>
        private Nullable<bool> _tarifa1_aplicar_recargo;
        private Nullable<bool> _tarifa2_aplicar_recargo;
        private Nullable<bool> _tarifa3_aplicar_recargo;
        private Nullable<bool> _tarifa4_aplicar_recargo;
        private Nullable<bool> _tarifa5_aplicar_recargo;
        private Nullable<bool> _tarifa6_aplicar_recargo;
        private Nullable<bool> _tarifa7_aplicar_recargo;
        private Nullable<bool> _tarifa8_aplicar_recargo;
        private Nullable<bool> _tarifa9_aplicar_recargo;
        private Nullable<bool> _tarifa10_aplicar_recargo;
        private Nullable<bool> _tarifa11_aplicar_recargo;
        private Nullable<bool> _tarifa12_aplicar_recargo;
        private Nullable<bool> _tarifa13_aplicar_recargo;
        private Nullable<bool> _tarifa14_aplicar_recargo;
        private Nullable<bool> _tarifa15_aplicar_recargo;
        private Nullable<bool> _tarifa16_aplicar_recargo;
        private Nullable<bool> _tarifa17_aplicar_recargo;
        private Nullable<bool> _tarifa18_aplicar_recargo;
        private Nullable<bool> _tarifa19_aplicar_recargo;
        private Nullable<bool> _tarifa20_aplicar_recargo;
        private Nullable<bool> _hacer_liq_albs_con_rend;
        private Nullable<int> _fk_forma_pago_liq_con_rend;
        private string _estados_rvc_no_vinificar;
        private Nullable<bool> _no_validar_lote_utilizado;
        private Nullable<bool> _no_modificar_cod_barras_en_ft;
        private string _rpt_op_sat;
        private Nullable<bool> _servicio_rest;
        /// <summary>
        /// A nullable int, although TCP ports only go from 0 to 65535. The type admits values
        /// outside that range, and null is distinct from any port.
        /// </summary>
        private Nullable<int> _seres_ftp_port;
        private string _rpt_diario_alb_cosecha;
        private string _rpt_diario_liquidaciones;
        private string _registro_productores_producto;
        private string _nombre_etiqueta_caja;
        private string _nombre_etiqueta_palet;
        private Nullable<bool> _tipo_sec_bodega_brutos_igual_netos;
        /// <summary>
        /// The only field name in camel case; it is still an ordinary nullable flag like the
        /// others.
        /// </summary>
        private Nullable<bool> _filterEvaluationTriggerOnEnterKeyOrLeaveCell;
        private string _fk_libros_tipo_mov_traspasos;
        private Nullable<int> _dias_aviso_LOPD;
        private string _nombre_etiqueta_caja_clarisoft;
        private string _nombre_etiqueta_palet_clarisoft;
        private Nullable<byte> _tipo_monedero;
        private string _fk_articulo_envase_habitual_bigbag;
        /// <summary>
        /// A byte array with the same sharing and null rules as _logo and _firma.
        /// </summary>
        private byte[] _imagen_contrato_compra;
        private Nullable<int> _codigo_empresa_doc_fogaiba;
        private Nullable<bool> _imprimir_cheque_liq_inmediata;
        private string _rpt_alb_cosecha;
        private string _email_envio_tiquets;
        private Nullable<bool> _cobros_pagos_concepto_5fp;
        private Nullable<byte> _creacion_clientes_woo;
        private string _firmafy_usuario;
        private string _firmafy_password;
        private string _firmafy_api_key;
        private string _firmafy_email_recep_docs_firmados;
        private Nullable<bool> _calculo_peso_bruto_art_por_escandallo;
        private Nullable<bool> _control_borrar_copages_password;
        private string _prefijo_cc_socios_cliente;
        private Nullable<bool> _activar_gestion_documentos_firmar;
        private string _fk_cc_desc_ventas_h_oper_monedero;
        private Nullable<bool> _netos_cereales_br_menos_hum;
        private string _us_anawin;
        private string _pw_anawin;
        private string _fk_cc_gastos_int_aportaciones;
        private Nullable<bool> _empresa_obligatoria_en_documentos;
        private string _fk_cc_efectos_pendientes_proveedor;
        private Nullable<byte> _fk_envio_email_tipo;
        /// <summary>
        /// The email-sending settings mix a nullable int for the port with nullable bytes for the
        /// type and security selectors. The byte fields accept 0 to 255, and the port field has the
        /// same range mismatch as _seres_ftp_port.
        /// </summary>
        private Nullable<int> _fk_envio_email_puerto;
        private Nullable<byte> _fk_envio_email_seguridad;
        private string _fk_envio_email_outlook_usuario;
        private string _fk_envio_email_outlook_client_id;
        private string _fk_envio_email_gmail_client_id;
        private string _fk_envio_email_gmail_client_secret;
        private Nullable<byte> _tarifa_guardar_alb_compra;
        private Nullable<bool> _no_cerrar_caja_sin_fact_resumen;
        private Nullable<bool> _firma_digital_fitos_con_carnet;
        private string _holded_api_key;
        private Nullable<bool> _sII_modo_pruebas;
        /// <summary>
        /// Amount limits held as nullable decimals. Null means no value is set, which differs from
        /// a limit of 0m.
        /// </summary>
        private Nullable<decimal> _tpv_imp_max_efectivo_real;
        private Nullable<decimal> _tpv_imp_max_FS_anonima;
        private Nullable<decimal> _tpv_imp_max_FS_nominativa;
        private string _calculo_vales_centros_excluidos;
        private string _fk_tipo_mov_revalor_activo;
        /// <summary>
        /// Five numbered label descriptions as separate string fields, indexed only by the digit in
        /// each name.
        /// </summary>
        private string _desc_label_rep1;
        private string _desc_label_rep2;
        private string _desc_label_rep3;
        private string _desc_label_rep4;
        private string _desc_label_rep5;
        private bool _mostrar_fito_registro_articulos_F12;
        /// <summary>
        /// A non-nullable bool and a non-nullable byte, both starting at their defaults: false and
        /// 0.
        /// </summary>
        private bool _usar_codigo_secundario_personas;
        private byte _busqueda_plantillas_reparto;
        private string _odoo_url;
        private string _odoo_base_datos;
        private string _odoo_usuario;
        private string _odoo_api_key;
        private Nullable<bool> _rvc_modo_pruebas;
        private string _reto_usuario;
        private string _reto_password;
        private string _codigo_empresa_A3;
        private Nullable<bool> _no_proponer_codigo_persona;
        private Nullable<bool> _no_proponer_codigo_articulo;
        private string _serie_inventario_ciclico;
        /// <summary>
        /// A nullable int count followed by two nullable decimal thresholds. Each can be null
        /// independently of the others.
        /// </summary>
        private Nullable<int> _inventario_ciclico_num_articulos;
        private Nullable<decimal> _inventario_ciclico_umbral_pct;
        private Nullable<decimal> _inventario_ciclico_umbral_cantidad;
        /// <summary>
        /// From here on, the fields hold object references rather than scalar values, and all of
        /// them start null. Several types occur more than once: Libros_tipos_movimientos five
        /// times, Tipos_mov_inmovilizado five, Series_facturas_venta three, and Proyecto,
        /// Series_copages, Series_pedidos_venta, Tipo_incidencia, Personas_direcciones and
        /// Asientos_cuentas_contables twice each. The fields are told apart only by their suffixes,
        /// so code must choose a field by name, not by type.
        /// </summary>
        private Libros_tipos_movimientos _libros_tipos_movimientos1;
        private Libros_tipos_movimientos _libros_tipos_movimientos2;
        private Libros_tipos_movimientos _libros_tipos_movimientos3;
        private Libros_tipos_movimientos _libros_tipos_movimientos4;
        private Mensaje _mensaje;
        /// <summary>
        /// _municipio1 and _pais1 sit beside the string fields _municipio and _pais declared above.
        /// The suffix is what separates each object reference from its same-named string.
        /// </summary>
        private Municipio _municipio1;
        private Pais _pais1;
        private Tipos_mov_inmovilizado _tipos_mov_inmovilizado;
        private Tipos_mov_inmovilizado _tipos_mov_inmovilizado1;
        private Tipos_mov_inmovilizado _tipos_mov_inmovilizado2;
        private Tipos_mov_inmovilizado _tipos_mov_inmovilizado3;
        private Perfiles_jornadas _perfiles_jornadas;
        private Plantillas_calidad _plantillas_calidad;
        private Proyecto _proyecto;
        private Proyecto _proyecto1;
        private Series_copages _series_copages;
        private Series_facturas_venta _series_facturas_venta;
        private Series_facturas_compra _series_facturas_compra;
        private Series_facturas_venta _series_facturas_venta1;
        private Series_facturas_venta _series_facturas_venta2;
        private Series_pedidos_compra _series_pedidos_compra;
        private Series_pedidos_venta _series_pedidos_venta;
        private Tipo_incidencia _tipo_incidencia;
        private Tipo_incidencia _tipo_incidencia1;
        private User _user;
        private Personas_grupos _personas_grupos;
        private Series_pedidos_venta _series_pedidos_venta1;
        private Centro _centro;
        private Ivas_grupos_personas _ivas_grupos_personas1;
        private Personas_direcciones _personas_direcciones;
        private Personas_direcciones _personas_direcciones1;
        /// <summary>
        /// A fifth Libros_tipos_movimientos reference, declared away from the first four. It is
        /// counted among them when looking for every field of that type.
        /// </summary>
        private Libros_tipos_movimientos _libros_tipos_movimientos5;
        /// <summary>
        /// Suffixes such as 51, 9 and 91 are part of the identifiers. They are neither an index nor
        /// a count and must be used exactly as written.
        /// </summary>
        private Articulo _articulo51;
        private Persona _persona;
        private Asientos_cuentas_contables _asientos_cuentas_contables9;
        private Asientos_cuentas_contables _asientos_cuentas_contables91;
        /// <summary>
        /// A fifth Tipos_mov_inmovilizado reference, separate from the four declared earlier.
        /// </summary>
        private Tipos_mov_inmovilizado _tipos_mov_inmovilizado4;
        private Series_copages _series_copages1;
        private Empresa _empresa;
        /// <summary>
        /// Holds an ObjectChangeTracker, the type named alongside the IObjectWithChangeTracker
        /// interface the class implements. With no initializer, it is null on a new instance.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    }
}
