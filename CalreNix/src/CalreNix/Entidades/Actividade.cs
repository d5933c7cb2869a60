/*
 * Holds one Actividade row as a self-tracking entity with two child collections,
 * Personas_direcciones_actividades and Expedientes_direcciones_actividades. Scalar setters store
 * only changed values and call OnPropertyChanged, which marks the entity Modified unless it is
 * Added or Deleted. Codigo also keeps its previous value in the tracker. Each collection is
 * created on first read together with a fixup handler, which keeps the child's Actividade
 * reference and the tracker's record of additions and removals in step with the collection.
 * Marking the Actividade Deleted makes ClearNavigationProperties empty both collections.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Actividade: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Expedientes_direcciones_actividades))]
    [KnownType(typeof(Personas_direcciones_actividades))]
    [Serializable]
    public partial class Actividade : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                // Strings compare by value, so assigning an equal code changes nothing and records
                // nothing.
                if (_codigo != value)
                {
                    // In this class only Codigo records an original value, and it does so before
                    // the field is overwritten. When the code changes from "A1" to "B2", the
                    // tracker therefore receives "A1".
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
                    // Descripcion keeps no original value: a change only updates the state and
                    // notifies listeners.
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
        public TrackableCollection<Personas_direcciones_actividades> Personas_direcciones_actividades
        {
            get
            {
                // Lazy creation attaches FixupPersonas_direcciones_actividades once per collection
                // instance, so every Add or Remove made through this property reaches the fixup.
                if (_personas_direcciones_actividades == null)
                {
                    _personas_direcciones_actividades = new TrackableCollection<Personas_direcciones_actividades>();
                    _personas_direcciones_actividades.CollectionChanged += FixupPersonas_direcciones_actividades;
                }
                return _personas_direcciones_actividades;
            }
            set
            {
                if (!ReferenceEquals(_personas_direcciones_actividades, value))
                {
                    // The collection can be swapped only while tracking is off, such as during
                    // deserialization or before StartTracking. Assigning the same instance passes
                    // the ReferenceEquals check and does not throw.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas_direcciones_actividades != null)
                    {
                        // The old collection is unhooked, so its later changes no longer run this
                        // entity's fixup.
                        _personas_direcciones_actividades.CollectionChanged -= FixupPersonas_direcciones_actividades;
                    }
                    _personas_direcciones_actividades = value;
                    if (_personas_direcciones_actividades != null)
                    {
                        _personas_direcciones_actividades.CollectionChanged += FixupPersonas_direcciones_actividades;
                    }
                    // Replacing a collection notifies listeners but leaves the tracking state as
                    // it is.
                    OnNavigationPropertyChanged("Personas_direcciones_actividades");
                }
            }
        }
        private TrackableCollection<Personas_direcciones_actividades> _personas_direcciones_actividades;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Expedientes_direcciones_actividades> Expedientes_direcciones_actividades
        {
            get
            {
                if (_expedientes_direcciones_actividades == null)
                {
                    _expedientes_direcciones_actividades = new TrackableCollection<Expedientes_direcciones_actividades>();
                    _expedientes_direcciones_actividades.CollectionChanged += FixupExpedientes_direcciones_actividades;
                }
                return _expedientes_direcciones_actividades;
            }
            set
            {
                if (!ReferenceEquals(_expedientes_direcciones_actividades, value))
                {
                    // This follows the same rule as the personas collection: no swap once tracking
                    // is enabled.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_expedientes_direcciones_actividades != null)
                    {
                        // The handler is moved from the old collection to the new one, so only the
                        // collection currently held drives fixup.
                        _expedientes_direcciones_actividades.CollectionChanged -= FixupExpedientes_direcciones_actividades;
                    }
                    _expedientes_direcciones_actividades = value;
                    if (_expedientes_direcciones_actividades != null)
                    {
                        _expedientes_direcciones_actividades.CollectionChanged += FixupExpedientes_direcciones_actividades;
                    }
                    OnNavigationPropertyChanged("Expedientes_direcciones_actividades");
                }
            }
        }
        private TrackableCollection<Expedientes_direcciones_actividades> _expedientes_direcciones_actividades;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are; Unchanged or Modified becomes Modified. For
            // example, editing Descripcion on a freshly added Actividade leaves it Added.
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
        /// Collection replacement notifies listeners without touching the tracking state.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// PropertyChanged is reachable only through an INotifyPropertyChanged reference, because
        /// the interface is implemented explicitly.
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
                if (_changeTracker == null)
                {
                    // The tracker is built on first access and hooked to
                    // HandleObjectStateChanging, so deletion handling is active from then on.
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The previous tracker is unsubscribed before the swap, so it stops driving
                // ClearNavigationProperties. A null value makes the next read create a new
                // tracker.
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
            // Only a transition to Deleted empties the child collections; other states leave them
            // intact.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // The fixup handlers check this flag, so collection items added by the serializer skip
            // fixup.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Tracking is switched on after deserialization completes, so an Actividade read back
            // records subsequent edits.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Only the principal's move to Deleted is followed; other state changes are ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()
        {
            // Both collections are read through their properties, so one not yet created is first
            // created empty and then cleared.
            Personas_direcciones_actividades.Clear();
            Expedientes_direcciones_actividades.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupPersonas_direcciones_actividades(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Each new child is pointed at this Actividade. If this entity is tracking, the child
            // is started tracking too and the addition is recorded.
            if (e.NewItems != null)
            {
                foreach (Personas_direcciones_actividades item in e.NewItems)
                {
                    item.Actividade = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An untracked child added to a tracked parent is started, so its own
                        // changes are also recorded.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas_direcciones_actividades", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Personas_direcciones_actividades item in e.OldItems)
                {
                    // Only a back-reference still aimed here is cleared; a child already moved to
                    // another Actividade keeps its new parent.
                    if (ReferenceEquals(item.Actividade, this))
                    {
                        item.Actividade = null;
                    }
                    // The removal is recorded whenever this entity tracks, even when the child's
                    // reference already pointed elsewhere.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas_direcciones_actividades", item);
                    }
                }
            }
        }

        /// <summary>
        /// This follows the same steps as FixupPersonas_direcciones_actividades, applied to
        /// Expedientes_direcciones_actividades.
        /// </summary>
        private void FixupExpedientes_direcciones_actividades(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Expedientes_direcciones_actividades item in e.NewItems)
                {
                    item.Actividade = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Expedientes_direcciones_actividades", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Expedientes_direcciones_actividades item in e.OldItems)
                {
                    // The back-reference is cleared only if it still names this Actividade.
                    if (ReferenceEquals(item.Actividade, this))
                    {
                        item.Actividade = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Expedientes_direcciones_actividades", item);
                    }
                }
            }
        }

        #endregion
    }
}
