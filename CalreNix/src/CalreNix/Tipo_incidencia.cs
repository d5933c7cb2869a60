/*
 * Defines an entity that can track its own changes: a key Codigo, several nullable scalar
 * settings, and nine child collections whose items point back to it. Scalar setters go through
 * OnPropertyChanged, which moves ChangeTracker to Modified, raises PropertyChanged and clears
 * PuedeCerrar. Each collection is created on first read and wired to a Fixup handler. When items
 * are added or removed, that handler keeps the item's back-reference in step and records the
 * change in this object's ChangeTracker. During data-contract deserialization the handlers do
 * nothing, and tracking is switched on once it ends. When the tracker moves to Deleted, all
 * collections are cleared.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference=true makes the data-contract serializer write shared objects once and refer to
    /// them, so the cycles formed by child items pointing back here can be serialized. The
    /// KnownType list names each type held in the child collections.
    /// </summary>
    [DataContract(IsReference=true)]
    [KnownType(typeof(Incidencia))]
    [KnownType(typeof(Parametros_app_visitas))]
    [KnownType(typeof(Usuario_incidencia))]
    [KnownType(typeof(Incidencia_acciones))]
    [KnownType(typeof(Operario))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Procesos_tiquets))]
    [Serializable]
    public class Tipo_incidencia: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Not a [DataMember], so it is not carried by the data-contract serializer. It starts true
        /// and OnPropertyChanged sets it to false after any scalar change. Nothing in this class
        /// sets it back to true.
        /// </summary>
        private bool _PuedeCerrar = true;
    
        /// <summary>
        /// Plain flag with no notification and no effect on ChangeTracker, so setting it never
        /// marks the entity as Modified.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return this._PuedeCerrar; }
            set
            { 
                this._PuedeCerrar = value;                 
            }
        }
        /// <summary>
        /// Key property. It can only be changed while tracking is off or the object is still in the
        /// Added state.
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
                // The equality check comes before the key guard, so assigning the current value
                // never throws. For example, with tracking on and state Unchanged, assigning "X"
                // when Codigo is already "X" does nothing, but assigning "Y" throws.
                if (_codigo != value)
                {
                    // Reading ChangeTracker here creates a tracker if none exists. A new tracker
                    // is assumed to have tracking disabled unless set otherwise, so untracked new
                    // objects can be given any key.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Goes through OnPropertyChanged, so a key change on an Added object leaves it
                    // Added but still clears PuedeCerrar.
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private string _codigo;
    	/// <summary>
    	/// Ordinary scalar. Each such setter follows the same pattern: compare, assign, then notify
    	/// through OnPropertyChanged.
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
                // Only a real change notifies. Setting "B" over "A" on an Unchanged object marks
                // it Modified and raises the event. Setting "B" again is ignored.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;
    	/// <summary>
    	/// Nullable flag with three states: null, false and true.
    	/// </summary>
    	[DataMember]
        public Nullable<bool> No_mostrar_en_calendario
        {
            get
            {
                return _no_mostrar_en_calendario;
            }
            set
            {
                // Lifted comparison on a nullable bool: null versus false counts as a change, null
                // versus null does not, so clearing an already-null value raises no event.
                if (_no_mostrar_en_calendario != value)
                {
                    _no_mostrar_en_calendario = value;
                    OnPropertyChanged("No_mostrar_en_calendario");
                }
            }
        }
        private Nullable<bool> _no_mostrar_en_calendario;
    	/// <summary>
    	/// Nullable byte. This class applies no range check beyond the byte type itself (0 to 255),
    	/// and null is allowed.
    	/// </summary>
    	[DataMember]
        public Nullable<byte> Clase_incidencia
        {
            get
            {
                return _clase_incidencia;
            }
            set
            {
                if (_clase_incidencia != value)
                {
                    _clase_incidencia = value;
                    OnPropertyChanged("Clase_incidencia");
                }
            }
        }
        private Nullable<byte> _clase_incidencia;
    	/// <summary>
    	/// Nullable byte handled exactly like Clase_incidencia. Any value from 0 to 255, or null,
    	/// is accepted unchecked.
    	/// </summary>
    	[DataMember]
        public Nullable<byte> Inci_o_res
        {
            get
            {
                return _inci_o_res;
            }
            set
            {
                if (_inci_o_res != value)
                {
                    _inci_o_res = value;
                    OnPropertyChanged("Inci_o_res");
                }
            }
        }
        private Nullable<byte> _inci_o_res;
    	/// <summary>
    	/// Nullable flag. A change to it marks the entity Modified like any other scalar.
    	/// </summary>
    	[DataMember]
        public Nullable<bool> No_incluir_en_calculo_horas_crm
        {
            get
            {
                return _no_incluir_en_calculo_horas_crm;
            }
            set
            {
                if (_no_incluir_en_calculo_horas_crm != value)
                {
                    _no_incluir_en_calculo_horas_crm = value;
                    OnPropertyChanged("No_incluir_en_calculo_horas_crm");
                }
            }
        }
        private Nullable<bool> _no_incluir_en_calculo_horas_crm;
    	/// <summary>
    	/// Nullable flag. Like the other scalars, changing it clears PuedeCerrar.
    	/// </summary>
    	[DataMember]
        public Nullable<bool> Enable_tiquets
        {
            get
            {
                return _enable_tiquets;
            }
            set
            {
                if (_enable_tiquets != value)
                {
                    _enable_tiquets = value;
                    OnPropertyChanged("Enable_tiquets");
                }
            }
        }
        private Nullable<bool> _enable_tiquets;
    	/// <summary>
    	/// Child collection whose items point back through their Tipo_incidencia property. It is
    	/// skipped by XmlSerializer but included in data-contract serialization.
    	/// </summary>
    	[DataMember]
        [XmlIgnore]
        public TrackableCollection<Incidencia> Incidencias
        {
            get
            {
                // Lazy creation means this getter never returns null. The fixup handler is
                // attached at the moment of creation, so every later add or remove is seen.
                if (_incidencias == null)
                {
                    _incidencias = new TrackableCollection<Incidencia>();
                    _incidencias.CollectionChanged += FixupIncidencias;
                }
                return _incidencias;
            }
            set
            {
                // Assigning the same instance is a no-op, so no handler is attached twice and no
                // event is raised.
                if (!ReferenceEquals(_incidencias, value))
                {
                    // Replacing the whole collection is only allowed while tracking is off. This
                    // covers deserialization, before OnDeserializedMethod turns tracking on. Once
                    // tracking is on, callers must add and remove items instead.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // The old collection must be detached first. Otherwise its later changes would
                    // still run FixupIncidencias against this object.
                    if (_incidencias != null)
                    {
                        _incidencias.CollectionChanged -= FixupIncidencias;
                    }
                    // A null value is accepted here. The next read of the getter then creates a
                    // fresh empty collection.
                    _incidencias = value;
                    if (_incidencias != null)
                    {
                        _incidencias.CollectionChanged += FixupIncidencias;
                    }
                    // Uses the navigation notifier, so swapping a collection does not change the
                    // tracker state or PuedeCerrar.
                    OnNavigationPropertyChanged("Incidencias");
                }
            }
        }
        private TrackableCollection<Incidencia> _incidencias;
    	/// <summary>
    	/// A second collection of Incidencia. Its handler sets each item's Tipo_incidencia1 instead
    	/// of Tipo_incidencia, so the same item type is linked to this object through two separate
    	/// relationships.
    	/// </summary>
    	[DataMember]
        [XmlIgnore]
        public TrackableCollection<Incidencia> Incidencias1
        {
            get
            {
                if (_incidencias1 == null)
                {
                    _incidencias1 = new TrackableCollection<Incidencia>();
                    _incidencias1.CollectionChanged += FixupIncidencias1;
                }
                return _incidencias1;
            }
            set
            {
                if (!ReferenceEquals(_incidencias1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_incidencias1 != null)
                    {
                        _incidencias1.CollectionChanged -= FixupIncidencias1;
                    }
                    _incidencias1 = value;
                    if (_incidencias1 != null)
                    {
                        _incidencias1.CollectionChanged += FixupIncidencias1;
                    }
                    OnNavigationPropertyChanged("Incidencias1");
                }
            }
        }
        private TrackableCollection<Incidencia> _incidencias1;
    	/// <summary>
    	/// Child collection linked through each item's Tipo_incidencia property. It has the same
    	/// lazy creation and setter rules as Incidencias.
    	/// </summary>
    	[DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametros_app_visitas> Parametros_app_visitas
        {
            get
            {
                if (_parametros_app_visitas == null)
                {
                    _parametros_app_visitas = new TrackableCollection<Parametros_app_visitas>();
                    _parametros_app_visitas.CollectionChanged += FixupParametros_app_visitas;
                }
                return _parametros_app_visitas;
            }
            set
            {
                if (!ReferenceEquals(_parametros_app_visitas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_parametros_app_visitas != null)
                    {
                        _parametros_app_visitas.CollectionChanged -= FixupParametros_app_visitas;
                    }
                    _parametros_app_visitas = value;
                    if (_parametros_app_visitas != null)
                    {
                        _parametros_app_visitas.CollectionChanged += FixupParametros_app_visitas;
                    }
                    OnNavigationPropertyChanged("Parametros_app_visitas");
                }
            }
        }
        private TrackableCollection<Parametros_app_visitas> _parametros_app_visitas;
    	/// <summary>
    	/// The only collection whose items are also subscribed to this object's ObjectStateChanging
    	/// event through their HandleCascadeDelete handler. Removing an item under tracking also
    	/// marks it deleted.
    	/// </summary>
    	[DataMember]
        [XmlIgnore]
        public TrackableCollection<Usuario_incidencia> Usuario_incidencia
        {
            get
            {
                if (_usuario_incidencia == null)
                {
                    _usuario_incidencia = new TrackableCollection<Usuario_incidencia>();
                    _usuario_incidencia.CollectionChanged += FixupUsuario_incidencia;
                }
                return _usuario_incidencia;
            }
            set
            {
                if (!ReferenceEquals(_usuario_incidencia, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // When the collection is replaced, every item in the outgoing collection is
                    // unsubscribed from this tracker's ObjectStateChanging event. Without this,
                    // items no longer held here would still react to this object's state changes.
                    if (_usuario_incidencia != null)
                    {
                        _usuario_incidencia.CollectionChanged -= FixupUsuario_incidencia;
                        foreach (var item in _usuario_incidencia)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _usuario_incidencia = value;
                    // Items already in the incoming collection never pass through
                    // FixupUsuario_incidencia, so they are subscribed here directly. Items added
                    // later are subscribed by the fixup handler.
                    if (_usuario_incidencia != null)
                    {
                        _usuario_incidencia.CollectionChanged += FixupUsuario_incidencia;
                        foreach (var item in _usuario_incidencia)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Usuario_incidencia");
                }
            }
        }
        private TrackableCollection<Usuario_incidencia> _usuario_incidencia;
    	/// <summary>
    	/// Child collection linked through each item's Tipo_incidencia property. It follows the
    	/// standard pattern with no cascade wiring.
    	/// </summary>
    	[DataMember]
        [XmlIgnore]
        public TrackableCollection<Incidencia_acciones> Incidencia_acciones
        {
            get
            {
                if (_incidencia_acciones == null)
                {
                    _incidencia_acciones = new TrackableCollection<Incidencia_acciones>();
                    _incidencia_acciones.CollectionChanged += FixupIncidencia_acciones;
                }
                return _incidencia_acciones;
            }
            set
            {
                if (!ReferenceEquals(_incidencia_acciones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_incidencia_acciones != null)
                    {
                        _incidencia_acciones.CollectionChanged -= FixupIncidencia_acciones;
                    }
                    _incidencia_acciones = value;
                    if (_incidencia_acciones != null)
                    {
                        _incidencia_acciones.CollectionChanged += FixupIncidencia_acciones;
                    }
                    OnNavigationPropertyChanged("Incidencia_acciones");
                }
            }
        }
        private TrackableCollection<Incidencia_acciones> _incidencia_acciones;
    	/// <summary>
    	/// Child collection of Operario, linked through each item's Tipo_incidencia property.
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
    	/// First of two Parametro collections. Its fixup sets Tipo_incidencia on each item.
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
    	/// Second Parametro collection. Its fixup sets Tipo_incidencia1 instead, so one Parametro
    	/// can sit in both collections under different relationships.
    	/// </summary>
    	[DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros1
        {
            get
            {
                if (_parametros1 == null)
                {
                    _parametros1 = new TrackableCollection<Parametro>();
                    _parametros1.CollectionChanged += FixupParametros1;
                }
                return _parametros1;
            }
            set
            {
                if (!ReferenceEquals(_parametros1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_parametros1 != null)
                    {
                        _parametros1.CollectionChanged -= FixupParametros1;
                    }
                    _parametros1 = value;
                    if (_parametros1 != null)
                    {
                        _parametros1.CollectionChanged += FixupParametros1;
                    }
                    OnNavigationPropertyChanged("Parametros1");
                }
            }
        }
        private TrackableCollection<Parametro> _parametros1;
    	/// <summary>
    	/// Child collection of Procesos_tiquets, linked through each item's Tipo_incidencia
    	/// property.
    	/// </summary>
    	[DataMember]
        [XmlIgnore]
        public TrackableCollection<Procesos_tiquets> Procesos_tiquets
        {
            get
            {
                if (_procesos_tiquets == null)
                {
                    _procesos_tiquets = new TrackableCollection<Procesos_tiquets>();
                    _procesos_tiquets.CollectionChanged += FixupProcesos_tiquets;
                }
                return _procesos_tiquets;
            }
            set
            {
                if (!ReferenceEquals(_procesos_tiquets, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_procesos_tiquets != null)
                    {
                        _procesos_tiquets.CollectionChanged -= FixupProcesos_tiquets;
                    }
                    _procesos_tiquets = value;
                    if (_procesos_tiquets != null)
                    {
                        _procesos_tiquets.CollectionChanged += FixupProcesos_tiquets;
                    }
                    OnNavigationPropertyChanged("Procesos_tiquets");
                }
            }
        }
        private TrackableCollection<Procesos_tiquets> _procesos_tiquets;
    
        /// <summary>
        /// Called by every scalar setter after the field is assigned, so handlers see the new
        /// value.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Only moves to Modified from other states. An Added object stays Added, so it is
            // still inserted rather than updated, and a Deleted one stays Deleted. This runs
            // whether or not tracking is enabled.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // Copies nothing; it checks for subscribers so an object with no listeners does not
            // throw.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Set last, after notification. Handlers running during the event still see the
            // previous PuedeCerrar value.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Used only by collection setters. It raises the event without touching
        /// ChangeTracker.State or PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        #region INotifyPropertyChanged
        /// <summary>
        /// Backing event for the explicit interface event below. Only the two Notify methods raise
        /// it.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Implemented explicitly, so subscribers must reach it through an INotifyPropertyChanged
        /// reference rather than through the class.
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
        #endregion
        /// <summary>
        /// Holds this entity's state and change records. It is sent with data contracts but skipped
        /// by XmlSerializer.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first access and immediately wired to HandleObjectStateChanging, so a
                // move to Deleted always clears the navigation collections.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Moves the state-changing subscription from the old tracker to the new one. Without
            // this, a discarded tracker could still clear this object's collections.
            set
            {
                // The field is read directly, not through the getter, so replacing an absent
                // tracker does not first create one.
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
    
        /// <summary>
        /// Reacts only to transitions into Deleted. Other state changes pass through untouched.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // This handler runs on ObjectStateChanging, so the collections are cleared before the
            // state change completes.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. Every Fixup handler
        /// checks it and returns early.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// The serializer calls this before populating members. Suspending fixup then stops
        /// collections filled from the stream from re-setting back-references or recording
        /// additions as new changes.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// The serializer calls this after all members are read. Fixup is resumed and tracking
        /// enabled, so every deserialized object is tracked from then on.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Enabling tracking here means collection setters throw after deserialization, and
            // Codigo becomes fixed unless the state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Empties the nine collections in order. Reading each property creates any collection not
        /// yet created, so this never meets a null. Whatever change notification Clear produces
        /// goes through the matching Fixup handler.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Incidencias.Clear();
    
            Incidencias1.Clear();
    
            Parametros_app_visitas.Clear();
    
            Usuario_incidencia.Clear();
    
            Incidencia_acciones.Clear();
    
            Operarios.Clear();
    
            Parametros.Clear();
    
            Parametros1.Clear();
    
            Procesos_tiquets.Clear();
    
        }
    
        /// <summary>
        /// Keeps both sides of the Incidencias relationship in step and records the change,
        /// following the same pattern as the other Fixup handlers.
        /// </summary>
        private void FixupIncidencias(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, the stream already holds both ends of each link and the
            // recorded changes, so redoing them would duplicate entries.
            if (IsDeserializing)
            {
                return;
            }
    
            // NewItems is null for notifications that carry no added items, hence the check.
            if (e.NewItems != null)
            {
                foreach (Incidencia item in e.NewItems)
                {
                    // The back-reference is set before any tracking step, so the item points here
                    // even when tracking is off.
                    item.Tipo_incidencia = this;
                    // Tracking steps run only when this parent is tracked. A child added to an
                    // untracked parent is linked but not recorded.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An untracked child joining a tracked parent is started first, so its own
                        // changes are tracked from then on.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Logs the item under the property name "Incidencias". The name must match
                        // the property for the change to be tied to this collection.
                        ChangeTracker.RecordAdditionToCollectionProperties("Incidencias", item);                   
                    }
                }
            }
    
            // Removal path: the item is detached here, and the change is logged when tracking is
            // on.
            if (e.OldItems != null)
            {
                foreach (Incidencia item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points to this object. If the
                    // item has already been moved to another parent, its new link is left alone.
                    if (ReferenceEquals(item.Tipo_incidencia, this))
                    {
                        item.Tipo_incidencia = null;
                    }
                    // Removals are logged only under tracking, the same as additions, so a remove
                    // while untracked leaves no record.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Incidencias", item);                   
                    }
                }
            }
        }
        /// <summary>
        /// Same flow as FixupIncidencias, but for Incidencias1. It writes Tipo_incidencia1 and logs
        /// under "Incidencias1".
        /// </summary>
        private void FixupIncidencias1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Incidencia item in e.NewItems)
                {
                    // Uses Tipo_incidencia1, not Tipo_incidencia. Adding an Incidencia here leaves
                    // its first relationship unchanged.
                    item.Tipo_incidencia1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Incidencias1", item);                   
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Incidencia item in e.OldItems)
                {
                    if (ReferenceEquals(item.Tipo_incidencia1, this))
                    {
                        item.Tipo_incidencia1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Incidencias1", item);                   
                    }
                }
            }
        }
        /// <summary>
        /// Standard fixup for Parametros_app_visitas. It sets or clears each item's Tipo_incidencia
        /// and logs under "Parametros_app_visitas" when tracking is on.
        /// </summary>
        private void FixupParametros_app_visitas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Parametros_app_visitas item in e.NewItems)
                {
                    item.Tipo_incidencia = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros_app_visitas", item);                   
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Parametros_app_visitas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Tipo_incidencia, this))
                    {
                        item.Tipo_incidencia = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros_app_visitas", item);                   
                    }
                }
            }
        }
        /// <summary>
        /// Standard fixup plus cascade wiring. Added items are subscribed to this tracker's
        /// ObjectStateChanging event, and removed items are unsubscribed and, under tracking,
        /// marked deleted.
        /// </summary>
        private void FixupUsuario_incidencia(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Usuario_incidencia item in e.NewItems)
                {
                    item.Tipo_incidencia = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Usuario_incidencia", item);                   
                    }
                    // Subscribed whether or not tracking is on. Every item that enters through
                    // this handler is hooked to this object's state changes.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Usuario_incidencia item in e.OldItems)
                {
                    if (ReferenceEquals(item.Tipo_incidencia, this))
                    {
                        item.Tipo_incidencia = null;
                    }
                    // Under tracking, a removed Usuario_incidencia is both logged as removed and
                    // deleted in its own right.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Usuario_incidencia", item);                   
                        // An item still in the Added state is only detached, not marked deleted.
                        // For example, an item added and removed in the same session just drops
                        // out, while a loaded Unchanged item becomes Deleted.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    // Unsubscribed regardless of tracking, matching the unconditional subscribe
                    // above.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
        /// <summary>
        /// Standard fixup for Incidencia_acciones. It sets or clears the item's Tipo_incidencia and
        /// logs under "Incidencia_acciones".
        /// </summary>
        private void FixupIncidencia_acciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Incidencia_acciones item in e.NewItems)
                {
                    item.Tipo_incidencia = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Incidencia_acciones", item);                   
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Incidencia_acciones item in e.OldItems)
                {
                    if (ReferenceEquals(item.Tipo_incidencia, this))
                    {
                        item.Tipo_incidencia = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Incidencia_acciones", item);                   
                    }
                }
            }
        }
        /// <summary>
        /// Standard fixup for Operarios. It sets or clears the item's Tipo_incidencia and logs
        /// under "Operarios".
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
                    item.Tipo_incidencia = this;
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
                    if (ReferenceEquals(item.Tipo_incidencia, this))
                    {
                        item.Tipo_incidencia = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Operarios", item);                   
                    }
                }
            }
        }
        /// <summary>
        /// Standard fixup for the first Parametro collection. It works through Tipo_incidencia and
        /// logs under "Parametros".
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
                    item.Tipo_incidencia = this;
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
                    if (ReferenceEquals(item.Tipo_incidencia, this))
                    {
                        item.Tipo_incidencia = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros", item);                   
                    }
                }
            }
        }
        /// <summary>
        /// Standard fixup for the second Parametro collection. It works through Tipo_incidencia1
        /// and logs under "Parametros1".
        /// </summary>
        private void FixupParametros1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    // Uses Tipo_incidencia1, so this assignment leaves the item's link through the
                    // Parametros collection untouched.
                    item.Tipo_incidencia1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros1", item);                   
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Tipo_incidencia1, this))
                    {
                        item.Tipo_incidencia1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros1", item);                   
                    }
                }
            }
        }
        /// <summary>
        /// Standard fixup for Procesos_tiquets. It sets or clears the item's Tipo_incidencia and
        /// logs under "Procesos_tiquets".
        /// </summary>
        private void FixupProcesos_tiquets(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Procesos_tiquets item in e.NewItems)
                {
                    item.Tipo_incidencia = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Procesos_tiquets", item);                   
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Procesos_tiquets item in e.OldItems)
                {
                    if (ReferenceEquals(item.Tipo_incidencia, this))
                    {
                        item.Tipo_incidencia = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Procesos_tiquets", item);                   
                    }
                }
            }
        }
    }
}
