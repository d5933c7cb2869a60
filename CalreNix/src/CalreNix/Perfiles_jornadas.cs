/*
 * Represents one working-day profile record that travels through DataContract serialization and
 * tracks its own changes. Scalar setters raise PropertyChanged and move the ObjectChangeTracker to
 * Modified. Six child collections are created lazily and wired to fixup handlers that keep each
 * item's Perfiles_jornadas back-reference in step and, while tracking is on, record additions and
 * removals on the tracker. Deserialization runs between OnDeserializingMethod, whose flag mutes
 * every fixup, and OnDeserializedMethod, which switches tracking on; after that, replacing a
 * collection throws, and so does changing Id outside the Added state. When the tracker reports a
 * change to Deleted, all six collections are cleared, and tramo items also listen to this tracker
 * for cascade deletion.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference = true lets DataContractSerializer keep object identity, so the cycle from each
    /// child's Perfiles_jornadas back to this instance serializes as a reference and not as endless
    /// nesting. The KnownType list names the six child types held in the navigation collections.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Calendarios_operarios_lineas))]
    [KnownType(typeof(Fichaje))]
    [KnownType(typeof(Operario))]
    [KnownType(typeof(Perfiles_jornadas_tramos))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Hoja_carga_cabecera))]
    [Serializable()]
    public class Perfiles_jornadas: IObjectWithChangeTracker, INotifyPropertyChanged
    {

        #region Factory Method
        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged on every real scalar change.
        /// Navigation changes leave it alone, and only the public setter can turn it back to true.
        /// </summary>
        private bool _PuedeCerrar = true;
        /// <summary>
        /// A plain property with no DataMember and no notification, so DataContract serialization
        /// does not carry it, and setting it neither raises PropertyChanged nor alters the tracker
        /// state.
        /// </summary>
        public bool PuedeCerrar
        {
            get
            {
                return _PuedeCerrar;
            }
            set
            {
                _PuedeCerrar = value;
            }
        }
        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// Key of the entity, so it is guarded more strictly than the other scalars.
        /// </summary>
        [DataMember]
        public string Id
        {
            get { return _id; }
            set
            {
                // String inequality compares values, so assigning an equal string does nothing: no
                // exception, no event and no state change.
                if (_id != value)
                {
                    // A key may change freely while tracking is off or while the entity is still
                    // Added. For example, an Unchanged profile that has gone through
                    // OnDeserializedMethod throws here on any new Id.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be "
                            + "changed. Changes to key properties can only be made when the object is not being tracked "
                            + "or is in the Added state.");
                    }
                    _id = value;
                    // Through OnPropertyChanged an Added entity stays Added, so a new profile can
                    // have its key set without being turned into Modified.
                    OnPropertyChanged("Id");
                }
            }
        }
        private string _id;
    
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                // Like every scalar below, the event and the state change happen only when the
                // value really differs; setting an identical value leaves PuedeCerrar untouched.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;
    
        [DataMember]
        public string Color_referencia
        {
            get { return _color_referencia; }
            set
            {
                if (_color_referencia != value)
                {
                    _color_referencia = value;
                    OnPropertyChanged("Color_referencia");
                }
            }
        }
        private string _color_referencia;
    
        [DataMember]
        public string Desc_abreviada
        {
            get { return _desc_abreviada; }
            set
            {
                if (_desc_abreviada != value)
                {
                    _desc_abreviada = value;
                    OnPropertyChanged("Desc_abreviada");
                }
            }
        }
        private string _desc_abreviada;

        /// <summary>
        /// Comparisons on Byte? are lifted, so null to 0 counts as a change while null to null does
        /// not.
        /// </summary>
        [DataMember]
        public Byte? Tipo_perfil
        {
            get { return _tipo_perfil; }
            set
            {
                if (_tipo_perfil != value)
                {
                    _tipo_perfil = value;
                    OnPropertyChanged("Tipo_perfil");
                }
            }
        }
        private Byte? _tipo_perfil;

        /// <summary>
        /// Same lifted comparison for Boolean?: going from null to false raises the event and marks
        /// the entity Modified.
        /// </summary>
        [DataMember]
        public Boolean? Disponible_web
        {
            get { return _disponible_web; }
            set
            {
                if (_disponible_web != value)
                {
                    _disponible_web = value;
                    OnPropertyChanged("Disponible_web");
                }
            }
        }
        private Boolean? _disponible_web;

        [DataMember]
        public Boolean? Mostrar_a_usuarios
        {
            get { return _mostrar_a_usuarios; }
            set
            {
                if (_mostrar_a_usuarios != value)
                {
                    _mostrar_a_usuarios = value;
                    OnPropertyChanged("Mostrar_a_usuarios");
                }
            }
        }
        private Boolean? _mostrar_a_usuarios;
    
        [DataMember]
        public string Desc_4d
        {
            get { return _desc_4d; }
            set
            {
                if (_desc_4d != value)
                {
                    _desc_4d = value;
                    OnPropertyChanged("Desc_4d");
                }
            }
        }
        private string _desc_4d;

        /// <summary>
        /// Stored and compared as given; no range is checked, so any byte value or null is
        /// accepted.
        /// </summary>
        [DataMember]
        public Byte? Tipo_uso_perfil
        {
            get { return _tipo_uso_perfil; }
            set
            {
                if (_tipo_uso_perfil != value)
                {
                    _tipo_uso_perfil = value;
                    OnPropertyChanged("Tipo_uso_perfil");
                }
            }
        }
        private Byte? _tipo_uso_perfil;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Each navigation collection is a DataMember, so it serializes with the entity, and it
        /// carries XmlIgnore, so XmlSerializer skips it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Calendarios_operarios_lineas> Calendarios_operarios_lineas
        {
            get
            {
                // Created on first read and hooked to its fixup handler at once, so items added
                // through the getter always pass through FixupCalendarios_operarios_lineas.
                if (_calendarios_operarios_lineas == null)
                {
                    _calendarios_operarios_lineas = new TrackableCollection<Calendarios_operarios_lineas>();
                    _calendarios_operarios_lineas.CollectionChanged += FixupCalendarios_operarios_lineas;
                }
                return _calendarios_operarios_lineas;
            }
            set
            {
                // Only a different instance counts; assigning the current collection again is a
                // no-op even while tracking is on.
                if (!ReferenceEquals(_calendarios_operarios_lineas, value))
                {
                    // A whole collection may be swapped only while tracking is off; with tracking
                    // on, items have to be added to or removed from the existing collection
                    // instead.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // Detaching the old collection stops its later changes from rewriting
                    // back-references on this profile.
                    if (_calendarios_operarios_lineas != null)
                    {
                        _calendarios_operarios_lineas.CollectionChanged -= FixupCalendarios_operarios_lineas;
                    }
                    // Items already inside the assigned collection are not run through the fixup
                    // handler, so their back-references are not set here and nothing is recorded
                    // on the tracker.
                    _calendarios_operarios_lineas = value;
                    if (_calendarios_operarios_lineas != null)
                    {
                        _calendarios_operarios_lineas.CollectionChanged += FixupCalendarios_operarios_lineas;
                    }
                    // Only raises PropertyChanged; unlike scalar changes it does not mark the
                    // entity Modified or clear PuedeCerrar.
                    OnNavigationPropertyChanged("Calendarios_operarios_lineas");
                }
            }
        }
        private TrackableCollection<Calendarios_operarios_lineas> _calendarios_operarios_lineas;	
    
        /// <summary>
        /// Same lazy creation, replacement rule and fixup wiring as Calendarios_operarios_lineas,
        /// applied to Fichaje items.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fichaje> Fichajes
        {
            get
            {
                if (_fichajes == null)
                {
                    _fichajes = new TrackableCollection<Fichaje>();
                    _fichajes.CollectionChanged += FixupFichajes;
                }
                return _fichajes;
            }
            set
            {
                if (!ReferenceEquals(_fichajes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_fichajes != null)
                    {
                        _fichajes.CollectionChanged -= FixupFichajes;
                    }
                    _fichajes = value;
                    if (_fichajes != null)
                    {
                        _fichajes.CollectionChanged += FixupFichajes;
                    }
                    OnNavigationPropertyChanged("Fichajes");
                }
            }
        }
        private TrackableCollection<Fichaje> _fichajes;	
    
        /// <summary>
        /// Same pattern for Operario items, with FixupOperarios keeping their back-references.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Operario> Operarios
        {
            get
            {
                if (_operarios == null)
                {
                    _operarios = new TrackableCollection<Operario>();
                    _operarios.CollectionChanged += FixupOperarios;
                }
                return _operarios;
            }
            set
            {
                if (!ReferenceEquals(_operarios, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_operarios != null)
                    {
                        _operarios.CollectionChanged -= FixupOperarios;
                    }
                    _operarios = value;
                    if (_operarios != null)
                    {
                        _operarios.CollectionChanged += FixupOperarios;
                    }
                    OnNavigationPropertyChanged("Operarios");
                }
            }
        }
        private TrackableCollection<Operario> _operarios;	
    
        /// <summary>
        /// Same pattern, except that each item is also subscribed to this tracker's
        /// ObjectStateChanging through HandleCascadeDelete.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Perfiles_jornadas_tramos> Perfiles_jornadas_tramos
        {
            get
            {
                if (_perfiles_jornadas_tramos == null)
                {
                    _perfiles_jornadas_tramos = new TrackableCollection<Perfiles_jornadas_tramos>();
                    _perfiles_jornadas_tramos.CollectionChanged += FixupPerfiles_jornadas_tramos;
                }
                return _perfiles_jornadas_tramos;
            }
            set
            {
                if (!ReferenceEquals(_perfiles_jornadas_tramos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_perfiles_jornadas_tramos != null)
                    {
                        _perfiles_jornadas_tramos.CollectionChanged -= FixupPerfiles_jornadas_tramos;
                        // Cascade subscriptions move with the collection: items of the old
                        // collection stop listening to this tracker, and items of the new one
                        // start listening, even though those new items get no back-reference fixup
                        // here.
                        foreach (var item in _perfiles_jornadas_tramos)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _perfiles_jornadas_tramos = value;
                    if (_perfiles_jornadas_tramos != null)
                    {
                        _perfiles_jornadas_tramos.CollectionChanged += FixupPerfiles_jornadas_tramos;
                        foreach (var item in _perfiles_jornadas_tramos)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Perfiles_jornadas_tramos");
                }
            }
        }
        private TrackableCollection<Perfiles_jornadas_tramos> _perfiles_jornadas_tramos;
    
        /// <summary>
        /// Same pattern for Parametro items.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros
        {
            get
            {
                if (_parametros == null)
                {
                    _parametros = new TrackableCollection<Parametro>();
                    _parametros.CollectionChanged += FixupParametros;
                }
                return _parametros;
            }
            set
            {
                if (!ReferenceEquals(_parametros, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_parametros != null)
                    {
                        _parametros.CollectionChanged -= FixupParametros;
                    }
                    _parametros = value;
                    if (_parametros != null)
                    {
                        _parametros.CollectionChanged += FixupParametros;
                    }
                    OnNavigationPropertyChanged("Parametros");
                }
            }
        }
        private TrackableCollection<Parametro> _parametros;	
    
        /// <summary>
        /// Same pattern for Hoja_carga_cabecera items; the property keeps the singular type name as
        /// its own name.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Hoja_carga_cabecera> Hoja_carga_cabecera
        {
            get
            {
                if (_hoja_carga_cabecera == null)
                {
                    _hoja_carga_cabecera = new TrackableCollection<Hoja_carga_cabecera>();
                    _hoja_carga_cabecera.CollectionChanged += FixupHoja_carga_cabecera;
                }
                return _hoja_carga_cabecera;
            }
            set
            {
                if (!ReferenceEquals(_hoja_carga_cabecera, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_hoja_carga_cabecera != null)
                    {
                        _hoja_carga_cabecera.CollectionChanged -= FixupHoja_carga_cabecera;
                    }
                    _hoja_carga_cabecera = value;
                    if (_hoja_carga_cabecera != null)
                    {
                        _hoja_carga_cabecera.CollectionChanged += FixupHoja_carga_cabecera;
                    }
                    OnNavigationPropertyChanged("Hoja_carga_cabecera");
                }
            }
        }
        private TrackableCollection<Hoja_carga_cabecera> _hoja_carga_cabecera;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// State handling: Unchanged or Modified becomes Modified, while Added and Deleted are left
        /// as they are. This runs whether or not ChangeTrackingEnabled is set.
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
            // Set after the handlers run, so a PropertyChanged subscriber that reads PuedeCerrar
            // during the event still sees the earlier value.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Used by the collection setters; it only notifies, leaving the tracker state and
        /// PuedeCerrar unchanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Implemented explicitly, so a subscriber has to go through the INotifyPropertyChanged
        /// interface to attach a handler.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value ; }
            remove { _propertyChanged -= value ; }
        }
        /// <summary>
        /// Backing event shared by both notification methods; it is null until someone subscribes,
        /// which is why both check before raising.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
    
        /// <summary>
        /// A DataMember, so the tracker travels with the entity. It is created lazily and hooked to
        /// HandleObjectStateChanging whether it is built here or assigned.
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
                // The handler is moved from the old tracker to the new one, so only the current
                // tracker can trigger ClearNavigationProperties. Assigning null is allowed, and
                // the next read creates a fresh tracker.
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
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Reacts only to a change to Deleted; every other state change is ignored here.
        /// </summary>
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Stays true for the whole span between the two serialization callbacks, and every fixup
        /// handler returns early while it is set.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Called by the serializer before members are filled, so collections rebuilt from the
        /// stream do not trigger back-reference fixup or tracker recording.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Goes through the ChangeTracker getter, which creates a tracker if none was
            // deserialized. From here on the collection setters throw, and so does the Id setter
            // unless the state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Each getter creates an empty collection if none exists, so this never meets null. The
        /// collections are cleared in declaration order, and any fixup work depends on the items
        /// that Clear reports in its change event.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Calendarios_operarios_lineas.Clear();
            Fichajes.Clear();
            Operarios.Clear();
            Perfiles_jornadas_tramos.Clear();
            Parametros.Clear();
            Hoja_carga_cabecera.Clear();
        }

        #endregion

    
        #region Association Fixup
    
        /// <summary>
        /// Keeps the child side of the relation in step with the collection and records the change
        /// on this tracker; every other fixup handler follows the same steps.
        /// </summary>
        private void FixupCalendarios_operarios_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            // During deserialization the serializer fills both ends of the relation itself, so
            // nothing is rewritten or recorded.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Calendarios_operarios_lineas item in e.NewItems)
                {
                    // The back-reference is set even with tracking off, so an item added to an
                    // untracked profile still points to it.
                    item.Perfiles_jornadas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // A new item joins a tracked parent already tracking, so its own later
                        // edits are recorded too.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Calendarios_operarios_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Calendarios_operarios_lineas item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here. For example, if
                    // an item has already been given another profile before leaving this
                    // collection, it keeps that other profile.
                    if (ReferenceEquals(item.Perfiles_jornadas, this))
                    {
                        item.Perfiles_jornadas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Calendarios_operarios_lineas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupCalendarios_operarios_lineas, recorded under the name "Fichajes".
        /// </summary>
        private void FixupFichajes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Fichaje item in e.NewItems)
                {
                    item.Perfiles_jornadas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fichajes", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fichaje item in e.OldItems)
                {
                    if (ReferenceEquals(item.Perfiles_jornadas, this))
                    {
                        item.Perfiles_jornadas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fichajes", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same steps, recorded under the name "Operarios".
        /// </summary>
        private void FixupOperarios(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Operario item in e.NewItems)
                {
                    item.Perfiles_jornadas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Operarios", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Operario item in e.OldItems)
                {
                    if (ReferenceEquals(item.Perfiles_jornadas, this))
                    {
                        item.Perfiles_jornadas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Operarios", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Follows the same steps and adds cascade handling: added tramos listen to this tracker,
        /// and removed ones are marked deleted.
        /// </summary>
        private void FixupPerfiles_jornadas_tramos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Perfiles_jornadas_tramos item in e.NewItems)
                {
                    item.Perfiles_jornadas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Perfiles_jornadas_tramos", item);
                    }
                    // Subscribed whether or not tracking is on, so the cascade handler is in place
                    // before tracking starts.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Perfiles_jornadas_tramos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Perfiles_jornadas, this))
                    {
                        item.Perfiles_jornadas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Perfiles_jornadas_tramos", item);
                        // A tramo that was only Added is simply dropped, while one in any other
                        // state is marked deleted; for example, removing an Unchanged tramo calls
                        // MarkAsDeleted on it.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    // Unsubscribed after the removal is recorded, so a removed tramo no longer
                    // reacts to this profile's state changes.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Same steps as the other non-cascading handlers, recorded under the name "Parametros".
        /// </summary>
        private void FixupParametros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Perfiles_jornadas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Perfiles_jornadas, this))
                    {
                        item.Perfiles_jornadas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same steps, recorded under the name "Hoja_carga_cabecera".
        /// </summary>
        private void FixupHoja_carga_cabecera(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Hoja_carga_cabecera item in e.NewItems)
                {
                    item.Perfiles_jornadas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Hoja_carga_cabecera", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Hoja_carga_cabecera item in e.OldItems)
                {
                    if (ReferenceEquals(item.Perfiles_jornadas, this))
                    {
                        item.Perfiles_jornadas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Hoja_carga_cabecera", item);
                    }
                }
            }
        }

        #endregion

    }
}
