/*
 * Holds one record with a Guid key, scalar fields, links to two Articulo objects, an Empresa and a
 * Persona, and two child collections, and keeps both sides of each link consistent. Scalar setters
 * raise PropertyChanged, move the change tracker's state to Modified and set PuedeCerrar to false.
 * Reference setters call a Fixup method that moves this object between the related objects'
 * collections, copies the related Codigo into the matching foreign-key field and records the
 * previous reference as an original value. Collection events run handlers that set or clear each
 * child's back-reference. While IsDeserializing is true, fixups and key-driven clearing are
 * skipped, and OnDeserializedMethod turns tracking on once the graph is complete.
 */
namespace CalreNix
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Collections.Specialized;
    
    /// <summary>
    /// IsReference=true makes the DataContract serializer keep object identity, so the cycles
    /// formed by each related object's Ps_calidad collection and each child's Ps_calidad
    /// back-reference serialize once rather than recursing. The KnownType list lets the serializer
    /// resolve the related types in the graph.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Ps_calidad_albs))]
    [KnownType(typeof(Ps_calidad_lineas))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Persona))]
    public class Ps_calidad: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                // Setting the same Guid returns without raising a notification, so the state is
                // not marked Modified.
                if (_id != value)
                {
                    // A key can only be changed while tracking is off or the object is still
                    // Added. For example, a tracked object in any other state throws here, while a
                    // new Added object may receive a fresh Guid.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        [DataMember]
        public string Fk_serie
        {
            get
            {
                return _fk_serie;
            }
            set
            {
                // String != compares by value, so assigning an equal string does not raise a
                // notification, mark the state Modified or clear PuedeCerrar.
                if (_fk_serie != value)
                {
                    _fk_serie = value;
                    OnPropertyChanged("Fk_serie");
                }
            }
        }
        private string _fk_serie;
    
        [DataMember]
        public Nullable<long> Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                // Nullable comparison treats null and null as equal and null and a value as
                // different. Assigning null over null does nothing, while null to 5 raises a
                // notification.
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private Nullable<long> _numero;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha
        {
            get
            {
                return _fecha;
            }
            set
            {
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private Nullable<System.DateTime> _fecha;
    
        [DataMember]
        public string Fk_articulo
        {
            get
            {
                return _fk_articulo;
            }
            set
            {
                if (_fk_articulo != value)
                {
                    // The old key is passed to the tracker before it is overwritten. If the linked
                    // Articulo has a different Codigo, the link is dropped so the key and the
                    // reference never disagree. Clearing it runs FixupArticulo, which briefly sets
                    // this key to null through this same setter. The assignment below then stores
                    // the requested value.
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    // During deserialization, members can arrive in any order, so a key must not
                    // clear a reference that was just read.
                    if (!IsDeserializing)
                    {
                        // When FixupArticulo itself copies Articulo.Codigo into this key, the
                        // codes match, so the reference is kept and no loop occurs.
                        if (Articulo != null && Articulo.Codigo != value)
                        {
                            Articulo = null;
                        }
                    }
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;
    
        [DataMember]
        public Nullable<decimal> Cantidad_verde
        {
            get
            {
                return _cantidad_verde;
            }
            set
            {
                if (_cantidad_verde != value)
                {
                    _cantidad_verde = value;
                    OnPropertyChanged("Cantidad_verde");
                }
            }
        }
        private Nullable<decimal> _cantidad_verde;
    
        [DataMember]
        public Nullable<decimal> Cantidad_pelado
        {
            get
            {
                return _cantidad_pelado;
            }
            set
            {
                if (_cantidad_pelado != value)
                {
                    _cantidad_pelado = value;
                    OnPropertyChanged("Cantidad_pelado");
                }
            }
        }
        private Nullable<decimal> _cantidad_pelado;
    
        [DataMember]
        public Nullable<decimal> Cantidad_seco
        {
            get
            {
                return _cantidad_seco;
            }
            set
            {
                if (_cantidad_seco != value)
                {
                    _cantidad_seco = value;
                    OnPropertyChanged("Cantidad_seco");
                }
            }
        }
        private Nullable<decimal> _cantidad_seco;
    
        [DataMember]
        public Nullable<decimal> Cantidad_muestra
        {
            get
            {
                return _cantidad_muestra;
            }
            set
            {
                if (_cantidad_muestra != value)
                {
                    _cantidad_muestra = value;
                    OnPropertyChanged("Cantidad_muestra");
                }
            }
        }
        private Nullable<decimal> _cantidad_muestra;
    
        [DataMember]
        public Nullable<int> Fk_empresa
        {
            get
            {
                return _fk_empresa;
            }
            set
            {
                if (_fk_empresa != value)
                {
                    // Works the same way as Fk_articulo, but for Empresa. A key that no longer
                    // matches Empresa.Codigo drops the Empresa link, and FixupEmpresa then briefly
                    // nulls the key before this value is stored.
                    ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa);
                    if (!IsDeserializing)
                    {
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
        public string Observaciones
        {
            get
            {
                return _observaciones;
            }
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
        public Nullable<System.DateTime> Fecha_creacion
        {
            get
            {
                return _fecha_creacion;
            }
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
        public string Usuario_creacion
        {
            get
            {
                return _usuario_creacion;
            }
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
        public Nullable<System.DateTime> Fecha_modificacion
        {
            get
            {
                return _fecha_modificacion;
            }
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
            get
            {
                return _usuario_modificacion;
            }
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
        public Nullable<decimal> Factor_conv_150_160_170
        {
            get
            {
                return _factor_conv_150_160_170;
            }
            set
            {
                if (_factor_conv_150_160_170 != value)
                {
                    _factor_conv_150_160_170 = value;
                    OnPropertyChanged("Factor_conv_150_160_170");
                }
            }
        }
        private Nullable<decimal> _factor_conv_150_160_170;
    
        [DataMember]
        public string Codigo_plantilla_precios_persona
        {
            get
            {
                return _codigo_plantilla_precios_persona;
            }
            set
            {
                if (_codigo_plantilla_precios_persona != value)
                {
                    _codigo_plantilla_precios_persona = value;
                    OnPropertyChanged("Codigo_plantilla_precios_persona");
                }
            }
        }
        private string _codigo_plantilla_precios_persona;
    
        [DataMember]
        public string Fk_articulo_escandallo
        {
            get
            {
                return _fk_articulo_escandallo;
            }
            set
            {
                if (_fk_articulo_escandallo != value)
                {
                    // This key belongs to Articulo1, not Articulo. A mismatch with
                    // Articulo1.Codigo drops Articulo1 through FixupArticulo1, which works with
                    // the Articulo's Ps_calidad1 collection.
                    ChangeTracker.RecordOriginalValue("Fk_articulo_escandallo", _fk_articulo_escandallo);
                    if (!IsDeserializing)
                    {
                        if (Articulo1 != null && Articulo1.Codigo != value)
                        {
                            Articulo1 = null;
                        }
                    }
                    _fk_articulo_escandallo = value;
                    OnPropertyChanged("Fk_articulo_escandallo");
                }
            }
        }
        private string _fk_articulo_escandallo;
    
        [DataMember]
        public string Fk_persona
        {
            get
            {
                return _fk_persona;
            }
            set
            {
                if (_fk_persona != value)
                {
                    // Same pattern for the Persona link: record the old key, drop a Persona whose
                    // Codigo differs, then store the value.
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    if (!IsDeserializing)
                    {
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

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get
            {
                return _articulo;
            }
            set
            {
                // The check compares references, not values, so assigning the same instance does
                // nothing. The previous value is kept so FixupArticulo can remove this object from
                // its collection.
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    FixupArticulo(previousValue);
                    // This notification does not mark the state Modified or clear PuedeCerrar.
                    // Those effects come from the Fk_articulo change that the fixup makes.
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ps_calidad_albs> Ps_calidad_albs
        {
            get
            {
                // The collection is created on first read with its fixup handler already attached.
                // Reading the property therefore never returns null, and ClearNavigationProperties
                // can call Clear safely.
                if (_ps_calidad_albs == null)
                {
                    _ps_calidad_albs = new TrackableCollection<Ps_calidad_albs>();
                    _ps_calidad_albs.CollectionChanged += FixupPs_calidad_albs;
                }
                return _ps_calidad_albs;
            }
            set
            {
                if (!ReferenceEquals(_ps_calidad_albs, value))
                {
                    // The whole collection can only be replaced while tracking is off. Once
                    // OnDeserializedMethod enables tracking, this throws.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // The handler is moved from the old collection to the new one, so edits to a
                    // detached collection no longer change this object. Items already in the new
                    // collection do not pass through FixupPs_calidad_albs, because only later
                    // CollectionChanged events reach it.
                    if (_ps_calidad_albs != null)
                    {
                        _ps_calidad_albs.CollectionChanged -= FixupPs_calidad_albs;
                    }
                    _ps_calidad_albs = value;
                    if (_ps_calidad_albs != null)
                    {
                        _ps_calidad_albs.CollectionChanged += FixupPs_calidad_albs;
                    }
                    OnNavigationPropertyChanged("Ps_calidad_albs");
                }
            }
        }
        private TrackableCollection<Ps_calidad_albs> _ps_calidad_albs;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ps_calidad_lineas> Ps_calidad_lineas
        {
            get
            {
                // Lazy creation with its handler attached, as for Ps_calidad_albs.
                if (_ps_calidad_lineas == null)
                {
                    _ps_calidad_lineas = new TrackableCollection<Ps_calidad_lineas>();
                    _ps_calidad_lineas.CollectionChanged += FixupPs_calidad_lineas;
                }
                return _ps_calidad_lineas;
            }
            set
            {
                if (!ReferenceEquals(_ps_calidad_lineas, value))
                {
                    // Same rule as Ps_calidad_albs: replacement is only allowed while tracking is
                    // off.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // Unsubscribe from the old collection and subscribe to the new one. Items
                    // already present are not fixed up.
                    if (_ps_calidad_lineas != null)
                    {
                        _ps_calidad_lineas.CollectionChanged -= FixupPs_calidad_lineas;
                    }
                    _ps_calidad_lineas = value;
                    if (_ps_calidad_lineas != null)
                    {
                        _ps_calidad_lineas.CollectionChanged += FixupPs_calidad_lineas;
                    }
                    OnNavigationPropertyChanged("Ps_calidad_lineas");
                }
            }
        }
        private TrackableCollection<Ps_calidad_lineas> _ps_calidad_lineas;
    
        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get
            {
                return _empresa;
            }
            set
            {
                // Reference comparison. The previous Empresa goes to FixupEmpresa so this object
                // can be removed from that Empresa's Ps_calidad.
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = _empresa;
                    _empresa = value;
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
        private Empresa _empresa;
    
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo1
        {
            get
            {
                return _articulo1;
            }
            set
            {
                // Articulo1 is a second Articulo link, separate from Articulo. Its fixup uses the
                // Articulo's Ps_calidad1 collection and the Fk_articulo_escandallo key.
                if (!ReferenceEquals(_articulo1, value))
                {
                    var previousValue = _articulo1;
                    _articulo1 = value;
                    FixupArticulo1(previousValue);
                    OnNavigationPropertyChanged("Articulo1");
                }
            }
        }
        private Articulo _articulo1;
    
        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get
            {
                return _persona;
            }
            set
            {
                // Reference comparison. FixupPersona moves this object between the two Persona
                // collections and syncs Fk_persona.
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
    
        #region INotifyPropertyChanged Members
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are, because a new or deleted object must stay
            // that way when a field is edited. Any other state becomes Modified. This runs even
            // when ChangeTrackingEnabled is false.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
    			// Every scalar change that passes its setter's equality check reaches this line.
    			// PuedeCerrar is false after any such edit.
    			PuedeCerrar = false;
        }
        /// <summary>
        /// Raises only the event. The tracker state and PuedeCerrar are left alone, because the
        /// related key change has already done that through OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Because the interface is implemented explicitly, subscribers must cast to
        /// INotifyPropertyChanged. The private backing event is what both notification methods
        /// raise.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged{ add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
    
        #endregion
    
        #region IObjectWithChangeTracker Members
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on first access, with HandleObjectStateChanging
                // subscribed, so the state checks in the setters always have a tracker to read.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Replacing the tracker moves the subscription, so only the current tracker can
                // trigger ClearNavigationProperties. Assigning null is allowed, and the next read
                // then creates a fresh tracker.
                if (_changeTracker != null)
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
        private ObjectChangeTracker _changeTracker;
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Just before the state becomes Deleted, every link is cut, so the related objects and
            // children no longer point at this one.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        #endregion
    
        #region ClearNavigationProperties
    
        /// <summary>
        /// This is true only between the serializer's OnDeserializing and OnDeserialized callbacks.
        /// Every Fixup method returns early, and the key setters skip clearing references, while it
        /// is set.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
      
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
      
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared first so fixups work again, then tracking is enabled. From then
            // on, edits are recorded and the collection setters throw.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        protected virtual void ClearNavigationProperties()
        {
            // Each reference set to null runs its fixup, which removes this object from the
            // related collection and nulls the matching key. The collections are read through
            // their getters, which create them if they are absent.
            Articulo = null;
            Ps_calidad_albs.Clear();
            Ps_calidad_lineas.Clear();
            Empresa = null;
            Articulo1 = null;
            Persona = null;
        }
    
        #endregion

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// skipKeys defaults to false, and the Articulo setter passes no value, so clearing the
        /// reference also sets Fk_articulo to null.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Removes this object from the previous Articulo's Ps_calidad only if it is there, so
            // that side stops listing it.
            if (previousValue != null && previousValue.Ps_calidad.Contains(this))
            {
                previousValue.Ps_calidad.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Ps_calidad.Add(this);
                // Copying the code runs the Fk_articulo setter. Because the codes now match, that
                // setter keeps the reference.
                Fk_articulo = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original equals the current reference, the change has been
                // undone and the entry is removed. Example: A to B records A, then B back to A
                // finds A recorded, removes it, and leaves no pending change for Articulo.
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && (ChangeTracker.OriginalValues["Articulo"] == Articulo))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                // A newly linked Articulo starts tracking, so its own later edits are recorded
                // too.
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Works like FixupArticulo, but for Empresa and Fk_empresa: leave the old Empresa's
        /// Ps_calidad, join the new one's, and copy its Codigo.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ps_calidad.Contains(this))
            {
                previousValue.Ps_calidad.Remove(this);
            }
    
            if (Empresa != null)
            {
                Empresa.Ps_calidad.Add(this);
                Fk_empresa = Empresa.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_empresa = null;
            }
    
            // The original-value bookkeeping has the same revert rule: moving back to the recorded
            // Empresa removes the entry.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Empresa")
                    && (ChangeTracker.OriginalValues["Empresa"] == Empresa))
                {
                    ChangeTracker.OriginalValues.Remove("Empresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Empresa", previousValue);
                }
                if (Empresa != null && !Empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Empresa.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Uses the Articulo's Ps_calidad1 collection and Fk_articulo_escandallo rather than
        /// Ps_calidad and Fk_articulo. This keeps this link apart from the one kept by
        /// FixupArticulo.
        /// </summary>
        private void FixupArticulo1(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ps_calidad1.Contains(this))
            {
                previousValue.Ps_calidad1.Remove(this);
            }
    
            if (Articulo1 != null)
            {
                Articulo1.Ps_calidad1.Add(this);
                Fk_articulo_escandallo = Articulo1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo_escandallo = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Articulo1 has its own original-value entry, so undoing one Articulo link does
                // not affect the other.
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo1")
                    && (ChangeTracker.OriginalValues["Articulo1"] == Articulo1))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo1", previousValue);
                }
                if (Articulo1 != null && !Articulo1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Works like FixupArticulo, for Persona, its Ps_calidad collection and Fk_persona.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ps_calidad.Contains(this))
            {
                previousValue.Ps_calidad.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Ps_calidad.Add(this);
                Fk_persona = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_persona = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && (ChangeTracker.OriginalValues["Persona"] == Persona))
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
        /// Runs on every change to Ps_calidad_albs. It keeps each child's Ps_calidad back-reference
        /// in step with membership and, while tracking, records additions and removals.
        /// </summary>
        private void FixupPs_calidad_albs(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ps_calidad_albs item in e.NewItems)
                {
                    // Each added child is pointed at this object. Under tracking, the child also
                    // starts tracking itself before the addition is recorded.
                    item.Ps_calidad = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ps_calidad_albs", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ps_calidad_albs item in e.OldItems)
                {
                    // The back-reference is only cleared if it still points here. A child already
                    // assigned to another object keeps that link.
                    if (ReferenceEquals(item.Ps_calidad, this))
                    {
                        item.Ps_calidad = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ps_calidad_albs", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same handling for Ps_calidad_lineas: set the back-reference on add, clear it on remove
        /// only if it still points here, and record each under tracking.
        /// </summary>
        private void FixupPs_calidad_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ps_calidad_lineas item in e.NewItems)
                {
                    // Added lines point at this object and, under tracking, start tracking before
                    // the addition is recorded.
                    item.Ps_calidad = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ps_calidad_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ps_calidad_lineas item in e.OldItems)
                {
                    // Leaves a line's link to a different object untouched.
                    if (ReferenceEquals(item.Ps_calidad, this))
                    {
                        item.Ps_calidad = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ps_calidad_lineas", item);
                    }
                }
            }
        }

        #endregion
          /// <summary>
          /// Starts true and is set to false by every scalar change that passes through
          /// OnPropertyChanged. Navigation-only notifications do not touch it. In this class, only
          /// this setter can set it back to true.
          /// </summary>
          public bool PuedeCerrar
    		{
    			get { return _PuedeCerrar; }
    			set { _PuedeCerrar = value; }
    		}
    		
      
    		private bool _PuedeCerrar = true;
      
    		
    }

}
