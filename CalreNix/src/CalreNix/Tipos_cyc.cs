/*
 * Holds one Tipos_cyc record as a self-tracking, data-contract-serializable entity with an integer
 * key Codigo, a Descripcion and a collection of Persona entries. Property setters go through
 * OnPropertyChanged, which marks the entity Modified in its ObjectChangeTracker, notifies
 * listeners and clears PuedeCerrar. Changes to Personas run through FixupPersonas, which keeps
 * each Persona's back-reference and the tracker's collection records in step. Deserialization
 * suppresses that fixup until it ends and then turns tracking on. A tracker move to Deleted
 * empties Personas.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix {
    /// <summary>
    /// IsReference keeps shared references and cycles, such as Persona entries pointing back here,
    /// intact when serialized. KnownType lets the serializer handle the Persona objects in the
    /// graph.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Persona))]
    public class Tipos_cyc : IObjectWithChangeTracker, INotifyPropertyChanged {

        /// <summary>
        /// The getter always derives the text from _codigo. The setter only stores into
        /// _codigoString, which this class never reads, and raises the change notification, so
        /// assigning it marks the entity Modified without changing what the getter returns.
        /// </summary>
        private string _codigoString;
        [DataMember]
        public string CodigoString {
            get {
                return _codigo.ToString();
            }
            set {
                _codigoString = value;
                OnPropertyChanged("CodigoString");
            }
        }

        /// <summary>
        /// The getter joins Codigo and Descripcion with " - ", so 5 and "Activo" give "5 - Activo".
        /// As with CodigoString, the value passed to the setter is stored but never returned.
        /// </summary>
        private string _displayValue;
        [DataMember]
        public string DisplayValue {
            get {
                return _codigo.ToString() + " - " + Descripcion;
            }
            set {
                _displayValue = value;
                OnPropertyChanged("DisplayValue");
            }
        }
        /// <summary>
        /// Starts true and is set to false by every OnPropertyChanged call. It is not a DataMember,
        /// so data-contract serialization does not carry it, and setting it raises no notification.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar {
            get {
                return _PuedeCerrar;
            }
            set {
                _PuedeCerrar = value;
            }
        }
        
        #region Primitive Properties
        [DataMember]
        public int Codigo {
            get {
                return _codigo;
            }
            set {
                // Codigo is the key. Once tracking is on, it may change only while the entity is
                // Added. An unchanged value returns early, with no notification and no state
                // change.
                if (_codigo != value) {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added) {
                        throw new System.InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private int _codigo;
        
        [DataMember]
        public string Descripcion {
            get {
                return _descripcion;
            }
            set {
                // Assigning the same text is ignored, so it produces no Modified state.
                if (_descripcion != value) {
                    
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;
        #endregion
        #region Navigation Properties
        
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Persona> Personas {
            // The collection is created on first read with FixupPersonas attached, so the getter
            // never returns null.
            get {
                if (_personas == null) {
                    _personas = new TrackableCollection<Persona>();
                    _personas.CollectionChanged += FixupPersonas;
                }
                return _personas;
            }
            // Replacing the whole collection is allowed only while tracking is off. The handler
            // moves from the old collection to the new one, and only a navigation notification is
            // raised, which leaves the tracked state unchanged.
            set {
                if (!ReferenceEquals(_personas, value)) {
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas != null) {
                        _personas.CollectionChanged -= FixupPersonas;
                    }
                    _personas = value;
                    if (_personas != null) {
                        _personas.CollectionChanged += FixupPersonas;
                    }
                    OnNavigationPropertyChanged("Personas");
                }
            }
        }
        private TrackableCollection<Persona> _personas;
        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Added and Deleted are kept rather than turned into Modified; any other state becomes
        /// Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName) {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted) {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null) {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            PuedeCerrar = false;
        }
    
        protected virtual void OnNavigationPropertyChanged(string propertyName) {
            if (_propertyChanged != null) {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #region INotifyPropertyChanged Members
        
        /// <summary>
        /// The event is implemented explicitly, so subscribers must go through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
            add {
                _propertyChanged += value;
            }
            remove {
                _propertyChanged -= value;
            }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
        /// <summary>
        /// The tracker is created lazily with HandleObjectStateChanging attached. The setter
        /// detaches the handler from the old tracker and attaches it to the new one, so only the
        /// current tracker can trigger navigation clearing.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker {
            get {
                if (_changeTracker == null) {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set {
                if (_changeTracker != null) {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }            
                _changeTracker = value;
                if (_changeTracker != null) {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) {
            if (e.NewState == ObjectState.Deleted) {
                ClearNavigationProperties();
            }
        }
        #endregion
        #region Deserialization
        /// <summary>
        /// IsDeserializing stays true while the serializer fills members, which makes FixupPersonas
        /// skip its work for the Persona entries being restored. Tracking is switched on once
        /// deserialization ends.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context) {
            IsDeserializing = true;
        }
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context) {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        protected bool IsDeserializing { get; private set; }
        #endregion
        #region Association Fixup
    
        protected virtual void ClearNavigationProperties() {
            Personas.Clear();
        }
    
        private void FixupPersonas(object sender, NotifyCollectionChangedEventArgs e) {
            if (IsDeserializing) {
                return;
            }
    
            // Each added Persona is pointed back here. When this entity tracks, the Persona starts
            // tracking too and the addition is recorded under Personas.
            if (e.NewItems != null) {
                foreach (Persona item in e.NewItems) {
                    item.Tipos_cyc = this;
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        if (!item.ChangeTracker.ChangeTrackingEnabled) {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas", item);
                    }
                }
            }
            // A removed Persona loses its reference only if it still points here, so one already
            // moved to another Tipos_cyc keeps its new owner. The removal is recorded when
            // tracking is on.
            if (e.OldItems != null) {
                foreach (Persona item in e.OldItems) {
                    if (ReferenceEquals(item.Tipos_cyc, this)) {
                        item.Tipos_cyc = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas", item);
                    }
                }
            }
        }
        #endregion
    }
}
