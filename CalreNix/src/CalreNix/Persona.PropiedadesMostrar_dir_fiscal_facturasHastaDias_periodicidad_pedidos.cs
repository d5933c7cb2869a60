/*
 * Holds part of the Persona entity: serializable properties that raise change notifications, plus
 * the set of types the data-contract serializer may meet in a Persona graph. Each setter compares
 * the new value with its backing field and, only when they differ, writes the field and calls
 * OnPropertyChanged with the property's name. Setters for key values (Fk_operario, Fk_pais,
 * Fk_iva_forzado, Fk_cc_retencion_desp_imp, Forma_pago_TPV, Fk_tipo_persona) also record the old
 * value on ChangeTracker. Unless IsDeserializing is set, they also drop the loaded navigation
 * object when its key no longer matches. The backing fields, ChangeTracker, IsDeserializing and
 * the navigation properties are shared state that every setter here reads or writes.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace CalreNix
{
    // DataContractSerializer checks this list when a payload holds an object whose type differs
    // from the declared type of the member it fills. Removing an entry can make such a graph fail
    // to serialize or deserialize with a SerializationException, so a new related type that
    // travels inside a Persona graph needs its own entry.
    [KnownType(typeof(Activo))]
    [KnownType(typeof(Alb_compra))]
    [KnownType(typeof(Alb_compra_lineas))]
    [KnownType(typeof(Alb_compra_previo))]
    [KnownType(typeof(Alb_liq))]
    [KnownType(typeof(Alb_liq_lin_part))]
    [KnownType(typeof(Alb_venta))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Articulos_referencia_persona))]
    [KnownType(typeof(Asientos_codigos_reparto))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Cargas_descargas))]
    [KnownType(typeof(cartera_vencimientos))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Contratos_venta))]
    [KnownType(typeof(Copage))]
    [KnownType(typeof(Cuentas_banco_empresa))]
    [KnownType(typeof(Dav))]
    [KnownType(typeof(Divisa))]
    [KnownType(typeof(Doc_transporte))]
    [KnownType(typeof(Documentacion))]
    [KnownType(typeof(Dtos_articulo_persona))]
    [KnownType(typeof(Emcs))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Etiquetas_palets))]
    [KnownType(typeof(Expediente))]
    [KnownType(typeof(Expediente_tecnico))]
    [KnownType(typeof(Fac_compra))]
    [KnownType(typeof(Fac_compra_lineas))]
    [KnownType(typeof(Facturas_simpl_cabecera))]
    [KnownType(typeof(Facturas_venta))]
    [KnownType(typeof(Fichaje))]
    [KnownType(typeof(Finca))]
    [KnownType(typeof(Formas_de_pago))]
    [KnownType(typeof(FT_articulos))]
    [KnownType(typeof(Hoja_carga_cabecera))]
    [KnownType(typeof(Hoja_carga_linea))]
    [KnownType(typeof(Idioma))]
    [KnownType(typeof(Incidencia))]
    [KnownType(typeof(Incoterm))]
    [KnownType(typeof(Irpf_externos))]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Ivas_grupos_personas))]
    [KnownType(typeof(Libros_movimientos))]
    [KnownType(typeof(Liquidacione))]
    [KnownType(typeof(Lote))]
    [KnownType(typeof(Maquinas_operaciones))]
    [KnownType(typeof(Marca))]
    [KnownType(typeof(Movimiento))]
    [KnownType(typeof(Movs_monedero))]
    [KnownType(typeof(Oferta))]
    [KnownType(typeof(Op))]
    [KnownType(typeof(OP_control_pesos_cabecera))]
    [KnownType(typeof(Operario))]
    [KnownType(typeof(Pagos_cuenta))]
    [KnownType(typeof(Pais))]
    [KnownType(typeof(Palet))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Ped_compra))]
    [KnownType(typeof(Ped_compra_previo))]
    [KnownType(typeof(Ped_venta))]
    [KnownType(typeof(Ped_venta_previo))]
    [KnownType(typeof(Persona_certificado_do))]
    [KnownType(typeof(Persona_socio))]
    [KnownType(typeof(Personas_cuentas))]
    [KnownType(typeof(Personas_campos_usuario))]
    [KnownType(typeof(Personas_grupos_comisiones))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Personas_contactos))]
    [KnownType(typeof(Personas_direcciones))]
    [KnownType(typeof(Personas_imagenes))]
    [KnownType(typeof(Personas_mensajes))]
    [KnownType(typeof(Personas_grupos_contables))]
    [KnownType(typeof(Personas_grupos_dto))]
    [KnownType(typeof(Personas_tipos))]
    [KnownType(typeof(Porte))]
    [KnownType(typeof(Series_facturas_compra))]
    [KnownType(typeof(Series_facturas_venta))]
    [KnownType(typeof(Series_pedidos_compra))]
    [KnownType(typeof(Series_pedidos_venta))]
    [KnownType(typeof(Personas_tarjetas))]
    [KnownType(typeof(Personas_terceros))]
    [KnownType(typeof(Tipos_cyc))]
    [KnownType(typeof(Plantilla_alb_liq_per_sec_camp))]
    [KnownType(typeof(Plantillas_calidad))]
    [KnownType(typeof(Pres_venta))]
    [KnownType(typeof(Previsiones_lineas))]
    [KnownType(typeof(Previsione))]
    [KnownType(typeof(Procesos_tiquets))]
    [KnownType(typeof(Productore))]
    [KnownType(typeof(Proyecto))]
    [KnownType(typeof(Proyectos_articulos))]
    [KnownType(typeof(Proyectos_personas))]
    [KnownType(typeof(Relacion_personas))]
    [KnownType(typeof(Rendimientos_industriales))]
    [KnownType(typeof(Representante_visita))]
    [KnownType(typeof(Retencione))]
    [KnownType(typeof(Safata))]
    [KnownType(typeof(Tarifas_articulo_persona))]
    [KnownType(typeof(Traspaso))]
    [KnownType(typeof(User))]
    [KnownType(typeof(Usuario_persona))]
    [KnownType(typeof(Personas_grupos))]
    [KnownType(typeof(Personas_grupos_articulos))]
    [KnownType(typeof(Firmas_digitales_docs))]
    [KnownType(typeof(Docs_firmar))]
    [KnownType(typeof(Ps_calidad))]
    [KnownType(typeof(Calidad))]
    [KnownType(typeof(Contacto))]
    [KnownType(typeof(Personas_articulos))]
    [KnownType(typeof(Ped_compra_lineas))]
    [KnownType(typeof(Ped_venta_lineas))]
    public partial class Persona : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        // DataMember with no Name uses the property name as the contract member name, so renaming
        // this property changes the serialized form that the other side of the contract expects.
        [DataMember]
        public bool Mostrar_dir_fiscal_facturas
        {
            get { return _mostrar_dir_fiscal_facturas; }
            set
            {
                // The guard means assigning the value already stored raises no PropertyChanged, so
                // bindings and listeners see only real changes.
                if (_mostrar_dir_fiscal_facturas != value)
                {
                    _mostrar_dir_fiscal_facturas = value;
                    // The string must match the property name exactly, because listeners filter on
                    // it; renaming the property without changing this literal silently breaks
                    // change notification.
                    OnPropertyChanged("Mostrar_dir_fiscal_facturas");
                }
            }
        }
        [DataMember]
        public bool? No_mostrar_vencimientos
        {
            get { return _no_mostrar_vencimientos; }
            set
            {
                // For bool? the lifted != treats null, false and true as three distinct values:
                // going from null to false passes the guard and notifies, while false to false
                // does not.
                if (_no_mostrar_vencimientos != value)
                {
                    _no_mostrar_vencimientos = value;
                    OnPropertyChanged("No_mostrar_vencimientos");
                }
            }
        }
        [DataMember]
        public bool? Cliente_generico_tpv
        {
            get { return _cliente_generico_tpv; }
            set
            {
                if (_cliente_generico_tpv != value)
                {
                    _cliente_generico_tpv = value;
                    OnPropertyChanged("Cliente_generico_tpv");
                }
            }
        }
        [DataMember]
        public bool? Numeracion_SSCC_externa
        {
            get { return _numeracion_SSCC_externa; }
            set
            {
                if (_numeracion_SSCC_externa != value)
                {
                    _numeracion_SSCC_externa = value;
                    OnPropertyChanged("Numeracion_SSCC_externa");
                }
            }
        }
        [DataMember]
        public bool? No_incluir_tesoreria
        {
            get { return _no_incluir_tesoreria; }
            set
            {
                if (_no_incluir_tesoreria != value)
                {
                    _no_incluir_tesoreria = value;
                    OnPropertyChanged("No_incluir_tesoreria");
                }
            }
        }
        // Being a plain bool, this flag is false until set and can't express "unset", unlike its
        // bool? neighbours.
        [DataMember]
        public bool Cliente_interno
        {
            get { return _cliente_interno; }
            set
            {
                if (_cliente_interno != value)
                {
                    _cliente_interno = value;
                    OnPropertyChanged("Cliente_interno");
                }
            }
        }
        // byte? accepts only null or 0 to 255; the setter stores whatever arrives without any
        // further range check.
        [DataMember]
        public byte? Idioma_reportes
        {
            get { return _idioma_reportes; }
            set
            {
                if (_idioma_reportes != value)
                {
                    _idioma_reportes = value;
                    OnPropertyChanged("Idioma_reportes");
                }
            }
        }
        [DataMember]
        public string Usuario
        {
            get { return _usuario; }
            set
            {
                // String != compares contents ordinally, so assigning a different instance with
                // the same characters raises nothing, but "abc" and "ABC" count as a change.
                if (_usuario != value)
                {
                    _usuario = value;
                    OnPropertyChanged("Usuario");
                }
            }
        }
        [DataMember]
        public string Fk_operario
        {
            get { return _fk_operario; }
            set
            {
                if (_fk_operario != value)
                {
                    // RecordOriginalValue runs before the field is overwritten, so it captures the
                    // old key; moving it after the assignment would record the new value instead.
                    // It runs only when the guard passes, so re-setting the same key records
                    // nothing.
                    ChangeTracker.RecordOriginalValue("Fk_operario", _fk_operario);
                    // While IsDeserializing is true the key is written without touching Operario.
                    // A navigation object restored from the same payload therefore is not cleared
                    // by the key value that arrives with it.
                    if (!IsDeserializing)
                    {
                        // The navigation is kept when its Codigo already equals the new key. For
                        // example, with the field at "A" and Operario loaded with Codigo "B",
                        // setting "B" keeps Operario, while setting "C" clears it. Operario is
                        // cleared before _fk_operario changes, so anything its setter does still
                        // sees the old key.
                        if (Operario != null && Operario.Codigo != value)
                        {
                            Operario = null;
                        }
                    }
                    _fk_operario = value;
                    OnPropertyChanged("Fk_operario");
                }
            }
        }
        [DataMember]
        public string Info_relevante_produccion
        {
            get { return _info_relevante_produccion; }
            set
            {
                if (_info_relevante_produccion != value)
                {
                    _info_relevante_produccion = value;
                    OnPropertyChanged("Info_relevante_produccion");
                }
            }
        }
        [DataMember]
        public string Cuenta_contable_ventas
        {
            get { return _cuenta_contable_ventas; }
            set
            {
                if (_cuenta_contable_ventas != value)
                {
                    _cuenta_contable_ventas = value;
                    OnPropertyChanged("Cuenta_contable_ventas");
                }
            }
        }
        [DataMember]
        public string Cuenta_contable_compras
        {
            get { return _cuenta_contable_compras; }
            set
            {
                if (_cuenta_contable_compras != value)
                {
                    _cuenta_contable_compras = value;
                    OnPropertyChanged("Cuenta_contable_compras");
                }
            }
        }
        [DataMember]
        public short? Fk_pais
        {
            get { return _fk_pais; }
            set
            {
                if (_fk_pais != value)
                {
                    // Same tracking order as for Fk_operario: the previous short? value, possibly
                    // null, is recorded before the field changes.
                    ChangeTracker.RecordOriginalValue("Fk_pais", _fk_pais);
                    if (!IsDeserializing)
                    {
                        // Id_isonum is compared with a short? through the lifted operator, so
                        // setting Fk_pais to null while a Pais with a numeric Id_isonum is loaded
                        // clears Pais.
                        if (Pais != null && Pais.Id_isonum != value)
                        {
                            Pais = null;
                        }
                    }
                    _fk_pais = value;
                    OnPropertyChanged("Fk_pais");
                }
            }
        }
        [DataMember]
        public bool? Entidad
        {
            get { return _entidad; }
            set
            {
                if (_entidad != value)
                {
                    _entidad = value;
                    OnPropertyChanged("Entidad");
                }
            }
        }
        // This flag and Numeracion_SSCC_externa are stored independently; neither setter reads or
        // adjusts the other.
        [DataMember]
        public bool SSCC_Propio_Cliente
        {
            get { return _sSCC_Propio_Cliente; }
            set
            {
                if (_sSCC_Propio_Cliente != value)
                {
                    _sSCC_Propio_Cliente = value;
                    OnPropertyChanged("SSCC_Propio_Cliente");
                }
            }
        }
        // The lowercase name is used as-is both in the contract and in the notification string, so
        // bindings must use the same casing.
        [DataMember]
        public bool ventas_habitual_emcs
        {
            get { return _ventas_habitual_emcs; }
            set
            {
                if (_ventas_habitual_emcs != value)
                {
                    _ventas_habitual_emcs = value;
                    OnPropertyChanged("ventas_habitual_emcs");
                }
            }
        }
        // Arrays compare by reference here: assigning a new array with identical bytes still
        // notifies, while changing bytes inside the stored array raises nothing.
        [DataMember]
        public byte[] Bloqueo
        {
            get { return _bloqueo; }
            set
            {
                if (_bloqueo != value)
                {
                    _bloqueo = value;
                    OnPropertyChanged("Bloqueo");
                }
            }
        }
        [DataMember]
        public bool? Iva_criterio_caja
        {
            get { return _iva_criterio_caja; }
            set
            {
                if (_iva_criterio_caja != value)
                {
                    _iva_criterio_caja = value;
                    OnPropertyChanged("Iva_criterio_caja");
                }
            }
        }
        // Nothing here links this flag to Fk_iva_forzado; either can be set without the other, and
        // any consistency between them is left to callers.
        [DataMember]
        public bool? Forzar_iva
        {
            get { return _forzar_iva; }
            set
            {
                if (_forzar_iva != value)
                {
                    _forzar_iva = value;
                    OnPropertyChanged("Forzar_iva");
                }
            }
        }
        [DataMember]
        public short? Fk_iva_forzado
        {
            get { return _fk_iva_forzado; }
            set
            {
                if (_fk_iva_forzado != value)
                {
                    // The old IVA key is recorded before reconciliation, which keeps the tracked
                    // original value as the one loaded, not an intermediate one.
                    ChangeTracker.RecordOriginalValue("Fk_iva_forzado", _fk_iva_forzado);
                    if (!IsDeserializing)
                    {
                        // Iva.Codigo is compared with the short? key; a null key clears any loaded
                        // Iva whose Codigo has a value, and a matching key leaves it attached.
                        if (Iva != null && Iva.Codigo != value)
                        {
                            Iva = null;
                        }
                    }
                    _fk_iva_forzado = value;
                    OnPropertyChanged("Fk_iva_forzado");
                }
            }
        }
        [DataMember]
        public string Fk_cc_retencion_desp_imp
        {
            get { return _fk_cc_retencion_desp_imp; }
            set
            {
                if (_fk_cc_retencion_desp_imp != value)
                {
                    // This key feeds the navigation named Asientos_cuentas_contables5; the tracked
                    // name and the notification both use "Fk_cc_retencion_desp_imp", which is what
                    // ChangeTracker and listeners look up.
                    ChangeTracker.RecordOriginalValue("Fk_cc_retencion_desp_imp", _fk_cc_retencion_desp_imp);
                    if (!IsDeserializing)
                    {
                        // A loaded Asientos_cuentas_contables5 survives only when its Codigo
                        // string equals the new key ordinally; any other value, including null,
                        // clears it outside deserialization.
                        if (Asientos_cuentas_contables5 != null && Asientos_cuentas_contables5.Codigo != value)
                        {
                            Asientos_cuentas_contables5 = null;
                        }
                    }
                    _fk_cc_retencion_desp_imp = value;
                    OnPropertyChanged("Fk_cc_retencion_desp_imp");
                }
            }
        }
        [DataMember]
        public bool? No_mostrar_lotes
        {
            get { return _no_mostrar_lotes; }
            set
            {
                if (_no_mostrar_lotes != value)
                {
                    _no_mostrar_lotes = value;
                    OnPropertyChanged("No_mostrar_lotes");
                }
            }
        }
        [DataMember]
        public int? Forma_pago_TPV
        {
            get { return _forma_pago_TPV; }
            set
            {
                if (_forma_pago_TPV != value)
                {
                    // Although its name lacks the Fk prefix, this property behaves as a key: it is
                    // change-tracked and reconciled against the Formas_de_pago navigation like the
                    // others.
                    ChangeTracker.RecordOriginalValue("Forma_pago_TPV", _forma_pago_TPV);
                    if (!IsDeserializing)
                    {
                        // For example, with Formas_de_pago loaded with Codigo 3, setting
                        // Forma_pago_TPV to 3 keeps it, while setting 5 or null clears it before
                        // the new key is stored.
                        if (Formas_de_pago != null && Formas_de_pago.Codigo != value)
                        {
                            Formas_de_pago = null;
                        }
                    }
                    _forma_pago_TPV = value;
                    OnPropertyChanged("Forma_pago_TPV");
                }
            }
        }
        // The setter accepts any long? without checking it against the previous number, so a lower
        // value or null is stored and notified like any other change.
        [DataMember]
        public long? Ultimo_num_autofactura
        {
            get { return _ultimo_num_autofactura; }
            set
            {
                if (_ultimo_num_autofactura != value)
                {
                    _ultimo_num_autofactura = value;
                    OnPropertyChanged("Ultimo_num_autofactura");
                }
            }
        }
        [DataMember]
        public byte? Tipo_facturacion_compras
        {
            get { return _tipo_facturacion_compras; }
            set
            {
                if (_tipo_facturacion_compras != value)
                {
                    _tipo_facturacion_compras = value;
                    OnPropertyChanged("Tipo_facturacion_compras");
                }
            }
        }
        // The description is stored separately from Tipo_facturacion_compras; changing the numeric
        // value does not update this text, nor the other way round.
        [DataMember]
        public string Tipo_facturacion_compras_desc
        {
            get { return _tipo_facturacion_compras_desc; }
            set
            {
                if (_tipo_facturacion_compras_desc != value)
                {
                    _tipo_facturacion_compras_desc = value;
                    OnPropertyChanged("Tipo_facturacion_compras_desc");
                }
            }
        }
        [DataMember]
        public bool? Arquitecto
        {
            get { return _arquitecto; }
            set
            {
                if (_arquitecto != value)
                {
                    _arquitecto = value;
                    OnPropertyChanged("Arquitecto");
                }
            }
        }
        [DataMember]
        public bool? Constructor
        {
            get { return _constructor; }
            set
            {
                if (_constructor != value)
                {
                    _constructor = value;
                    OnPropertyChanged("Constructor");
                }
            }
        }
        [DataMember]
        public bool? Distribuidor
        {
            get { return _distribuidor; }
            set
            {
                if (_distribuidor != value)
                {
                    _distribuidor = value;
                    OnPropertyChanged("Distribuidor");
                }
            }
        }
        [DataMember]
        public bool? Promotor
        {
            get { return _promotor; }
            set
            {
                if (_promotor != value)
                {
                    _promotor = value;
                    OnPropertyChanged("Promotor");
                }
            }
        }
        [DataMember]
        public bool? Interiorista
        {
            get { return _interiorista; }
            set
            {
                if (_interiorista != value)
                {
                    _interiorista = value;
                    OnPropertyChanged("Interiorista");
                }
            }
        }
        // The notification string keeps the lowercase spelling of the property, matching how the
        // member is exposed to bindings and serialization.
        [DataMember]
        public string rpt_etiqueta_palet
        {
            get { return _rpt_etiqueta_palet; }
            set
            {
                if (_rpt_etiqueta_palet != value)
                {
                    _rpt_etiqueta_palet = value;
                    OnPropertyChanged("rpt_etiqueta_palet");
                }
            }
        }
        [DataMember]
        public string Serie_su_factura
        {
            get { return _serie_su_factura; }
            set
            {
                if (_serie_su_factura != value)
                {
                    _serie_su_factura = value;
                    OnPropertyChanged("Serie_su_factura");
                }
            }
        }
        // Like Ultimo_num_autofactura, this counter is only stored and notified; nothing here
        // increments it or ties it to Serie_su_factura.
        [DataMember]
        public long? Ult_num_su_factura
        {
            get { return _ult_num_su_factura; }
            set
            {
                if (_ult_num_su_factura != value)
                {
                    _ult_num_su_factura = value;
                    OnPropertyChanged("Ult_num_su_factura");
                }
            }
        }
        [DataMember]
        public byte? Tarifa_autoconsumo
        {
            get { return _tarifa_autoconsumo; }
            set
            {
                if (_tarifa_autoconsumo != value)
                {
                    _tarifa_autoconsumo = value;
                    OnPropertyChanged("Tarifa_autoconsumo");
                }
            }
        }
        [DataMember]
        public byte? Valoracion
        {
            get { return _valoracion; }
            set
            {
                if (_valoracion != value)
                {
                    _valoracion = value;
                    OnPropertyChanged("Valoracion");
                }
            }
        }
        [DataMember]
        public byte? Interes
        {
            get { return _interes; }
            set
            {
                if (_interes != value)
                {
                    _interes = value;
                    OnPropertyChanged("Interes");
                }
            }
        }
        [DataMember]
        public int? Fk_tipo_persona
        {
            get { return _fk_tipo_persona; }
            set
            {
                if (_fk_tipo_persona != value)
                {
                    // The previous tipo key is recorded before the field and navigation are
                    // touched, matching the order of the other key setters.
                    ChangeTracker.RecordOriginalValue("Fk_tipo_persona", _fk_tipo_persona);
                    if (!IsDeserializing)
                    {
                        // Personas_tipos.Codigo is compared with the int? key, so changing to a
                        // different code or to null detaches a loaded Personas_tipos, while a
                        // matching code keeps it.
                        if (Personas_tipos != null && Personas_tipos.Codigo != value)
                        {
                            Personas_tipos = null;
                        }
                    }
                    _fk_tipo_persona = value;
                    OnPropertyChanged("Fk_tipo_persona");
                }
            }
        }
        // Any int? is accepted, including zero, negatives or null; no range check is done before
        // the value is stored and notified.
        [DataMember]
        public int? Dias_periodicidad_pedidos
        {
            get { return _dias_periodicidad_pedidos; }
            set
            {
                if (_dias_periodicidad_pedidos != value)
                {
                    _dias_periodicidad_pedidos = value;
                    OnPropertyChanged("Dias_periodicidad_pedidos");
                }
            }
        }
    }
}
