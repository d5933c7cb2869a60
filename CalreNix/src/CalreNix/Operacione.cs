/*
 * Models one operation record as a change-tracked, serializable entity: primitive values such as
 * code, description, flags, hourly price and series, plus six child collections of related
 * records. Each primitive setter ignores a repeated value and otherwise goes through
 * OnPropertyChanged, which marks the tracker Modified unless the object is Added or Deleted,
 * raises PropertyChanged and clears PuedeCerrar. Each child collection is created on first read
 * and wired to a fixup handler. That handler points added items back at this object, detaches
 * removed ones, and records both in the ChangeTracker once tracking is on. A tracker move to
 * Deleted empties every collection, and the handlers do nothing while deserialization runs, with
 * tracking switched on only after the object is fully read.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference keeps object identity when serialized, so each child's back-reference to this
    /// object is written as a reference rather than as a nested copy that would loop forever; the
    /// KnownType list names the six child types the collections carry.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Op_operaciones))]
    [KnownType(typeof(Operarios_operaciones))]
    [KnownType(typeof(Escandallo_operaciones))]
    [KnownType(typeof(Marcaje))]
    [KnownType(typeof(Incidencia))]
    [KnownType(typeof(Maquinas_operaciones))]
    [Serializable()]
    public class Operacione : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Only the DisplayValue setter writes this field; the getter builds its text afresh from
        /// _codigo and Descripcion.
        /// </summary>
        private string _displayValue;
        private string _codigo;
        private string _descripcion;
        private string _fk_grupo_operacion;
        private bool _exclusiva;
        private bool _libre;
        private bool _no_parar_automaticamente;
        private bool _incidencia;
        private bool _inicio_automatico;
        private Nullable<decimal> _precio_hora;
        private bool _productiva;
        private Nullable<bool> _crm_mantenimientos;
        private Nullable<int> _unidades_hora;
        private Nullable<bool> _no_mostrar_marcajes_fases;
        private string _serieTipoDoc;
        private string _serie;
        private TrackableCollection<Op_operaciones> _op_operaciones;
        private TrackableCollection<Operarios_operaciones> _operarios_operaciones;
        private TrackableCollection<Escandallo_operaciones> _escandallo_operaciones;
        private TrackableCollection<Marcaje> _marcajes;
        private TrackableCollection<Incidencia> _incidencias;
        private TrackableCollection<Maquinas_operaciones> _maquinas_operaciones;
        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged on every primitive change; among
        /// the members here, only the PuedeCerrar setter can set it back to true.
        /// </summary>
        private bool _PuedeCerrar = true;

        #region Primitive Properties
        /// <summary>
        /// Marked DataMember, so serialization reads the composed text from the getter.
        /// </summary>
        [DataMember]
        public string DisplayValue
        {
            get
            {
                // The text is built from Codigo and Descripcion each time it is read, and the
                // stored _displayValue is not used here. For example, Codigo "A1" and Descripcion
                // "Cortar" give "A1 - Cortar". A null Codigo is treated as empty text.
                return _codigo + " - " + this.Descripcion;
            }
            // Unlike the other setters, this one does not compare before notifying, so assigning
            // any text, even the current one, marks an Unchanged object Modified and clears
            // PuedeCerrar.
            set
            {
                _displayValue = value;
                OnPropertyChanged("DisplayValue");
            }
        }
        /// <summary>
        /// Plain flag: changing it raises no event and leaves the tracker state as it is.
        /// </summary>
        public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }

        /// <summary>
        /// Codigo is the key property, so its setter accepts a different value only while tracking
        /// is off or the object is still Added.
        /// </summary>
        [DataMember]
        public string Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                if (_codigo != value)
                {
                    // Example: a tracked object in the Unchanged or Modified state throws here
                    // when given a new code, while assigning the code it already has never reaches
                    // this check.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        /// <summary>
        /// Descripcion feeds the DisplayValue text, but a change here raises PropertyChanged only
        /// for Descripcion and not for DisplayValue; the same holds for Codigo.
        /// </summary>
        [DataMember]
        public string Descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        /// <summary>
        /// Holds the group as a plain string; no navigation object is kept in step with it here.
        /// </summary>
        [DataMember]
        public string Fk_grupo_operacion
        {
            get
            {
                return _fk_grupo_operacion;
            }
            set
            {
                if (_fk_grupo_operacion != value)
                {
                    _fk_grupo_operacion = value;
                    OnPropertyChanged("Fk_grupo_operacion");
                }
            }
        }
        [DataMember]
        public bool Exclusiva
        {
            get
            {
                return _exclusiva;
            }
            set
            {
                if (_exclusiva != value)
                {
                    _exclusiva = value;
                    OnPropertyChanged("Exclusiva");
                }
            }
        }
        [DataMember]
        public bool Libre
        {
            get
            {
                return _libre;
            }
            set
            {
                if (_libre != value)
                {
                    _libre = value;
                    OnPropertyChanged("Libre");
                }
            }
        }
        [DataMember]
        public bool No_parar_automaticamente
        {
            get
            {
                return _no_parar_automaticamente;
            }
            set
            {
                if (_no_parar_automaticamente != value)
                {
                    _no_parar_automaticamente = value;
                    OnPropertyChanged("No_parar_automaticamente");
                }
            }
        }
        [DataMember]
        public bool Incidencia
        {
            get
            {
                return _incidencia;
            }
            set
            {
                if (_incidencia != value)
                {
                    _incidencia = value;
                    OnPropertyChanged("Incidencia");
                }
            }
        }
        [DataMember]
        public bool Inicio_automatico
        {
            get
            {
                return _inicio_automatico;
            }
            set
            {
                if (_inicio_automatico != value)
                {
                    _inicio_automatico = value;
                    OnPropertyChanged("Inicio_automatico");
                }
            }
        }
        /// <summary>
        /// The stored value may be null, meaning no hourly price is set.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Precio_hora
        {
            get
            {
                return _precio_hora;
            }
            set
            {
                // The comparison on nullable decimals is lifted: null to null counts as equal and
                // raises nothing, while null to 0 counts as a change. Example: 12.5 to 12.50
                // compares equal as decimal, so no event is raised.
                if (_precio_hora != value)
                {
                    _precio_hora = value;
                    OnPropertyChanged("Precio_hora");
                }
            }
        }
        [DataMember]
        public bool Productiva
        {
            get
            {
                return _productiva;
            }
            set
            {
                if (_productiva != value)
                {
                    _productiva = value;
                    OnPropertyChanged("Productiva");
                }
            }
        }
        /// <summary>
        /// Three states, null, true and false; moving between null and false counts as a change and
        /// notifies.
        /// </summary>
        [DataMember]
        public Nullable<bool> Crm_mantenimientos
        {
            get
            {
                return _crm_mantenimientos;
            }
            set
            {
                if (_crm_mantenimientos != value)
                {
                    _crm_mantenimientos = value;
                    OnPropertyChanged("Crm_mantenimientos");
                }
            }
        }
        /// <summary>
        /// Integer count that may be null; a change between null and 0 notifies, while 5 to 5 does
        /// not.
        /// </summary>
        [DataMember]
        public Nullable<int> Unidades_hora
        {
            get
            {
                return _unidades_hora;
            }
            set
            {
                if (_unidades_hora != value)
                {
                    _unidades_hora = value;
                    OnPropertyChanged("Unidades_hora");
                }
            }
        }
        [DataMember]
        public Nullable<bool> No_mostrar_marcajes_fases
        {
            get
            {
                return _no_mostrar_marcajes_fases;
            }
            set
            {
                if (_no_mostrar_marcajes_fases != value)
                {
                    _no_mostrar_marcajes_fases = value;
                    OnPropertyChanged("No_mostrar_marcajes_fases");
                }
            }
        }
        [DataMember]
        public string SerieTipoDoc
        {
            get
            {
                return _serieTipoDoc;
            }
            set
            {
                if (_serieTipoDoc != value)
                {
                    _serieTipoDoc = value;
                    OnPropertyChanged("SerieTipoDoc");
                }
            }
        }
        [DataMember]
        public string Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                if (_serie != value)
                {
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// DataMember but XmlIgnore: the collection travels with DataContract serialization and is
        /// skipped by XmlSerializer, and the same pairing appears on the other five collections.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Op_operaciones> Op_operaciones
        {
            get
            {
                // Created on first read, so callers never see null, and the fixup handler is
                // attached at once so that every later Add or Remove runs through it.
                if (_op_operaciones == null)
                {
                    _op_operaciones = new TrackableCollection<Op_operaciones>();
                    _op_operaciones.CollectionChanged += FixupOp_operaciones;
                }
                return _op_operaciones;
            }
            set
            {
                if (!ReferenceEquals(_op_operaciones, value))
                {
                    // Replacing the whole collection is refused while tracking is on, so it can
                    // only happen before tracking starts, for instance while deserializing before
                    // OnDeserializedMethod enables it.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_op_operaciones != null)
                    {
                        // Unhooking the old collection stops its later edits from changing this
                        // object's children or the tracker's records.
                        _op_operaciones.CollectionChanged -= FixupOp_operaciones;
                    }
                    _op_operaciones = value;
                    if (_op_operaciones != null)
                    {
                        // Items already inside the new collection are not passed through the fixup
                        // handler here, so their back-references and tracking are left as they
                        // are; only later edits are fixed up.
                        _op_operaciones.CollectionChanged += FixupOp_operaciones;
                    }
                    // Uses the navigation variant, so swapping a collection leaves the tracker
                    // state and PuedeCerrar untouched.
                    OnNavigationPropertyChanged("Op_operaciones");
                }
            }
        }
        /// <summary>
        /// Same lazy creation and guarded replacement as Op_operaciones, bound to
        /// FixupOperarios_operaciones.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Operarios_operaciones> Operarios_operaciones
        {
            get
            {
                if (_operarios_operaciones == null)
                {
                    _operarios_operaciones = new TrackableCollection<Operarios_operaciones>();
                    _operarios_operaciones.CollectionChanged += FixupOperarios_operaciones;
                }
                return _operarios_operaciones;
            }
            set
            {
                if (!ReferenceEquals(_operarios_operaciones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_operarios_operaciones != null)
                    {
                        _operarios_operaciones.CollectionChanged -= FixupOperarios_operaciones;
                    }
                    _operarios_operaciones = value;
                    if (_operarios_operaciones != null)
                    {
                        _operarios_operaciones.CollectionChanged += FixupOperarios_operaciones;
                    }
                    OnNavigationPropertyChanged("Operarios_operaciones");
                }
            }
        }
        /// <summary>
        /// Same lazy creation and guarded replacement, bound to FixupEscandallo_operaciones.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Escandallo_operaciones> Escandallo_operaciones
        {
            get
            {
                if (_escandallo_operaciones == null)
                {
                    _escandallo_operaciones = new TrackableCollection<Escandallo_operaciones>();
                    _escandallo_operaciones.CollectionChanged += FixupEscandallo_operaciones;
                }
                return _escandallo_operaciones;
            }
            set
            {
                if (!ReferenceEquals(_escandallo_operaciones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_escandallo_operaciones != null)
                    {
                        _escandallo_operaciones.CollectionChanged -= FixupEscandallo_operaciones;
                    }
                    _escandallo_operaciones = value;
                    if (_escandallo_operaciones != null)
                    {
                        _escandallo_operaciones.CollectionChanged += FixupEscandallo_operaciones;
                    }
                    OnNavigationPropertyChanged("Escandallo_operaciones");
                }
            }
        }
        /// <summary>
        /// Same lazy creation and guarded replacement, bound to FixupMarcajes.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Marcaje> Marcajes
        {
            get
            {
                if (_marcajes == null)
                {
                    _marcajes = new TrackableCollection<Marcaje>();
                    _marcajes.CollectionChanged += FixupMarcajes;
                }
                return _marcajes;
            }
            set
            {
                if (!ReferenceEquals(_marcajes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_marcajes != null)
                    {
                        _marcajes.CollectionChanged -= FixupMarcajes;
                    }
                    _marcajes = value;
                    if (_marcajes != null)
                    {
                        _marcajes.CollectionChanged += FixupMarcajes;
                    }
                    OnNavigationPropertyChanged("Marcajes");
                }
            }
        }
        /// <summary>
        /// Same lazy creation and guarded replacement, bound to FixupIncidencias; the singular
        /// Incidencia property above is a separate bool flag.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Incidencia> Incidencias
        {
            get
            {
                if (_incidencias == null)
                {
                    _incidencias = new TrackableCollection<Incidencia>();
                    _incidencias.CollectionChanged += FixupIncidencias;
                }
                return _incidencias;
            }
            set
            {
                if (!ReferenceEquals(_incidencias, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_incidencias != null)
                    {
                        _incidencias.CollectionChanged -= FixupIncidencias;
                    }
                    _incidencias = value;
                    if (_incidencias != null)
                    {
                        _incidencias.CollectionChanged += FixupIncidencias;
                    }
                    OnNavigationPropertyChanged("Incidencias");
                }
            }
        }
        /// <summary>
        /// Same lazy creation and guarded replacement, bound to FixupMaquinas_operaciones.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Maquinas_operaciones> Maquinas_operaciones
        {
            get
            {
                if (_maquinas_operaciones == null)
                {
                    _maquinas_operaciones = new TrackableCollection<Maquinas_operaciones>();
                    _maquinas_operaciones.CollectionChanged += FixupMaquinas_operaciones;
                }
                return _maquinas_operaciones;
            }
            set
            {
                if (!ReferenceEquals(_maquinas_operaciones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_maquinas_operaciones != null)
                    {
                        _maquinas_operaciones.CollectionChanged -= FixupMaquinas_operaciones;
                    }
                    _maquinas_operaciones = value;
                    if (_maquinas_operaciones != null)
                    {
                        _maquinas_operaciones.CollectionChanged += FixupMaquinas_operaciones;
                    }
                    OnNavigationPropertyChanged("Maquinas_operaciones");
                }
            }
        }

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Shared by every primitive setter and by DisplayValue, so it is the single place where an
        /// edit becomes a state change plus a notification.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Example: Unchanged becomes Modified, Modified stays Modified, while an Added object
            // stays Added so it is still inserted and a Deleted one stays Deleted. Reading
            // ChangeTracker here creates a tracker if none exists yet.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The event is raised only when at least one handler is attached, but the state change
            // above and the flag below happen either way.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Any primitive edit clears this flag, whatever the property and whatever the tracker
            // state.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Notifies without touching the tracker state or PuedeCerrar, because collection changes
        /// are recorded separately by the fixup handlers.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Implemented explicitly, so subscribers must reach the event through the
        /// INotifyPropertyChanged interface; the class itself raises it through _propertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// DataMember, so the tracker travels with the entity, while XmlIgnore keeps it out of XML
        /// serialization.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily and subscribed at once, so state changes reach
                // HandleObjectStateChanging from the first use onward.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Swapping trackers moves the state subscription: the old tracker is unhooked and the
            // new one hooked. After assigning null, the next read creates a fresh tracker.
            set
            {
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
        /// Reacts only to a coming move to Deleted; every other state change passes through with no
        /// effect here.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // Deleting empties all six collections, and each removal that its collection
                // reports reaches the matching fixup handler, so the children lose their
                // back-reference to this object.
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True only between the two serialization callbacks below; the fixup handlers check it to
        /// skip their work while collections are being filled.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Runs before the members are read, so the collections filled during reading do not set
        /// back-references or record changes.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        /// <summary>
        /// Runs after reading completes, so the fixup handlers take part again in later edits.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on here, after every member is set, so none of the values read
            // in count as user edits; from now on, collection setters throw.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Going through the properties means a collection that was never read is created empty and
        /// then cleared, which leaves no field null.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Op_operaciones.Clear();
            Operarios_operaciones.Clear();
            Escandallo_operaciones.Clear();
            Marcajes.Clear();
            Incidencias.Clear();
            Maquinas_operaciones.Clear();
        }

        #endregion
        #region Association Fixup
    
        /// <summary>
        /// Keeps both sides of the Op_operaciones relation in step: items added here point back at
        /// this object, and removed items let go of it, with both recorded by the tracker when
        /// tracking is on.
        /// </summary>
        private void FixupOp_operaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // NewItems and OldItems can each be null depending on the kind of change, so each list
            // is checked on its own; a replace fills both.
            if (e.NewItems != null)
            {
                foreach (Op_operaciones item in e.NewItems)
                {
                    // Sets the child's reference to this object, so adding to the collection alone
                    // is enough to link both sides.
                    item.Operacione = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // A child added to a tracked parent starts its own tracking first, so its
                        // later changes are also recorded.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The string must match the property name, because the tracker records
                        // additions under that name.
                        ChangeTracker.RecordAdditionToCollectionProperties("Op_operaciones", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Op_operaciones item in e.OldItems)
                {
                    // Clears the back-reference only if it still points here; an item already
                    // moved to another operation keeps its new owner.
                    if (ReferenceEquals(item.Operacione, this))
                    {
                        item.Operacione = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is recorded even when the back-reference was already
                        // elsewhere, because it left this collection either way.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Op_operaciones", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same fixup rules applied to Operarios_operaciones: link and track added items, unlink
        /// removed ones only if they still point here.
        /// </summary>
        private void FixupOperarios_operaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Operarios_operaciones item in e.NewItems)
                {
                    item.Operacione = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The recorded name matches the Operarios_operaciones property.
                        ChangeTracker.RecordAdditionToCollectionProperties("Operarios_operaciones", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Operarios_operaciones item in e.OldItems)
                {
                    if (ReferenceEquals(item.Operacione, this))
                    {
                        item.Operacione = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Operarios_operaciones", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same fixup rules applied to Escandallo_operaciones items.
        /// </summary>
        private void FixupEscandallo_operaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Escandallo_operaciones item in e.NewItems)
                {
                    item.Operacione = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The recorded name matches the Escandallo_operaciones property.
                        ChangeTracker.RecordAdditionToCollectionProperties("Escandallo_operaciones", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Escandallo_operaciones item in e.OldItems)
                {
                    if (ReferenceEquals(item.Operacione, this))
                    {
                        item.Operacione = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Escandallo_operaciones", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same fixup rules applied to Marcaje items in the Marcajes collection.
        /// </summary>
        private void FixupMarcajes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Marcaje item in e.NewItems)
                {
                    item.Operacione = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The recorded name is the plural property name Marcajes, not the item
                        // type name.
                        ChangeTracker.RecordAdditionToCollectionProperties("Marcajes", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Marcaje item in e.OldItems)
                {
                    if (ReferenceEquals(item.Operacione, this))
                    {
                        item.Operacione = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Marcajes", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same fixup rules applied to Incidencia items in the Incidencias collection.
        /// </summary>
        private void FixupIncidencias(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Incidencia item in e.NewItems)
                {
                    item.Operacione = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The recorded name is the collection property Incidencias, distinct from
                        // the bool property Incidencia.
                        ChangeTracker.RecordAdditionToCollectionProperties("Incidencias", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Incidencia item in e.OldItems)
                {
                    if (ReferenceEquals(item.Operacione, this))
                    {
                        item.Operacione = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Incidencias", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same fixup rules applied to Maquinas_operaciones items.
        /// </summary>
        private void FixupMaquinas_operaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Maquinas_operaciones item in e.NewItems)
                {
                    item.Operacione = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Maquinas_operaciones", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Maquinas_operaciones item in e.OldItems)
                {
                    // Example: if an item was moved to another operation before being removed
                    // here, its reference already points elsewhere, so it is left as is and only
                    // the removal is recorded.
                    if (ReferenceEquals(item.Operacione, this))
                    {
                        item.Operacione = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Maquinas_operaciones", item);
                    }
                }
            }
        }

        #endregion
    }
}
