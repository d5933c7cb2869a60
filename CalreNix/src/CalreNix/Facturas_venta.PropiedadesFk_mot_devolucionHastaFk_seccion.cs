/*
 * Holds part of the Facturas_venta partial class: properties for data-contract serialization that
 * keep values in backing fields and announce changes. Each setter compares the incoming value with
 * the stored one and does nothing when they match; otherwise it writes the field and calls
 * OnPropertyChanged with the property's name. The ten key properties also pass the old value to
 * ChangeTracker.RecordOriginalValue first and, unless IsDeserializing is set, drop the related
 * navigation object whose Codigo (or id) no longer matches the new key. Because the contract sets
 * IsReference, an object shared within a graph is written once and referenced afterwards, and the
 * KnownType list names the related types the serializer may meet.
 */
namespace CalreNix
{
    #region
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using BelteFen;
    #endregion

    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(buzon_documento))]
    [KnownType(typeof(Cuentas_banco_empresa))]
    [KnownType(typeof(Divisa))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Facturas_simpl_cabecera))]
    [KnownType(typeof(Formas_de_pago))]
    [KnownType(typeof(Formas_envio))]
    [KnownType(typeof(Facturas_venta_impuestos))]
    [KnownType(typeof(Incoterm))]
    [KnownType(typeof(Facturas_venta_ivas))]
    [KnownType(typeof(Facturas_venta_lineas))]
    [KnownType(typeof(Motivos_devolucion))]
    [KnownType(typeof(Porte))]
    [KnownType(typeof(Series_facturas_venta))]
    [KnownType(typeof(Pagos_cuenta_lineas))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Campañas))]
    [KnownType(typeof(Seccione))]
    [KnownType(typeof(Personas_direcciones))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Facturas_venta_fp))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Escandallo_cabecera))]
    [KnownType(typeof(Finca))]
    public partial class Facturas_venta : IObjectWithChangeTracker, INotifyPropertyChanged, IDocumentoConDirecciones, IDocumentoConFito
    {
        /// <summary>
        /// Key for the Motivos_devolucion navigation. Outside deserialization, assigning a key the
        /// loaded object doesn't carry detaches that object, so key and reference can't silently
        /// disagree. For example, with Motivos_devolucion.Codigo at 3, assigning 5 nulls
        /// Motivos_devolucion, while reassigning the current key changes nothing at all.
        /// </summary>
        [DataMember]
        public short? Fk_mot_devolucion
        {
            get { return _fk_mot_devolucion; }
            set
            {
                // Nullable.Equals treats two nulls as equal and a null against any value as
                // different, so null to null raises no event, while null to 0 does.
                if (Nullable.Equals(_fk_mot_devolucion, value) == false)
                {
                    // Runs before the field is overwritten so the tracker receives the value being
                    // replaced; moving it below the assignment would hand over the new value
                    // instead.
                    ChangeTracker.RecordOriginalValue("Fk_mot_devolucion", _fk_mot_devolucion);
                    // While IsDeserializing is true the navigation is left exactly as the payload
                    // supplied it, even if its Codigo disagrees with the key being set.
                    if (!IsDeserializing)
                    {
                        // Only a loaded navigation with a different Codigo is cleared; when none
                        // is loaded, or it already matches, the reference stays. Assigning null
                        // clears any loaded object whose Codigo is not null.
                        if (Motivos_devolucion != null && Motivos_devolucion.Codigo != value)
                        {
                            Motivos_devolucion = null;
                        }
                    }
                    // The field is written only after the navigation is dealt with, and the
                    // notification comes last, so listeners that read the property see the new
                    // key.
                    _fk_mot_devolucion = value;
                    OnPropertyChanged("Fk_mot_devolucion");
                }
            }
        }

        /// <summary>
        /// Not a key property: it makes no RecordOriginalValue call and touches no navigation, so
        /// the PropertyChanged event is its only side effect.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_integracion
        {
            get { return _fecha_integracion; }
            set
            {
                // DateTime equality compares ticks only, so assigning the same instant with a
                // different DateTimeKind counts as unchanged and the stored Kind is kept.
                if (_fecha_integracion != value)
                {
                    _fecha_integracion = value;
                    OnPropertyChanged("Fecha_integracion");
                }
            }
        }

        /// <summary>
        /// String key for the Asientos_cuentas_contables navigation, following the same
        /// record-then-detach sequence as the other key setters.
        /// </summary>
        [DataMember]
        public string Fk_c_contable_integrada
        {
            get { return _fk_c_contable_integrada; }
            set
            {
                // String != compares contents ordinally, so an equal string built elsewhere is no
                // change, but "a" versus "A" is one, and null versus an empty string also counts
                // as different.
                if (_fk_c_contable_integrada != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_c_contable_integrada", _fk_c_contable_integrada);
                    if (!IsDeserializing)
                    {
                        // An Asientos_cuentas_contables whose Codigo equals the new string is
                        // kept; any other loaded object is dropped, including when the key is set
                        // to null.
                        if (Asientos_cuentas_contables != null && Asientos_cuentas_contables.Codigo != value)
                        {
                            Asientos_cuentas_contables = null;
                        }
                    }
                    _fk_c_contable_integrada = value;
                    OnPropertyChanged("Fk_c_contable_integrada");
                }
            }
        }

        /// <summary>
        /// Plain nullable counter with no tracker call; setting it from null to 0 is a change and
        /// raises the event.
        /// </summary>
        [DataMember]
        public short? Contador
        {
            get { return _contador; }
            set
            {
                if (Nullable.Equals(_contador, value) == false)
                {
                    _contador = value;
                    OnPropertyChanged("Contador");
                }
            }
        }

        [DataMember]
        public DateTime? Dev_fecha
        {
            get { return _dev_fecha; }
            set
            {
                if (_dev_fecha != value)
                {
                    _dev_fecha = value;
                    OnPropertyChanged("Dev_fecha");
                }
            }
        }

        /// <summary>
        /// String key for Cuentas_banco_empresa; same ordering as the other keys: original value
        /// recorded, stale navigation cleared, field written, event raised.
        /// </summary>
        [DataMember]
        public string Fk_cuenta_banco_empresa
        {
            get { return _fk_cuenta_banco_empresa; }
            set
            {
                if (_fk_cuenta_banco_empresa != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cuenta_banco_empresa", _fk_cuenta_banco_empresa);
                    if (!IsDeserializing)
                    {
                        // A reference whose Codigo differs only in letter case from the new key is
                        // treated as stale and cleared, because the string comparison is ordinal.
                        if (Cuentas_banco_empresa != null && Cuentas_banco_empresa.Codigo != value)
                        {
                            Cuentas_banco_empresa = null;
                        }
                    }
                    _fk_cuenta_banco_empresa = value;
                    OnPropertyChanged("Fk_cuenta_banco_empresa");
                }
            }
        }

        /// <summary>
        /// Nullable date compared with the lifted !=, which treats null to null as unchanged and
        /// null to a date as a change.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_cierre_inv
        {
            get { return _fecha_cierre_inv; }
            set
            {
                if (_fecha_cierre_inv != value)
                {
                    _fecha_cierre_inv = value;
                    OnPropertyChanged("Fecha_cierre_inv");
                }
            }
        }

        /// <summary>
        /// Non-nullable Guid, so it can't be cleared to null; it is compared by value and, unlike
        /// the key properties, is not passed to the change tracker.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// Free-text value with no related navigation; only an actual change in string contents
        /// raises the event.
        /// </summary>
        [DataMember]
        public string Cae
        {
            get { return _cae; }
            set
            {
                if (_cae != value)
                {
                    _cae = value;
                    OnPropertyChanged("Cae");
                }
            }
        }

        /// <summary>
        /// Assigned like any other string; the setter itself adds no check on who or when.
        /// </summary>
        [DataMember]
        public string Usuario_creacion
        {
            get { return _usuario_creacion; }
            set
            {
                if (_usuario_creacion != value)
                {
                    _usuario_creacion = value;
                    OnPropertyChanged("Usuario_creacion");
                }
            }
        }

        [DataMember]
        public string Usuario_modificacion
        {
            get { return _usuario_modificacion; }
            set
            {
                if (_usuario_modificacion != value)
                {
                    _usuario_modificacion = value;
                    OnPropertyChanged("Usuario_modificacion");
                }
            }
        }

        /// <summary>
        /// Same unchanged-instant rule as the other dates: a value differing only in DateTimeKind
        /// raises nothing.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_creacion
        {
            get { return _fecha_creacion; }
            set
            {
                if (_fecha_creacion != value)
                {
                    _fecha_creacion = value;
                    OnPropertyChanged("Fecha_creacion");
                }
            }
        }

        /// <summary>
        /// String key for the Incoterm navigation; a new code detaches an Incoterm whose Codigo
        /// differs.
        /// </summary>
        [DataMember]
        public string Fk_incoterm
        {
            get { return _fk_incoterm; }
            set
            {
                if (_fk_incoterm != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_incoterm", _fk_incoterm);
                    if (!IsDeserializing)
                    {
                        // Skipped while IsDeserializing is set, so a payload's Incoterm survives
                        // even when Fk_incoterm arrives with a different value.
                        if (Incoterm != null && Incoterm.Codigo != value)
                        {
                            Incoterm = null;
                        }
                    }
                    _fk_incoterm = value;
                    OnPropertyChanged("Fk_incoterm");
                }
            }
        }

        /// <summary>
        /// Nullable decimal compared with Nullable.Equals, so null and 0 count as different values.
        /// </summary>
        [DataMember]
        public decimal? Peso_bruto
        {
            get { return _peso_bruto; }
            set
            {
                // Decimal equality ignores scale: 2.5m and 2.50m are equal, so re-entering a
                // weight with extra trailing zeros leaves the stored value, scale included,
                // untouched and raises nothing.
                if (Nullable.Equals(_peso_bruto, value) == false)
                {
                    _peso_bruto = value;
                    OnPropertyChanged("Peso_bruto");
                }
            }
        }

        /// <summary>
        /// Follows the same scale-insensitive comparison as Peso_bruto.
        /// </summary>
        [DataMember]
        public decimal? Peso_neto
        {
            get { return _peso_neto; }
            set
            {
                if (Nullable.Equals(_peso_neto, value) == false)
                {
                    _peso_neto = value;
                    OnPropertyChanged("Peso_neto");
                }
            }
        }

        [DataMember]
        public string Cae_destinatario
        {
            get { return _cae_destinatario; }
            set
            {
                if (_cae_destinatario != value)
                {
                    _cae_destinatario = value;
                    OnPropertyChanged("Cae_destinatario");
                }
            }
        }

        /// <summary>
        /// Key paired with the Persona1 navigation, not Persona; a new code detaches a Persona1
        /// whose Codigo differs from it.
        /// </summary>
        [DataMember]
        public string Fk_destinatario
        {
            get { return _fk_destinatario; }
            set
            {
                if (_fk_destinatario != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_destinatario", _fk_destinatario);
                    if (!IsDeserializing)
                    {
                        // Persona1 is compared against the incoming code, not the stored one, so a
                        // reference matching the new value is kept even if it didn't match the
                        // old.
                        if (Persona1 != null && Persona1.Codigo != value)
                        {
                            Persona1 = null;
                        }
                    }
                    _fk_destinatario = value;
                    OnPropertyChanged("Fk_destinatario");
                }
            }
        }

        /// <summary>
        /// Guid? key for Personas_direcciones; null clears any loaded address whose Codigo is not
        /// null.
        /// </summary>
        [DataMember]
        public System.Guid? Fk_direccion_destinatario
        {
            get { return _fk_direccion_destinatario; }
            set
            {
                if (_fk_direccion_destinatario != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_direccion_destinatario", _fk_direccion_destinatario);
                    if (!IsDeserializing)
                    {
                        // Personas_direcciones.Codigo is compared with the nullable Guid, so equal
                        // Guids keep the reference and any other value drops it.
                        if (Personas_direcciones != null && Personas_direcciones.Codigo != value)
                        {
                            Personas_direcciones = null;
                        }
                    }
                    _fk_direccion_destinatario = value;
                    OnPropertyChanged("Fk_direccion_destinatario");
                }
            }
        }

        /// <summary>
        /// Nullable byte, so it holds null or 0 to 255; values outside that range fail to convert
        /// before this setter runs.
        /// </summary>
        [DataMember]
        public byte? Tarifa
        {
            get { return _tarifa; }
            set
            {
                if (Nullable.Equals(_tarifa, value) == false)
                {
                    _tarifa = value;
                    OnPropertyChanged("Tarifa");
                }
            }
        }

        /// <summary>
        /// Nullable decimal; as with the weights, 10m and 10.00m compare equal and the change is
        /// ignored.
        /// </summary>
        [DataMember]
        public decimal? Importe_entrega_cuenta
        {
            get { return _importe_entrega_cuenta; }
            set
            {
                if (Nullable.Equals(_importe_entrega_cuenta, value) == false)
                {
                    _importe_entrega_cuenta = value;
                    OnPropertyChanged("Importe_entrega_cuenta");
                }
            }
        }

        /// <summary>
        /// Paired in value with Numero_factura_final, but each setter runs on its own, so one can
        /// change without the other.
        /// </summary>
        [DataMember]
        public string Serie_factura_final
        {
            get { return _serie_factura_final; }
            set
            {
                if (_serie_factura_final != value)
                {
                    _serie_factura_final = value;
                    OnPropertyChanged("Serie_factura_final");
                }
            }
        }

        /// <summary>
        /// The lifted != here gives the same result as Nullable.Equals in the neighbouring setters:
        /// null to null is unchanged, null to a number differs.
        /// </summary>
        [DataMember]
        public long? Numero_factura_final
        {
            get { return _numero_factura_final; }
            set
            {
                if (_numero_factura_final != value)
                {
                    _numero_factura_final = value;
                    OnPropertyChanged("Numero_factura_final");
                }
            }
        }

        /// <summary>
        /// Non-nullable bool, so it always holds true or false and can't be unset.
        /// </summary>
        [DataMember]
        public bool Factura_cobro_anticipado
        {
            get { return _factura_cobro_anticipado; }
            set
            {
                if (_factura_cobro_anticipado != value)
                {
                    _factura_cobro_anticipado = value;
                    OnPropertyChanged("Factura_cobro_anticipado");
                }
            }
        }

        /// <summary>
        /// Also non-nullable; only a flip between true and false raises the event.
        /// </summary>
        [DataMember]
        public bool Tarifa_iva_incluido
        {
            get { return _tarifa_iva_incluido; }
            set
            {
                if (_tarifa_iva_incluido != value)
                {
                    _tarifa_iva_incluido = value;
                    OnPropertyChanged("Tarifa_iva_incluido");
                }
            }
        }

        /// <summary>
        /// Nullable date with no tracker call; clearing it to null is a change whenever a date was
        /// stored.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_consolidacion_inventario
        {
            get { return _fecha_consolidacion_inventario; }
            set
            {
                if (_fecha_consolidacion_inventario != value)
                {
                    _fecha_consolidacion_inventario = value;
                    OnPropertyChanged("Fecha_consolidacion_inventario");
                }
            }
        }

        /// <summary>
        /// Stored as free text; the setter doesn't parse or validate its format.
        /// </summary>
        [DataMember]
        public string Horario_entrega
        {
            get { return _horario_entrega; }
            set
            {
                if (_horario_entrega != value)
                {
                    _horario_entrega = value;
                    OnPropertyChanged("Horario_entrega");
                }
            }
        }

        /// <summary>
        /// The date setters from here on are independent, so no ordering between them is enforced
        /// here.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_recogida
        {
            get { return _fecha_recogida; }
            set
            {
                if (_fecha_recogida != value)
                {
                    _fecha_recogida = value;
                    OnPropertyChanged("Fecha_recogida");
                }
            }
        }

        [DataMember]
        public DateTime? Fecha_limite_entrega
        {
            get { return _fecha_limite_entrega; }
            set
            {
                if (_fecha_limite_entrega != value)
                {
                    _fecha_limite_entrega = value;
                    OnPropertyChanged("Fecha_limite_entrega");
                }
            }
        }

        [DataMember]
        public DateTime? Fecha_entrega_concreta
        {
            get { return _fecha_entrega_concreta; }
            set
            {
                if (_fecha_entrega_concreta != value)
                {
                    _fecha_entrega_concreta = value;
                    OnPropertyChanged("Fecha_entrega_concreta");
                }
            }
        }

        /// <summary>
        /// Nullable int; negative or zero values are accepted as given.
        /// </summary>
        [DataMember]
        public int? Dias_entrega
        {
            get { return _dias_entrega; }
            set
            {
                if (Nullable.Equals(_dias_entrega, value) == false)
                {
                    _dias_entrega = value;
                    OnPropertyChanged("Dias_entrega");
                }
            }
        }

        [DataMember]
        public string Ref_alternativa
        {
            get { return _ref_alternativa; }
            set
            {
                if (_ref_alternativa != value)
                {
                    _ref_alternativa = value;
                    OnPropertyChanged("Ref_alternativa");
                }
            }
        }

        /// <summary>
        /// Int key for the Empresa navigation; a new number detaches an Empresa whose Codigo
        /// differs.
        /// </summary>
        [DataMember]
        public int? Fk_empresa
        {
            get { return _fk_empresa; }
            set
            {
                if (Nullable.Equals(_fk_empresa, value) == false)
                {
                    ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa);
                    if (!IsDeserializing)
                    {
                        // With Empresa.Codigo at 1, assigning 2 nulls Empresa before _fk_empresa
                        // becomes 2; assigning null also nulls it.
                        if (Empresa != null && Empresa.Codigo != value)
                        {
                            Empresa = null;
                        }
                    }
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }

        [DataMember]
        public string Desc_incoterm_extension
        {
            get { return _desc_incoterm_extension; }
            set
            {
                if (_desc_incoterm_extension != value)
                {
                    _desc_incoterm_extension = value;
                    OnPropertyChanged("Desc_incoterm_extension");
                }
            }
        }

        /// <summary>
        /// Free text accepted as given; the setter doesn't split or count entries.
        /// </summary>
        [DataMember]
        public string Contenedores
        {
            get { return _contenedores; }
            set
            {
                if (_contenedores != value)
                {
                    _contenedores = value;
                    OnPropertyChanged("Contenedores");
                }
            }
        }

        [DataMember]
        public string Precintos
        {
            get { return _precintos; }
            set
            {
                if (_precintos != value)
                {
                    _precintos = value;
                    OnPropertyChanged("Precintos");
                }
            }
        }

        /// <summary>
        /// Nullable int totals are stored as given; the setter doesn't derive them from any other
        /// property.
        /// </summary>
        [DataMember]
        public int? Total_pales
        {
            get { return _total_pales; }
            set
            {
                if (Nullable.Equals(_total_pales, value) == false)
                {
                    _total_pales = value;
                    OnPropertyChanged("Total_pales");
                }
            }
        }

        [DataMember]
        public int? Total_bultos
        {
            get { return _total_bultos; }
            set
            {
                if (Nullable.Equals(_total_bultos, value) == false)
                {
                    _total_bultos = value;
                    OnPropertyChanged("Total_bultos");
                }
            }
        }

        /// <summary>
        /// Same scale-insensitive decimal comparison as the weight properties.
        /// </summary>
        [DataMember]
        public decimal? Total_cantidad
        {
            get { return _total_cantidad; }
            set
            {
                if (Nullable.Equals(_total_cantidad, value) == false)
                {
                    _total_cantidad = value;
                    OnPropertyChanged("Total_cantidad");
                }
            }
        }

        [DataMember]
        public decimal? Contenido_neto
        {
            get { return _contenido_neto; }
            set
            {
                if (Nullable.Equals(_contenido_neto, value) == false)
                {
                    _contenido_neto = value;
                    OnPropertyChanged("Contenido_neto");
                }
            }
        }

        /// <summary>
        /// Plain string with no related navigation and no tracker call.
        /// </summary>
        [DataMember]
        public string Numero_EMCS
        {
            get { return _numero_EMCS; }
            set
            {
                if (_numero_EMCS != value)
                {
                    _numero_EMCS = value;
                    OnPropertyChanged("Numero_EMCS");
                }
            }
        }

        /// <summary>
        /// Like the other audit-style dates, this is only stored and announced; nothing in the
        /// setter fills it in.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_modificacion
        {
            get { return _fecha_modificacion; }
            set
            {
                if (_fecha_modificacion != value)
                {
                    _fecha_modificacion = value;
                    OnPropertyChanged("Fecha_modificacion");
                }
            }
        }

        [DataMember]
        public DateTime? Fecha_operacion
        {
            get { return _fecha_operacion; }
            set
            {
                if (_fecha_operacion != value)
                {
                    _fecha_operacion = value;
                    OnPropertyChanged("Fecha_operacion");
                }
            }
        }

        [DataMember]
        public DateTime? Fecha_ultimo_envio
        {
            get { return _fecha_ultimo_envio; }
            set
            {
                if (_fecha_ultimo_envio != value)
                {
                    _fecha_ultimo_envio = value;
                    OnPropertyChanged("Fecha_ultimo_envio");
                }
            }
        }

        /// <summary>
        /// Three-state bool: null, true and false are all distinct, so moving from null to false
        /// raises the event.
        /// </summary>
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

        /// <summary>
        /// Plain string with no tracker call.
        /// </summary>
        [DataMember]
        public string Persona_contacto
        {
            get { return _persona_contacto; }
            set
            {
                if (_persona_contacto != value)
                {
                    _persona_contacto = value;
                    OnPropertyChanged("Persona_contacto");
                }
            }
        }

        /// <summary>
        /// Int key for the buzon_documento navigation; unlike the other keys it is matched against
        /// the navigation's id, not a Codigo.
        /// </summary>
        [DataMember]
        public int? Fk_buzon_documentos
        {
            get { return _fk_buzon_documentos; }
            set
            {
                if (_fk_buzon_documentos != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_buzon_documentos", _fk_buzon_documentos);
                    if (!IsDeserializing)
                    {
                        // A loaded buzon_documento whose id differs from the new value is dropped;
                        // with no document loaded the key is simply stored.
                        if (buzon_documento != null && buzon_documento.id != value)
                        {
                            buzon_documento = null;
                        }
                    }
                    _fk_buzon_documentos = value;
                    OnPropertyChanged("Fk_buzon_documentos");
                }
            }
        }

        /// <summary>
        /// The three link fields are independent setters; nothing here keeps them consistent with
        /// one another.
        /// </summary>
        [DataMember]
        public string SerieTipoDoc_link
        {
            get { return _serieTipoDoc_link; }
            set
            {
                if (_serieTipoDoc_link != value)
                {
                    _serieTipoDoc_link = value;
                    OnPropertyChanged("SerieTipoDoc_link");
                }
            }
        }

        [DataMember]
        public string Serie_link
        {
            get { return _serie_link; }
            set
            {
                if (_serie_link != value)
                {
                    _serie_link = value;
                    OnPropertyChanged("Serie_link");
                }
            }
        }

        /// <summary>
        /// Nullable long compared with the lifted !=, so null to 0 counts as a change.
        /// </summary>
        [DataMember]
        public long? Numero_link
        {
            get { return _numero_link; }
            set
            {
                if (_numero_link != value)
                {
                    _numero_link = value;
                    OnPropertyChanged("Numero_link");
                }
            }
        }

        /// <summary>
        /// Int key for the Campañas navigation, handled with the same record-then-detach order as
        /// the other keys.
        /// </summary>
        [DataMember]
        public int? Fk_campana
        {
            get { return _fk_campana; }
            set
            {
                if (_fk_campana != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_campana", _fk_campana);
                    if (!IsDeserializing)
                    {
                        // Campañas is cleared only when loaded and its Codigo differs from the
                        // incoming value.
                        if (Campañas != null && Campañas.Codigo != value)
                        {
                            Campañas = null;
                        }
                    }
                    _fk_campana = value;
                    OnPropertyChanged("Fk_campana");
                }
            }
        }

        /// <summary>
        /// Nullable long with no tracker call or related navigation.
        /// </summary>
        [DataMember]
        public long? Numero_remesa
        {
            get { return _numero_remesa; }
            set
            {
                if (_numero_remesa != value)
                {
                    _numero_remesa = value;
                    OnPropertyChanged("Numero_remesa");
                }
            }
        }

        [DataMember]
        public DateTime? Fecha_validar_integracion
        {
            get { return _fecha_validar_integracion; }
            set
            {
                if (_fecha_validar_integracion != value)
                {
                    _fecha_validar_integracion = value;
                    OnPropertyChanged("Fecha_validar_integracion");
                }
            }
        }

        /// <summary>
        /// Free-text value compared ordinally like the other strings.
        /// </summary>
        [DataMember]
        public string Id_filtro
        {
            get { return _id_filtro; }
            set
            {
                if (_id_filtro != value)
                {
                    _id_filtro = value;
                    OnPropertyChanged("Id_filtro");
                }
            }
        }

        /// <summary>
        /// Uses the lifted != on decimals, which, like Nullable.Equals, ignores scale: 5m to 5.0m
        /// raises nothing.
        /// </summary>
        [DataMember]
        public decimal? Peso_bruto_arc
        {
            get { return _peso_bruto_arc; }
            set
            {
                if (_peso_bruto_arc != value)
                {
                    _peso_bruto_arc = value;
                    OnPropertyChanged("Peso_bruto_arc");
                }
            }
        }

        /// <summary>
        /// Three-state flag; null is distinct from false.
        /// </summary>
        [DataMember]
        public bool? Gen_otra_empresa
        {
            get { return _gen_otra_empresa; }
            set
            {
                if (_gen_otra_empresa != value)
                {
                    _gen_otra_empresa = value;
                    OnPropertyChanged("Gen_otra_empresa");
                }
            }
        }

        /// <summary>
        /// Int key for the Seccione navigation; a new number detaches a Seccione whose Codigo
        /// differs.
        /// </summary>
        [DataMember]
        public int? Fk_seccion
        {
            get { return _fk_seccion; }
            set
            {
                if (_fk_seccion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion);
                    if (!IsDeserializing)
                    {
                        // Assigning null here drops any loaded Seccione whose Codigo is not null,
                        // leaving both key and reference empty.
                        if (Seccione != null && Seccione.Codigo != value)
                        {
                            Seccione = null;
                        }
                    }
                    _fk_seccion = value;
                    // Raised only after the field holds the new key and only when the key actually
                    // changed, so setting the same section twice notifies once.
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }


    }
}
