/*
 * Previsiones_repartos is a self-tracking entity: it keeps its scalar values, its foreign keys and
 * its two navigation references consistent with each other. It also reports every change to its
 * ObjectChangeTracker and to PropertyChanged listeners. Setting a navigation reference runs a
 * fixup that moves this object between the related objects' Previsiones_repartos collections and
 * copies the related key into the foreign key. Setting a foreign key to a value that no longer
 * matches the loaded reference drops that reference. While data contract deserialization is in
 * progress, IsDeserializing suppresses this cross-wiring, and tracking is switched on once it
 * finishes.
 */
namespace CalreNix
{
    using Mapster;
    using System;
    using System.ComponentModel;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference=true keeps shared instances and cycles (this object inside its related objects'
    /// collections) as references in the serialized graph instead of duplicating them.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Previsiones_lineas))]
    [KnownType(typeof(Asientos_codigos_reparto))]
    public class Previsiones_repartos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private System.Guid _id;
        private short _fk_codigo_reparto;
        private decimal _importe;
        private System.Guid _fk_linea;
        private decimal? _porcentaje;
        private Previsiones_lineas _previsiones_lineas;
        private Asientos_codigos_reparto _asientos_codigos_reparto;
        /// <summary>
        /// Starts true and is cleared by every scalar change through OnPropertyChanged;
        /// navigation-only changes leave it alone. Nothing in this class sets it back to true.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        [DataMember()]
        public System.Guid id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // The key may change only while tracking is off or the object is still Added;
                    // for example, changing id on a tracked Unchanged or Modified object throws
                    // before any value is stored.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("id");
                }
            }
        }
        [DataMember()]
        public short fk_codigo_reparto
        {
            get { return _fk_codigo_reparto; }
            set
            {
                if (_fk_codigo_reparto != value)
                {
                    // The previous key is recorded before anything else so the tracker can still
                    // see the pre-change value.
                    ChangeTracker.RecordOriginalValue("fk_codigo_reparto", _fk_codigo_reparto);
                    if (!IsDeserializing)
                    {
                        // Drops the loaded Asientos_codigos_reparto only when its codigo disagrees
                        // with the new key. When FixupAsientos_codigos_reparto itself writes the
                        // key, codigo equals value, so the reference survives and no loop occurs.
                        if (Asientos_codigos_reparto != null && Asientos_codigos_reparto.codigo != value)
                        {
                            Asientos_codigos_reparto = null;
                        }
                    }
                    _fk_codigo_reparto = value;
                    OnPropertyChanged("fk_codigo_reparto");
                }
            }
        }
        [DataMember()]
        public decimal importe
        {
            get { return _importe; }
            set
            {
                if (_importe != value)
                {
                    _importe = value;
                    OnPropertyChanged("importe");
                }
            }
        }
        [DataMember()]
        public System.Guid fk_linea
        {
            get { return _fk_linea; }
            set
            {
                if (_fk_linea != value)
                {
                    ChangeTracker.RecordOriginalValue("fk_linea", _fk_linea);
                    if (!IsDeserializing)
                    {
                        // Same rule for the line: setting fk_linea to an Id other than the loaded
                        // Previsiones_lineas.Id clears the reference, and its fixup removes this
                        // object from that line's collection. The fixup does not touch fk_linea
                        // when the reference becomes null, so the new value is stored right after.
                        if (Previsiones_lineas != null && Previsiones_lineas.Id != value)
                        {
                            Previsiones_lineas = null;
                        }
                    }
                    _fk_linea = value;
                    OnPropertyChanged("fk_linea");
                }
            }
        }
        [DataMember()]
        public decimal? Porcentaje
        {
            get { return _porcentaje; }
            set
            {
                if (_porcentaje != value)
                {
                    _porcentaje = value;
                    OnPropertyChanged("Porcentaje");
                }
            }
        }
        [DataMember()]
        [XmlIgnore()]
        public Previsiones_lineas Previsiones_lineas
        {
            get { return _previsiones_lineas; }
            set
            {
                // Comparison is by reference, so assigning the same instance again does nothing,
                // and no fixup or event runs.
                if (!ReferenceEquals(_previsiones_lineas, value))
                {
                    var previousValue = _previsiones_lineas;
                    _previsiones_lineas = value;
                    // The field is updated before the fixup so that the fixup reads the new
                    // reference through the property and still has the old one in previousValue.
                    FixupPrevisiones_lineas(previousValue);
                    OnNavigationPropertyChanged("Previsiones_lineas");
                }
            }
        }
        [DataMember()]
        [XmlIgnore()]
        public Asientos_codigos_reparto Asientos_codigos_reparto
        {
            get { return _asientos_codigos_reparto; }
            set
            {
                if (!ReferenceEquals(_asientos_codigos_reparto, value))
                {
                    var previousValue = _asientos_codigos_reparto;
                    _asientos_codigos_reparto = value;
                    FixupAsientos_codigos_reparto(previousValue);
                    OnNavigationPropertyChanged("Asientos_codigos_reparto");
                }
            }
        }
        #region ChangeTracking
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left as they are; any other state becomes Modified on a scalar
            // change.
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
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            // Navigation changes only raise the event. Any Modified state comes from the foreign
            // key setter that the fixup calls, and only when the key value actually changes.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Explicit implementation: callers subscribe through INotifyPropertyChanged, and the
        /// private backing event is what gets raised.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; } 
            remove { _propertyChanged -= value; } 
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember()]
        [XmlIgnore()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first access and subscribed at once, so the delete handler is
                // attached to every tracker this object creates for itself.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moves the subscription from the old tracker to the new one; assigning null just
                // detaches.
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
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Going to Deleted clears both references, which through the fixups removes this
            // object from the related collections.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is turned on after deserialization, so changes made to a deserialized
            // object are recorded from then on.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion
        #region Association Fixup
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
               // Meant to be subscribed to a principal's state-change event: when that object
               // moves to Deleted, this one is marked deleted as well.
               this.MarkAsDeleted();  
            }
        }
        private bool _PuedeCerrar = true;
        protected virtual void ClearNavigationProperties()
        {
            // Each assignment goes through its setter and fixup, so the related collections are
            // updated too.
            Previsiones_lineas = null;
            Asientos_codigos_reparto = null;
        }
        private void FixupPrevisiones_lineas(Previsiones_lineas previousValue)
        {
            // During deserialization the graph arrives already wired, so the fixup changes
            // nothing.
            if (IsDeserializing)
            {
                return;
            }
            // Contains is checked first, so a previous object that never held this entry is left
            // untouched.
            if (previousValue != null && previousValue.Previsiones_repartos.Contains(this))
            {
                previousValue.Previsiones_repartos.Remove(this);
            }
            if (Previsiones_lineas != null)
            {
                Previsiones_lineas.Previsiones_repartos.Add(this);
                // Copies the related Id into fk_linea; the key setter sees the matching reference
                // and keeps it.
                fk_linea = Previsiones_lineas.Id;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original equals the current reference, the association is back
                // to where it started, so the entry is dropped; otherwise previousValue is
                // recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Previsiones_lineas")
                    && ChangeTracker.OriginalValues["Previsiones_lineas"] == Previsiones_lineas)
                {
                    ChangeTracker.OriginalValues.Remove("Previsiones_lineas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Previsiones_lineas", previousValue);
                }
                // Pulls a newly attached, untracked line into tracking so that later changes on it
                // are recorded too.
                if (Previsiones_lineas != null && !Previsiones_lineas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Previsiones_lineas.StartTracking();
                }
            }
        }
        private void FixupAsientos_codigos_reparto(Asientos_codigos_reparto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Previsiones_repartos.Contains(this))
            {
                previousValue.Previsiones_repartos.Remove(this);
            }
            if (Asientos_codigos_reparto != null)
            {
                Asientos_codigos_reparto.Previsiones_repartos.Add(this);
                // Copies codigo into fk_codigo_reparto; as with the line, a null reference leaves
                // the key at its last value.
                fk_codigo_reparto = Asientos_codigos_reparto.codigo;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same original-value bookkeeping as for the line, under the key
                // "Asientos_codigos_reparto".
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_codigos_reparto")
                    && ChangeTracker.OriginalValues["Asientos_codigos_reparto"] == Asientos_codigos_reparto)
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_codigos_reparto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_codigos_reparto", previousValue);
                }
                if (Asientos_codigos_reparto != null && !Asientos_codigos_reparto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_codigos_reparto.StartTracking();
                }
            }
        }
        #endregion
    }
}
