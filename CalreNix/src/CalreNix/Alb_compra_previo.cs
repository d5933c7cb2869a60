/*
 * Represents a purchase delivery-note header as a self-tracking, serializable entity linked to a
 * company, two people, a purchase order, its line items and related delivery notes. Scalar setters
 * raise change notifications and, through OnPropertyChanged, mark the entity Modified and clear
 * PuedeCerrar. Setting a reference runs a Fixup method that keeps the other side's inverse
 * collection and this entity's foreign-key values in step and records original values for the
 * ChangeTracker. Changing a foreign key detaches a reference whose key no longer matches.
 * Deserialization turns every fixup off until OnDeserializedMethod re-enables change tracking, and
 * marking the entity Deleted clears every navigation property.
 */
namespace CalreNix
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Collections.Specialized;
    using System.Collections.Generic;
    using System.Linq;
    
    
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Alb_compra_previo_lineas))]
    [KnownType(typeof(Alb_compra))]
    [KnownType(typeof(Ped_compra))]
    [KnownType(typeof(Persona))]
    public partial class Alb_compra_previo : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Starts true and becomes false on every OnPropertyChanged call, so it reports whether any
        /// scalar value has changed since construction or since it was last reset. Navigation-only
        /// changes leave it untouched because they go through OnNavigationPropertyChanged.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }

        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // The key may be changed freely while untracked or while the entity is still
                    // Added; once a tracked entity is Unchanged, Modified or Deleted, a new Id
                    // value throws instead.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                        }
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        [DataMember]
        public System.DateTime Fecha_hora
        {
            get { return _fecha_hora; }
            set
            {
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private System.DateTime _fecha_hora;
    
        [DataMember]
        public string Fk_proveedor
        {
            get { return _fk_proveedor; }
            set
            {
                if (_fk_proveedor != value)
                {
                    // The old key is handed to the ChangeTracker before it is overwritten, so the
                    // pre-change value is still available when the change is reported.
                    ChangeTracker.RecordOriginalValue("Fk_proveedor", _fk_proveedor);
                    if (!IsDeserializing)
                    {
                        // Skipped during deserialization, when the reference and key arrive in
                        // arbitrary order. Otherwise a Persona1 whose Codigo differs from the new
                        // key is detached so the reference and key cannot disagree.
                        if (Persona1 != null && Persona1.Codigo != value)
                        {
                            Persona1 = null;
                        }
                    }
                    _fk_proveedor = value;
                    OnPropertyChanged("Fk_proveedor");
                }
            }
        }
        private string _fk_proveedor;
    
        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    // Same pattern as Fk_proveedor, but for the Persona reference.
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    if (!IsDeserializing)
                    {
                        if (Persona != null && Persona.Codigo != value)
                        {
                            // Assigning null runs FixupPersona without skipKeys, which first sets
                            // Fk_persona to null through this same setter; the outer call then
                            // overwrites it with value. For example, going from "A" to "B" while
                            // Persona.Codigo is "A" raises "Fk_persona" twice, first with null and
                            // then with "B".
                            Persona = null;
                        }
                    }
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;
    
        [DataMember]
        public string Observaciones
        {
            get { return _observaciones; }
            set
            {
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }
        private string _observaciones;
    
        [DataMember]
        public short Estado
        {
            get { return _estado; }
            set
            {
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
        private short _estado;
    
        [DataMember]
        public bool Tramitar
        {
            get { return _tramitar; }
            set
            {
                if (_tramitar != value)
                {
                    _tramitar = value;
                    OnPropertyChanged("Tramitar");
                }
            }
        }
        private bool _tramitar;
    
        [DataMember]
        public string Pedido_proveedor
        {
            get { return _pedido_proveedor; }
            set
            {
                if (_pedido_proveedor != value)
                {
                    _pedido_proveedor = value;
                    OnPropertyChanged("Pedido_proveedor");
                }
            }
        }
        private string _pedido_proveedor;
    
        [DataMember]
        public Nullable<int> Fk_empresa
        {
            get { return _fk_empresa; }
            set
            {
                if (_fk_empresa != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa);
                    if (!IsDeserializing)
                    {
                        // Detaches the Empresa when its Codigo no longer equals the new key; the
                        // resulting fixup briefly nulls Fk_empresa before this setter stores
                        // value.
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
        private Nullable<int> _fk_empresa;
    
        [DataMember]
        public string Serie_pedido
        {
            get { return _serie_pedido; }
            set
            {
                if (_serie_pedido != value)
                {
                    ChangeTracker.RecordOriginalValue("Serie_pedido", _serie_pedido);
                    if (!IsDeserializing)
                    {
                        // Serie_pedido is one half of the composite key Serie plus Numero. A
                        // differing Serie detaches the order without going through the Ped_compra
                        // setter.
                        if (Ped_compra != null && Ped_compra.Serie != value)
                        {
                            var oldFixupreference_Ped_compra = _ped_compra;
                            _ped_compra = null;
                            // skipKeys is true so the fixup does not null Serie_pedido and
                            // Numero_pedido; otherwise changing only the series would also wipe
                            // the order number that is meant to stay.
                            FixupPed_compra(oldFixupreference_Ped_compra, true);
                            // The field was cleared directly, so the navigation change
                            // notification has to be raised here.
                            OnNavigationPropertyChanged("Ped_compra");
                        }
                    }
                    _serie_pedido = value;
                    OnPropertyChanged("Serie_pedido");
                }
            }
        }
        private string _serie_pedido;
    
        [DataMember]
        public Nullable<long> Numero_pedido
        {
            get { return _numero_pedido; }
            set
            {
                if (_numero_pedido != value)
                {
                    ChangeTracker.RecordOriginalValue("Numero_pedido", _numero_pedido);
                    if (!IsDeserializing)
                    {
                        // Same as for Serie_pedido: a differing order number detaches the order
                        // while leaving the series value intact.
                        if (Ped_compra != null && Ped_compra.Numero != value)
                        {
                            var oldFixupreference_Ped_compra = _ped_compra;
                            _ped_compra = null;
                            FixupPed_compra(oldFixupreference_Ped_compra, true);
                            OnNavigationPropertyChanged("Ped_compra");
                        }
                    }
                    _numero_pedido = value;
                    OnPropertyChanged("Numero_pedido");
                }
            }
        }
        private Nullable<long> _numero_pedido;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                // Reference comparison, so assigning the same instance again does no fixup and
                // raises no event.
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = _empresa;
                    _empresa = value;
                    // Runs after the field is updated because FixupEmpresa reads the new value
                    // through the Empresa property.
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
        private Empresa _empresa;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra_previo_lineas> Alb_compra_previo_lineas
        {
            get
            {
                // Created on first read and subscribed to FixupAlb_compra_previo_lineas, so items
                // added before any setter call still get their back-references.
                if (_alb_compra_previo_lineas == null)
                {
                    _alb_compra_previo_lineas = new TrackableCollection<Alb_compra_previo_lineas>();
                    _alb_compra_previo_lineas.CollectionChanged += FixupAlb_compra_previo_lineas;
                }
                return _alb_compra_previo_lineas;
            }
            set
            {
                if (!ReferenceEquals(_alb_compra_previo_lineas, value))
                {
                    // Replacing the whole collection is allowed only while tracking is off, for
                    // example while the graph is being built or deserialized.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // The handler moves from the old collection to the new one, so later changes
                    // to the discarded collection no longer affect this entity.
                    if (_alb_compra_previo_lineas != null)
                    {
                        _alb_compra_previo_lineas.CollectionChanged -= FixupAlb_compra_previo_lineas;
                    }
                    _alb_compra_previo_lineas = value;
                    if (_alb_compra_previo_lineas != null)
                    {
                        _alb_compra_previo_lineas.CollectionChanged += FixupAlb_compra_previo_lineas;
                    }
                    OnNavigationPropertyChanged("Alb_compra_previo_lineas");
                }
            }
        }
        private TrackableCollection<Alb_compra_previo_lineas> _alb_compra_previo_lineas;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra> Alb_compra
        {
            get
            {
                // Lazily created and wired to FixupAlb_compra in the same way as the line
                // collection.
                if (_alb_compra == null)
                {
                    _alb_compra = new TrackableCollection<Alb_compra>();
                    _alb_compra.CollectionChanged += FixupAlb_compra;
                }
                return _alb_compra;
            }
            set
            {
                if (!ReferenceEquals(_alb_compra, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_alb_compra != null)
                    {
                        _alb_compra.CollectionChanged -= FixupAlb_compra;
                    }
                    _alb_compra = value;
                    if (_alb_compra != null)
                    {
                        _alb_compra.CollectionChanged += FixupAlb_compra;
                    }
                    OnNavigationPropertyChanged("Alb_compra");
                }
            }
        }
        private TrackableCollection<Alb_compra> _alb_compra;
    
        [DataMember]
        [XmlIgnore]
        public Ped_compra Ped_compra
        {
            get { return _ped_compra; }
            set
            {
                if (!ReferenceEquals(_ped_compra, value))
                {
                    var previousValue = _ped_compra;
                    _ped_compra = value;
                    // FixupPed_compra is called without skipKeys, so setting null here clears both
                    // Serie_pedido and Numero_pedido.
                    FixupPed_compra(previousValue);
                    OnNavigationPropertyChanged("Ped_compra");
                }
            }
        }
        private Ped_compra _ped_compra;
    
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
    
        /// <summary>
        /// A second Persona reference, linked through Fk_proveedor and the Persona side's
        /// Alb_compra_previo1 collection rather than Fk_persona and Alb_compra_previo.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona1
        {
            get { return _persona1; }
            set
            {
                if (!ReferenceEquals(_persona1, value))
                {
                    var previousValue = _persona1;
                    _persona1 = value;
                    FixupPersona1(previousValue);
                    OnNavigationPropertyChanged("Persona1");
                }
            }
        }
        private Persona _persona1;

        #endregion

        #region ChangeTracking
    
        #region ChangeTracker
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first use so that scalar setters, which call the ChangeTracker, never
                // see null. The state-change handler is attached at the same time.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Swapping trackers moves the HandleObjectStateChanging subscription, so only the
                // current tracker can trigger navigation clearing. Assigning null leaves no
                // tracker until the getter creates a new one.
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
        private ObjectChangeTracker _changeTracker;
    
        #endregion
        #region ChangeTrackingMethods
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are: an edited new entity still has to be
            // inserted, and an edited deleted one still has to be removed. Any other state becomes
            // Modified.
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
        /// Raises the event only. It neither changes the tracked state nor clears PuedeCerrar,
        /// because the related key setters that fixups call already handle those.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Implemented explicitly, so subscribers must go through the INotifyPropertyChanged
        /// interface. Both notification methods raise the private event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // A deletion detaches the entity from every related object so that no inverse
            // collection keeps referring to it.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True between OnDeserializingMethod and OnDeserializedMethod. While it is set, every
        /// Fixup method returns at once and the key setters keep references even when keys differ,
        /// because properties arrive in serializer order.
        /// </summary>
        protected bool IsDeserializing { get;  private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on only after the whole object has been read, so the values
            // loaded by the serializer are not recorded as changes.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        protected virtual void ClearNavigationProperties()
        {
            // Each reference is assigned null through its setter, so the matching Fixup method
            // removes this entity from that side's inverse collection.
            Empresa = null;
            Alb_compra_previo_lineas.Clear();
            Alb_compra.Clear();
            Ped_compra = null;
            Persona = null;
            Persona1 = null;
        }

        #endregion
    
        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// skipKeys lets a caller detach the reference without clearing Fk_empresa; the Fk_empresa
        /// setter does not pass it, and the Empresa = null assignment there clears the key briefly.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check keeps a second Remove from running when the inverse side has
            // already dropped this entity.
            if (previousValue != null && previousValue.Alb_compra_previo.Contains(this))
            {
                previousValue.Alb_compra_previo.Remove(this);
            }
    
            if (Empresa != null)
            {
                Empresa.Alb_compra_previo.Add(this);
                // The key follows the reference; this calls the Fk_empresa setter, which records
                // the original key and raises its change notification.
                Fk_empresa = Empresa.Codigo;
            }
            else if (!skipKeys)
            {
                // Detaching clears the key unless the caller asked to keep it.
                Fk_empresa = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original value is the reference now assigned, the entity has
                // returned to its original relationship and the entry is dropped. For example,
                // Empresa changes from A to B, then back to A, and the "Empresa" entry is removed.
                if (ChangeTracker.OriginalValues.ContainsKey("Empresa")
                    && ChangeTracker.OriginalValues["Empresa"] == Empresa)
                {
                    ChangeTracker.OriginalValues.Remove("Empresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Empresa", previousValue);
                }
                // A related entity joined to a tracked graph starts tracking too, so its own later
                // changes are recorded.
                if (Empresa != null && !Empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Empresa.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupEmpresa, but two key properties, Serie_pedido and Numero_pedido, are
        /// copied or cleared together.
        /// </summary>
        private void FixupPed_compra(Ped_compra previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_compra_previo.Contains(this))
            {
                previousValue.Alb_compra_previo.Remove(this);
            }
    
            if (Ped_compra != null)
            {
                Ped_compra.Alb_compra_previo.Add(this);
                // Each assignment goes through its key setter. Ped_compra already equals the new
                // order, so the mismatch check there finds nothing to detach.
                Serie_pedido = Ped_compra.Serie;
                Numero_pedido = Ped_compra.Numero;
            }
            else if (!skipKeys)
            {
                Serie_pedido = null;
                Numero_pedido = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Ped_compra")
                    && ChangeTracker.OriginalValues["Ped_compra"] == Ped_compra)
                {
                    ChangeTracker.OriginalValues.Remove("Ped_compra");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Ped_compra", previousValue);
                }
                if (Ped_compra != null && !Ped_compra.ChangeTracker.ChangeTrackingEnabled)
                {
                    Ped_compra.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupEmpresa, but for the Persona reference, the Fk_persona key and the
        /// Persona side's Alb_compra_previo collection.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_compra_previo.Contains(this))
            {
                previousValue.Alb_compra_previo.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Alb_compra_previo.Add(this);
                Fk_persona = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_persona = null;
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
        /// No skipKeys parameter. Unlike the other reference fixups, setting Persona1 to null
        /// leaves Fk_proveedor unchanged; only a non-null Persona1 copies its Codigo.
        /// </summary>
        private void FixupPersona1(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_compra_previo1.Contains(this))
            {
                previousValue.Alb_compra_previo1.Remove(this);
            }
    
            if (Persona1 != null)
            {
                // Uses Alb_compra_previo1, the inverse collection for this second Persona link.
                Persona1.Alb_compra_previo1.Add(this);
                Fk_proveedor = Persona1.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona1")
                    && ChangeTracker.OriginalValues["Persona1"] == Persona1)
                {
                    ChangeTracker.OriginalValues.Remove("Persona1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona1", previousValue);
                }
                if (Persona1 != null && !Persona1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles CollectionChanged on the line collection. Each added line gets its
        /// back-reference set to this entity, and each removed line that still points here is
        /// detached, with additions and removals logged while tracking is on.
        /// </summary>
        private void FixupAlb_compra_previo_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Alb_compra_previo_lineas item in e.NewItems)
                {
                    // Sets the line's back-reference so that both sides agree whichever side was
                    // changed first.
                    item.Alb_compra_previo = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // An untracked line added to a tracked header starts tracking before
                            // the addition is recorded.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra_previo_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_compra_previo_lineas item in e.OldItems)
                {
                    // Clears the back-reference only if it still points here, so a line already
                    // moved to another header is not detached from it.
                    if (ReferenceEquals(item.Alb_compra_previo, this))
                    {
                        item.Alb_compra_previo = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra_previo_lineas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same handling as FixupAlb_compra_previo_lineas, applied to the Alb_compra collection and
        /// its items' Alb_compra_previo back-reference.
        /// </summary>
        private void FixupAlb_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Alb_compra item in e.NewItems)
                {
                    item.Alb_compra_previo = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_compra item in e.OldItems)
                {
                    // Only items that still point to this entity are detached, so an item already
                    // reassigned elsewhere keeps its new parent.
                    if (ReferenceEquals(item.Alb_compra_previo, this))
                    {
                        item.Alb_compra_previo = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra", item);
                    }
                }
            }
        }

        #endregion
    
    }
}
