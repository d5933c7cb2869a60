/*
 * A self-tracking entity for a payment header, with its lines and its links to an account, a
 * mailbox document, a campaign, a section, a currency and a person. Setting a primitive property
 * marks the tracker Modified, raises PropertyChanged and clears PuedeCerrar. Setting a foreign-key
 * property drops a loaded navigation whose key no longer matches. Setting a navigation runs a
 * Fixup method. That method moves this object between the related entities' Pagos_cuenta
 * collections, copies the related key into the foreign-key property, and records original values
 * while tracking is on. Deserialization sets IsDeserializing, which turns all fixups off until
 * tracking is switched on afterwards. The helper methods at the end recompute header totals from
 * the lines and hand out line numbers.
 */
namespace CalreNix
{
    using BelteFen;
    using Globales;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Data.Entity.ModelConfiguration;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Pagos_cuenta_lineas))]
    [KnownType(typeof(buzon_documento))]
    [KnownType(typeof(Campañas))]
    [KnownType(typeof(Seccione))]
    [KnownType(typeof(Divisa))]
    [KnownType(typeof(Persona))]
    public partial class Pagos_cuenta : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Id is part of the entity key.
        /// </summary>
        [DataMember]
        public long Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // A tracked entity may change its key only while Added. For example, changing
                    // Id from 5 to 6 on a tracked Unchanged or Modified object throws, while a new
                    // Added object accepts it.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private long _id;
    
        [DataMember]
        public string Fk_serie
        {
            get { return _fk_serie; }
            set
            {
                // Assigning an equal value does nothing: no event is raised, the state is not
                // changed and PuedeCerrar is kept.
                if (_fk_serie != value)
                {
                    _fk_serie = value;
                    OnPropertyChanged("Fk_serie");
                }
            }
        }
        private string _fk_serie;
    
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
    
        /// <summary>
        /// Fk_persona pairs with the Persona navigation and matches it through Persona.Codigo.
        /// </summary>
        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    // The old key is recorded before anything changes, including the nested
                    // changes that clearing Persona may cause.
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    // During deserialization the navigation and the key can arrive in any order,
                    // so a mismatch is not treated as a conflict.
                    if (!IsDeserializing)
                    {
                        // A loaded Persona with a different Codigo is detached. FixupPersona then
                        // removes this header from that person's Pagos_cuenta but leaves the key
                        // alone, and the new value is stored next.
                        if (Persona != null && Persona.Codigo != value)
                        {
                            Persona = null;
                        }
                    }
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;
    
        /// <summary>
        /// ActualizaVencimientos copies this date into both the due date and the document date of
        /// the due-date entry.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_pago
        {
            get { return _fecha_pago; }
            set
            {
                if (_fecha_pago != value)
                {
                    _fecha_pago = value;
                    OnPropertyChanged("Fecha_pago");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_pago;
    
        [DataMember]
        public decimal Importe_base
        {
            get { return _importe_base; }
            set
            {
                if (_importe_base != value)
                {
                    _importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        }
        private decimal _importe_base;
    
        [DataMember]
        public decimal Importe_irpf
        {
            get { return _importe_irpf; }
            set
            {
                if (_importe_irpf != value)
                {
                    _importe_irpf = value;
                    OnPropertyChanged("Importe_irpf");
                }
            }
        }
        private decimal _importe_irpf;
    
        /// <summary>
        /// ActualizaTotales sets this from the sum of the lines. ActualizaVencimientos does nothing
        /// while it is zero.
        /// </summary>
        [DataMember]
        public decimal Importe_total
        {
            get { return _importe_total; }
            set
            {
                if (_importe_total != value)
                {
                    _importe_total = value;
                    OnPropertyChanged("Importe_total");
                }
            }
        }
        private decimal _importe_total;
    
        [DataMember]
        public string Texto
        {
            get { return _texto; }
            set
            {
                if (_texto != value)
                {
                    _texto = value;
                    OnPropertyChanged("Texto");
                }
            }
        }
        private string _texto;
    
        /// <summary>
        /// ActualizaTotales overwrites this with Importe_total each time it runs.
        /// </summary>
        [DataMember]
        public decimal Importe_pagar
        {
            get { return _importe_pagar; }
            set
            {
                if (_importe_pagar != value)
                {
                    _importe_pagar = value;
                    OnPropertyChanged("Importe_pagar");
                }
            }
        }
        private decimal _importe_pagar;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_integracion
        {
            get { return _fecha_integracion; }
            set
            {
                if (_fecha_integracion != value)
                {
                    _fecha_integracion = value;
                    OnPropertyChanged("Fecha_integracion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_integracion;
    
        /// <summary>
        /// Fk_c_contable_integrada follows the same key pattern, paired with
        /// Asientos_cuentas_contables through its Codigo.
        /// </summary>
        [DataMember]
        public string Fk_c_contable_integrada
        {
            get { return _fk_c_contable_integrada; }
            set
            {
                if (_fk_c_contable_integrada != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_c_contable_integrada", _fk_c_contable_integrada);
                    if (!IsDeserializing)
                    {
                        // A loaded account whose Codigo differs is set to null. Its fixup clears
                        // this key through the setter, and the outer assignment then stores the
                        // new value.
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
        private string _fk_c_contable_integrada;
    
        [DataMember]
        public Nullable<short> Contador
        {
            get { return _contador; }
            set
            {
                if (_contador != value)
                {
                    _contador = value;
                    OnPropertyChanged("Contador");
                }
            }
        }
        private Nullable<short> _contador;
    
        [DataMember]
        public Nullable<byte> Aplicacion_irpf
        {
            get { return _aplicacion_irpf; }
            set
            {
                if (_aplicacion_irpf != value)
                {
                    _aplicacion_irpf = value;
                    OnPropertyChanged("Aplicacion_irpf");
                }
            }
        }
        private Nullable<byte> _aplicacion_irpf;
    
        [DataMember]
        public Nullable<decimal> Valor_irpf
        {
            get { return _valor_irpf; }
            set
            {
                if (_valor_irpf != value)
                {
                    _valor_irpf = value;
                    OnPropertyChanged("Valor_irpf");
                }
            }
        }
        private Nullable<decimal> _valor_irpf;
    
        [DataMember]
        public Nullable<decimal> Importe_iva
        {
            get { return _importe_iva; }
            set
            {
                if (_importe_iva != value)
                {
                    _importe_iva = value;
                    OnPropertyChanged("Importe_iva");
                }
            }
        }
        private Nullable<decimal> _importe_iva;
    
        [DataMember]
        public Nullable<byte> Regimen_ss
        {
            get { return _regimen_ss; }
            set
            {
                if (_regimen_ss != value)
                {
                    _regimen_ss = value;
                    OnPropertyChanged("Regimen_ss");
                }
            }
        }
        private Nullable<byte> _regimen_ss;
    
        [DataMember]
        public Nullable<decimal> Pc_pago
        {
            get { return _pc_pago; }
            set
            {
                if (_pc_pago != value)
                {
                    _pc_pago = value;
                    OnPropertyChanged("Pc_pago");
                }
            }
        }
        private Nullable<decimal> _pc_pago;
    
        [DataMember]
        public Nullable<short> Num_pagos_dividir
        {
            get { return _num_pagos_dividir; }
            set
            {
                if (_num_pagos_dividir != value)
                {
                    _num_pagos_dividir = value;
                    OnPropertyChanged("Num_pagos_dividir");
                }
            }
        }
        private Nullable<short> _num_pagos_dividir;
    
        [DataMember]
        public Nullable<decimal> Importe_base_irpf
        {
            get { return _importe_base_irpf; }
            set
            {
                if (_importe_base_irpf != value)
                {
                    _importe_base_irpf = value;
                    OnPropertyChanged("Importe_base_irpf");
                }
            }
        }
        private Nullable<decimal> _importe_base_irpf;
    
        /// <summary>
        /// Unlike the other keys, this one is matched against the related object's id member, not
        /// Codigo.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_buzon_documentos
        {
            get { return _fk_buzon_documentos; }
            set
            {
                if (_fk_buzon_documentos != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_buzon_documentos", _fk_buzon_documentos);
                    if (!IsDeserializing)
                    {
                        // A mismatch detaches buzon_documento. Fixupbuzon_documento then nulls
                        // this key in a nested call before the new value is stored.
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
        private Nullable<int> _fk_buzon_documentos;
    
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
        private string _usuario_creacion;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_creacion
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
        private Nullable<System.DateTime> _fecha_creacion;
    
        [DataMember]
        public Nullable<decimal> Importe_ret_despues_imp
        {
            get { return _importe_ret_despues_imp; }
            set
            {
                if (_importe_ret_despues_imp != value)
                {
                    _importe_ret_despues_imp = value;
                    OnPropertyChanged("Importe_ret_despues_imp");
                }
            }
        }
        private Nullable<decimal> _importe_ret_despues_imp;
    
        /// <summary>
        /// Fk_seccion is compared with Seccione.Codigo as a nullable comparison, so a null key
        /// never matches a loaded section.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_seccion
        {
            get { return _fk_seccion; }
            set
            {
                if (_fk_seccion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion);
                    if (!IsDeserializing)
                    {
                        if (Seccione != null && Seccione.Codigo != value)
                        {
                            Seccione = null;
                        }
                    }
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }
        private Nullable<int> _fk_seccion;
    
        /// <summary>
        /// Fk_campanya pairs with the Campañas navigation and follows the same record-then-detach
        /// order as the other keys.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_campanya
        {
            get { return _fk_campanya; }
            set
            {
                if (_fk_campanya != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_campanya", _fk_campanya);
                    if (!IsDeserializing)
                    {
                        if (Campañas != null && Campañas.Codigo != value)
                        {
                            Campañas = null;
                        }
                    }
                    _fk_campanya = value;
                    OnPropertyChanged("Fk_campanya");
                }
            }
        }
        private Nullable<int> _fk_campanya;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_ultima_liq_prov
        {
            get { return _fecha_ultima_liq_prov; }
            set
            {
                if (_fecha_ultima_liq_prov != value)
                {
                    _fecha_ultima_liq_prov = value;
                    OnPropertyChanged("Fecha_ultima_liq_prov");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_ultima_liq_prov;
    
        [DataMember]
        public Nullable<decimal> Imp_total_liq_prov
        {
            get { return _imp_total_liq_prov; }
            set
            {
                if (_imp_total_liq_prov != value)
                {
                    _imp_total_liq_prov = value;
                    OnPropertyChanged("Imp_total_liq_prov");
                }
            }
        }
        private Nullable<decimal> _imp_total_liq_prov;
    
        [DataMember]
        public Nullable<decimal> Imp_pagos_anteriores
        {
            get { return _imp_pagos_anteriores; }
            set
            {
                if (_imp_pagos_anteriores != value)
                {
                    _imp_pagos_anteriores = value;
                    OnPropertyChanged("Imp_pagos_anteriores");
                }
            }
        }
        private Nullable<decimal> _imp_pagos_anteriores;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_modificacion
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
        private Nullable<System.DateTime> _fecha_modificacion;
    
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
        private string _usuario_modificacion;
    
        [DataMember]
        public Nullable<byte> Tipo
        {
            get { return _tipo; }
            set
            {
                if (_tipo != value)
                {
                    _tipo = value;
                    OnPropertyChanged("Tipo");
                }
            }
        }
        private Nullable<byte> _tipo;
    
        /// <summary>
        /// Fk_divisa is copied into the due-date entry by ActualizaVencimientos and restored by
        /// AceptaFKs.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_divisa
        {
            get { return _fk_divisa; }
            set
            {
                if (_fk_divisa != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_divisa", _fk_divisa);
                    if (!IsDeserializing)
                    {
                        // Trace: key 1 with Divisa.Codigo 1, then assign 2. The original is
                        // recorded, and Divisa is set to null. FixupDivisa calls this setter with
                        // null, which stores null. The outer call then resumes and stores 2, so
                        // the final key is 2 and no navigation is loaded.
                        if (Divisa != null && Divisa.Codigo != value)
                        {
                            Divisa = null;
                        }
                    }
                    _fk_divisa = value;
                    OnPropertyChanged("Fk_divisa");
                }
            }
        }
        private Nullable<short> _fk_divisa;

        [DataMember]
        public Nullable<short> Tipo_liquidacion
        {
            get { return _tipo_liquidacion; }
            set
            {
                if (_tipo_liquidacion != value)
                {
                    _tipo_liquidacion = value;
                    OnPropertyChanged("Tipo_liquidacion");
                }
            }
        }
        private Nullable<short> _tipo_liquidacion;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Navigation setters compare by reference. They store the new object before the fixup
        /// runs, because the fixup reads the new value through the property and receives only the
        /// old one as an argument.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables
        {
            get { return _asientos_cuentas_contables; }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables, value))
                {
                    var previousValue = _asientos_cuentas_contables;
                    _asientos_cuentas_contables = value;
                    FixupAsientos_cuentas_contables(previousValue);
                    // Navigation changes raise PropertyChanged without marking the state Modified
                    // or clearing PuedeCerrar. Those effects come only through the key property
                    // that the fixup sets.
                    OnNavigationPropertyChanged("Asientos_cuentas_contables");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Pagos_cuenta_lineas> Pagos_cuenta_lineas
        {
            // The collection is created on first read and hooked to FixupPagos_cuenta_lineas.
            // Without that hook, added lines would never get their back-reference or be recorded
            // by the tracker.
            get
            {
                if (_pagos_cuenta_lineas == null)
                {
                    _pagos_cuenta_lineas = new TrackableCollection<Pagos_cuenta_lineas>();
                    _pagos_cuenta_lineas.CollectionChanged += FixupPagos_cuenta_lineas;
                }
                return _pagos_cuenta_lineas;
            }
            set
            {
                if (!ReferenceEquals(_pagos_cuenta_lineas, value))
                {
                    // The whole collection can be replaced only while tracking is off. Otherwise
                    // the tracker's record of additions and removals would be bypassed.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // The change and cascade-delete handlers move from the old collection to the
                    // new one. Items in the new collection do not have their Pagos_cuenta
                    // back-reference set by this setter.
                    if (_pagos_cuenta_lineas != null)
                    {
                        _pagos_cuenta_lineas.CollectionChanged -= FixupPagos_cuenta_lineas;
                        foreach (var item in _pagos_cuenta_lineas)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _pagos_cuenta_lineas = value;
                    if (_pagos_cuenta_lineas != null)
                    {
                        _pagos_cuenta_lineas.CollectionChanged += FixupPagos_cuenta_lineas;
                        foreach (var item in _pagos_cuenta_lineas)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Pagos_cuenta_lineas");
                }
            }
        }
        private TrackableCollection<Pagos_cuenta_lineas> _pagos_cuenta_lineas;
    
        [DataMember]
        [XmlIgnore]
        public buzon_documento buzon_documento
        {
            get { return _buzon_documento; }
            set
            {
                if (!ReferenceEquals(_buzon_documento, value))
                {
                    var previousValue = _buzon_documento;
                    _buzon_documento = value;
                    Fixupbuzon_documento(previousValue);
                    OnNavigationPropertyChanged("buzon_documento");
                }
            }
        }
        private buzon_documento _buzon_documento;
    
        [DataMember]
        [XmlIgnore]
        public Campañas Campañas
        {
            get { return _campañas; }
            set
            {
                if (!ReferenceEquals(_campañas, value))
                {
                    var previousValue = _campañas;
                    _campañas = value;
                    FixupCampañas(previousValue);
                    OnNavigationPropertyChanged("Campañas");
                }
            }
        }
        private Campañas _campañas;
    
        [DataMember]
        [XmlIgnore]
        public Seccione Seccione
        {
            get { return _seccione; }
            set
            {
                if (!ReferenceEquals(_seccione, value))
                {
                    var previousValue = _seccione;
                    _seccione = value;
                    FixupSeccione(previousValue);
                    OnNavigationPropertyChanged("Seccione");
                }
            }
        }
        private Seccione _seccione;
    
        [DataMember]
        [XmlIgnore]
        public Divisa Divisa
        {
            get { return _divisa; }
            set
            {
                if (!ReferenceEquals(_divisa, value))
                {
                    var previousValue = _divisa;
                    _divisa = value;
                    FixupDivisa(previousValue);
                    OnNavigationPropertyChanged("Divisa");
                }
            }
        }
        private Divisa _divisa;
    
        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                if (!ReferenceEquals(_persona, value))
                {
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        private Persona _persona;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Any state other than Added or Deleted becomes Modified, whether or not
        /// ChangeTrackingEnabled is on. Added and Deleted are kept so a new or removed entity is
        /// not downgraded.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
			// Any primitive change resets the flag, including changes made by ActualizaTotales and
			// by the key updates inside fixups.
			this.PuedeCerrar = false;
        }
    
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is implemented explicitly, so subscribers must go through the
        /// INotifyPropertyChanged interface.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// The tracker is created on first read and subscribed to HandleObjectStateChanging.
        /// Reading it after setting null creates a fresh tracker.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The state-change handler is moved when the tracker is replaced, so the old
                // tracker no longer triggers navigation clearing on this object.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
    
        /// <summary>
        /// When the entity is about to become Deleted, every navigation is cleared. Each fixup then
        /// takes this header out of the related Pagos_cuenta collections and empties the line
        /// collection.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// IsDeserializing is true only between the serializer's OnDeserializing and OnDeserialized
        /// callbacks.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // A deserialized object always comes back with tracking enabled, ready to record
            // changes made by the receiver.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Setting each reference to null goes through its setter and fixup, so the related side
        /// and the foreign keys are updated too. A plain field reset would leave them stale.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Asientos_cuentas_contables = null;
            Pagos_cuenta_lineas.Clear();
            buzon_documento = null;
            Campañas = null;
            Seccione = null;
            Divisa = null;
            Persona = null;
        }

        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// The setters here call fixups without skipKeys, so removing a navigation also nulls its
        /// foreign key.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            // While deserializing, keys and collections are taken as they arrive. Fixing them up
            // would add duplicate references or overwrite keys still being read.
            if (IsDeserializing)
            {
                return;
            }
    
            // This header is taken out of the previous owner's collection before it joins the new
            // one, so it is never listed under both.
            if (previousValue != null && previousValue.Pagos_cuenta.Contains(this))
            {
                previousValue.Pagos_cuenta.Remove(this);
            }
    
            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Pagos_cuenta.Add(this);
                // The key is written through its setter. Because the codes now match, the setter
                // keeps the navigation, and the key change is recorded and marks the entity
                // Modified.
                Fk_c_contable_integrada = Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_c_contable_integrada = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the navigation is set back to the value that was recorded as original, that
                // record is dropped, so undoing a change leaves nothing pending. Otherwise the
                // previous object is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables")
                    && ChangeTracker.OriginalValues["Asientos_cuentas_contables"] == Asientos_cuentas_contables)
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables", previousValue);
                }
                // A related object that is not yet tracked starts tracking, so the graph this
                // header joins is tracked consistently.
                if (Asientos_cuentas_contables != null && !Asientos_cuentas_contables.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as the account fixup, copying buzon_documento.id into Fk_buzon_documentos.
        /// </summary>
        private void Fixupbuzon_documento(buzon_documento previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Pagos_cuenta.Contains(this))
            {
                previousValue.Pagos_cuenta.Remove(this);
            }
    
            if (buzon_documento != null)
            {
                buzon_documento.Pagos_cuenta.Add(this);
                Fk_buzon_documentos = buzon_documento.id;
            }
            else if (!skipKeys)
            {
                Fk_buzon_documentos = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("buzon_documento")
                    && ChangeTracker.OriginalValues["buzon_documento"] == buzon_documento)
                {
                    ChangeTracker.OriginalValues.Remove("buzon_documento");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("buzon_documento", previousValue);
                }
                if (buzon_documento != null && !buzon_documento.ChangeTracker.ChangeTrackingEnabled)
                {
                    buzon_documento.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for Campañas, copying its Codigo into Fk_campanya, or null when cleared.
        /// </summary>
        private void FixupCampañas(Campañas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Pagos_cuenta.Contains(this))
            {
                previousValue.Pagos_cuenta.Remove(this);
            }
    
            if (Campañas != null)
            {
                Campañas.Pagos_cuenta.Add(this);
                Fk_campanya = Campañas.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_campanya = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Campañas")
                    && ChangeTracker.OriginalValues["Campañas"] == Campañas)
                {
                    ChangeTracker.OriginalValues.Remove("Campañas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Campañas", previousValue);
                }
                if (Campañas != null && !Campañas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Campañas.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for Seccione and Fk_seccion.
        /// </summary>
        private void FixupSeccione(Seccione previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Pagos_cuenta.Contains(this))
            {
                previousValue.Pagos_cuenta.Remove(this);
            }
    
            if (Seccione != null)
            {
                Seccione.Pagos_cuenta.Add(this);
                Fk_seccion = Seccione.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_seccion = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Seccione")
                    && ChangeTracker.OriginalValues["Seccione"] == Seccione)
                {
                    ChangeTracker.OriginalValues.Remove("Seccione");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Seccione", previousValue);
                }
                if (Seccione != null && !Seccione.ChangeTracker.ChangeTrackingEnabled)
                {
                    Seccione.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for Divisa and Fk_divisa. AceptaFKs depends on the null branch clearing the
        /// key.
        /// </summary>
        private void FixupDivisa(Divisa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Pagos_cuenta.Contains(this))
            {
                previousValue.Pagos_cuenta.Remove(this);
            }
    
            if (Divisa != null)
            {
                Divisa.Pagos_cuenta.Add(this);
                Fk_divisa = Divisa.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_divisa = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Divisa")
                    && ChangeTracker.OriginalValues["Divisa"] == Divisa)
                {
                    ChangeTracker.OriginalValues.Remove("Divisa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Divisa", previousValue);
                }
                if (Divisa != null && !Divisa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Divisa.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// FixupPersona takes no skipKeys and has no else branch. Clearing Persona leaves
        /// Fk_persona unchanged, which lets the Fk_persona setter detach a mismatched person
        /// without the key being erased.
        /// </summary>
        private void FixupPersona(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Pagos_cuenta.Contains(this))
            {
                previousValue.Pagos_cuenta.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Pagos_cuenta.Add(this);
                Fk_persona = Persona.Codigo;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && ChangeTracker.OriginalValues["Persona"] == Persona)
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Keeps each line's back-reference, the tracker's collection records and the
        /// cascade-delete subscriptions in step with the line collection.
        /// </summary>
        private void FixupPagos_cuenta_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems.Cast<Pagos_cuenta_lineas>())
                {
                    // The back-reference is set on every added line, even one still pointing at
                    // another header.
                    item.Pagos_cuenta = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The addition is recorded only while tracking is on. Lines added with
                        // tracking off are not reported as additions.
                        ChangeTracker.RecordAdditionToCollectionProperties("Pagos_cuenta_lineas", item);
                    }
                    // The cascade-delete handler is subscribed whether or not tracking is on, so
                    // deleting the header always notifies each line.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
            if (e.OldItems != null)
            {
                foreach (var item in e.OldItems.Cast<Pagos_cuenta_lineas>())
                {
                    // The back-reference is cleared only if it still points here. A line already
                    // moved to another header keeps its new owner.
                    if (ReferenceEquals(item.Pagos_cuenta, this))
                    {
                        item.Pagos_cuenta = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pagos_cuenta_lineas", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        #endregion

		/// <summary>
		/// Only the lines are recalculated here. The header totals keep their old values until
		/// ActualizaTotales runs.
		/// </summary>
		public void ActualizaImportesLineas(DivisasDto divisa)
		{
			foreach (var l in Pagos_cuenta_lineas)
				l.ActualizaImportes(divisa);
		}

		/// <summary>
		/// Turns tracking off, saves Fk_divisa and detaches Divisa, which takes this header out of
		/// that currency's collection. Detaching also nulls the key, so the saved key is written
		/// back before tracking restarts. Example: key 3 is saved, becomes null when Divisa is set
		/// to null, and is restored to 3.
		/// </summary>
		public void AceptaFKs()
		{
			this.StopTracking();
			var cDivisa = Fk_divisa;
			this.Divisa = null;
			Fk_divisa = cDivisa;
			this.StartTracking();
		}

        public short GetNumeroLineaLibre()
        {
            return (_pagos_cuenta_lineas == null || !_pagos_cuenta_lineas.Any() ? (short)1 : (short)(_pagos_cuenta_lineas.OrderByDescending(obj => obj.Linea).Select(obj => obj.Linea).FirstOrDefault() + 1));
        }

		/// <summary>
		/// Each header amount is the sum of the same field over all lines, converted by ToDecimal.
		/// For example, line totals 100 and 50.25 give an Importe_total and Importe_pagar of
		/// 150.25. Every value that changes goes through its setter, so it also marks the state
		/// Modified and clears PuedeCerrar.
		/// </summary>
		public void ActualizaTotales()
		{
			Importe_base = Pagos_cuenta_lineas.Sum(x => x.Importe_base).ToDecimal();
			Importe_irpf = Pagos_cuenta_lineas.Sum(x => x.Importe_irpf).ToDecimal();
			Importe_total = Pagos_cuenta_lineas.Sum(x => x.Importe_total).ToDecimal();
			Importe_base_irpf = Pagos_cuenta_lineas.Sum(x => x.Importe_base_irpf).ToDecimal();
			Importe_iva = Pagos_cuenta_lineas.Sum(x => x.Importe_iva).ToDecimal();
			Importe_ret_despues_imp = Pagos_cuenta_lineas.Sum(x => x.Importe_ret_despues_imp).ToDecimal();
			Importe_pagar = Importe_total;
		}

		/// <summary>
		/// PuedeCerrar starts true and is cleared by every primitive property change. Nothing in
		/// this class sets it back except this setter. It is not a data member, so it is not
		/// carried across DataContract serialization.
		/// </summary>
		public bool PuedeCerrar
		{
			get { return _PuedeCerrar; }
			set { _PuedeCerrar = value; }
		}

		private bool _PuedeCerrar = true;
	}

}
