/*
 * Holds the state of a Persona entity as a flat set of scalar fields, single references to related
 * entities, TrackableCollection fields for related sets, an ObjectChangeTracker and four extra
 * fields marked for serialization. No methods appear here, so every value starts at its language
 * default (null, false, zero or no value) until something assigns it. The class lists
 * data-contract known types and implements IObjectWithChangeTracker and INotifyPropertyChanged, so
 * instances can pass through a DataContractSerializer and report changes to bindings. Many related
 * entities can point at Persona, and Persona points at other Persona instances, so the object
 * graph may contain cycles.
 */
namespace CalreNix
{
// KnownTypeAttribute tells a DataContractSerializer which concrete types it may meet in a Persona
// graph besides the declared ones. A runtime type that differs from its declared type and is not
// listed makes serialization fail with a SerializationException. Every entity type held by a
// reference or TrackableCollection field below appears in this list, Persona itself included, so a
// new entity-typed field usually brings a new entry here. The order of the entries has no effect.
[
System.Runtime.Serialization.KnownTypeAttribute(typeof(Activo)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Alb_compra)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Alb_compra_lineas)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Alb_compra_previo)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Alb_liq)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Alb_liq_lin_part)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Alb_venta)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Articulo)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Articulos_referencia_persona)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Asientos_codigos_reparto)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Asientos_cuentas_contables)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Cargas_descargas)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(cartera_vencimientos)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Centro)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Contratos_venta)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Copage)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Cuentas_banco_empresa)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Dav)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Divisa)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Doc_transporte)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Documentacion)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Dtos_articulo_persona)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Emcs)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Empresa)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Etiquetas_palets)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Expediente)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Expediente_tecnico)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Fac_compra)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Fac_compra_lineas)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Facturas_simpl_cabecera)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Facturas_venta)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Fichaje)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Finca)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Formas_de_pago)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(FT_articulos)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Hoja_carga_cabecera)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Hoja_carga_linea)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Idioma)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Incidencia)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Incoterm)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Irpf_externos)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Iva)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Ivas_grupos_personas)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Libros_movimientos)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Liquidacione)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Lote)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Maquinas_operaciones)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Marca)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Movimiento)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Movs_monedero)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Oferta)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Op)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(OP_control_pesos_cabecera)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Operario)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Pagos_cuenta)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Pais)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Palet)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Parametro)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Ped_compra)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Ped_compra_previo)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Ped_venta)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Ped_venta_previo)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Persona_certificado_do)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Persona_socio)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Personas_cuentas)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Personas_campos_usuario)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Personas_grupos_comisiones)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Persona)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Personas_contactos)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Personas_direcciones)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Personas_imagenes)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Personas_mensajes)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Personas_grupos_contables)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Personas_grupos_dto)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Personas_tipos)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Porte)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Series_facturas_compra)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Series_facturas_venta)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Series_pedidos_compra)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Series_pedidos_venta)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Personas_tarjetas)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Personas_terceros)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Tipos_cyc)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Plantilla_alb_liq_per_sec_camp)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Plantillas_calidad)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Pres_venta)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Previsiones_lineas)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Previsione)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Procesos_tiquets)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Productore)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Proyecto)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Proyectos_articulos)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Proyectos_personas)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Relacion_personas)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Rendimientos_industriales)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Representante_visita)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Retencione)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Safata)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Tarifas_articulo_persona)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Traspaso)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(User)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Usuario_persona)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Personas_grupos)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Personas_grupos_articulos)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Firmas_digitales_docs)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Docs_firmar)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Ps_calidad)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Calidad)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Contacto)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Personas_articulos)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Ped_compra_lineas)),
System.Runtime.Serialization.KnownTypeAttribute(typeof(Ped_venta_lineas))]
public partial class Persona : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
{
    // Strings here default to null, not to an empty string, so code reading _codigo or any other
    // string field before it is set gets null; null and an empty string are different values when
    // compared with == or Equals.
    private string _codigo;
    private string _razon_social;
    // Nullable<bool> has three states, true, false and no value, unlike the plain bool flags that
    // follow, which can only be true or false and start false. In a condition, _persona_juridica
    // == true is false both for false and for no value, while reading .Value when there is no
    // value throws InvalidOperationException.
    private System.Nullable<bool> _persona_juridica;
    // These six role flags are independent bools, so one Persona can be socio, cliente, proveedor,
    // transportista and representante at once; the field types allow any combination, including
    // all six false, which is also the starting state.
    private bool _socio;
    private bool _cliente;
    private bool _proveedor;
    private bool _transportista;
    private bool _representante;
    private bool _cliente_seccion_credito;
    // _nombre, _apellido1 and _apellido2 are three separate strings next to _razon_social, and any
    // of them may be null on its own. Joining them with + treats each null as empty text rather
    // than throwing, so a with a null surname gives a followed by a space.
    private string _nombre;
    private string _apellido1;
    private string _apellido2;
    private string _tipo_identificacion;
    private string _identificacion;
    // The four dates are Nullable<DateTime>, so a missing date has no value rather than
    // DateTime.MinValue. Comparing a missing _fecha_baja with a date using < or > gives false
    // either way, so a HasValue check has to come first when testing whether a date has passed.
    private System.Nullable<System.DateTime> _fecha_alta;
    private System.Nullable<System.DateTime> _fecha_modificacion;
    private System.Nullable<System.DateTime> _fecha_baja;
    private System.Nullable<System.DateTime> _fecha_nacimiento;
    // Code and description are stored as two independent fields: a byte? code holding 0 to 255 or
    // no value, and a free string. Writing one field leaves the other as it was, so both must be
    // set together to stay matching. The same pairing recurs for estado civil, régimen SS and both
    // tipo de facturación groups.
    private System.Nullable<byte> _estado_codigo;
    private string _estado_descripcion;
    private System.Nullable<byte> _estado_civil_codigo;
    private string _estado_civil_desc;
    private System.Nullable<byte> _sexo_codigo;
    // _hijos is a byte?, so it holds 0 to 255 and can never be negative. Arithmetic on it is done
    // in int, and casting back with (byte)(_hijos.Value + 1) wraps 255 to 0 in an unchecked
    // context.
    private System.Nullable<byte> _hijos;
    private string _telefono_particular;
    private string _telefono_trabajo;
    private string _movil;
    private string _fax;
    private string _email1;
    private string _email2;
    private string _web;
    private string _cuenta_twitter;
    private string _cuenta_facebook;
    // _grupo_iva_emitido and _grupo_iva_recibido are short?, holding -32768 to 32767 or no value,
    // like several other group and key fields such as _fk_grupo_cont_ingresos and _divisa.
    // Narrowing a larger int into one of them by cast drops the high bits in an unchecked context:
    // (short)40000 is -25536.
    private System.Nullable<short> _grupo_iva_emitido;
    private System.Nullable<short> _grupo_iva_recibido;
    private string _notas;
    private System.Nullable<long> _cuenta_predeterminada;
    private string _codigo_barras;
    private string _op_agricultura_eco;
    // _divisa is a short? scalar, while _divisa1 among the navigation fields holds a Divisa
    // object; they are two separate fields, so assigning one does not assign the other.
    private System.Nullable<short> _divisa;
    private string _cuenta_contable_cliente;
    private string _cuenta_contable_proveedor;
    private System.Nullable<byte> _tarifa_habitual;
    private string _tags;
    // The _fk_ fields hold plain values rather than objects, and their types vary (short?, int?,
    // long?, string). A value read from one cannot always be stored in another without a
    // conversion: an int? from _fk_forma_pago_cliente does not convert implicitly to a short?
    // field.
    private System.Nullable<short> _fk_grupo_cont_ingresos;
    private System.Nullable<short> _fk_grupo_cont_gastos;
    private System.Nullable<int> _fk_forma_pago_cliente;
    private System.Nullable<int> _fk_forma_pago_proveedor;
    private string _nuestro_cod_proveedor;
    private string _nuestro_cod_cliente;
    private string _fk_idioma;
    private string _fk_incoterm;
    // _fk_representante1 and _fk_representante2 continue as _fk_representante3 to
    // _fk_representante5 much further down; these are five separate string fields, not a
    // collection, so code that handles every representante has to name each field.
    private string _fk_representante1;
    private string _fk_representante2;
    // _descuento_pp and _descuento_esp, like every decimal? field here, keep base-10 digits
    // exactly: 0.1m + 0.2m equals 0.3m, which double does not. Lifted arithmetic carries a missing
    // value through, so _descuento_pp + 5m is null when _descuento_pp has no value;
    // GetValueOrDefault() gives 0 where zero is the wanted fallback.
    private System.Nullable<decimal> _descuento_pp;
    private System.Nullable<decimal> _descuento_esp;
    private System.Nullable<byte> _regimen_ss_codigo;
    private string _regimen_ss;
    private System.Nullable<byte> _tipo_facturacion;
    private string _tipo_facturacion_desc;
    private string _fk_transportista_habitual;
    private string _fk_portes;
    private System.Nullable<short> _fk_grupo_dto_cliente;
    private System.Nullable<short> _fk_grupo_dto_proveedor;
    private System.Nullable<long> _fk_grupo_persona;
    // _dia_pago1 to _dia_pago3 are byte? fields, with _codigo_externo declared between the first
    // and second; declaration order inside a class does not affect how they are read or how they
    // relate.
    private System.Nullable<byte> _dia_pago1;
    private string _codigo_externo;
    private System.Nullable<byte> _dia_pago2;
    private System.Nullable<byte> _dia_pago3;
    // Despite sharing the _codigo_ prefix with string fields, this one is a bool and starts false.
    private bool _codigo_socio_colaborador;
    private string _fk_serie_liquidacion;
    // _contador_facturas_liq is a long? counter; applying ++ to a Nullable<long> with no value
    // leaves it with no value rather than making it 1, so a counter that starts empty has to be
    // given a first value before incrementing. The same holds for _ultimo_num_autofactura,
    // _ult_num_su_factura and _ultima_etiqueta_safata.
    private System.Nullable<long> _contador_facturas_liq;
    private System.Nullable<short> _fk_cargo_habitual;
    private System.Nullable<decimal> _porcentaje_IRPF;
    private System.Nullable<byte> _aplicacion_IRPF;
    private System.Nullable<bool> _admite_factura_electronica;
    private string _correo_electronico_facturas;
    private string _ruta_transporte;
    private System.Nullable<byte> _tarifa_tpv;
    private string _fk_c_contable_cliente_tpv;
    private string _codigo_cliente_alralia;
    private string _fk_banco_habitual_cliente;
    private string _fk_banco_habitual_proveedor;
    private string _num_carnet_aplicador;
    private System.Nullable<byte> _estado_tpv;
    private string _codigo_autorizacion_eco;
    private string _codigo_autorizacion_ria;
    private string _id_agencia_aceite;
    private bool _albaran_valorado;
    private string _codigo_mandato;
    private System.Nullable<System.DateTime> _fecha_mandato;
    // These eight _fk_serie_ strings, together with _fk_serie_liquidacion above and _fk_serie_fs
    // and _fk_serie_rec_fs below, are plain values; the navigation fields hold four single series
    // references, typed Series_facturas_compra, Series_facturas_venta, Series_pedidos_compra and
    // Series_pedidos_venta.
    private string _fk_serie_fac_venta;
    private string _fk_serie_pres_venta;
    private string _fk_serie_ped_venta;
    private string _fk_serie_alb_venta;
    private string _fk_serie_ped_compra;
    private string _fk_serie_alb_compra;
    private string _fk_serie_fac_compra;
    private string _fk_serie_hoja_carga;
    private System.Nullable<decimal> _riesgo_concedido;
    private bool _permiso_access_olives;
    private bool _usar_serie_habitual_factura_aut;
    private string _codigo_cyc;
    private System.Nullable<int> _fk_tipo_cyc;
    private bool _ped_compra_valorado;
    private bool _ped_venta_valorado;
    private System.Nullable<byte> _tarifa_habitual_compras;
    // Unlike the many byte? fields, _tipo_impresion_documentos is a plain byte, so it always has a
    // value and starts at 0; an unset field cannot be told apart from an explicit 0. One other
    // plain byte field appears at the end of the scalar fields.
    private byte _tipo_impresion_documentos;
    private string _vat;
    private string _fk_cc_efectos_pendientes_cliente;
    private string _fk_cc_efectos_pendientes_proveedor;
    private string _codigo_secundario;
    private System.Nullable<bool> _es_acreedor;
    // The identifier contains ñ, which C# accepts; any reference to it by name, through nameof or
    // reflection, must use the same character.
    private bool _mostrar_añada_documentos;
    private bool _mostrar_grado_documentos;
    private System.Nullable<int> _dias_entrega;
    private System.Nullable<bool> _tercero;
    private string _id_regepa;
    private string _dni_propietario_carnet_aplicador;
    private System.Nullable<System.DateTime> _fecha_caducidad_carnet_aplicador;
    private bool _mostrar_dir_fiscal_facturas;
    private System.Nullable<bool> _no_mostrar_vencimientos;
    private System.Nullable<bool> _cliente_generico_tpv;
    private System.Nullable<bool> _numeracion_SSCC_externa;
    private System.Nullable<bool> _no_incluir_tesoreria;
    private bool _cliente_interno;
    private System.Nullable<byte> _idioma_reportes;
    private string _usuario;
    private string _fk_operario;
    private string _info_relevante_produccion;
    private string _cuenta_contable_ventas;
    private string _cuenta_contable_compras;
    private System.Nullable<short> _fk_pais;
    private System.Nullable<bool> _entidad;
    private bool _sSCC_Propio_Cliente;
    private bool _ventas_habitual_emcs;
    // byte[] is a reference type: copying _bloqueo into another Persona shares one array, so
    // writing an element through either field shows in both, and Clone or Array.Copy is needed for
    // separate contents. The same holds for _logo_etiqueta_palet and _logo_etiqueta_palet_largo
    // further down.
    private byte[] _bloqueo;
    private System.Nullable<bool> _iva_criterio_caja;
    // _forzar_iva and _fk_iva_forzado are a bool? and a short? stored apart; neither field's type
    // limits the other, so _fk_iva_forzado can hold a value while _forzar_iva is false or has no
    // value.
    private System.Nullable<bool> _forzar_iva;
    private System.Nullable<short> _fk_iva_forzado;
    private string _fk_cc_retencion_desp_imp;
    private System.Nullable<bool> _no_mostrar_lotes;
    private System.Nullable<int> _forma_pago_TPV;
    private System.Nullable<long> _ultimo_num_autofactura;
    private System.Nullable<byte> _tipo_facturacion_compras;
    private string _tipo_facturacion_compras_desc;
    private System.Nullable<bool> _arquitecto;
    private System.Nullable<bool> _constructor;
    private System.Nullable<bool> _distribuidor;
    private System.Nullable<bool> _promotor;
    private System.Nullable<bool> _interiorista;
    private string _rpt_etiqueta_palet;
    private string _serie_su_factura;
    private System.Nullable<long> _ult_num_su_factura;
    private System.Nullable<byte> _tarifa_autoconsumo;
    private System.Nullable<byte> _valoracion;
    private System.Nullable<byte> _interes;
    private System.Nullable<int> _fk_tipo_persona;
    private System.Nullable<int> _dias_periodicidad_pedidos;
    private System.Nullable<bool> _safata;
    private System.Nullable<long> _ultima_etiqueta_safata;
    private System.Nullable<System.DateTime> _fecha_cyc_ult_modif;
    private System.Nullable<decimal> _descuento_pp_prov;
    private System.Nullable<decimal> _descuento_esp_prov;
    private System.Nullable<bool> _firma_digital_tpv;
    private System.Nullable<bool> _firma_digital_tpv_alb;
    private System.Nullable<bool> _mostrar_fecha_cad_documentos;
    // _nif_rep_legal and _nombre_rep_legal continue with _apellido1_rep_legal,
    // _apellido2_rep_legal and the byte? _sexo_rep_legal declared further down.
    private string _nif_rep_legal;
    private string _nombre_rep_legal;
    private System.Nullable<System.DateTime> _ult_fecha_firma_LOPD;
    private string _portal_DefRepresentante;
    private string _portal_DefEmpresa;
    private string _portal_DefCliente;
    private string _portal_DefBBDD;
    private string _portal_DefBBDD_Aux;
    private System.Nullable<int> _mailJetID;
    private string _dias_cierre_semanal;
    private string _dia_preferente_visita_comercial;
    // Each preferred hour is its own byte? with a _1 and a _2 value per channel; nothing in the
    // types orders them, so _1 may hold a larger number than _2.
    private System.Nullable<byte> _hora_preferente_visita_comercial_1;
    private System.Nullable<byte> _hora_preferente_visita_comercial_2;
    private string _ampliacion_horario_visita_comercial;
    private System.Nullable<int> _frecuencia_preferente_visita_comercial;
    private string _comentarios_visita_comercial;
    private string _dia_preferente_preventa_telf;
    private System.Nullable<byte> _hora_preferente_preventa_telf_1;
    private System.Nullable<byte> _hora_preferente_preventa_telf_2;
    private string _ampliacion_horario_preventa_telf;
    private System.Nullable<int> _frecuencia_preferente_preventa_telf;
    private string _comentarios_preventa_telf;
    private bool _representante_master;
    private System.Nullable<short> _mail_port;
    private string _mail_host;
    private string _mail_username;
    private string _mail_password;
    private System.Nullable<bool> _mail_servidor_conexion_segura;
    private string _mails_envio_prepedidos_online;
    private string _codigoNewsletter;
    private string _notas_internas;
    private string _fk_codigo_transportista_agrupado;
    private System.Nullable<decimal> _precio_liquidacion_transportista;
    private System.Nullable<int> _fk_empresa;
    private string _mod_190_clave_percepcion;
    private string _mod_190_subclave_percepcion;
    private System.Nullable<short> _fk_grupo_comision_cliente;
    private System.Nullable<short> _fk_grupo_comision_proveedor;
    private System.Nullable<bool> _auto_gen_ped_venta_si_ped_compra;
    private System.Nullable<bool> _no_confidencial;
    private System.Nullable<int> _dias_entrega_ped_compra;
    private System.Nullable<short> _fk_do;
    private System.Nullable<bool> _expedientes_auditor;
    private System.Nullable<bool> _expedientes_auditor_master;
    private System.Nullable<bool> _transporte_nuestro;
    private string _codigo_plant_precios_cosecha;
    private string _apellido1_rep_legal;
    private string _apellido2_rep_legal;
    private System.Nullable<byte> _sexo_rep_legal;
    private string _fk_codigo_cooperativa;
    private string _fk_codigo_socio;
    private string _fk_codigo_transportista;
    private System.Nullable<bool> _newsletter_wc;
    private System.Nullable<bool> _no_efectuar_liq_inmediata;
    private System.Nullable<int> _fk_forma_pago_liq_inmediata;
    private string _emcs_idioma;
    private System.Nullable<byte> _emcs_Tipo_emcs;
    private string _emcs_tipo_destino_interno;
    private string _emcs_tipo_destino_intra;
    private System.Nullable<byte> _dia_pago_prov1;
    private System.Nullable<byte> _dia_pago_prov2;
    private System.Nullable<byte> _dia_pago_prov3;
    private string _punto_operacional;
    private System.Nullable<int> _fk_Centro;
    private System.Nullable<bool> _generar_edi_hoja_carga;
    private string _codigo_ropo;
    private System.Nullable<byte> _tipo_etiqueta_palet;
    private System.Nullable<bool> _usuario_intranet;
    private string _fk_contacto_admin;
    private string _usuario_web;
    private System.Nullable<bool> _elaborador;
    private System.Nullable<bool> _envasador;
    private System.Nullable<bool> _comercializador;
    private System.Nullable<System.DateTime> _fecha_modificacion_web;
    private string _registro_sanitario;
    private System.Nullable<bool> _certificador;
    private string _entidad_certificadora;
    private string _codigos_ean;
    private System.Nullable<bool> _enviar_edi_hoja_carga;
    private System.Nullable<byte> _transformar_lote_edi;
    private string _nombre_etiqueta_caja;
    private string _nombre_etiqueta_palet;
    private string _nombre_etiqueta_caja_clarisoft;
    private string _nombre_etiqueta_palet_clarisoft;
    private System.Nullable<bool> _dtos_monedero;
    private System.Nullable<decimal> _latitud;
    private System.Nullable<decimal> _longitud;
    private System.Nullable<System.DateTime> _fecha_cad_op_agri_eco;
    private string _firmafy_nombre;
    private string _firmafy_nif;
    private string _firmafy_cargo;
    private string _firmafy_email;
    private string _firmafy_telefono;
    private string _firmafy_cif;
    private string _firmafy_empresa;
    private System.Nullable<byte> _firmafy_tipo_notificacion;
    private System.Nullable<bool> _lote_km0_prioritario;
    // Negatively named flags such as _no_facturar, _no_mostrar_lotes and _no_incluir_tesoreria are
    // bool?, and a bool? cannot stand alone as an if condition; == true, == false or
    // GetValueOrDefault() picks how a missing value is treated, and each choice gives a different
    // result when there is no value.
    private System.Nullable<bool> _no_facturar;
    private string _tarifas_permitidas;
    private System.Nullable<System.DateTime> _fecha_cambio_pw_web;
    private string _notas_albaranes_facturas;
    private string _fk_cc_intereses;
    private System.Nullable<System.DateTime> _fecha_ultima_liq_intereses;
    private System.Nullable<bool> _intereses_sin_irpf;
    private string _ropo_propietario_razon_fiscal;
    private string _ropo_propietario_direccion;
    private string _ropo_propietario_email;
    private string _ropo_propietario_telefono;
    private string _ropo_propietario_codigo_postal;
    private string _ropo_propietario_municipio;
    private string _ropo_propietario_pais;
    private System.Nullable<bool> _albaran_tpv_imp_alt;
    private string _matricula_habitual;
    private string _conductor_nombre_habitual;
    private string _conductor_dni_habitual;
    private string _fk_serie_fs;
    private string _fk_serie_rec_fs;
    private string _gln_pagador;
    private string _gln_factura;
    private string _gln_departamento;
    private string _gln_destino_mensaje;
    private System.Nullable<bool> _no_calcular_otros_impuestos_pv;
    private System.Nullable<bool> _activar_envio_seres;
    private string _codigo_bp_SAP;
    private string _codigo_rea;
    private string _fk_representante3;
    private string _fk_representante4;
    private string _fk_representante5;
    private byte[] _logo_etiqueta_palet;
    private byte[] _logo_etiqueta_palet_largo;
    private bool _venta_campo_su_ref_obligatoria;
    private System.Nullable<decimal> _cantidad_minima_pedido;
    private System.Nullable<decimal> _importe_minimo_pedido;
    private System.Nullable<byte> _canal_factura_electronica;
    private string _dir3_oficina_contable;
    private string _dir3_organo_gestor;
    private string _dir3_unidad_tramitadora;
    private bool _sin_deca;
    private System.Nullable<bool> _cliente_puntual_tpv;
    private byte _formato_envio_seres;
    // From here the fields hold related entities: TrackableCollection<T> fields hold sets and
    // plain entity-typed fields hold one related object. Every one of them is null until assigned,
    // so adding to one of these fields read directly before it has been given a collection throws
    // NullReferenceException.
    private TrackableCollection<Activo> _activos;
    // _activos, _activos1 and _activos2 share the element type and differ only by suffix; each is
    // a separate field, so the suffix is the only thing telling them apart in this class and a
    // rename must keep each name distinct.
    private TrackableCollection<Activo> _activos1;
    private TrackableCollection<Activo> _activos2;
    // _alb_compra to _alb_compra4 are joined by _alb_compra31, _alb_compra41 and _alb_compra5
    // further down, eight Alb_compra collections in all; 31 and 41 are distinct names, not 3 and 4
    // repeated.
    private TrackableCollection<Alb_compra> _alb_compra;
    private TrackableCollection<Alb_compra> _alb_compra1;
    private TrackableCollection<Alb_compra> _alb_compra2;
    private TrackableCollection<Alb_compra> _alb_compra3;
    private TrackableCollection<Alb_compra> _alb_compra4;
    private TrackableCollection<Alb_compra_lineas> _alb_compra_lineas;
    private TrackableCollection<Alb_compra_previo> _alb_compra_previo;
    private TrackableCollection<Alb_compra_previo> _alb_compra_previo1;
    private TrackableCollection<Alb_liq> _alb_liq;
    private TrackableCollection<Alb_liq> _alb_liq1;
    private TrackableCollection<Alb_liq> _alb_liq2;
    private TrackableCollection<Alb_liq_lin_part> _alb_liq_lin_part;
    // _alb_venta to _alb_venta4 are joined by _alb_venta41, _alb_venta5 and _alb_venta6 further
    // down, eight Alb_venta collections in all.
    private TrackableCollection<Alb_venta> _alb_venta;
    private TrackableCollection<Alb_venta> _alb_venta1;
    private TrackableCollection<Alb_venta> _alb_venta2;
    private TrackableCollection<Alb_venta> _alb_venta3;
    private TrackableCollection<Alb_venta> _alb_venta4;
    private TrackableCollection<Articulo> _articulos;
    private TrackableCollection<Articulo> _articulos1;
    private TrackableCollection<Articulos_referencia_persona> _articulos_referencia_persona;
    private Asientos_codigos_reparto _asientos_codigos_reparto;
    // Seven single references share the Asientos_cuentas_contables type:
    // _asientos_cuentas_contables with suffixes none, 1, 5 and 2 (the last declared much further
    // down), and three prefixed _aCC_. Each can point at a different account object or at the same
    // one.
    private Asientos_cuentas_contables _asientos_cuentas_contables;
    private Asientos_cuentas_contables _asientos_cuentas_contables1;
    private Asientos_cuentas_contables _aCC_cuenta_contable_cliente;
    private Asientos_cuentas_contables _aCC_cuenta_contable_proveedor;
    private Asientos_cuentas_contables _aCC_cuenta_cliente_tpv;
    private Asientos_cuentas_contables _asientos_cuentas_contables5;
    private TrackableCollection<Cargas_descargas> _cargas_descargas;
    private TrackableCollection<Cargas_descargas> _cargas_descargas1;
    private TrackableCollection<Cargas_descargas> _cargas_descargas2;
    private TrackableCollection<cartera_vencimientos> _cartera_vencimientos;
    private TrackableCollection<cartera_vencimientos> _cartera_vencimientos1;
    private TrackableCollection<cartera_vencimientos> _cartera_vencimientos2;
    private Centro _centro;
    private TrackableCollection<Contratos_venta> _contratos_venta;
    private TrackableCollection<Contratos_venta> _contratos_venta1;
    private TrackableCollection<Contratos_venta> _contratos_venta2;
    private TrackableCollection<Contratos_venta> _contratos_venta3;
    private TrackableCollection<Copage> _copages;
    private Cuentas_banco_empresa _cuentas_banco_empresa;
    private Cuentas_banco_empresa _cuentas_banco_empresa1;
    private TrackableCollection<Dav> _davs;
    private TrackableCollection<Dav> _davs1;
    // _divisa1 holds a Divisa object while _divisa holds a short?; the two must be set separately.
    private Divisa _divisa1;
    private TrackableCollection<Doc_transporte> _doc_transporte;
    private TrackableCollection<Documentacion> _documentacions;
    private TrackableCollection<Documentacion> _documentacions1;
    private TrackableCollection<Dtos_articulo_persona> _dtos_articulo_persona;
    private TrackableCollection<Emcs> _emcs;
    private Empresa _empresa;
    private TrackableCollection<Etiquetas_palets> _etiquetas_palets;
    private TrackableCollection<Expediente> _expedientes;
    private TrackableCollection<Expediente> _expedientes1;
    private TrackableCollection<Expediente> _expedientes2;
    private TrackableCollection<Expediente_tecnico> _expediente_tecnico;
    private TrackableCollection<Fac_compra> _fac_compra;
    private TrackableCollection<Fac_compra> _fac_compra1;
    private TrackableCollection<Fac_compra> _fac_compra2;
    private TrackableCollection<Fac_compra> _fac_compra3;
    private TrackableCollection<Fac_compra_lineas> _fac_compra_lineas;
    private TrackableCollection<Facturas_simpl_cabecera> _facturas_simpl_cabecera;
    private TrackableCollection<Facturas_simpl_cabecera> _facturas_simpl_cabecera1;
    private TrackableCollection<Facturas_simpl_cabecera> _facturas_simpl_cabecera2;
    private TrackableCollection<Facturas_venta> _facturas_venta;
    private TrackableCollection<Facturas_venta> _facturas_venta1;
    private TrackableCollection<Facturas_venta> _facturas_venta2;
    private TrackableCollection<Facturas_venta> _facturas_venta3;
    private TrackableCollection<Facturas_venta> _facturas_venta4;
    private TrackableCollection<Fichaje> _fichajes;
    // _marcas1 here and _marcas2 declared much later are the only Marca collections in this class.
    private TrackableCollection<Marca> _marcas1;
    private TrackableCollection<Movimiento> _movimientos;
    private TrackableCollection<Movs_monedero> _movs_monedero;
    private TrackableCollection<Oferta> _ofertas;
    private TrackableCollection<Op> _ops;
    private TrackableCollection<OP_control_pesos_cabecera> _oP_control_pesos_cabecera;
    private Operario _operario;
    private TrackableCollection<Pagos_cuenta> _pagos_cuenta;
    private Pais _pais;
    private TrackableCollection<Palet> _palets;
    private TrackableCollection<Parametro> _parametros;
    private TrackableCollection<Ped_compra> _ped_compra;
    private TrackableCollection<Ped_compra> _ped_compra1;
    private TrackableCollection<Ped_compra> _ped_compra2;
    private TrackableCollection<Ped_compra> _ped_compra3;
    private TrackableCollection<Ped_compra> _ped_compra4;
    private TrackableCollection<Ped_compra_previo> _ped_compra_previo;
    private TrackableCollection<Ped_venta> _ped_venta;
    private TrackableCollection<Ped_venta> _ped_venta1;
    private TrackableCollection<Ped_venta> _ped_venta2;
    private TrackableCollection<Ped_venta> _ped_venta3;
    private TrackableCollection<Ped_venta> _ped_venta4;
    private TrackableCollection<Ped_venta_previo> _ped_venta_previo;
    private TrackableCollection<Ped_venta_previo> _ped_venta_previo1;
    private TrackableCollection<Ped_venta_previo> _ped_venta_previo2;
    private TrackableCollection<Persona_certificado_do> _persona_certificado_do;
    private TrackableCollection<Persona_socio> _persona_socio;
    private TrackableCollection<Persona_socio> _persona_socio1;
    private TrackableCollection<Personas_cuentas> _personas_cuentas;
    private TrackableCollection<Personas_campos_usuario> _personas_campos_usuario;
    private Personas_grupos_comisiones _personas_grupos_comisiones;
    private Personas_grupos_comisiones _personas_grupos_comisiones1;
    // _personas1 with _persona1 is the first of eight pairs linking Persona to Persona, each a
    // Persona collection plus a single Persona; the others are _personas11/_persona2,
    // _personas12/_persona3, _personas13/_persona4, _personas14/_persona5,
    // _personas131/_persona41, _personas141/_persona51 and _personas15/_persona6. Through them a
    // Persona can reach another Persona or itself, so any recursive walk over these fields, such
    // as a deep copy or comparison, needs a visited set to avoid looping forever.
    private TrackableCollection<Persona> _personas1;
    private Persona _persona1;
    private TrackableCollection<Personas_contactos> _personas_contactos;
    private TrackableCollection<Personas_direcciones> _personas_direcciones;
    // This is a single Personas_imagenes reference, not a collection, unlike _personas_contactos
    // and _personas_direcciones around it.
    private Personas_imagenes _personas_imagenes;
    private TrackableCollection<Personas_mensajes> _personas_mensajes;
    // Personas_grupos_contables and Personas_grupos_dto each have two references, told apart only
    // by the 1 suffix.
    private Personas_grupos_contables _personas_grupos_contables;
    private Personas_grupos_contables _personas_grupos_contables1;
    private Personas_grupos_dto _personas_grupos_dto;
    private Personas_grupos_dto _personas_grupos_dto1;
    private Personas_tipos _personas_tipos;
    private Porte _porte;
    private TrackableCollection<Persona> _personas11;
    private Persona _persona2;
    private TrackableCollection<Persona> _personas12;
    private Persona _persona3;
    private Series_facturas_compra _series_facturas_compra;
    private Series_facturas_venta _series_facturas_venta;
    private Series_pedidos_compra _series_pedidos_compra;
    private Series_pedidos_venta _series_pedidos_venta;
    private TrackableCollection<Personas_tarjetas> _personas_tarjetas;
    private TrackableCollection<Personas_terceros> _personas_terceros;
    private TrackableCollection<Personas_terceros> _personas_terceros1;
    private Tipos_cyc _tipos_cyc;
    private TrackableCollection<Persona> _personas13;
    private Persona _persona4;
    private TrackableCollection<Persona> _personas14;
    private Persona _persona5;
    private TrackableCollection<Plantilla_alb_liq_per_sec_camp> _plantilla_alb_liq_per_sec_camp;
    private TrackableCollection<Plantilla_alb_liq_per_sec_camp> _plantilla_alb_liq_per_sec_camp1;
    private TrackableCollection<Plantilla_alb_liq_per_sec_camp> _plantilla_alb_liq_per_sec_camp2;
    private TrackableCollection<Plantilla_alb_liq_per_sec_camp> _plantilla_alb_liq_per_sec_camp3;
    private TrackableCollection<Plantilla_alb_liq_per_sec_camp> _plantilla_alb_liq_per_sec_camp4;
    private TrackableCollection<Plantillas_calidad> _plantillas_calidad;
    private TrackableCollection<Pres_venta> _pres_venta;
    private TrackableCollection<Pres_venta> _pres_venta1;
    private TrackableCollection<Pres_venta> _pres_venta2;
    private TrackableCollection<Pres_venta> _pres_venta3;
    private TrackableCollection<Previsiones_lineas> _previsiones_lineas;
    private TrackableCollection<Previsione> _previsiones;
    private TrackableCollection<Previsione> _previsiones1;
    private TrackableCollection<Previsione> _previsiones2;
    private TrackableCollection<Procesos_tiquets> _procesos_tiquets;
    private TrackableCollection<Productore> _productores;
    private TrackableCollection<Productore> _productores1;
    private TrackableCollection<Proyecto> _proyectoes;
    private TrackableCollection<Proyecto> _proyectoes1;
    private TrackableCollection<Proyectos_articulos> _proyectos_articulos;
    private TrackableCollection<Proyectos_personas> _proyectos_personas;
    private TrackableCollection<Relacion_personas> _relacion_personas;
    private TrackableCollection<Relacion_personas> _relacion_personas1;
    private TrackableCollection<Rendimientos_industriales> _rendimientos_industriales;
    private TrackableCollection<Representante_visita> _representante_visita;
    private TrackableCollection<Representante_visita> _representante_visita1;
    private TrackableCollection<Retencione> _retenciones;
    private TrackableCollection<Safata> _safatas;
    private TrackableCollection<Tarifas_articulo_persona> _tarifas_articulo_persona;
    private TrackableCollection<Tarifas_articulo_persona> _tarifas_articulo_persona1;
    private TrackableCollection<Traspaso> _traspasos;
    private TrackableCollection<User> _users;
    private TrackableCollection<Usuario_persona> _usuario_persona;
    private TrackableCollection<Marca> _marcas2;
    private TrackableCollection<Personas_grupos> _personas_grupos;
    private TrackableCollection<Personas_grupos_articulos> _personas_grupos_articulos;
    private TrackableCollection<Firmas_digitales_docs> _firmas_digitales_docs;
    private TrackableCollection<Docs_firmar> _docs_firmar;
    private Asientos_cuentas_contables _asientos_cuentas_contables2;
    private TrackableCollection<Ps_calidad> _ps_calidad;
    private TrackableCollection<Calidad> _calidads;
    private TrackableCollection<Calidad> _calidads1;
    // _contactoes1 and _incidencias2 are the only Contacto and Incidencia collections here; no
    // field of either type exists without the suffix.
    private TrackableCollection<Contacto> _contactoes1;
    private TrackableCollection<Incidencia> _incidencias2;
    // A second run of collections starts here: Alb_compra, Alb_venta, cartera_vencimientos,
    // Contratos_venta, Fac_compra, Facturas_simpl_cabecera, Facturas_venta, Ped_compra, Ped_venta
    // and Pres_venta each gain three more fields, with suffixes such as 31, 41, 5 or 6 that do not
    // clash with the earlier names.
    private TrackableCollection<Alb_compra> _alb_compra31;
    private TrackableCollection<Alb_compra> _alb_compra41;
    private TrackableCollection<Alb_compra> _alb_compra5;
    private TrackableCollection<Alb_venta> _alb_venta41;
    private TrackableCollection<Alb_venta> _alb_venta5;
    private TrackableCollection<Alb_venta> _alb_venta6;
    private TrackableCollection<cartera_vencimientos> _cartera_vencimientos3;
    private TrackableCollection<cartera_vencimientos> _cartera_vencimientos4;
    private TrackableCollection<cartera_vencimientos> _cartera_vencimientos5;
    private TrackableCollection<Contratos_venta> _contratos_venta31;
    private TrackableCollection<Contratos_venta> _contratos_venta4;
    private TrackableCollection<Contratos_venta> _contratos_venta5;
    private TrackableCollection<Fac_compra> _fac_compra31;
    private TrackableCollection<Fac_compra> _fac_compra4;
    private TrackableCollection<Fac_compra> _fac_compra5;
    private TrackableCollection<Facturas_simpl_cabecera> _facturas_simpl_cabecera3;
    private TrackableCollection<Facturas_simpl_cabecera> _facturas_simpl_cabecera4;
    private TrackableCollection<Facturas_simpl_cabecera> _facturas_simpl_cabecera5;
    private TrackableCollection<Facturas_venta> _facturas_venta41;
    private TrackableCollection<Facturas_venta> _facturas_venta5;
    private TrackableCollection<Facturas_venta> _facturas_venta6;
    private TrackableCollection<Ped_compra> _ped_compra41;
    private TrackableCollection<Ped_compra> _ped_compra5;
    private TrackableCollection<Ped_compra> _ped_compra6;
    private TrackableCollection<Ped_venta> _ped_venta41;
    private TrackableCollection<Ped_venta> _ped_venta5;
    private TrackableCollection<Ped_venta> _ped_venta6;
    private TrackableCollection<Persona> _personas131;
    private Persona _persona41;
    private TrackableCollection<Persona> _personas141;
    private Persona _persona51;
    private TrackableCollection<Persona> _personas15;
    private Persona _persona6;
    private TrackableCollection<Pres_venta> _pres_venta31;
    private TrackableCollection<Pres_venta> _pres_venta4;
    private TrackableCollection<Pres_venta> _pres_venta5;
    private TrackableCollection<Personas_articulos> _personas_articulos;
    private TrackableCollection<Ped_compra_lineas> _ped_compra_lineas;
    private TrackableCollection<Ped_venta_lineas> _ped_venta_lineas;
    // The only ObjectChangeTracker field in the class; like every reference field it is null until
    // assigned.
    private ObjectChangeTracker _changeTracker;
    // This is an ObservableCollection, not a TrackableCollection, and it raises CollectionChanged
    // when items are added or removed. DataMemberAttribute makes data-contract serialization
    // include it despite being private, and its element type is absent from the known-type list,
    // which matters only when a runtime element type differs from the declared one.
    [System.Runtime.Serialization.DataMemberAttribute]
    private System.Collections.ObjectModel.ObservableCollection<V_EntidadesAsociadas> _EntidadesAsociadas;
    // Data-contract deserialization does not run constructors or field initializers, so this bool
    // and the two after it stay false whenever the serialized data leaves them out.
    [System.Runtime.Serialization.DataMemberAttribute]
    private bool _aux_generar_cuentas_contable;
    // A plain bool data member; a false value and an absent value look the same after
    // deserialization.
    [System.Runtime.Serialization.DataMemberAttribute]
    private bool _aux_checked;
    // Unlike the other fields this name is Pascal-cased; field names are case-sensitive, and
    // without a Name on the attribute the field name becomes the serialized member name, so
    // renaming it changes the serialized form.
    [System.Runtime.Serialization.DataMemberAttribute]
    private bool _CodigoAutomatico;
}
}
