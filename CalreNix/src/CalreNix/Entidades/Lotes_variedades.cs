/*
 * Holds one Lotes_variedades row as a serializable, self-tracking entity with two parents,
 * Articulo and Lote. Scalar setters raise PropertyChanged and move the ChangeTracker to Modified,
 * and the two key setters also record the value they replace. Setting Articulo or Lote runs the
 * matching fixup, which moves this row between the parents' Lotes_variedades collections and keeps
 * the "Articulo" and "Lote" original values in step with reassignment. The keys and the references
 * are kept separately: neither setter updates the other. During deserialization both fixups return
 * early, and tracking is switched on afterwards.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Lotes_variedades: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Lote))]
    [Serializable]
    public partial class Lotes_variedades : IObjectWithChangeTracker, INotifyPropertyChanged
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
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _id;

        [DataMember]
        public Guid Fk_id_lote
        {
            get { return _fk_id_lote; }
            set
            {
                if (_fk_id_lote != value)
                {
                    // The replaced key is recorded before it is overwritten. Changing it does not
                    // touch Lote, so the key and the reference can differ until one of them is set
                    // again.
                    ChangeTracker.RecordOriginalValue("Fk_id_lote", _fk_id_lote);
                    _fk_id_lote = value;
                    OnPropertyChanged("Fk_id_lote");
                }
            }
        }
        private Guid _fk_id_lote;

        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    // String != compares ordinally, so "a" and "A" differ, and so do null and "".
                    // Changing Articulo does not update this key.
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;

        [DataMember]
        public decimal? Proporcion
        {
            get { return _proporcion; }
            set
            {
                // decimal? compares numeric values: 2.0 and 2.00 are equal, so no event is raised
                // and the state stays as it is.
                if (_proporcion != value)
                {
                    _proporcion = value;
                    OnPropertyChanged("Proporcion");
                }
            }
        }
        private decimal? _proporcion;

        [DataMember]
        public decimal? Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private decimal? _cantidad;

        [DataMember]
        public long? Num_eti_desde
        {
            get { return _num_eti_desde; }
            set
            {
                // Each label bound is set on its own, and null and 0 count as different values.
                if (_num_eti_desde != value)
                {
                    _num_eti_desde = value;
                    OnPropertyChanged("Num_eti_desde");
                }
            }
        }
        private long? _num_eti_desde;

        [DataMember]
        public long? Num_eti_hasta
        {
            get { return _num_eti_hasta; }
            set
            {
                if (_num_eti_hasta != value)
                {
                    _num_eti_hasta = value;
                    OnPropertyChanged("Num_eti_hasta");
                }
            }
        }
        private long? _num_eti_hasta;

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                // Reassigning the Articulo already held does nothing, so the fixup runs only for a
                // real change of reference.
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    // The field is set before FixupArticulo, so the fixup sees the new parent
                    // through the property and gets the old one as its argument.
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;

        [DataMember]
        [XmlIgnore]
        public Lote Lote
        {
            get { return _lote; }
            set
            {
                // Same pattern as Articulo: store the new Lote, fix up both collections, then
                // notify listeners.
                if (!ReferenceEquals(_lote, value))
                {
                    var previousValue = _lote;
                    _lote = value;
                    FixupLote(previousValue);
                    OnNavigationPropertyChanged("Lote");
                }
            }
        }
        private Lote _lote;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted states are kept. Any other state becomes Modified, and navigation
            // changes do not go through this method.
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
        /// This raises the event without touching the state, so only the fixups' tracker records
        /// reflect a reference change.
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
                // The tracker is created lazily and wired to HandleObjectStateChanging, so any
                // read returns a working tracker.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing the replaced tracker stops its Deleted transitions from clearing
                // this entity's references.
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
            // On Deleted, both references are cleared, and each fixup removes this row from that
            // parent's collection.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// This is true only between the OnDeserializing and OnDeserialized callbacks, and it makes
        /// both fixups return early.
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
            // Tracking is switched on only after every member has been read, so restoring the
            // fields records no changes.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a change to Deleted cascades; the principal's other state changes are ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()
        {
            // Articulo is cleared first, then Lote, and each assignment runs its own fixup and
            // notification.
            Articulo = null;
            Lote = null;
        }

        #endregion

        #region Association Fixup

        private void FixupArticulo(Articulo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The Contains check skips removal when the old Articulo no longer holds this row.
            if (previousValue != null && previousValue.Lotes_variedades.Contains(this))
            {
                previousValue.Lotes_variedades.Remove(this);
            }

            // The row is added only if it is missing, so setting the reference never creates a
            // duplicate entry in the collection.
            if (Articulo != null)
            {
                if (!Articulo.Lotes_variedades.Contains(this))
                {
                    Articulo.Lotes_variedades.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: Articulo changes from X to Y, and X is recorded. Setting X again
                // matches the stored original, so the "Articulo" entry is removed.
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Articulo"], Articulo))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                // The new Articulo starts tracking if it was not already, so its own edits are
                // recorded as well.
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }

        private void FixupLote(Lote previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The row leaves the old Lote's collection only if it is still there.
            if (previousValue != null && previousValue.Lotes_variedades.Contains(this))
            {
                previousValue.Lotes_variedades.Remove(this);
            }

            // Fk_id_lote keeps its value here; the collection is the only thing updated to match
            // the new Lote.
            if (Lote != null)
            {
                if (!Lote.Lotes_variedades.Contains(this))
                {
                    Lote.Lotes_variedades.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Returning to the stored original Lote removes the entry, and any other change
                // records the previous Lote.
                if (ChangeTracker.OriginalValues.ContainsKey("Lote")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Lote"], Lote))
                {
                    ChangeTracker.OriginalValues.Remove("Lote");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Lote", previousValue);
                }
                // A new Lote that is not yet tracking starts tracking along with this row.
                if (Lote != null && !Lote.ChangeTracker.ChangeTrackingEnabled)
                {
                    Lote.StartTracking();
                }
            }
        }

        #endregion
    }
}
