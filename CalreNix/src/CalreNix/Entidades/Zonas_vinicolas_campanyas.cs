/*
 * Holds one Zonas_vinicolas_campanyas row as a self-tracking entity that keeps its own state and
 * original values. Each primitive setter acts only on a real change and goes through
 * OnPropertyChanged to update the state; Fk_zona and Fk_campanya also store their old value first.
 * Assigning the Campañas reference runs FixupCampañas, which keeps the campaign's
 * Zonas_vinicolas_campanyas collection in step and records or drops the original reference. The
 * change tracker is created on first use and clears the reference when the entity moves to
 * Deleted. Deserialization callbacks suspend fixup while the graph is rebuilt and switch tracking
 * on afterwards.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Zonas_vinicolas_campanyas: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Campañas))]
    [Serializable]
    public partial class Zonas_vinicolas_campanyas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Changing Id updates the state but, unlike the two foreign keys below, records no
        /// original value.
        /// </summary>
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
        public string Fk_zona
        {
            get { return _fk_zona; }
            set
            {
                if (_fk_zona != value)
                {
                    // The old value is recorded before the field is overwritten, because after the
                    // assignment it would be lost.
                    ChangeTracker.RecordOriginalValue("Fk_zona", _fk_zona);
                    _fk_zona = value;
                    OnPropertyChanged("Fk_zona");
                }
            }
        }
        private string _fk_zona;

        [DataMember]
        public int? Fk_campanya
        {
            get { return _fk_campanya; }
            set
            {
                if (_fk_campanya != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_campanya", _fk_campanya);
                    _fk_campanya = value;
                    OnPropertyChanged("Fk_campanya");
                }
            }
        }
        private int? _fk_campanya;

        [DataMember]
        public decimal? Grado_minimo
        {
            get { return _grado_minimo; }
            set
            {
                // These are nullable decimals, so null to null is no change, while null to 0 or 0
                // to null is a change.
                if (_grado_minimo != value)
                {
                    _grado_minimo = value;
                    OnPropertyChanged("Grado_minimo");
                }
            }
        }
        private decimal? _grado_minimo;

        [DataMember]
        public decimal? Factor_correccion
        {
            get { return _factor_correccion; }
            set
            {
                if (_factor_correccion != value)
                {
                    _factor_correccion = value;
                    OnPropertyChanged("Factor_correccion");
                }
            }
        }
        private decimal? _factor_correccion;

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Campañas Campañas
        {
            get { return _campañas; }
            set
            {
                // References are compared, not values, so assigning an equal but distinct Campañas
                // object still runs the fixup.
                if (!ReferenceEquals(_campañas, value))
                {
                    var previousValue = _campañas;
                    // The field is set before FixupCampañas because the fixup reads the new value
                    // back through the Campañas property and gets the old one only from
                    // previousValue.
                    _campañas = value;
                    FixupCampañas(previousValue);
                    OnNavigationPropertyChanged("Campañas");
                }
            }
        }
        private Campañas _campañas;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // An Added entity stays Added and a Deleted one stays Deleted; any other state, such
            // as Unchanged, becomes Modified.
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
        /// Navigation changes raise PropertyChanged without touching the state, so reassigning
        /// Campañas alone never makes the entity Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Handlers attached through INotifyPropertyChanged are stored in the private
        /// _propertyChanged event; the class has no public PropertyChanged event of its own.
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
                // The first read of ChangeTracker, including the read inside any setter, builds
                // the tracker and hooks HandleObjectStateChanging.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The old tracker is unhooked first so that, once replaced, it can no longer clear
                // this entity's references when its state changes.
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
            // When the entity moves to Deleted, ClearNavigationProperties sets Campañas to null,
            // and FixupCampañas then removes this entity from the campaign's collection.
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
            // Tracking is switched on once deserialization ends, so changes made to the received
            // copy are recorded.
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
            Campañas = null;
        }

        #endregion

        #region Association Fixup

        private void FixupCampañas(Campañas previousValue)
        {
            // During deserialization the fixup returns at once, so no collection membership or
            // original value is added while the graph is rebuilt.
            if (IsDeserializing)
            {
                return;
            }

            // The Contains checks take this entity out of the old campaign's collection and keep
            // it from being listed twice in the new one.
            if (previousValue != null && previousValue.Zonas_vinicolas_campanyas.Contains(this))
            {
                previousValue.Zonas_vinicolas_campanyas.Remove(this);
            }

            if (Campañas != null)
            {
                if (!Campañas.Zonas_vinicolas_campanyas.Contains(this))
                {
                    Campañas.Zonas_vinicolas_campanyas.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: the original campaign is A and it is set to B, so A is recorded.
                // Setting it back to A then finds the stored A equal to the current value and
                // drops the entry, so the reference no longer counts as changed.
                if (ChangeTracker.OriginalValues.ContainsKey("Campañas")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Campañas"], Campañas))
                {
                    ChangeTracker.OriginalValues.Remove("Campañas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Campañas", previousValue);
                }
                // A new campaign that is not tracking yet is started here, so both ends of the
                // relation record their changes.
                if (Campañas != null && !Campañas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Campañas.StartTracking();
                }
            }
        }

        #endregion
    }
}
