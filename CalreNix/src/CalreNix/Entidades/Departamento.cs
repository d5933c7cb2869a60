/*
 * Holds one Departamento row as a self-tracking, serializable entity. Scalar setters mark the
 * entity Modified and raise change notifications. Three child collections (Procesos_tiquets,
 * Maquinas, Operarios) are created on first read and wired to fixup handlers. Each handler keeps
 * the child's Departamento reference pointing at this instance and, once tracking is on, records
 * additions and removals in the ObjectChangeTracker. The tracker also drives deletion: a move to
 * Deleted clears the collections, and the same handlers then unlink the children. Deserialization
 * suspends all fixup and ends by switching tracking on.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Departamento: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Maquina))]
    [KnownType(typeof(Operario))]
    [KnownType(typeof(Procesos_tiquets))]
    [Serializable]
    public partial class Departamento : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Id is the only scalar here whose previous value goes to the tracker before it changes,
        /// so the original key stays available after edits; the other scalars only change the state
        /// and notify.
        /// </summary>
        [DataMember]
        public string Id
        {
            get { return _id; }
            set
            {
                // Assigning the value already held does nothing: no original value is recorded,
                // the state stays as it was and no event fires.
                if (_id != value)
                {
                    // Recording comes before the assignment so the tracker gets the old value; for
                    // example, changing "A" to "B" records "A" under "Id".
                    ChangeTracker.RecordOriginalValue("Id", _id);
                    _id = value;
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
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;

        /// <summary>
        /// With nullable margins, null is a distinct value: changing 8 to null, or null to 8,
        /// passes the lifted != test and marks the entity Modified.
        /// </summary>
        [DataMember]
        public Int32? Margen_superior_horas_extras
        {
            get { return _margen_superior_horas_extras; }
            set
            {
                if (_margen_superior_horas_extras != value)
                {
                    _margen_superior_horas_extras = value;
                    OnPropertyChanged("Margen_superior_horas_extras");
                }
            }
        }
        private Int32? _margen_superior_horas_extras;

        [DataMember]
        public Int32? Margen_inferior_horas_extras
        {
            get { return _margen_inferior_horas_extras; }
            set
            {
                if (_margen_inferior_horas_extras != value)
                {
                    _margen_inferior_horas_extras = value;
                    OnPropertyChanged("Margen_inferior_horas_extras");
                }
            }
        }
        private Int32? _margen_inferior_horas_extras;

        /// <summary>
        /// Enable_tiquets has three states, so setting false on a field that holds null is still a
        /// change and raises the notification.
        /// </summary>
        [DataMember]
        public bool? Enable_tiquets
        {
            get { return _enable_tiquets; }
            set
            {
                if (_enable_tiquets != value)
                {
                    _enable_tiquets = value;
                    OnPropertyChanged("Enable_tiquets");
                }
            }
        }
        private bool? _enable_tiquets;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// The collection is created on first read, so the getter never returns null;
        /// ClearNavigationProperties relies on that when it calls Clear directly.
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
                    // Replacing the whole collection is refused once tracking is enabled, because
                    // swapping instances raises no per-item events and the tracker would never see
                    // the items that came or went; with tracking on, edit the existing collection
                    // instead.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_procesos_tiquets != null)
                    {
                        // The handler is detached from the outgoing collection first, so later
                        // edits to that collection no longer rewrite the Departamento of its
                        // items.
                        _procesos_tiquets.CollectionChanged -= FixupProcesos_tiquets;
                    }
                    _procesos_tiquets = value;
                    if (_procesos_tiquets != null)
                    {
                        _procesos_tiquets.CollectionChanged += FixupProcesos_tiquets;
                    }
                    // A navigation change notifies listeners but, unlike a scalar change, leaves
                    // the entity state untouched.
                    OnNavigationPropertyChanged("Procesos_tiquets");
                }
            }
        }
        private TrackableCollection<Procesos_tiquets> _procesos_tiquets;

        /// <summary>
        /// Maquinas follows the same rules as Procesos_tiquets: it is created on first read, can be
        /// replaced only while tracking is off, and is kept in step by FixupMaquinas.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Maquina> Maquinas
        {
            get
            {
                if (_maquinas == null)
                {
                    _maquinas = new TrackableCollection<Maquina>();
                    _maquinas.CollectionChanged += FixupMaquinas;
                }
                return _maquinas;
            }
            set
            {
                if (!ReferenceEquals(_maquinas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_maquinas != null)
                    {
                        _maquinas.CollectionChanged -= FixupMaquinas;
                    }
                    _maquinas = value;
                    if (_maquinas != null)
                    {
                        _maquinas.CollectionChanged += FixupMaquinas;
                    }
                    OnNavigationPropertyChanged("Maquinas");
                }
            }
        }
        private TrackableCollection<Maquina> _maquinas;

        /// <summary>
        /// Operarios follows the same pattern, with FixupOperarios keeping each Operario's
        /// Departamento in step.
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

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Moves Unchanged or Modified to Modified and leaves Added and Deleted alone, so an edit
        /// to a new row keeps it an insert and an edit after deletion does not revive it; for
        /// example, setting Descripcion on an Unchanged entity makes it Modified, while an Added
        /// one stays Added.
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
        }

        /// <summary>
        /// Navigation changes are tracked through original values and collection records, so this
        /// only raises the event and does not set Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is implemented explicitly over a private field, so handlers can subscribe only
        /// through an INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// The tracker is created lazily with HandleObjectStateChanging attached. The setter moves
        /// that subscription from the old tracker to the new one, so a tracker assigned later, for
        /// example by deserialization, still triggers the cleanup on delete, and the discarded
        /// tracker no longer does.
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

        /// <summary>
        /// This runs on ObjectStateChanging, before the new state applies; only a transition to
        /// Deleted clears the links.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True between OnDeserializing and OnDeserialized; the fixup handlers return early in that
        /// window, so the deserializer filling collections neither rewrites back references nor
        /// records changes.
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
            // Every deserialized Departamento comes back with tracking on, so from this point
            // collection replacement through the setters throws.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Any other state transition of the principal is ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Each Clear goes through the collection's CollectionChanged event, so whatever the
        /// collection reports as removed reaches the matching fixup handler, which unlinks it and,
        /// with tracking on, records the removal.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Procesos_tiquets.Clear();
            Maquinas.Clear();
            Operarios.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Items added to Procesos_tiquets get their Departamento set to this. With tracking on, an
        /// untracked item starts tracking before its addition is recorded, so later edits to the
        /// child are captured as well.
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
                    item.Departamento = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The name string must match the property name, since the tracker files
                        // collection changes under it.
                        ChangeTracker.RecordAdditionToCollectionProperties("Procesos_tiquets", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Procesos_tiquets item in e.OldItems)
                {
                    // The back reference is cleared only if it still points here. For example, if
                    // an item moves from A to B, B's handler sets item.Departamento to B first,
                    // and A's removal then finds B and leaves the link alone.
                    if (ReferenceEquals(item.Departamento, this))
                    {
                        item.Departamento = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Procesos_tiquets", item);
                    }
                }
            }
        }

        /// <summary>
        /// The same logic applies to Maquina items, with changes recorded under "Maquinas".
        /// </summary>
        private void FixupMaquinas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Maquina item in e.NewItems)
                {
                    item.Departamento = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Maquinas", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Maquina item in e.OldItems)
                {
                    if (ReferenceEquals(item.Departamento, this))
                    {
                        item.Departamento = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Maquinas", item);
                    }
                }
            }
        }

        /// <summary>
        /// The same logic applies to Operario items, with changes recorded under "Operarios".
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
                    item.Departamento = this;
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
                    if (ReferenceEquals(item.Departamento, this))
                    {
                        item.Departamento = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Operarios", item);
                    }
                }
            }
        }

        #endregion
    }
}
