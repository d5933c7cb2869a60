/*
 * Holds one Lotes_añadas row as a serializable, self-tracking entity. Its scalar setters raise
 * PropertyChanged and move the ChangeTracker to Modified. Setting Lote runs FixupLote, which moves
 * this object between the Lotes_añadas collections of the old and new Lote, copies Lote.Id into
 * Fk_id_lote and records the old reference as an original value. Setting Fk_id_lote to a key that
 * no longer matches the attached Lote drops that reference. While IsDeserializing is true, the
 * fixup and that check are both skipped, and tracking is switched on once deserialization ends.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Lotes_añadas: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Lote))]
    [Serializable]
    public partial class Lotes_añadas : IObjectWithChangeTracker, INotifyPropertyChanged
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
                    // This runs before the assignment, so the tracker receives the key being
                    // replaced. Reading ChangeTracker creates a tracker first if there is none.
                    ChangeTracker.RecordOriginalValue("Fk_id_lote", _fk_id_lote);
                    if (!IsDeserializing)
                    {
                        // Example: Lote.Id is G1 and Fk_id_lote is set to G2, so Lote becomes null
                        // and its fixup takes this row out of that Lote's collection. When
                        // FixupLote itself assigns Lote.Id, the ids match and the reference is
                        // kept.
                        if (Lote != null && Lote.Id != value)
                        {
                            Lote = null;
                        }
                    }
                    _fk_id_lote = value;
                    OnPropertyChanged("Fk_id_lote");
                }
            }
        }
        private Guid _fk_id_lote;

        [DataMember]
        public int? Añada
        {
            get { return _añada; }
            set
            {
                // For int?, null and 0 are different values, so going from null to 0 counts as a
                // change.
                if (_añada != value)
                {
                    _añada = value;
                    OnPropertyChanged("Añada");
                }
            }
        }
        private int? _añada;

        [DataMember]
        public decimal? Proporcion
        {
            get { return _proporcion; }
            set
            {
                // decimal? equality compares numeric values, so replacing 1.5 with 1.50 raises no
                // event and leaves the state unchanged.
                if (_proporcion != value)
                {
                    _proporcion = value;
                    OnPropertyChanged("Proporcion");
                }
            }
        }
        private decimal? _proporcion;

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Lote Lote
        {
            get { return _lote; }
            set
            {
                // Only a different reference runs the fixup, so assigning the object already held
                // returns at once.
                if (!ReferenceEquals(_lote, value))
                {
                    var previousValue = _lote;
                    _lote = value;
                    // The field is updated before FixupLote, so the fixup reads the new Lote
                    // through the property and receives the old one as its argument.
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
            // Added and Deleted are kept as they are. Any other state becomes Modified on each
            // scalar change, while navigation changes do not go through this method.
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
                // The tracker is created lazily, so any read, even from inside a setter, returns a
                // tracker already subscribed to HandleObjectStateChanging.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing the replaced tracker stops its state changes from clearing this
                // entity's navigation properties.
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
            // Moving to Deleted sets Lote to null, and FixupLote then removes this row from its
            // parent's collection.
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
            Lote = null;
        }

        #endregion

        #region Association Fixup

        private void FixupLote(Lote previousValue)
        {
            // While deserializing, neither the Lote collections nor the tracker are touched.
            if (IsDeserializing)
            {
                return;
            }

            // The Contains check skips removal when the old Lote's collection no longer holds this
            // row.
            if (previousValue != null && previousValue.Lotes_añadas.Contains(this))
            {
                previousValue.Lotes_añadas.Remove(this);
            }

            if (Lote != null)
            {
                // Copying the key here makes the Fk_id_lote setter see a matching id, so it does
                // not clear the Lote just assigned.
                Fk_id_lote = Lote.Id;
                if (!Lote.Lotes_añadas.Contains(this))
                {
                    Lote.Lotes_añadas.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: Lote goes from A to B, and A is recorded. Going back to A finds A
                // stored under "Lote", so the entry is removed because the reference equals its
                // original again.
                if (ChangeTracker.OriginalValues.ContainsKey("Lote")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Lote"], Lote))
                {
                    ChangeTracker.OriginalValues.Remove("Lote");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Lote", previousValue);
                }
                // The newly attached Lote is also put under tracking, so its own changes are
                // recorded.
                if (Lote != null && !Lote.ChangeTracker.ChangeTrackingEnabled)
                {
                    Lote.StartTracking();
                }
            }
        }

        #endregion
    }
}
