/*
 * Self-tracking entity with a Guid Id, a nullable Fk_documentacion and a Documentacion navigation,
 * serialized by DataContract with shared references preserved. Scalar setters give the old value
 * to the tracker, mark the entity Modified and notify listeners. The navigation setter instead
 * runs FixupDocumentacion, which moves this entity between the parents' FT_articulo_foto_NP
 * collections and records the original parent. The lazily created ChangeTracker clears navigations
 * when the state turns Deleted, and fixups stay off during deserialization until
 * OnDeserializedMethod turns tracking on.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista FT_articulo_foto_NP: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Documentacion))]
    [Serializable]
    public partial class FT_articulo_foto_NP : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                // Equal values exit early, so rewriting a field with its current value neither
                // records an original nor marks the entity Modified.
                if (_id != value)
                {
                    ChangeTracker.RecordOriginalValue("Id", _id);
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _id;

        [DataMember]
        public long? Fk_documentacion
        {
            get { return _fk_documentacion; }
            set
            {
                if (_fk_documentacion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_documentacion", _fk_documentacion);
                    _fk_documentacion = value;
                    OnPropertyChanged("Fk_documentacion");
                }
            }
        }
        private long? _fk_documentacion;

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Documentacion Documentacion
        {
            get { return _documentacion; }
            set
            {
                if (!ReferenceEquals(_documentacion, value))
                {
                    var previousValue = _documentacion;
                    _documentacion = value;
                    // The fixup runs after the field is assigned, because it reads the new parent
                    // through the property and receives the old parent only as an argument.
                    FixupDocumentacion(previousValue);
                    OnNavigationPropertyChanged("Documentacion");
                }
            }
        }
        private Documentacion _documentacion;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are, so a new row stays an insert and a removed
            // row stays a delete. Any other state, such as Unchanged, becomes Modified.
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
        /// Navigation changes only notify listeners and leave the state alone; the fixup has
        /// already recorded the original parent.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on first access and hooked to HandleObjectStateChanging,
                // so an entity whose tracker was never assigned still clears its navigations on
                // delete.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The old tracker is unhooked before the swap, so only the current tracker can
                // trigger navigation clearing.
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
            if (e.NewState == ObjectState.Deleted)
            {
                // Setting Documentacion to null runs its fixup, which takes this entity out of the
                // parent's collection.
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While this is true, FixupDocumentacion returns at once, so references set by the
            // serializer are stored without touching collections or original values.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking starts only after the whole object has been read, so values set during
            // reading are not recorded as edits.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()
        {
            Documentacion = null;
        }

        #endregion

        #region Association Fixup

        private void FixupDocumentacion(Documentacion previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.FT_articulo_foto_NP.Contains(this))
            {
                previousValue.FT_articulo_foto_NP.Remove(this);
            }

            // The Contains checks keep this entity from appearing twice in either parent's
            // collection.
            if (Documentacion != null)
            {
                if (!Documentacion.FT_articulo_foto_NP.Contains(this))
                {
                    Documentacion.FT_articulo_foto_NP.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: tracking is on and the parent is A. Setting B removes this entity from
                // A's collection, adds it to B's and records A as the original. Setting A again
                // finds A stored under "Documentacion" and removes that entry, leaving no pending
                // change.
                if (ChangeTracker.OriginalValues.ContainsKey("Documentacion")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Documentacion"], Documentacion))
                {
                    ChangeTracker.OriginalValues.Remove("Documentacion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Documentacion", previousValue);
                }
                // A newly linked parent that is not yet tracking starts tracking, so its own later
                // edits are recorded too.
                if (Documentacion != null && !Documentacion.ChangeTracker.ChangeTrackingEnabled)
                {
                    Documentacion.StartTracking();
                }
            }
        }

        #endregion
    }
}
