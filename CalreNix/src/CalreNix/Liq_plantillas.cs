/*
 * Liq_plantillas is a self-tracking entity. It holds a Guid key, two nullable integer foreign
 * keys, two text fields, references to a Campañas and a Seccione, and a collection of
 * Liq_plantillas_lineas. Changes to primitive properties mark the entity Modified in its
 * ObjectChangeTracker, record original values for the foreign keys and raise PropertyChanged. The
 * Fixup methods keep both sides of each association and the matching foreign key in step. During
 * DataContract deserialization, that fixup and key/reference reconciliation are suspended, and
 * change tracking is switched on once deserialization completes.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Data.Entity;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof (Campañas))]
    [KnownType(typeof (Seccione))]
    [KnownType(typeof (Liq_plantillas_lineas))]
    public class Liq_plantillas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Backing field for the key. The setter accepts a new value only while tracking is off or
        /// the entity is in the Added state; otherwise it throws.
        /// </summary>
        private Guid _id;
        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                        throw new
                            InvalidOperationException(
                                "The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged on any primitive property change;
        /// navigation changes do not touch it. It has no DataMember attribute, so the DataContract
        /// serializer does not carry it.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;

        private int? _fk_seccion;
        [DataMember]
        public int? Fk_seccion
        {
            get { return _fk_seccion; }
            set
            {
                if (_fk_seccion != value)
                {
                    // The previous key goes to the tracker before the field changes.
                    ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion);
                    if (!IsDeserializing)
                    {
                        // If the loaded Seccione no longer matches the new key, the reference is
                        // dropped. Example: Seccione.Codigo is 3 and Fk_seccion is set to 5.
                        // Setting Seccione to null runs FixupSeccione, which removes this from the
                        // old Seccione's Liq_plantillas and sets Fk_seccion to null through this
                        // setter. Control then returns here and _fk_seccion becomes 5. The check
                        // is skipped while deserializing because members can arrive in any order.
                        if (Seccione != null && Seccione.Codigo != value)
                            Seccione = null;
                    }
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }

        private int? _fk_campaña;
        [DataMember]
        public int? Fk_campaña
        {
            get { return _fk_campaña; }
            set
            {
                if (_fk_campaña != value)
                {
                    // Same pattern as Fk_seccion: record the old value, then drop a Campañas whose
                    // Codigo no longer matches.
                    ChangeTracker.RecordOriginalValue("Fk_campaña", _fk_campaña);
                    if (!IsDeserializing)
                    {
                        if (Campañas != null && Campañas.Codigo != value)
                            Campañas = null;
                    }
                    _fk_campaña = value;
                    OnPropertyChanged("Fk_campaña");
                }
            }
        }

        private string _descripcion;
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                // Plain text properties record no original value; they only change state and raise
                // the event.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }

        private string _codigo_plantilla_precios_persona;
        [DataMember]
        public string Codigo_plantilla_precios_persona
        {
            get { return _codigo_plantilla_precios_persona; }
            set
            {
                if (_codigo_plantilla_precios_persona != value)
                {
                    _codigo_plantilla_precios_persona = value;
                    OnPropertyChanged("Codigo_plantilla_precios_persona");
                }
            }
        }

        #endregion

        #region Navigation Properties

        private Campañas _campañas;
        [DataMember]
        [XmlIgnore]
        public Campañas Campañas
        {
            get { return _campañas; }
            set
            {
                // Reference equality, so assigning the same instance does nothing. Fixup runs
                // before the event, so listeners see both sides of the association already
                // updated.
                if (!ReferenceEquals(_campañas, value))
                {
                    var previousValue = _campañas;
                    _campañas = value;
                    FixupCampañas(previousValue);
                    OnNavigationPropertyChanged("Campañas");
                }
            }
        }

        private Seccione _seccione;
        [DataMember]
        [XmlIgnore]
        public Seccione Seccione
        {
            get { return _seccione; }
            set
            {
                if (!ReferenceEquals(_seccione, value))
                {
                    Seccione previousValue = _seccione;
                    _seccione = value;
                    FixupSeccione(previousValue);
                    OnNavigationPropertyChanged("Seccione");
                }
            }
        }

        private TrackableCollection<Liq_plantillas_lineas> _liq_plantillas_lineas;
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liq_plantillas_lineas> Liq_plantillas_lineas
        {
            get
            {
                // The collection is created lazily with the fixup handler attached, so adds and
                // removes always reach FixupLiq_plantillas_lineas.
                if (_liq_plantillas_lineas == null)
                {
                    _liq_plantillas_lineas = new TrackableCollection<Liq_plantillas_lineas>();
                    _liq_plantillas_lineas.CollectionChanged += FixupLiq_plantillas_lineas;
                }
                return _liq_plantillas_lineas;
            }
            set
            {
                if (!ReferenceEquals(_liq_plantillas_lineas, value))
                {
                    // Replacing the whole collection is allowed only while tracking is off. The
                    // handler is detached from the old collection and attached to the new one, so
                    // only the current collection drives fixup.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException(
                            "Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_liq_plantillas_lineas != null)
                    {
                        _liq_plantillas_lineas.CollectionChanged -= FixupLiq_plantillas_lineas;
                    }
                    _liq_plantillas_lineas = value;
                    if (_liq_plantillas_lineas != null)
                    {
                        _liq_plantillas_lineas.CollectionChanged += FixupLiq_plantillas_lineas;
                    }
                    OnNavigationPropertyChanged("Liq_plantillas_lineas");
                }
            }
        }

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted states are kept as they are; any other state becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
                ChangeTracker.State = ObjectState.Modified;
            if (_propertyChanged != null)
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));

            PuedeCerrar = false;
        }

        /// <summary>
        /// Unlike OnPropertyChanged, this changes neither the tracker state nor PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// The event is exposed only through the explicit interface implementation, so subscribers
        /// must go through INotifyPropertyChanged.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        #endregion

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created on first access with the state-change handler attached. The
            // setter moves that handler from the old tracker to the new one.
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

        private ObjectChangeTracker _changeTracker;

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // When the entity moves to Deleted, its references are cleared, which detaches it from
            // the related Campañas, Seccione and lines.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion

        #region Association Fixup
        /// <summary>
        /// True only between OnDeserializing and OnDeserialized; all fixup and key/reference
        /// reconciliation is skipped while it is set.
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
            // Tracking starts only after every member has been populated, so deserialization
            // itself records no changes.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            // Each assignment goes through the property setter, so fixup runs for both references;
            // clearing the lines goes through the collection's change handler.
            Campañas = null;
            Seccione = null;
            Liq_plantillas_lineas.Clear();
        }

        /// <summary>
        /// Keeps Campañas, its Liq_plantillas collection and Fk_campaña consistent after the
        /// reference changes. With skipKeys true, a null reference leaves Fk_campaña untouched.
        /// </summary>
        private
            void FixupCampañas(Campañas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check avoids a second removal when the other side has already dropped
            // this entity.
            if (previousValue != null && previousValue.Liq_plantillas.Contains(this))
            {
                previousValue.Liq_plantillas.Remove(this);
            }
            if (Campañas != null)
            {
                Campañas.Liq_plantillas.Add(this);
                // This goes through the Fk_campaña setter; since the value equals Campañas.Codigo,
                // the setter keeps the reference.
                Fk_campaña = Campañas.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_campaña = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Assigning back the recorded original value cancels the change. Example: A is
                // replaced by B, so A is recorded. B is then replaced by A, and the entry is
                // removed because it equals the current value.
                if (ChangeTracker.OriginalValues.ContainsKey("Campañas") &&
                    ChangeTracker.OriginalValues["Campañas"] == Campañas)
                {
                    ChangeTracker.OriginalValues.Remove("Campañas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Campañas", previousValue);
                }
                // An attached Campañas that is not yet tracked starts tracking, so the related
                // object is tracked along with this one.
                if (Campañas != null && !Campañas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Campañas.StartTracking();
                }
            }
        }

        /// <summary>
        /// Mirrors FixupCampañas for Seccione, its Liq_plantillas collection and Fk_seccion.
        /// </summary>
        private
            void FixupSeccione(Seccione previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Liq_plantillas.Contains(this))
            {
                previousValue.Liq_plantillas.Remove(this);
            }
            if (Seccione != null)
            {
                Seccione.Liq_plantillas.Add(this);
                Fk_seccion = Seccione.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_seccion = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Seccione") &&
                    ChangeTracker.OriginalValues["Seccione"] == Seccione)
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
        /// Handles collection changes. New lines get this as their parent and, when tracking is on,
        /// start tracking and are recorded as additions. Removed lines are recorded as removals.
        /// </summary>
        private
            void FixupLiq_plantillas_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Liq_plantillas_lineas item in e.NewItems)
                {
                    // Sets the back-reference from the line side so that both ends of the
                    // association agree.
                    item.Liq_plantillas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Liq_plantillas_lineas", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Liq_plantillas_lineas item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so a line
                    // already moved to another Liq_plantillas keeps its new parent.
                    if (ReferenceEquals(item.Liq_plantillas, this))
                    {
                        item.Liq_plantillas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liq_plantillas_lineas", item);
                    }
                }
            }
        }

        #endregion
    }
}
