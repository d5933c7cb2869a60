/*
 * Holds one Plantilla_repartos_desglose row with its own change tracker, and keeps its one
 * reference to Asientos_codigos_reparto matched to that entity's Plantilla_repartos_desglose
 * collection. Scalar setters call OnPropertyChanged, which marks the entity Modified and raises
 * PropertyChanged; the two foreign-key setters first pass their old value to the tracker.
 * Assigning the reference runs FixupAsientos_codigos_reparto, which moves this object between
 * parent collections and records or drops the original reference. While deserializing,
 * IsDeserializing makes fixup skip its work; tracking is switched on once the object is rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Plantilla_repartos_desglose: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Asientos_codigos_reparto))]
    [Serializable]
    public partial class Plantilla_repartos_desglose : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Assigning an equal Guid does nothing; a different one marks the entity Modified, but
        /// unlike Fk_reparto and Fk_plantilla no original value is passed to the tracker.
        /// </summary>
        [DataMember]
        public Guid Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private Guid _codigo;

        [DataMember]
        public short Fk_reparto
        {
            get { return _fk_reparto; }
            set
            {
                if (_fk_reparto != value)
                {
                    // The old value is recorded before the field is overwritten; in the other
                    // order the tracker would receive the new value.
                    ChangeTracker.RecordOriginalValue("Fk_reparto", _fk_reparto);
                    _fk_reparto = value;
                    OnPropertyChanged("Fk_reparto");
                }
            }
        }
        private short _fk_reparto;

        [DataMember]
        public short Fk_plantilla
        {
            get { return _fk_plantilla; }
            set
            {
                if (_fk_plantilla != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_plantilla", _fk_plantilla);
                    _fk_plantilla = value;
                    OnPropertyChanged("Fk_plantilla");
                }
            }
        }
        private short _fk_plantilla;

        /// <summary>
        /// Any short is accepted, negatives and values over 100 included; no range is checked here.
        /// </summary>
        [DataMember]
        public short Porcentaje
        {
            get { return _porcentaje; }
            set
            {
                if (_porcentaje != value)
                {
                    _porcentaje = value;
                    OnPropertyChanged("Porcentaje");
                }
            }
        }
        private short _porcentaje;

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Asientos_codigos_reparto Asientos_codigos_reparto
        {
            get { return _asientos_codigos_reparto; }
            set
            {
                // Compared by reference: assigning the instance already held returns at once, with
                // no fixup and no event.
                if (!ReferenceEquals(_asientos_codigos_reparto, value))
                {
                    var previousValue = _asientos_codigos_reparto;
                    _asientos_codigos_reparto = value;
                    // Fixup runs after the field holds the new value, because it reads
                    // Asientos_codigos_reparto to add this object to the new parent's collection.
                    FixupAsientos_codigos_reparto(previousValue);
                    // Unlike scalar changes, a navigation change raises PropertyChanged without
                    // setting the state to Modified.
                    OnNavigationPropertyChanged("Asientos_codigos_reparto");
                }
            }
        }
        private Asientos_codigos_reparto _asientos_codigos_reparto;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept: an added entity stays Added after edits and a deleted
            // one is not turned back into Modified; any other state becomes Modified.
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
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler leaves the outgoing tracker and joins the incoming one; null is
                // accepted, and the getter then makes a fresh tracker on next read.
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
            // Setting the reference to null runs fixup, which removes this object from the former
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
            // While true, fixup returns early, so members filled by the serializer do not edit
            // collections that may still be half built.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking starts only after every member is read, so the values that were read are
            // not recorded as changes.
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
            Asientos_codigos_reparto = null;
        }

        #endregion

        #region Association Fixup

        private void FixupAsientos_codigos_reparto(Asientos_codigos_reparto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Contains is checked before Remove and Add, so a repeated fixup leaves this object
            // once in the new collection and not at all in the old one.
            if (previousValue != null && previousValue.Plantilla_repartos_desglose.Contains(this))
            {
                previousValue.Plantilla_repartos_desglose.Remove(this);
            }

            if (Asientos_codigos_reparto != null)
            {
                if (!Asientos_codigos_reparto.Plantilla_repartos_desglose.Contains(this))
                {
                    Asientos_codigos_reparto.Plantilla_repartos_desglose.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: the reference goes from A to B and A is recorded; setting it back to A
                // finds A stored as the original, so the entry is dropped as if nothing had
                // changed.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_codigos_reparto")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Asientos_codigos_reparto"], Asientos_codigos_reparto))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_codigos_reparto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_codigos_reparto", previousValue);
                }
                // A newly attached parent whose tracking is off gets StartTracking, so it is
                // tracked along with this entity.
                if (Asientos_codigos_reparto != null && !Asientos_codigos_reparto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_codigos_reparto.StartTracking();
                }
            }
        }

        #endregion
    }
}
