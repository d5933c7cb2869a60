/*
 * Holds one FT_Descripcion row as a self-tracking entity with two relations: a collection of
 * FT_articulos and a single Documentacion reference. Adding or removing articles runs
 * FixupFT_articulos, which sets or clears each article's FT_Descripcion and records the move.
 * Setting Documentacion runs FixupDocumentacion, which moves this entity between the
 * FT_Descripcion collections of the old and new Documentacion and keeps the original value. Scalar
 * setters mark the tracker Modified; relation changes only notify. A move to Deleted clears both
 * relations, and deserialization suspends both fixups.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista FT_Descripcion: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Documentacion))]
    [KnownType(typeof(FT_articulos))]
    [Serializable]
    public partial class FT_Descripcion : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    // Codigo and Fk_documentacion pass their old value to RecordOriginalValue
                    // before overwriting it; Descripcion only notifies.
                    ChangeTracker.RecordOriginalValue("Codigo", _codigo);
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private string _codigo;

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

        [DataMember]
        public long? Fk_documentacion
        {
            get { return _fk_documentacion; }
            set
            {
                // A change from null to a number, or from a number to null, counts as a change;
                // the foreign key is kept apart from the Documentacion reference, and neither
                // setter updates the other.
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
        public TrackableCollection<FT_articulos> FT_articulos
        {
            get
            {
                // The collection is created and subscribed on first read, so adding articles never
                // meets a null collection.
                if (_fT_articulos == null)
                {
                    _fT_articulos = new TrackableCollection<FT_articulos>();
                    _fT_articulos.CollectionChanged += FixupFT_articulos;
                }
                return _fT_articulos;
            }
            set
            {
                if (!ReferenceEquals(_fT_articulos, value))
                {
                    // Swapping the collection raises no CollectionChanged and so records nothing;
                    // it is refused once tracking is on.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fT_articulos != null)
                    {
                        // The handler leaves the old collection and follows the new one, so only
                        // the current collection drives fixup.
                        _fT_articulos.CollectionChanged -= FixupFT_articulos;
                    }
                    _fT_articulos = value;
                    if (_fT_articulos != null)
                    {
                        _fT_articulos.CollectionChanged += FixupFT_articulos;
                    }
                    OnNavigationPropertyChanged("FT_articulos");
                }
            }
        }
        private TrackableCollection<FT_articulos> _fT_articulos;

        [DataMember]
        [XmlIgnore]
        public Documentacion Documentacion
        {
            get { return _documentacion; }
            set
            {
                // Reassigning the same Documentacion is a no-op, with no fixup and no notice.
                if (!ReferenceEquals(_documentacion, value))
                {
                    var previousValue = _documentacion;
                    // The field is written before the fixup runs, because FixupDocumentacion reads
                    // the new value through the Documentacion property and needs previousValue
                    // only for the old side.
                    _documentacion = value;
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
            // Added and Deleted are kept; Unchanged or Modified becomes Modified on any scalar
            // edit.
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
        /// No state change here, so editing only a relation does not by itself mark the entity
        /// Modified.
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
                // Lazy creation subscribes the delete handler at once, so Deleted always reaches
                // ClearNavigationProperties.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Replacing the tracker moves the subscription; assigning null leaves none until
                // the next read creates one.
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
            // Only Deleted clears the relations.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Clearing the flag first lets fixups run again before tracking is enabled.
            IsDeserializing = false;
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
            // Clearing the collection and setting Documentacion to null both go through their
            // fixups, so this entity leaves the old Documentacion's FT_Descripcion collection, and
            // any removal notice from Clear detaches the articles.
            FT_articulos.Clear();
            Documentacion = null;
        }

        #endregion

        #region Association Fixup

        private void FixupDocumentacion(Documentacion previousValue)
        {
            // While the serializer is filling the graph, neither collection is touched.
            if (IsDeserializing)
            {
                return;
            }

            // The Contains check makes removal harmless when the old Documentacion no longer lists
            // this entity.
            if (previousValue != null && previousValue.FT_Descripcion.Contains(this))
            {
                previousValue.FT_Descripcion.Remove(this);
            }

            if (Documentacion != null)
            {
                // The Contains check keeps this entity from appearing twice in the new
                // Documentacion's collection.
                if (!Documentacion.FT_Descripcion.Contains(this))
                {
                    Documentacion.FT_Descripcion.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: Documentacion changes from D1 to D2 and records D1; setting it back to
                // D1 finds D1 stored and equal to the current value, so the entry is removed
                // rather than recorded again.
                if (ChangeTracker.OriginalValues.ContainsKey("Documentacion")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Documentacion"], Documentacion))
                {
                    ChangeTracker.OriginalValues.Remove("Documentacion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Documentacion", previousValue);
                }
                // A newly linked Documentacion that is not tracking yet is started, so both ends
                // have tracking on.
                if (Documentacion != null && !Documentacion.ChangeTracker.ChangeTrackingEnabled)
                {
                    Documentacion.StartTracking();
                }
            }
        }

        private void FixupFT_articulos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (FT_articulos item in e.NewItems)
                {
                    // Each added article is pointed at this entity, replacing whatever
                    // FT_Descripcion it named before.
                    item.FT_Descripcion = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Untracked articles are started before the addition is recorded.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("FT_articulos", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (FT_articulos item in e.OldItems)
                {
                    // Only an article that still names this entity is cleared; one already
                    // reassigned to another FT_Descripcion keeps that reference.
                    if (ReferenceEquals(item.FT_Descripcion, this))
                    {
                        item.FT_Descripcion = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("FT_articulos", item);
                    }
                }
            }
        }

        #endregion
    }
}
