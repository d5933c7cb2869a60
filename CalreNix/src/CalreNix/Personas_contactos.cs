/*
 * Defines a self-tracking entity that links one Persona (string key Fk_persona) to one Contacto
 * (int key Fk_contacto). It also carries a many-to-many set of Cargo and a one-to-many set of
 * Procesos_tiquets. Setting a navigation property or changing one of the collections runs a Fixup
 * method. Each Fixup updates the other side of the relationship, copies keys, and records the
 * change in the ObjectChangeTracker that ApplyChanges reads later. During data-contract
 * deserialization the fixups are suppressed; afterwards tracking is switched on. A PuedeCerrar
 * flag becomes false on any change to a scalar key property.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Globales;

namespace CalreNix {
    /// <summary>
    /// IsReference = true keeps object identity during serialization, so this object, its Contacto
    /// and its Persona can point at each other without being duplicated. The KnownType list names
    /// the related types that can appear in the graph.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Cargo))]
    [KnownType(typeof(Contacto))]
    [KnownType(typeof(Procesos_tiquets))]
    [KnownType(typeof(Persona))]
    public class Personas_contactos : IObjectWithChangeTracker, INotifyPropertyChanged {

        /// <summary>
        /// Starts true. OnPropertyChanged sets it to false, so a change to either key property
        /// marks the object as modified.
        /// </summary>
        private bool _PuedeCerrar = true;
        /// <summary>
        /// Joins the Cargo descriptions in Codigo order, each quoted and separated by commas.
        /// Descriptions "A" (Codigo 1) and "B" (Codigo 2) give "'A','B'". An empty collection gives
        /// an empty string.
        /// </summary>
        public string CargosString {
            get {
                if (Cargoes == null || !Cargoes.Any()) {
                    return string.Empty;
                }
                // The Aggregate seed is empty, so the first description gets no leading comma: ""
                // becomes "'A'", then "'A'" + "," + "'B'".
                return Cargoes.OrderBy(x => x.Codigo)
                    .Select(x => x.Descripcion)
                    .Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i.ToString() + "," : i) + "'" + j + "'");
            }
        }

        /// <summary>
        /// Returns the professional, private and mobile phones of the linked Contacto, in that
        /// order, separated by " / ". A null phone leaves its slot empty. With no Contacto it
        /// returns an empty string.
        /// </summary>
        public string TelefonosString {
            get {
                if (Contacto == null) {
                    return string.Empty;
                }

                return string.Format("{0} / {1} / {2}", Contacto.Telefono_profesional, Contacto.Telefono_particular, Contacto.Telefono_movil);
            }
        }
        public bool PuedeCerrar {
            get {
                return _PuedeCerrar;
            }
            set {
                _PuedeCerrar = value;
            }
        }

    #region Primitive Properties

        /// <summary>
        /// Part of the key. It can only change while tracking is off or the object is in the Added
        /// state; otherwise the setter throws.
        /// </summary>
        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Fk_persona' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Outside deserialization, a Persona whose Codigo no longer matches the new
                    // key is detached, so the reference and the key never disagree. During
                    // deserialization the order in which members arrive is not controlled, so the
                    // check is skipped.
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
        
        /// <summary>
        /// Other part of the key, with the same rules as Fk_persona: changes are refused while
        /// tracked unless Added, and a mismatched Contacto is detached.
        /// </summary>
        [DataMember]
        public int Fk_contacto
        {
            get { return _fk_contacto; }
            set
            {
                if (_fk_contacto != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Fk_contacto' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    if (!IsDeserializing)
                    {
                        if (Contacto != null && Contacto.Codigo != value)
                        {
                            Contacto = null;
                        }
                    }
                    _fk_contacto = value;
                    OnPropertyChanged("Fk_contacto");
                }
            }
        }
        private int _fk_contacto;

    #endregion

    #region Navigation Properties

        /// <summary>
        /// Many-to-many side: each Cargo holds its own Personas_contactos collection. The getter
        /// creates the collection lazily and subscribes FixupCargoes, so additions and removals
        /// update both sides.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Cargo> Cargoes
        {
            get
            {
                if (_cargoes == null)
                {
                    _cargoes = new TrackableCollection<Cargo>();
                    _cargoes.CollectionChanged += FixupCargoes;
                }
                return _cargoes;
            }
            set
            {
                if (!ReferenceEquals(_cargoes, value))
                {
                    // Replacing the whole collection is only allowed while tracking is off,
                    // because the tracker's recorded additions and removals refer to the existing
                    // collection.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // Moves the fixup handler from the old collection to the new one, so only the
                    // current collection keeps the relationship in sync.
                    if (_cargoes != null)
                    {
                        _cargoes.CollectionChanged -= FixupCargoes;
                    }
                    _cargoes = value;
                    if (_cargoes != null)
                    {
                        _cargoes.CollectionChanged += FixupCargoes;
                    }
                    OnNavigationPropertyChanged("Cargoes");
                }
            }
        }
        private TrackableCollection<Cargo> _cargoes;
        
        /// <summary>
        /// Principal Contacto of this link. Setting it runs FixupContacto, which sets Fk_contacto
        /// to the Contacto's Codigo and adds this object to that Contacto's Personas_contactos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Contacto Contacto
        {
            get { return _contacto; }
            set
            {
                if (!ReferenceEquals(_contacto, value))
                {
                    // While tracked and not Added, assigning a Contacto with a different Codigo
                    // would change the key, so it throws. Assigning null, or a Contacto with the
                    // same Codigo, is allowed.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null && Fk_contacto != value.Codigo) 
                    {
                        throw new InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
                    }
                    var previousValue = _contacto;
                    _contacto = value;
                    FixupContacto(previousValue);
                    OnNavigationPropertyChanged("Contacto");
                }
            }
        }
        private Contacto _contacto;
        
        /// <summary>
        /// One-to-many side: each Procesos_tiquets points back to a single Personas_contactos. It
        /// is created lazily with FixupProcesos_tiquets attached.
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
        /// Principal Persona of this link, handled like Contacto. FixupPersona copies
        /// Persona.Codigo into Fk_persona.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                if (!ReferenceEquals(_persona, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null && Fk_persona != value.Codigo) 
                    {
                        throw new InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
                    }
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
        /// <summary>
        /// Raised by scalar setters. It moves an Unchanged or Modified object to Modified, but
        /// leaves Added and Deleted as they are so an insert or delete is not turned into an
        /// update. It then notifies listeners and clears PuedeCerrar.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if(_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            
            this.PuedeCerrar = false;

        }

        /// <summary>
        /// Navigation changes only notify listeners. State changes for relationships are recorded
        /// by the Fixup methods instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if(_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation, so subscribers must go through
        /// INotifyPropertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Created lazily and hooked to HandleObjectStateChanging. A tracker replaced by the
        /// setter, for example one arriving through serialization, is rehooked so deletes still
        /// clear the navigation properties.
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
        /// When this object is about to be Deleted, all its relationships are detached first so
        /// related objects no longer hold it.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. The Fixup methods
        /// and the key setters check it.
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
            // Tracking starts only after the whole object has been deserialized, so property
            // assignments during deserialization are not recorded as changes.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// When the object raising the event moves to Deleted, this object is marked deleted too,
        /// carrying the delete down to this dependent row.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        /// <summary>
        /// Clearing the collections and nulling the references runs each Fixup method, which
        /// removes this object from the other side of every relationship.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Cargoes.Clear();
            Contacto = null;
            Procesos_tiquets.Clear();
            Persona = null;
        }

    #endregion

    #region Association Fixup
    
        /// <summary>
        /// Keeps both ends of the Contacto relationship consistent after the reference changes: it
        /// leaves the previous Contacto's collection, joins the new one, and copies the key.
        /// </summary>
        private void FixupContacto(Contacto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Personas_contactos.Contains(this))
            {
                previousValue.Personas_contactos.Remove(this);
            }
    
            if (Contacto != null)
            {
                Contacto.Personas_contactos.Add(this);
                Fk_contacto = Contacto.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the reference has gone back to its recorded original, the stored original is
                // dropped, so the relationship no longer counts as changed. Otherwise the previous
                // value is recorded as the original.
                if (ChangeTracker.OriginalValues.ContainsKey("Contacto")
                    && (ChangeTracker.OriginalValues["Contacto"] == Contacto))
                {
                    ChangeTracker.OriginalValues.Remove("Contacto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Contacto", previousValue);
                }
                // A newly attached Contacto starts tracking too, so its own changes are captured
                // in the same graph.
                if (Contacto != null && !Contacto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Contacto.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Does for Persona what FixupContacto does for Contacto: it moves membership from the
        /// previous Persona's collection to the new one, copies Codigo into Fk_persona, and records
        /// the original value.
        /// </summary>
        private void FixupPersona(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Personas_contactos.Contains(this))
            {
                previousValue.Personas_contactos.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Personas_contactos.Add(this);
                Fk_persona = Persona.Codigo;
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
        /// Runs on every change to Cargoes. Each added Cargo gets this object in its
        /// Personas_contactos and each removed one loses it, so both sides of the many-to-many link
        /// match.
        /// </summary>
        private void FixupCargoes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Cargo item in e.NewItems)
                {
                    item.Personas_contactos.Add(this);
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The addition is recorded in the tracker so ApplyChanges can create the
                        // link row. Removals below are recorded the same way so the link can be
                        // deleted.
                        ChangeTracker.RecordAdditionToCollectionProperties("Cargoes", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Cargo item in e.OldItems)
                {
                    if (item.Personas_contactos.Contains(this))
                    {
                        item.Personas_contactos.Remove(this);
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Cargoes", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Runs on every change to Procesos_tiquets. It points added items at this object and
        /// releases removed ones, recording each change while tracking is on.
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
                    // Setting the single back-reference runs the item's own fixup on its side of
                    // the relationship.
                    item.Personas_contactos = this;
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
                    // Only releases an item that still points here, so an item already moved to
                    // another Personas_contactos is left alone.
                    if (ReferenceEquals(item.Personas_contactos, this))
                    {
                        item.Personas_contactos = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Procesos_tiquets", item);
                    }
                }
            }
        }

    #endregion

    }
}
