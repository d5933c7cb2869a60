/*
 * A change-tracked entity holding a row of Ps_calidad_albs: Guid keys, albaran series and number,
 * lote, percentage, precintos and quantity, plus a Ps_calidad reference. Column setters call
 * OnPropertyChanged, which marks the entity Modified unless it is Added or Deleted. Only
 * Fk_cabecera also records its old value. Setting Ps_calidad runs FixupPs_calidad, which moves
 * this entity between the Ps_calidad_albs collections of the old and new Ps_calidad and records
 * the original reference. A switch to Deleted clears Ps_calidad. IsDeserializing keeps the fixup
 * idle during deserialization.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Ps_calidad_albs: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Ps_calidad))]
    [Serializable]
    public partial class Ps_calidad_albs : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Changing Id marks the entity Modified but records no original value.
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
        public Guid? Fk_cabecera
        {
            get { return _fk_cabecera; }
            set
            {
                // Nullable Guid comparison: null to a Guid counts as a change, and so does one
                // Guid to a different one, while setting the same Guid again does nothing.
                if (_fk_cabecera != value)
                {
                    // Recorded before assignment, so the tracker receives the value being
                    // replaced.
                    ChangeTracker.RecordOriginalValue("Fk_cabecera", _fk_cabecera);
                    _fk_cabecera = value;
                    OnPropertyChanged("Fk_cabecera");
                }
            }
        }
        private Guid? _fk_cabecera;

        [DataMember]
        public string Serie_albaran
        {
            get { return _serie_albaran; }
            set
            {
                if (_serie_albaran != value)
                {
                    _serie_albaran = value;
                    OnPropertyChanged("Serie_albaran");
                }
            }
        }
        private string _serie_albaran;

        /// <summary>
        /// Nullable long comparison: null and 0 differ, so clearing a zero raises a notice.
        /// </summary>
        [DataMember]
        public long? Numero_albaran
        {
            get { return _numero_albaran; }
            set
            {
                if (_numero_albaran != value)
                {
                    _numero_albaran = value;
                    OnPropertyChanged("Numero_albaran");
                }
            }
        }
        private long? _numero_albaran;

        [DataMember]
        public string Lote
        {
            get { return _lote; }
            set
            {
                if (_lote != value)
                {
                    _lote = value;
                    OnPropertyChanged("Lote");
                }
            }
        }
        private string _lote;

        /// <summary>
        /// Decimal equality ignores scale, so 10.0 to 10.00 raises nothing, while null to 0 counts
        /// as a change.
        /// </summary>
        [DataMember]
        public decimal? Porcentaje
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
        private decimal? _porcentaje;

        [DataMember]
        public string Precintos
        {
            get { return _precintos; }
            set
            {
                if (_precintos != value)
                {
                    _precintos = value;
                    OnPropertyChanged("Precintos");
                }
            }
        }
        private string _precintos;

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

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Ps_calidad Ps_calidad
        {
            get { return _ps_calidad; }
            set
            {
                // Re-assigning the current instance is a no-op. Any other value, null included,
                // runs FixupPs_calidad with the previous reference.
                if (!ReferenceEquals(_ps_calidad, value))
                {
                    var previousValue = _ps_calidad;
                    _ps_calidad = value;
                    FixupPs_calidad(previousValue);
                    OnNavigationPropertyChanged("Ps_calidad");
                }
            }
        }
        private Ps_calidad _ps_calidad;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are preserved, and any other state becomes Modified. The state
            // changes before listeners run.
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
        /// Raises the notice without touching State. FixupPs_calidad records the reference change
        /// instead.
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
                // Created on first read with HandleObjectStateChanging subscribed, so every
                // tracker this entity hands out clears Ps_calidad on deletion.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaches the handler from the outgoing tracker before replacing it. If null is
                // assigned, the next read builds a fresh tracker.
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
            // On Deleted, clearing Ps_calidad takes this entity out of that entity's
            // Ps_calidad_albs collection.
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
            // Tracking is switched on only after the flag is cleared, so the deserialized entity
            // starts recording from here.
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
            // Assigned through the setter so the fixup runs and the old reference is recorded when
            // tracking is on.
            Ps_calidad = null;
        }

        #endregion

        #region Association Fixup

        private void FixupPs_calidad(Ps_calidad previousValue)
        {
            // Returns at once while deserializing, leaving collections and recorded originals as
            // the stream builds them.
            if (IsDeserializing)
            {
                return;
            }

            // Removal comes before addition, and each step is guarded by Contains, so moving from
            // one Ps_calidad to another leaves this entity only in the new collection.
            if (previousValue != null && previousValue.Ps_calidad_albs.Contains(this))
            {
                previousValue.Ps_calidad_albs.Remove(this);
            }

            if (Ps_calidad != null)
            {
                if (!Ps_calidad.Ps_calidad_albs.Contains(this))
                {
                    Ps_calidad.Ps_calidad_albs.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Undoing a change drops the entry. With original Q1, setting Q2 records Q1.
                // Setting Q1 again matches the stored instance, so the Ps_calidad entry is
                // removed. Any other change records the previous reference.
                if (ChangeTracker.OriginalValues.ContainsKey("Ps_calidad")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Ps_calidad"], Ps_calidad))
                {
                    ChangeTracker.OriginalValues.Remove("Ps_calidad");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Ps_calidad", previousValue);
                }
                // StartTracking is called on a newly linked Ps_calidad whose tracker is off.
                if (Ps_calidad != null && !Ps_calidad.ChangeTracker.ChangeTrackingEnabled)
                {
                    Ps_calidad.StartTracking();
                }
            }
        }

        #endregion
    }
}
