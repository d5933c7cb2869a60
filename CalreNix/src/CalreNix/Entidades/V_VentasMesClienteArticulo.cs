/*
 * Represents a monthly sales row keyed by client code and article, with year, month, total amount
 * and quantity, as an entity that records its own modifications and travels through data-contract
 * serialization. Each setter compares before assigning, so only real changes reach
 * OnPropertyChanged, which updates the state of ChangeTracker and then notifies PropertyChanged
 * listeners. The tracker is built on first use, and its ObjectStateChanging event feeds
 * HandleObjectStateChanging. After deserialization, OnDeserializedMethod enables tracking on it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_VentasMesClienteArticulo: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_VentasMesClienteArticulo : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// No validation is done: a null, empty or long string is all stored. Only a value that
        /// string != finds different from the current one counts as a change.
        /// </summary>
        [DataMember]
        public string Codigo_cliente
        {
            get { return _codigo_cliente; }
            set
            {
                if (_codigo_cliente != value)
                {
                    _codigo_cliente = value;
                    OnPropertyChanged("Codigo_cliente");
                }
            }
        }
        private string _codigo_cliente;

        /// <summary>
        /// Assigning the current article again leaves ChangeTracker.State and listeners untouched.
        /// </summary>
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

        /// <summary>
        /// Year and Month are plain ints with no range check, so Month = 0 is stored and reported
        /// like any other value.
        /// </summary>
        [DataMember]
        public int Year
        {
            get { return _year; }
            set
            {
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
        public decimal Importe_Total
        {
            get { return _importe_Total; }
            set
            {
                if (_importe_Total != value)
                {
                    _importe_Total = value;
                    OnPropertyChanged("Importe_Total");
                }
            }
        }
        private decimal _importe_Total;

        /// <summary>
        /// Cantidad, like Importe_Total, is compared numerically. Because 5m and 5.000m count as
        /// equal, that assignment neither changes state nor raises an event.
        /// </summary>
        [DataMember]
        public decimal Cantidad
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
        private decimal _cantidad;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Example: an Unchanged entity whose Cantidad goes from 5 to 6 ends Modified, while one in
        /// state Added keeps Added. The event is raised after the state update, so handlers already
        /// see the new state.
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
        /// This only notifies listeners. The tracker state is not touched, so navigation changes
        /// alone never make the entity Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Subscribers are kept in the private _propertyChanged field. Because the interface event
        /// is explicit, the class has no public PropertyChanged member.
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
                // The first access creates the tracker and subscribes to it, so every later
                // property change finds a tracker.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaching the handler from the previous tracker before the swap keeps only the
                // current tracker wired to this entity.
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
            // Deletion is the only state that triggers work. ClearNavigationProperties has an
            // empty body here, so no associations are cleared.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // IsDeserializing stays true from this callback until OnDeserializedMethod resets it.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Going through the getter means a tracker exists before tracking is switched on, with
            // a new one created if none was deserialized.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // This fires only when the principal moves to Deleted; other transitions leave
                // this entity alone.
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// This is a virtual hook with an empty body. An override runs here whenever this entity's
        /// tracker moves to Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
