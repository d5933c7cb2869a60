/*
 * Holds one Lotes_analisis row: an Id, the Fk_id_lotes and Fk_usuario keys, a timestamp, a
 * quantity and notes, plus a Lote parent reference. Scalar setters go through OnPropertyChanged,
 * which marks the entity Modified and notifies listeners. The Lote setter calls FixupLote to keep
 * the parent's Lotes_analisis collection in step and to record the previous parent.
 * Deserialization suspends that fixup through IsDeserializing and turns tracking on at the end,
 * and a move to the Deleted state sets Lote to null.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Lotes_analisis: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Lote))]
    [Serializable]
    public partial class Lotes_analisis : IObjectWithChangeTracker, INotifyPropertyChanged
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

        /// <summary>
        /// Fk_id_lotes and Fk_usuario hand their old value to RecordOriginalValue before changing,
        /// unlike the other scalar properties; the nullable comparison treats null to null as no
        /// change, so only a real change reaches the tracker.
        /// </summary>
        [DataMember]
        public Guid? Fk_id_lotes
        {
            get { return _fk_id_lotes; }
            set
            {
                if (_fk_id_lotes != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_id_lotes", _fk_id_lotes);
                    _fk_id_lotes = value;
                    OnPropertyChanged("Fk_id_lotes");
                }
            }
        }
        private Guid? _fk_id_lotes;

        [DataMember]
        public DateTime? Fecha_hora
        {
            get { return _fecha_hora; }
            set
            {
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private DateTime? _fecha_hora;

        [DataMember]
        public int? Fk_usuario
        {
            get { return _fk_usuario; }
            set
            {
                if (_fk_usuario != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_usuario", _fk_usuario);
                    _fk_usuario = value;
                    OnPropertyChanged("Fk_usuario");
                }
            }
        }
        private int? _fk_usuario;

        [DataMember]
        public decimal? Cantidad_lote
        {
            get { return _cantidad_lote; }
            set
            {
                if (_cantidad_lote != value)
                {
                    _cantidad_lote = value;
                    OnPropertyChanged("Cantidad_lote");
                }
            }
        }
        private decimal? _cantidad_lote;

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
        public Lote Lote
        {
            get { return _lote; }
            set
            {
                // Only a different reference triggers fixup; the field is written first because
                // FixupLote reads the new parent through the Lote property.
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
            // Added and Deleted entities keep their state and any other state becomes Modified.
            // Example: an Unchanged analysis whose Cantidad_lote goes from 5 to 6 turns Modified,
            // while one just Added stays Added.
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
        /// Leaves the state untouched, so relinking Lote, including the clearing done on delete,
        /// never marks the entity Modified by itself.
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
                // The lazily created tracker subscribes HandleObjectStateChanging; the setter
                // below moves that subscription when another tracker is assigned.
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
            // Deleting the analysis detaches it from its Lote through ClearNavigationProperties.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set only while a deserializer fills the object, so FixupLote skips collection updates
        /// and original-value recording for references that arrive with the data.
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
            // Tracking is enabled once the object is complete, so later edits are recorded.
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
            // Going through the setter rather than the field runs FixupLote, which removes this
            // entity from the old Lote's collection and, when tracking is on, records that Lote as
            // the original value.
            Lote = null;
        }

        #endregion

        #region Association Fixup

        private void FixupLote(Lote previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The old parent gives up this entity only if its collection still holds it.
            if (previousValue != null && previousValue.Lotes_analisis.Contains(this))
            {
                previousValue.Lotes_analisis.Remove(this);
            }

            // A new parent gets this entity added once; Contains avoids a duplicate entry.
            if (Lote != null)
            {
                if (!Lote.Lotes_analisis.Contains(this))
                {
                    Lote.Lotes_analisis.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Setting Lote back to the recorded original removes the entry, so the relation
                // counts as unchanged; otherwise the previous Lote, possibly null, is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Lote")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Lote"], Lote))
                {
                    ChangeTracker.OriginalValues.Remove("Lote");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Lote", previousValue);
                }
                // An untracked new parent is started so its own changes are recorded too.
                if (Lote != null && !Lote.ChangeTracker.ChangeTrackingEnabled)
                {
                    Lote.StartTracking();
                }
            }
        }

        #endregion
    }
}
