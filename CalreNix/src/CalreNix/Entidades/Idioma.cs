/*
 * Idioma is a self-tracking entity with three scalar properties and two child collections,
 * Articulos_desc_idioma and Personas. Both collections point back through their items' Idioma
 * property. A scalar setter that receives a different value calls OnPropertyChanged, which moves
 * any state other than Added or Deleted to Modified; Codigo also stores its previous value first.
 * Each collection is created on first read and sends its changes to its own fixup handler, which
 * sets or clears item.Idioma and, while tracking is on, starts tracking new items and records
 * additions and removals. When the tracker moves to Deleted, both collections are cleared. Fixups
 * are suspended during deserialization, and tracking is turned on once it finishes.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Idioma: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Articulos_desc_idioma))]
    [KnownType(typeof(Persona))]
    [Serializable]
    public partial class Idioma : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Codigo is the only property here that records its old value; Descripcion and Aux_codigo
        /// only mark the object Modified.
        /// </summary>
        [DataMember]
        public String Codigo
        {
            get { return _codigo; }
            set
            {
                // String != compares contents, so assigning the same code held in another string
                // instance changes nothing.
                if (_codigo != value)
                {
                    // Recorded before the assignment, so the tracker stores the code being
                    // replaced, not the new one.
                    ChangeTracker.RecordOriginalValue("Codigo", _codigo);
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private String _codigo;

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
        /// Aux_codigo follows the plain pattern: on a change it notifies and marks the object
        /// Modified, but records no original value.
        /// </summary>
        [DataMember]
        public string Aux_codigo
        {
            get { return _aux_codigo; }
            set
            {
                if (_aux_codigo != value)
                {
                    _aux_codigo = value;
                    OnPropertyChanged("Aux_codigo");
                }
            }
        }
        private string _aux_codigo;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Created with FixupArticulos_desc_idioma attached on first read, so the getter never
        /// returns null and every Add or Remove is fixed up.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulos_desc_idioma> Articulos_desc_idioma
        {
            get
            {
                if (_articulos_desc_idioma == null)
                {
                    _articulos_desc_idioma = new TrackableCollection<Articulos_desc_idioma>();
                    _articulos_desc_idioma.CollectionChanged += FixupArticulos_desc_idioma;
                }
                return _articulos_desc_idioma;
            }
            set
            {
                // Assigning the collection already held does nothing.
                if (!ReferenceEquals(_articulos_desc_idioma, value))
                {
                    // While tracking is on, a whole-collection swap throws; items must be added or
                    // removed one at a time so each change is recorded.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The old collection is unhooked so it stops relinking items once it is
                    // replaced.
                    if (_articulos_desc_idioma != null)
                    {
                        _articulos_desc_idioma.CollectionChanged -= FixupArticulos_desc_idioma;
                    }
                    _articulos_desc_idioma = value;
                    if (_articulos_desc_idioma != null)
                    {
                        _articulos_desc_idioma.CollectionChanged += FixupArticulos_desc_idioma;
                    }
                    OnNavigationPropertyChanged("Articulos_desc_idioma");
                }
            }
        }
        private TrackableCollection<Articulos_desc_idioma> _articulos_desc_idioma;

        /// <summary>
        /// Personas follows the same lazy creation and swap rules as Articulos_desc_idioma, with
        /// FixupPersonas as its handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Persona> Personas
        {
            get
            {
                if (_personas == null)
                {
                    _personas = new TrackableCollection<Persona>();
                    _personas.CollectionChanged += FixupPersonas;
                }
                return _personas;
            }
            set
            {
                if (!ReferenceEquals(_personas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas != null)
                    {
                        _personas.CollectionChanged -= FixupPersonas;
                    }
                    _personas = value;
                    if (_personas != null)
                    {
                        _personas.CollectionChanged += FixupPersonas;
                    }
                    OnNavigationPropertyChanged("Personas");
                }
            }
        }
        private TrackableCollection<Persona> _personas;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // For example, changing Descripcion on an Unchanged record makes it Modified, while an
            // Added record stays Added.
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
        /// Navigation changes raise PropertyChanged without altering State.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation: handlers subscribe through an INotifyPropertyChanged
        /// reference and are stored in _propertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on first access with the deletion handler attached, so
                // ChangeTracker never returns null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The deletion handler moves from the old tracker to the new one; after null is
                // assigned, the next read creates a fresh tracker.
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

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move to Deleted clears both collections; other state changes leave them
            // alone.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before members are filled in, so both fixup handlers return early while the
            // collections are rebuilt.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Enabled after the flag is cleared, so later edits are recorded and later collection
            // changes are fixed up.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Any other new state of the watched entity leaves this record untouched.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()
        {
            // Both collections are emptied when this record moves to Deleted, one after the other.
            Articulos_desc_idioma.Clear();
            Personas.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupArticulos_desc_idioma(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Returns while deserializing so that items restored into the collection are neither
            // relinked nor recorded.
            if (IsDeserializing)
            {
                return;
            }

            // For a Replace event, the new item is linked before the old one is unlinked.
            if (e.NewItems != null)
            {
                foreach (Articulos_desc_idioma item in e.NewItems)
                {
                    // Points the description back at this language so both sides of the relation
                    // agree.
                    item.Idioma = this;
                    // With tracking on, an untracked item first has its tracking started and is
                    // then recorded as added under "Articulos_desc_idioma".
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos_desc_idioma", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Articulos_desc_idioma item in e.OldItems)
                {
                    // The reference is cleared only if it still names this language, so an item
                    // already moved to another Idioma keeps it.
                    if (ReferenceEquals(item.Idioma, this))
                    {
                        item.Idioma = null;
                    }
                    // The removal is recorded even when the item's reference was left alone
                    // because it named another language.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos_desc_idioma", item);
                    }
                }
            }
        }

        /// <summary>
        /// Takes the same steps as FixupArticulos_desc_idioma for Persona items, recording them
        /// under "Personas".
        /// </summary>
        private void FixupPersonas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Persona item in e.NewItems)
                {
                    // Points each added person back at this language.
                    item.Idioma = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    // Only a reference that still names this language is cleared, so a person
                    // moved elsewhere keeps the new one.
                    if (ReferenceEquals(item.Idioma, this))
                    {
                        item.Idioma = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas", item);
                    }
                }
            }
        }

        #endregion
    }
}
