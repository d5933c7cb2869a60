/*
 * Holds one Op_operaciones_registro row as a self-tracking entity: scalar columns, a parent
 * Op_operaciones, a child Marcajes collection, and an ObjectChangeTracker. Scalar setters record
 * originals for the key columns and then mark the entity Modified. The parent reference is kept in
 * step with the parent's Op_operaciones_registro list by FixupOp_operaciones. The Marcajes
 * collection reports every add and remove to FixupMarcajes, which sets or clears each child's
 * back-reference and logs the change in the tracker. IsDeserializing turns all this upkeep off
 * while the serializer fills the object, and OnDeserializedMethod turns tracking on at the end. A
 * move to Deleted empties Marcajes and drops the parent.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Op_operaciones_registro: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Marcaje))]
    [KnownType(typeof(Op_operaciones))]
    [Serializable]
    public partial class Op_operaciones_registro : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Unlike the other scalar columns, Id keeps its original value, so a changed
                    // key can still be matched to the stored row.
                    ChangeTracker.RecordOriginalValue("Id", _id);
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _id;

        [DataMember]
        public Guid? Fk_op_operaciones
        {
            get { return _fk_op_operaciones; }
            set
            {
                if (_fk_op_operaciones != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_op_operaciones", _fk_op_operaciones);
                    _fk_op_operaciones = value;
                    OnPropertyChanged("Fk_op_operaciones");
                }
            }
        }
        private Guid? _fk_op_operaciones;

        [DataMember]
        public string Fk_operario
        {
            get { return _fk_operario; }
            set
            {
                if (_fk_operario != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_operario", _fk_operario);
                    _fk_operario = value;
                    OnPropertyChanged("Fk_operario");
                }
            }
        }
        private string _fk_operario;

        [DataMember]
        public DateTime? Fecha_hora
        {
            get { return _fecha_hora; }
            set
            {
                // Fecha_hora, Cantidad, Minutos and Observaciones only mark the entity Modified
                // and notify; their original values are not kept.
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private DateTime? _fecha_hora;

        [DataMember]
        public decimal? Cantidad
        {
            get { return _cantidad; }
            set
            {
                // Decimal equality is by value, so changing 1.0 to 1.00 is not a change and leaves
                // the state alone.
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private decimal? _cantidad;

        [DataMember]
        public int? Minutos
        {
            get { return _minutos; }
            set
            {
                if (_minutos != value)
                {
                    _minutos = value;
                    OnPropertyChanged("Minutos");
                }
            }
        }
        private int? _minutos;

        [DataMember]
        public string Observaciones
        {
            get { return _observaciones; }
            set
            {
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }
        private string _observaciones;

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Marcaje> Marcajes
        {
            get
            {
                // Built on first read and hooked to FixupMarcajes at once, so no add or remove
                // escapes the back-reference upkeep.
                if (_marcajes == null)
                {
                    _marcajes = new TrackableCollection<Marcaje>();
                    _marcajes.CollectionChanged += FixupMarcajes;
                }
                return _marcajes;
            }
            set
            {
                if (!ReferenceEquals(_marcajes, value))
                {
                    // The whole collection may be swapped only while tracking is off, as during
                    // deserialization; once tracking is on, children must be added or removed one
                    // by one so each change is recorded.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves with the collection: the old one stops calling
                    // FixupMarcajes, the new one starts. With null, the getter later builds an
                    // empty hooked one.
                    if (_marcajes != null)
                    {
                        _marcajes.CollectionChanged -= FixupMarcajes;
                    }
                    _marcajes = value;
                    if (_marcajes != null)
                    {
                        _marcajes.CollectionChanged += FixupMarcajes;
                    }
                    OnNavigationPropertyChanged("Marcajes");
                }
            }
        }
        private TrackableCollection<Marcaje> _marcajes;

        [DataMember]
        [XmlIgnore]
        public Op_operaciones Op_operaciones
        {
            get { return _op_operaciones; }
            set
            {
                // The field is set before FixupOp_operaciones so that method sees the new parent
                // through the property.
                if (!ReferenceEquals(_op_operaciones, value))
                {
                    var previousValue = _op_operaciones;
                    _op_operaciones = value;
                    FixupOp_operaciones(previousValue);
                    OnNavigationPropertyChanged("Op_operaciones");
                }
            }
        }
        private Op_operaciones _op_operaciones;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Edits keep Added and Deleted as they are; any other state becomes Modified.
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
        /// Reference and collection changes only notify; the tracker hears of them through the
        /// Fixup methods.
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
                // Lazy creation with immediate subscription, so even a tracker made on first use
                // clears navigations on delete.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Replacing the tracker moves the ObjectStateChanging subscription; null leaves
                // none until the getter makes a new tracker.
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
                // On delete the row is cut loose from its children and its parent before the state
                // change completes.
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Raised before members are read, so setters and collection events during reading skip
            // their upkeep.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking starts once the graph is complete, so only changes made after receipt are
            // logged.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // Hooked to a principal's tracker: when that principal moves to Deleted, this row
                // follows.
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()
        {
            // Both go through their normal paths: Clear goes through the collection, and the null
            // assignment goes through the setter, which removes this row from its parent's list.
            Marcajes.Clear();
            Op_operaciones = null;
        }

        #endregion

        #region Association Fixup

        private void FixupOp_operaciones(Op_operaciones previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Checking Contains before Remove and Add keeps each list edit to once when the other
            // side has already done it.
            if (previousValue != null && previousValue.Op_operaciones_registro.Contains(this))
            {
                previousValue.Op_operaciones_registro.Remove(this);
            }

            if (Op_operaciones != null)
            {
                if (!Op_operaciones.Op_operaciones_registro.Contains(this))
                {
                    Op_operaciones.Op_operaciones_registro.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: parent A replaced by B records A; putting A back finds A recorded and
                // deletes the entry, so the reference is unchanged again.
                if (ChangeTracker.OriginalValues.ContainsKey("Op_operaciones")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Op_operaciones"], Op_operaciones))
                {
                    ChangeTracker.OriginalValues.Remove("Op_operaciones");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Op_operaciones", previousValue);
                }
                // A parent linked to a tracked row starts tracking if it was not already.
                if (Op_operaciones != null && !Op_operaciones.ChangeTracker.ChangeTrackingEnabled)
                {
                    Op_operaciones.StartTracking();
                }
            }
        }

        private void FixupMarcajes(object sender, NotifyCollectionChangedEventArgs e)
        {
            // During deserialization the children already carry their back-references, so nothing
            // is done here.
            if (IsDeserializing)
            {
                return;
            }

            // A Replace event carries both lists: the new child is linked first, then the old one
            // is unlinked.
            if (e.NewItems != null)
            {
                foreach (Marcaje item in e.NewItems)
                {
                    // Each added Marcaje is pointed at this row, so the child's reference agrees
                    // with the collection.
                    item.Op_operaciones_registro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The child starts tracking before the addition is logged, so its own
                        // later edits are recorded too.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Marcajes", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Marcaje item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here; a child already
                    // moved to another registro keeps its new owner.
                    if (ReferenceEquals(item.Op_operaciones_registro, this))
                    {
                        item.Op_operaciones_registro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Marcajes", item);
                    }
                }
            }
        }

        #endregion
    }
}
