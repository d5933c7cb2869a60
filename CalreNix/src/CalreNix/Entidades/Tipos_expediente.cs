/*
 * Represents one Tipos_expediente row with self-tracked state and its one-to-many link to
 * Expediente. Primitive setters skip unchanged values and go through OnPropertyChanged, which
 * marks the lazily created tracker Modified unless it is Added or Deleted; of these setters, only
 * Id also records its previous value. FixupExpedientes watches the Expedientes collection: it
 * points each added expediente at this type, detaches removed ones that still point here, and
 * records both kinds of change while tracking is on. A move to Deleted clears Expedientes, and
 * IsDeserializing suspends fixup while a serializer rebuilds the graph.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Tipos_expediente: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Expediente))]
    [Serializable]
    public partial class Tipos_expediente : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public short Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // The value is recorded before it is assigned, so the tracker keeps the value
                    // the row had. The tareas fixup copies Id into Fk_tipo_expediente, but tasks
                    // already loaded are not updated from here.
                    ChangeTracker.RecordOriginalValue("Id", _id);
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private short _id;

        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                // String != compares values, so assigning an equal string from another instance
                // does not mark the entity Modified.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;

        [DataMember]
        public string Descripcion_corta
        {
            get { return _descripcion_corta; }
            set
            {
                if (_descripcion_corta != value)
                {
                    _descripcion_corta = value;
                    OnPropertyChanged("Descripcion_corta");
                }
            }
        }
        private string _descripcion_corta;

        [DataMember]
        public DateTime? Fecha_caducidad
        {
            get { return _fecha_caducidad; }
            set
            {
                if (_fecha_caducidad != value)
                {
                    _fecha_caducidad = value;
                    OnPropertyChanged("Fecha_caducidad");
                }
            }
        }
        private DateTime? _fecha_caducidad;

        [DataMember]
        public int? Caducidad
        {
            get { return _caducidad; }
            set
            {
                // Lifted comparison on int?: null to null is no change, while null to 0 counts as
                // a change.
                if (_caducidad != value)
                {
                    _caducidad = value;
                    OnPropertyChanged("Caducidad");
                }
            }
        }
        private int? _caducidad;

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Expediente> Expedientes
        {
            get
            {
                // Created on first read with FixupExpedientes attached, so even the first Add runs
                // the fixup.
                if (_expedientes == null)
                {
                    _expedientes = new TrackableCollection<Expediente>();
                    _expedientes.CollectionChanged += FixupExpedientes;
                }
                return _expedientes;
            }
            set
            {
                if (!ReferenceEquals(_expedientes, value))
                {
                    // Another collection can be swapped in only while tracking is off; with
                    // tracking on, a different instance throws. The handler moves from the old
                    // collection to the new one, so the old collection's events no longer reach
                    // this entity.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_expedientes != null)
                    {
                        _expedientes.CollectionChanged -= FixupExpedientes;
                    }
                    _expedientes = value;
                    if (_expedientes != null)
                    {
                        _expedientes.CollectionChanged += FixupExpedientes;
                    }
                    OnNavigationPropertyChanged("Expedientes");
                }
            }
        }
        private TrackableCollection<Expediente> _expedientes;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // A primitive edit cannot turn a pending insert or delete into an update. Unchanged
            // and Modified both end as Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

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
                // The tracker is created lazily and subscribed at once, so a later move to Deleted
                // always reaches HandleObjectStateChanging.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing from the old tracker before taking the new one keeps a discarded
                // tracker from clearing this entity's expedientes.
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
            // Only the Deleted transition clears the relations. Other state changes leave
            // Expedientes as it is.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While this is true, FixupExpedientes returns early, so the expedientes the
            // serializer fills in add no tracking records and have their reverse reference left
            // alone.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is lowered before tracking starts, so later changes to the rebuilt graph
            // run the full fixup.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a transition to Deleted cascades; the principal's other states are ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()
        {
            // Clear goes through the collection's change events, so the expedientes it reports as
            // removed reach FixupExpedientes and are detached there. Reading Expedientes here also
            // creates an empty collection if there was none.
            Expedientes.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupExpedientes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Expediente item in e.NewItems)
                {
                    // Each added expediente gets its reverse reference set to this type. With
                    // tracking on, an untracked expediente starts tracking before the addition is
                    // recorded, so it joins the tracked graph.
                    item.Tipos_expediente = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Expedientes", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Expediente item in e.OldItems)
                {
                    // Only an expediente that still points here is detached; one already set to
                    // another type keeps that reference.
                    if (ReferenceEquals(item.Tipos_expediente, this))
                    {
                        item.Tipos_expediente = null;
                    }
                    // The removal is recorded only while this type tracks changes. Without
                    // tracking it is simply detached.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Expedientes", item);
                    }
                }
            }
        }

        #endregion
    }
}
