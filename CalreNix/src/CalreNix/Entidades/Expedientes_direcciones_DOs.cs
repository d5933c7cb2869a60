/*
 * Links an Expedientes_direcciones record to a Denom_origen, holding two nullable key values and
 * two object references. Setting either reference stores it and runs its fixup with the previous
 * value. The fixup moves this entity from the old parent's Expedientes_direcciones_DOs collection
 * to the new one's, records or drops the original reference on the tracker, and starts tracking on
 * the new parent. Scalar setters mark the entity Modified through OnPropertyChanged. When the
 * tracker reports Deleted, both references are set to null, which runs the same fixups.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Expedientes_direcciones_DOs: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Denom_origen))]
    [KnownType(typeof(Expedientes_direcciones))]
    [Serializable]
    public partial class Expedientes_direcciones_DOs : IObjectWithChangeTracker, INotifyPropertyChanged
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
        public Guid? Fk_Expedientes_direcciones
        {
            get { return _fk_Expedientes_direcciones; }
            set
            {
                if (_fk_Expedientes_direcciones != value)
                {
                    // The old key is handed to RecordOriginalValue before it is overwritten; doing
                    // it afterwards would record the new value. For example, changing 7 to 9
                    // records 7.
                    ChangeTracker.RecordOriginalValue("Fk_Expedientes_direcciones", _fk_Expedientes_direcciones);
                    _fk_Expedientes_direcciones = value;
                    OnPropertyChanged("Fk_Expedientes_direcciones");
                }
            }
        }
        private Guid? _fk_Expedientes_direcciones;

        [DataMember]
        public Int16? Fk_DO
        {
            get { return _fk_DO; }
            set
            {
                if (_fk_DO != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_DO", _fk_DO);
                    _fk_DO = value;
                    OnPropertyChanged("Fk_DO");
                }
            }
        }
        private Int16? _fk_DO;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Setting this reference runs FixupDenom_origen and raises PropertyChanged. It neither
        /// changes Fk_DO nor marks the entity Modified.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Denom_origen Denom_origen
        {
            get { return _denom_origen; }
            set
            {
                if (!ReferenceEquals(_denom_origen, value))
                {
                    // The old parent is kept because the fixup needs it to take this entity out of
                    // that parent's collection.
                    var previousValue = _denom_origen;
                    _denom_origen = value;
                    FixupDenom_origen(previousValue);
                    OnNavigationPropertyChanged("Denom_origen");
                }
            }
        }
        private Denom_origen _denom_origen;

        [DataMember]
        [XmlIgnore]
        public Expedientes_direcciones Expedientes_direcciones
        {
            get { return _expedientes_direcciones; }
            set
            {
                if (!ReferenceEquals(_expedientes_direcciones, value))
                {
                    var previousValue = _expedientes_direcciones;
                    _expedientes_direcciones = value;
                    FixupExpedientes_direcciones(previousValue);
                    OnNavigationPropertyChanged("Expedientes_direcciones");
                }
            }
        }
        private Expedientes_direcciones _expedientes_direcciones;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Added and Deleted states are preserved; any other state becomes Modified on a scalar
        /// change, for example Unchanged to Modified after setting Fk_DO.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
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
                // The tracker is created lazily, and its state-change handler is attached right
                // away, so deleting the entity clears both references.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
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
                // On a move to Deleted, ClearNavigationProperties drops both references.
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
            // The fixups returned early while reading, so the links restored by the serializer are
            // not recorded; tracking begins only from here.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move to Deleted cascades; other states reported by the principal leave this
            // entity unchanged.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()
        {
            // Setting each reference to null runs its fixup. The fixup removes this entity from
            // the parent's collection and, while tracking is on, records the parent it had.
            Denom_origen = null;
            Expedientes_direcciones = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Keeps Denom_origen.Expedientes_direcciones_DOs in step with this reference: it leaves
        /// the old parent's collection and joins the new parent's.
        /// </summary>
        private void FixupDenom_origen(Denom_origen previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The Contains checks mean nothing is removed when it is absent or added when it is
            // already present.
            if (previousValue != null && previousValue.Expedientes_direcciones_DOs.Contains(this))
            {
                previousValue.Expedientes_direcciones_DOs.Remove(this);
            }

            if (Denom_origen != null)
            {
                if (!Denom_origen.Expedientes_direcciones_DOs.Contains(this))
                {
                    Denom_origen.Expedientes_direcciones_DOs.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the new reference equals the recorded original, the change has been undone
                // and the entry is removed; otherwise the replaced reference is recorded. For
                // example, A to B records A, and then B back to A finds A recorded and removes the
                // entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Denom_origen")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Denom_origen"], Denom_origen))
                {
                    ChangeTracker.OriginalValues.Remove("Denom_origen");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Denom_origen", previousValue);
                }
                // A newly linked parent that is not yet tracked starts tracking, so its own
                // changes are recorded too.
                if (Denom_origen != null && !Denom_origen.ChangeTracker.ChangeTrackingEnabled)
                {
                    Denom_origen.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupDenom_origen, applied to the Expedientes_direcciones reference and
        /// its Expedientes_direcciones_DOs collection.
        /// </summary>
        private void FixupExpedientes_direcciones(Expedientes_direcciones previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Expedientes_direcciones_DOs.Contains(this))
            {
                previousValue.Expedientes_direcciones_DOs.Remove(this);
            }

            if (Expedientes_direcciones != null)
            {
                if (!Expedientes_direcciones.Expedientes_direcciones_DOs.Contains(this))
                {
                    Expedientes_direcciones.Expedientes_direcciones_DOs.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Expedientes_direcciones")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Expedientes_direcciones"], Expedientes_direcciones))
                {
                    ChangeTracker.OriginalValues.Remove("Expedientes_direcciones");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Expedientes_direcciones", previousValue);
                }
                if (Expedientes_direcciones != null && !Expedientes_direcciones.ChangeTracker.ChangeTrackingEnabled)
                {
                    Expedientes_direcciones.StartTracking();
                }
            }
        }

        #endregion
    }
}
