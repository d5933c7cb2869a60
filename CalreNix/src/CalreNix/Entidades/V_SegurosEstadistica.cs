/*
 * Carries one row of the V_SegurosEstadistica view: a required year and month, then text and
 * nullable decimal columns, several of them paired with PreviousYear and TAM variants, and tracks
 * its own edits. Every setter stores a value only when it differs and then calls
 * OnPropertyChanged, which marks the lazily created ChangeTracker as Modified, unless it is Added
 * or Deleted, before raising PropertyChanged. None of the setters here hand an original value to
 * the tracker; only the state changes. The deserialization callbacks and the Deleted handler
 * complete the tracking cycle, and this class has no navigation properties to clear.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_SegurosEstadistica: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_SegurosEstadistica : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Year and Month are plain int, so a new instance holds 0. Assigning 0 to a fresh row
        /// therefore raises nothing and leaves the state as it was.
        /// </summary>
        [DataMember]
        public int Year
        {
            get { return _year; }
            set
            {
                // Plain int comparison: setting 3 over 3 is ignored, while setting 4 over 3 writes
                // the field and marks the row.
                if (_year != value)
                {
                    _year = value;
                    OnPropertyChanged("Year");
                }
            }
        }
        private int _year;

        [DataMember]
        public int Month
        {
            get { return _month; }
            set
            {
                if (_month != value)
                {
                    _month = value;
                    OnPropertyChanged("Month");
                }
            }
        }
        private int _month;

        [DataMember]
        public string Seguros
        {
            get { return _seguros; }
            set
            {
                // Seguros and the other count-like columns are strings, so they are compared as
                // text: "07" and "7" differ and count as a change.
                if (_seguros != value)
                {
                    _seguros = value;
                    OnPropertyChanged("Seguros");
                }
            }
        }
        private string _seguros;

        [DataMember]
        public string SegurosPreviousYear
        {
            get { return _segurosPreviousYear; }
            set
            {
                if (_segurosPreviousYear != value)
                {
                    _segurosPreviousYear = value;
                    OnPropertyChanged("SegurosPreviousYear");
                }
            }
        }
        private string _segurosPreviousYear;

        [DataMember]
        public string SegurosTAM
        {
            get { return _segurosTAM; }
            set
            {
                if (_segurosTAM != value)
                {
                    _segurosTAM = value;
                    OnPropertyChanged("SegurosTAM");
                }
            }
        }
        private string _segurosTAM;

        [DataMember]
        public decimal? Importe
        {
            get { return _importe; }
            set
            {
                // Nullable decimal comparison treats null as equal only to null. Because decimal
                // equality ignores scale, 10.5m replacing 10.50m raises no event.
                if (_importe != value)
                {
                    _importe = value;
                    OnPropertyChanged("Importe");
                }
            }
        }
        private decimal? _importe;

        [DataMember]
        public decimal? ImportePreviousYear
        {
            get { return _importePreviousYear; }
            set
            {
                if (_importePreviousYear != value)
                {
                    _importePreviousYear = value;
                    OnPropertyChanged("ImportePreviousYear");
                }
            }
        }
        private decimal? _importePreviousYear;

        [DataMember]
        public decimal? ImporteTAM
        {
            get { return _importeTAM; }
            set
            {
                if (_importeTAM != value)
                {
                    _importeTAM = value;
                    OnPropertyChanged("ImporteTAM");
                }
            }
        }
        private decimal? _importeTAM;

        [DataMember]
        public string SegurosNoRenovados
        {
            get { return _segurosNoRenovados; }
            set
            {
                if (_segurosNoRenovados != value)
                {
                    _segurosNoRenovados = value;
                    OnPropertyChanged("SegurosNoRenovados");
                }
            }
        }
        private string _segurosNoRenovados;

        [DataMember]
        public string SegurosNoRenovadosPreviousYear
        {
            get { return _segurosNoRenovadosPreviousYear; }
            set
            {
                if (_segurosNoRenovadosPreviousYear != value)
                {
                    _segurosNoRenovadosPreviousYear = value;
                    OnPropertyChanged("SegurosNoRenovadosPreviousYear");
                }
            }
        }
        private string _segurosNoRenovadosPreviousYear;

        [DataMember]
        public string Visitas
        {
            get { return _visitas; }
            set
            {
                if (_visitas != value)
                {
                    _visitas = value;
                    OnPropertyChanged("Visitas");
                }
            }
        }
        private string _visitas;

        [DataMember]
        public string VisitasPreviousYear
        {
            get { return _visitasPreviousYear; }
            set
            {
                if (_visitasPreviousYear != value)
                {
                    _visitasPreviousYear = value;
                    OnPropertyChanged("VisitasPreviousYear");
                }
            }
        }
        private string _visitasPreviousYear;

        [DataMember]
        public string VisitasTAM
        {
            get { return _visitasTAM; }
            set
            {
                if (_visitasTAM != value)
                {
                    _visitasTAM = value;
                    OnPropertyChanged("VisitasTAM");
                }
            }
        }
        private string _visitasTAM;

        [DataMember]
        public string VisitasNetas
        {
            get { return _visitasNetas; }
            set
            {
                if (_visitasNetas != value)
                {
                    _visitasNetas = value;
                    OnPropertyChanged("VisitasNetas");
                }
            }
        }
        private string _visitasNetas;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Shared by all setters. An Added or Deleted row keeps its state, and any other state
        /// becomes Modified. Only then is PropertyChanged raised, so a handler reading
        /// ChangeTracker.State already sees Modified. The first call also creates the tracker
        /// through the getter.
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

        /// <summary>
        /// Notifies listeners without changing the tracker state, so it is kept separate from
        /// OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Listeners attach through the interface; the backing delegate stays private, so only this
        /// class can raise the event.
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
                // A tracker is created on first access, so ChangeTracker never returns null to
                // callers.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moves the subscription from the old tracker to the new one, so
                // HandleObjectStateChanging listens to exactly one tracker at a time, or to none
                // after null is assigned.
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
        /// Only a move to Deleted reaches ClearNavigationProperties; every other transition is
        /// ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set for the whole time the serializer is filling members, and cleared again by
            // OnDeserializedMethod.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Turns tracking on after the members have been restored, using the getter, which
            // builds a tracker if the stream carried none.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Subscribed to another entity's ObjectStateChanging, so it acts only when that entity
            // moves to Deleted.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// No-op hook: with no navigation properties there is nothing to detach when the row is
        /// deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
