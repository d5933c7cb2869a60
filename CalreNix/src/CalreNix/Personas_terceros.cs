/*
 * Self-tracking entity that links two Persona records, one through Fk_persona/Persona and one
 * through Fk_tercero/Persona1, and owns a collection of Personas_terceros_articulos. Setters on
 * scalar properties raise PropertyChanged and move the ChangeTracker to Modified; the key setters
 * also record original values and drop a navigation reference that no longer agrees with them.
 * Fixup methods keep both ends of each relationship in step and record the changes in the
 * ChangeTracker. While data-contract deserialization runs, IsDeserializing turns that fixup off;
 * when it finishes, tracking is switched on. PuedeCerrar starts true and becomes false after any
 * scalar property change.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{

    /// <summary>
    /// IsReference lets cyclic graphs, such as a Persona whose collection points back to this
    /// object, serialize without endless recursion; the KnownType attributes name the related types
    /// that can appear in the graph.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Personas_terceros_articulos))]
    [KnownType(typeof(Persona))]
    public class Personas_terceros: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // A key may only change while tracking is off or the object is still Added;
                    // otherwise the exception leaves _id as it was.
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
        /// <summary>
        /// Has no DataMember attribute, so it is not carried through data-contract serialization.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private bool _PuedeCerrar=true;
        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    // Records the old key value before it is overwritten, so ApplyChanges can tell
                    // what changed.
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    if (!IsDeserializing)
                    {
                        // If the loaded Persona no longer has the new code, the reference is
                        // dropped so the key and the navigation property cannot disagree. When
                        // FixupPersona sets this key from Persona.Codigo, the codes are equal and
                        // Persona is kept.
                        if (this.Persona != null && this.Persona.Codigo != value)
                        {
                            this.Persona = null;
                        }
                    }
                    // The key is written even during deserialization; only the navigation cleanup
                    // is skipped then.
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;
    
        [DataMember]
        public string Fk_tercero
        {
            get { return _fk_tercero; }
            set
            {
                if (_fk_tercero != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_tercero", _fk_tercero);
                    if (!IsDeserializing)
                    {
                        // Same rule as Fk_persona, applied to Persona1 and Fk_tercero.
                        if (Persona1 != null && Persona1.Codigo != value)
                        {
                            Persona1 = null;
                        }
                    }
                    _fk_tercero = value;
                    OnPropertyChanged("Fk_tercero");
                }
            }
        }
        private string _fk_tercero;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_alta
        {
            get { return _fecha_alta; }
            set
            {
                // Unlike the key properties, plain fields do not record an original value; they
                // only raise change notification and Modified.
                if (_fecha_alta != value)
                {
                    _fecha_alta = value;
                    OnPropertyChanged("Fecha_alta");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_alta;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_baja
        {
            get { return _fecha_baja; }
            set
            {
                if (_fecha_baja != value)
                {
                    _fecha_baja = value;
                    OnPropertyChanged("Fecha_baja");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_baja;
    
        [DataMember]
        public string Notas
        {
            get { return _notas; }
            set
            {
                if (_notas != value)
                {
                    _notas = value;
                    OnPropertyChanged("Notas");
                }
            }
        }
        private string _notas;
    
        [DataMember]
        public string Motivo
        {
            get { return _motivo; }
            set
            {
                if (_motivo != value)
                {
                    _motivo = value;
                    OnPropertyChanged("Motivo");
                }
            }
        }
        private string _motivo;

        #endregion
        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Personas_terceros_articulos> Personas_terceros_articulos
        {
            get
            {
                // Created on first read and hooked to FixupPersonas_terceros_articulos, so adding
                // to or removing from the collection keeps each item's back reference up to date.
                if (_personas_terceros_articulos == null)
                {
                    _personas_terceros_articulos = new TrackableCollection<Personas_terceros_articulos>();
                    _personas_terceros_articulos.CollectionChanged += FixupPersonas_terceros_articulos;
                }
                return _personas_terceros_articulos;
            }
            set
            {
                if (!ReferenceEquals(_personas_terceros_articulos, value))
                {
                    // Replacing the whole collection is refused while tracking is on; it is
                    // allowed only before tracking starts, for example during deserialization.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    				// The handler is moved from the old collection to the new one, so only the
    				// collection currently held drives fixup.
    				if (_personas_terceros_articulos != null)
                    {
                        _personas_terceros_articulos.CollectionChanged -= FixupPersonas_terceros_articulos;
                    }
                    _personas_terceros_articulos = value;
                    if (_personas_terceros_articulos != null)
                    {
                        _personas_terceros_articulos.CollectionChanged += FixupPersonas_terceros_articulos;
                    }
                    OnNavigationPropertyChanged("Personas_terceros_articulos");
                }
            }
        }
        private TrackableCollection<Personas_terceros_articulos> _personas_terceros_articulos;
    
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
                    // Assigning the same instance again does nothing, because of the
                    // ReferenceEquals test; any other assignment runs fixup with the old value.
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        private Persona _persona;
    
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

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // An Added object stays Added, so it is still inserted, and a Deleted one stays
            // Deleted; any other state becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            // PuedeCerrar is cleared for scalar changes only; navigation changes go through
            // OnNavigationPropertyChanged, which leaves it alone.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Notifies listeners without touching ChangeTracker.State or PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first read and subscribed to state changes, so a Deleted transition
                // reaches HandleObjectStateChanging.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // The subscription follows the tracker, so a tracker that has been replaced no longer
            // calls back into this object.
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
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Marking the object Deleted clears its navigation properties, and their fixups detach
            // it from the related objects.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// Stays true from OnDeserializing until OnDeserialized. While it is set, fixups and
        /// navigation cleanup are skipped, because members arrive in whatever order the serializer
        /// reads them.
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
            // An object that has just been deserialized starts with tracking on, so the changes a
            // client makes afterwards are recorded for ApplyChanges.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Clears the article collection and sets both Persona references to null, which sends each
        /// through its own fixup.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.Personas_terceros_articulos.Clear();
            this.Persona = null;
            Persona1 = null;
        }
    
        private void FixupPersona(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Takes this object out of the old Persona's collection before adding it to the new
            // one, so it is never listed under two Persona objects at once.
            if (previousValue != null)
            {
                if (previousValue.Personas_terceros.Contains(this))
                {
                    previousValue.Personas_terceros.Remove(this);
                }
            }
            if (this.Persona != null)
            {
                this.Persona.Personas_terceros.Add(this);
                // Copies the new Persona's code into the key; this sets Fk_persona through its
                // setter, so the key change is recorded and notified.
                Fk_persona = this.Persona.Codigo;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Changing back to the recorded original cancels the change: for A to B to A, A is
                // recorded first and then removed, because it equals the current value.
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && (ChangeTracker.OriginalValues["Persona"] == this.Persona))
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                // The newly linked Persona is made to track as well, so that changes to it become
                // part of the graph.
                if (this.Persona != null && !this.Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Persona.StartTracking();
                }
            }
        }
    
        private void FixupPersona1(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Mirrors FixupPersona for Persona1, using Personas_terceros1 on the related Persona.
            if (previousValue != null)
            {
                if (previousValue.Personas_terceros1.Contains(this))
                {
                    previousValue.Personas_terceros1.Remove(this);
                }
            }
            if (Persona1 != null)
            {
                Persona1.Personas_terceros1.Add(this);
                // The tercero key is taken from Persona1, as Fk_persona is taken from Persona.
                Fk_tercero = Persona1.Codigo;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona1")
                    && (ChangeTracker.OriginalValues["Persona1"] == Persona1))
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
    
        private void FixupPersonas_terceros_articulos(object sender, NotifyCollectionChangedEventArgs e)
        {
            // During deserialization the serialized graph already holds the back references, so
            // none are set here.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Personas_terceros_articulos item in e.NewItems)
                {
                    // Sets the back reference of each added item to this object.
                    item.Personas_terceros = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Additions are recorded only while this object is tracking, and the item
                        // is made to track first, so ApplyChanges sees it.
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas_terceros_articulos", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Personas_terceros_articulos item in e.OldItems)
                {
                    // The back reference is cleared only if it still points here, so an item that
                    // has already been moved to another owner keeps its new owner.
                    if (ReferenceEquals(item.Personas_terceros, this))
                    {
                        item.Personas_terceros = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removals are recorded under the same collection name as the additions.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas_terceros_articulos", item);
                    }
                }
            }
        }

        #endregion

    }
}
