/*
 * Holds one record keyed by Codigo, linked to a Persona through Codigo_persona and to an
 * Entidades_bancarias through Entidad, and owning two child collections, while keeping references,
 * keys and the change tracker in step. Scalar setters end in OnPropertyChanged, which marks the
 * object Modified and clears PuedeCerrar; the two key-string setters also pass the old value to
 * the tracker and drop a loaded reference whose Codigo no longer matches. Reference setters call a
 * Fixup method that moves this object between the old and new parent's Personas_cuentas
 * collections and copies the parent's Codigo into the key string. The child collections run a
 * CollectionChanged handler that points each added item back at this object. Between the two
 * serialization callbacks IsDeserializing is set, every fixup is skipped, and tracking is enabled
 * once reading ends.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    
    /// <summary>
    /// IsReference=true makes the data contract serializer write a shared instance once and refer
    /// to it afterwards, so the graph of this object, its parents and its children may contain
    /// cycles; the KnownType list names the related types that may appear in that graph.
    /// </summary>
    [DataContract(IsReference=true)]
    [KnownType(typeof(Entidades_bancarias))]
    [KnownType(typeof(cartera_vencimientos))]
    [KnownType(typeof(Liquidacione))]
    [KnownType(typeof(Persona))]
    [Serializable()]
    public class Personas_cuentas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the serialized scalar columns; each setter returns early when the new
        /// value equals the current one, so an unchanged assignment neither raises PropertyChanged
        /// nor marks the object Modified.
        /// </summary>
        private long _codigo;
        private string _codigo_persona;
        private string _entidad;
        private string _oficina;
        private string _dc;
        private string _cuenta;
        private string _iban;
        private bool _predeterminada;
        private string _descripcion;
        private bool _sepa_19_adeudos;
        private bool _sepa_34_transferencias;
        private bool _sepa_58;
        private string _cuenta_seccion_credito;
        private string _bic;
    
        /// <summary>
        /// Starts true and is set to false by every OnPropertyChanged call; changes to references
        /// or collections go through OnNavigationPropertyChanged and leave it as it is, unless they
        /// also change a key string.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;
    
       [DataMember]
        public long Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    // Codigo is part of the key, so once tracking is enabled it may change only in
                    // the Added state: a tracked Unchanged object with Codigo 5 throws on being
                    // assigned 6, while an Added or untracked one accepts it.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        [DataMember]
        public string Codigo_persona
        {
            get { return _codigo_persona; }
            set
            {
                if (_codigo_persona != value)
                {
                    // The old value goes to the tracker before any check, so this call is made
                    // even while deserializing.
                    ChangeTracker.RecordOriginalValue("Codigo_persona", _codigo_persona);
                    if (!IsDeserializing)
                    {
                        // A loaded Persona whose Codigo differs from the new key is dropped, so
                        // the reference and the key never disagree; when FixupPersona writes
                        // Persona.Codigo here the two match and the reference stays.
                        if (Persona != null && Persona.Codigo != value)
                        {
                            Persona = null;
                        }
                    }
                    _codigo_persona = value;
                    OnPropertyChanged("Codigo_persona");
                }
            }
        }
        [DataMember]
        public string Entidad
        {
            get { return _entidad; }
            set
            {
                if (_entidad != value)
                {
                    ChangeTracker.RecordOriginalValue("Entidad", _entidad);
                    if (!IsDeserializing)
                    {
                        // Same rule as Codigo_persona, checked against Entidades_bancarias.Codigo.
                        if (Entidades_bancarias != null && Entidades_bancarias.Codigo != value)
                        {
                            Entidades_bancarias = null;
                        }
                    }
                    _entidad = value;
                    OnPropertyChanged("Entidad");
                }
            }
        }
        [DataMember]
        public string Oficina
        {
            get { return _oficina; }
            set
            {
                if (_oficina != value)
                {
                    _oficina = value;
                    OnPropertyChanged("Oficina");
                }
            }
        }
        [DataMember]
        public string Dc
        {
            get { return _dc; }
            set
            {
                if (_dc != value)
                {
                    _dc = value;
                    OnPropertyChanged("Dc");
                }
            }
        }
        [DataMember]
        public string Cuenta
        {
            get { return _cuenta; }
            set
            {
                if (_cuenta != value)
                {
                    _cuenta = value;
                    OnPropertyChanged("Cuenta");
                }
            }
        }
        [DataMember]
        public string Iban
        {
            get { return _iban; }
            set
            {
                if (_iban != value)
                {
                    _iban = value;
                    OnPropertyChanged("Iban");
                }
            }
        }
        [DataMember]
        public bool Predeterminada
        {
            get { return _predeterminada; }
            set
            {
                if (_predeterminada != value)
                {
                    _predeterminada = value;
                    OnPropertyChanged("Predeterminada");
                }
            }
        }
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        [DataMember]
        public bool Sepa_19_adeudos
        {
            get { return _sepa_19_adeudos; }
            set
            {
                if (_sepa_19_adeudos != value)
                {
                    _sepa_19_adeudos = value;
                    OnPropertyChanged("Sepa_19_adeudos");
                }
            }
        }
        [DataMember]
        public bool Sepa_34_transferencias
        {
            get { return _sepa_34_transferencias; }
            set
            {
                if (_sepa_34_transferencias != value)
                {
                    _sepa_34_transferencias = value;
                    OnPropertyChanged("Sepa_34_transferencias");
                }
            }
        }
        [DataMember]
        public bool Sepa_58
        {
            get { return _sepa_58; }
            set
            {
                if (_sepa_58 != value)
                {
                    _sepa_58 = value;
                    OnPropertyChanged("Sepa_58");
                }
            }
        }
        [DataMember]
        public string Cuenta_seccion_credito
        {
            get { return _cuenta_seccion_credito; }
            set
            {
                if (_cuenta_seccion_credito != value)
                {
                    _cuenta_seccion_credito = value;
                    OnPropertyChanged("Cuenta_seccion_credito");
                }
            }
        }
        [DataMember]
        public string Bic
        {
            get { return _bic; }
            set
            {
                if (_bic != value)
                {
                    _bic = value;
                    OnPropertyChanged("Bic");
                }
            }
        }
        [DataMember]
        [XmlIgnoreAttribute()]
        public Entidades_bancarias Entidades_bancarias
        {
            get { return _entidades_bancarias; }
            set
            {
                // ReferenceEquals decides whether anything happens, so assigning the same instance
                // again does not re-run the fixup; the field is stored before
                // FixupEntidades_bancarias runs because the fixup reads the property, and only the
                // previous value is passed in.
                if (!ReferenceEquals(_entidades_bancarias, value))
                {
                    var previousValue = _entidades_bancarias;
                    _entidades_bancarias = value;
                    FixupEntidades_bancarias(previousValue);
                    OnNavigationPropertyChanged("Entidades_bancarias");
                }
            }
        }
        private Entidades_bancarias _entidades_bancarias;
        [DataMember]
        [XmlIgnoreAttribute()]
        public TrackableCollection<cartera_vencimientos> cartera_vencimientos
        {
            get
            {
                // Created on first read and hooked to Fixupcartera_vencimientos, so the getter
                // never returns null and every Add or Remove on it goes through the fixup;
                // ClearNavigationProperties depends on this.
                if (_cartera_vencimientos == null)
                {
                    _cartera_vencimientos = new TrackableCollection<cartera_vencimientos>();
                    _cartera_vencimientos.CollectionChanged += Fixupcartera_vencimientos;
                }
                return _cartera_vencimientos;
            }
            set
            {
                if (!ReferenceEquals(_cartera_vencimientos, value))
                {
                    // Once tracking is enabled the collection cannot be replaced as a whole, so
                    // changes must go through Add and Remove on the existing collection, which the
                    // handler records.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // The handler is taken off the old collection so its later changes no longer
                    // touch this object, and attached to the new one when that is not null.
                    if (_cartera_vencimientos != null)
                    {
                        _cartera_vencimientos.CollectionChanged -= Fixupcartera_vencimientos;
                    }
                    _cartera_vencimientos = value;
                    if (_cartera_vencimientos != null)
                    {
                        _cartera_vencimientos.CollectionChanged += Fixupcartera_vencimientos;
                    }
                    OnNavigationPropertyChanged("cartera_vencimientos");
                }
            }
        }
        private TrackableCollection<cartera_vencimientos> _cartera_vencimientos;
        [DataMember]
        [XmlIgnoreAttribute()]
        public TrackableCollection<Liquidacione> Liquidaciones
        {
            get
            {
                // Same lazy creation and handler wiring as cartera_vencimientos, here with
                // FixupLiquidaciones.
                if (_liquidaciones == null)
                {
                    _liquidaciones = new TrackableCollection<Liquidacione>();
                    _liquidaciones.CollectionChanged += FixupLiquidaciones;
                }
                return _liquidaciones;
            }
            set
            {
                if (!ReferenceEquals(_liquidaciones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_liquidaciones != null)
                    {
                        _liquidaciones.CollectionChanged -= FixupLiquidaciones;
                    }
                    _liquidaciones = value;
                    if (_liquidaciones != null)
                    {
                        _liquidaciones.CollectionChanged += FixupLiquidaciones;
                    }
                    OnNavigationPropertyChanged("Liquidaciones");
                }
            }
        }
        private TrackableCollection<Liquidacione> _liquidaciones;
        [DataMember]
        [XmlIgnoreAttribute()]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                // Same pattern as the Entidades_bancarias setter: store the new reference, then
                // let FixupPersona update collections, key and tracker.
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
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted states are kept; any other state becomes Modified, so a new object
            // stays Added through its edits and a deleted one is not turned back into Modified by
            // a later property write.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Only raises the notification; the tracker state and PuedeCerrar change through
        /// OnPropertyChanged when the fixup alters a key string.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Explicit interface implementation, so subscribing needs an INotifyPropertyChanged
        /// reference; both raise methods invoke the private event behind it.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [XmlIgnoreAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first access with the delete handler attached, so the setters that
                // read ChangeTracker always find one.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler moves with the tracker, so only the current tracker calls
                // HandleObjectStateChanging; assigning null leaves the next read to create a fresh
                // tracker.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // When the state is about to become Deleted, all references and collections are
            // cleared, which through the fixups takes this object out of its parents' collections.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod; while it is set, every
        /// Fixup method returns at once and the key setters do not drop references, so the graph
        /// read from the stream is left as it arrived.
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
            // Enabled after reading, so the Codigo key check and the tracking branches of the
            // fixups apply only to later changes.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Any other new state of the principal is ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        /// <summary>
        /// The two references are set to null so their fixups remove this object from the parents
        /// and null both key strings; the collections are emptied in place, since their setters
        /// refuse replacement while tracking is on.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Entidades_bancarias = null;
            cartera_vencimientos.Clear();
            Liquidaciones.Clear();
            Persona = null;
        }
    
        private void FixupEntidades_bancarias(Entidades_bancarias previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Contains is checked first so Remove runs only when the old parent still lists this
            // object.
            if (previousValue != null && previousValue.Personas_cuentas.Contains(this))
            {
                previousValue.Personas_cuentas.Remove(this);
            }
    
            // Adding to the new parent and copying its Codigo keeps both sides and the key in
            // step: assigning an entity whose Codigo is "A" puts this object in its
            // Personas_cuentas and sets Entidad to "A", and the Entidad setter then finds equal
            // codes and keeps the reference.
            if (Entidades_bancarias != null)
            {
                Entidades_bancarias.Personas_cuentas.Add(this);
                Entidad = Entidades_bancarias.Codigo;
            }
            else if (!skipKeys)
            {
                Entidad = null;
            }
    
            // Assigning back the object already stored under "Entidades_bancarias" in
            // OriginalValues removes that entry, since the change is undone; any other assignment
            // passes the previous reference to RecordOriginalValue. A new parent not yet tracked
            // has tracking started so it joins the tracked graph.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Entidades_bancarias")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Entidades_bancarias"], Entidades_bancarias)))
                {
                    ChangeTracker.OriginalValues.Remove("Entidades_bancarias");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Entidades_bancarias", previousValue);
                }
                if (Entidades_bancarias != null && !Entidades_bancarias.ChangeTracker.ChangeTrackingEnabled)
                {
                    Entidades_bancarias.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Mirrors FixupEntidades_bancarias for the Persona reference and the Codigo_persona key.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Personas_cuentas.Contains(this))
            {
                previousValue.Personas_cuentas.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Personas_cuentas.Add(this);
                Codigo_persona = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Codigo_persona = null;
            }
    
            // With P stored under "Persona", assigning Q passes P to RecordOriginalValue, and
            // assigning P again finds P stored there and removes the entry.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Persona"], Persona)))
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
        /// Each added item gets its Personas_cuentas reference set to this object; with tracking
        /// on, the item is brought into tracking and the addition is recorded under
        /// "cartera_vencimientos".
        /// </summary>
        private void Fixupcartera_vencimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (cartera_vencimientos item in e.NewItems)
                {
                    item.Personas_cuentas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("cartera_vencimientos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (cartera_vencimientos item in e.OldItems)
                {
                    // Only items still pointing at this object are detached, so an item already
                    // moved elsewhere keeps its new reference; with tracking on, the removal is
                    // recorded either way.
                    if (ReferenceEquals(item.Personas_cuentas, this))
                    {
                        item.Personas_cuentas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("cartera_vencimientos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same handling as Fixupcartera_vencimientos, recorded under "Liquidaciones".
        /// </summary>
        private void FixupLiquidaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Liquidacione item in e.NewItems)
                {
                    item.Personas_cuentas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Liquidacione item in e.OldItems)
                {
                    if (ReferenceEquals(item.Personas_cuentas, this))
                    {
                        item.Personas_cuentas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones", item);
                    }
                }
            }
        }
    }
}
