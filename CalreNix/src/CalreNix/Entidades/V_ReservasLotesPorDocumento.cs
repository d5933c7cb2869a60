/*
 * Holds one row of V_ReservasLotesPorDocumento as a serializable object that tracks its own state.
 * Each setter skips a value equal to the current one. Otherwise it stores the new value and calls
 * OnPropertyChanged, which marks the lazily created ChangeTracker Modified unless it is Added or
 * Deleted, and then raises PropertyChanged. No setter here passes original values to the tracker.
 * After DataContract deserialization tracking is enabled, and HandleCascadeDelete passes a
 * principal's deletion on to this entity.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_ReservasLotesPorDocumento: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_ReservasLotesPorDocumento : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public string SerieTipoDoc
        {
            get { return _serieTipoDoc; }
            set
            {
                // The ordinal, case-sensitive comparison means "A" written over "a" is a change
                // and marks the entity Modified.
                if (_serieTipoDoc != value)
                {
                    _serieTipoDoc = value;
                    OnPropertyChanged("SerieTipoDoc");
                }
            }
        }
        private string _serieTipoDoc;

        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;

        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                // Numero and Centro are non-nullable, so a new instance starts at 0, and assigning
                // 0 first raises no event.
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;

        [DataMember]
        public DateTime? Fecha
        {
            get { return _fecha; }
            set
            {
                // The lifted comparison treats two nulls as equal and null as different from any
                // date. Dates with equal ticks but a different Kind count as equal, so that
                // assignment is skipped.
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private DateTime? _fecha;

        [DataMember]
        public int Centro
        {
            get { return _centro; }
            set
            {
                // Centro is a plain int, and changing it does not update Desc_centro; the two are
                // set separately.
                if (_centro != value)
                {
                    _centro = value;
                    OnPropertyChanged("Centro");
                }
            }
        }
        private int _centro;

        [DataMember]
        public string Articulo
        {
            get { return _articulo; }
            set
            {
                if (_articulo != value)
                {
                    _articulo = value;
                    OnPropertyChanged("Articulo");
                }
            }
        }
        private string _articulo;

        [DataMember]
        public string Almacen
        {
            get { return _almacen; }
            set
            {
                if (_almacen != value)
                {
                    _almacen = value;
                    OnPropertyChanged("Almacen");
                }
            }
        }
        private string _almacen;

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

        [DataMember]
        public decimal? Cantidad_reservada
        {
            get { return _cantidad_reservada; }
            set
            {
                // Decimal equality ignores scale, so 5.0m over 5.00m is skipped, while null to 0
                // is a change.
                if (_cantidad_reservada != value)
                {
                    _cantidad_reservada = value;
                    OnPropertyChanged("Cantidad_reservada");
                }
            }
        }
        private decimal? _cantidad_reservada;

        [DataMember]
        public string Desc_articulo
        {
            get { return _desc_articulo; }
            set
            {
                if (_desc_articulo != value)
                {
                    _desc_articulo = value;
                    OnPropertyChanged("Desc_articulo");
                }
            }
        }
        private string _desc_articulo;

        [DataMember]
        public string Desc_centro
        {
            get { return _desc_centro; }
            set
            {
                if (_desc_centro != value)
                {
                    _desc_centro = value;
                    OnPropertyChanged("Desc_centro");
                }
            }
        }
        private string _desc_centro;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // The state moves to Modified only from states other than Added and Deleted. The event
            // fires after that, so handlers see the updated state.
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
        /// Notifies listeners without changing the tracker state; this class has no navigation
        /// properties that call it.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is implemented explicitly, so listeners must subscribe through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// The tracker travels with the entity under DataContract serialization, and XmlSerializer
        /// skips it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // Lazy creation hooks HandleObjectStateChanging once for each new tracker. Every
            // setter relies on this, because each one reads ChangeTracker on a change.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Moves the state-change handler from the old tracker to the new one. Null is
            // accepted, and the next get creates a fresh tracker.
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

        /// <summary>
        /// On a move to Deleted it calls ClearNavigationProperties, which is empty in this class.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set only by the two serialization callbacks below.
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
            // Turns tracking on once the object has been read. If no tracker was deserialized, the
            // getter builds one here.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Only the principal's change to Deleted is passed on; its other transitions do
            // nothing here.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Nothing to clear, since there are no navigation properties; derived classes can override
        /// it.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
