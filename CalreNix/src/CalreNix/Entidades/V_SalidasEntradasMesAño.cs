/*
 * Carries one row of the V_SalidasEntradasMesAño view: a text key, a nullable year and month, and
 * paired figures with _s and _e suffixes (quantity, kilos, litres, amount), and records its own
 * edits. Each setter writes a value only when it differs from the stored one and then calls
 * OnPropertyChanged. OnPropertyChanged moves the lazily created ChangeTracker to Modified, unless
 * the row is Added or Deleted, and then raises PropertyChanged. The deserialization callbacks
 * toggle IsDeserializing and turn tracking on once the row is rebuilt. A move to Deleted clears
 * the navigation properties, of which this class has none.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_SalidasEntradasMesAño: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_SalidasEntradasMesAño : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                // String != compares contents, so assigning an equal string from another source
                // raises nothing, while null and any non-null string count as different.
                if (_fk_articulo != value)
                {
                    // Of the setters in this class, only this one hands the previous value to the
                    // tracker. It must run before the field is overwritten, or the tracker would
                    // receive the new value instead.
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;

        [DataMember]
        public int? Año
        {
            get { return _año; }
            set
            {
                // Lifted int? comparison: null against null is equal and changes nothing, while 5
                // to null or null to 5 each count as a change and mark the row.
                if (_año != value)
                {
                    _año = value;
                    OnPropertyChanged("Año");
                }
            }
        }
        private int? _año;

        [DataMember]
        public int? Mes
        {
            get { return _mes; }
            set
            {
                if (_mes != value)
                {
                    _mes = value;
                    OnPropertyChanged("Mes");
                }
            }
        }
        private int? _mes;

        [DataMember]
        public decimal? Cantidad_s
        {
            get { return _cantidad_s; }
            set
            {
                if (_cantidad_s != value)
                {
                    _cantidad_s = value;
                    OnPropertyChanged("Cantidad_s");
                }
            }
        }
        private decimal? _cantidad_s;

        [DataMember]
        public decimal? Kilos_s
        {
            get { return _kilos_s; }
            set
            {
                if (_kilos_s != value)
                {
                    _kilos_s = value;
                    OnPropertyChanged("Kilos_s");
                }
            }
        }
        private decimal? _kilos_s;

        [DataMember]
        public string Litros_s
        {
            get { return _litros_s; }
            set
            {
                // Litros_s is text, so "1.5" and "1.50" differ here and a rewrite between them
                // marks the row Modified, unlike the decimal fields.
                if (_litros_s != value)
                {
                    _litros_s = value;
                    OnPropertyChanged("Litros_s");
                }
            }
        }
        private string _litros_s;

        [DataMember]
        public decimal? Importe_s
        {
            get { return _importe_s; }
            set
            {
                // Decimal equality ignores trailing zeros, so replacing 1.0m with 1.00m is not a
                // change and raises no event.
                if (_importe_s != value)
                {
                    _importe_s = value;
                    OnPropertyChanged("Importe_s");
                }
            }
        }
        private decimal? _importe_s;

        [DataMember]
        public decimal? Cantidad_e
        {
            get { return _cantidad_e; }
            set
            {
                if (_cantidad_e != value)
                {
                    _cantidad_e = value;
                    OnPropertyChanged("Cantidad_e");
                }
            }
        }
        private decimal? _cantidad_e;

        [DataMember]
        public decimal? Kilos_e
        {
            get { return _kilos_e; }
            set
            {
                if (_kilos_e != value)
                {
                    _kilos_e = value;
                    OnPropertyChanged("Kilos_e");
                }
            }
        }
        private decimal? _kilos_e;

        [DataMember]
        public string Litros_e
        {
            get { return _litros_e; }
            set
            {
                if (_litros_e != value)
                {
                    _litros_e = value;
                    OnPropertyChanged("Litros_e");
                }
            }
        }
        private string _litros_e;

        [DataMember]
        public decimal? Importe_e
        {
            get { return _importe_e; }
            set
            {
                if (_importe_e != value)
                {
                    _importe_e = value;
                    OnPropertyChanged("Importe_e");
                }
            }
        }
        private decimal? _importe_e;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Called by every primitive setter after the field is written. Reading ChangeTracker
        /// creates a tracker on first use. An Added row stays Added and a Deleted row stays
        /// Deleted, so an edit cannot turn an insert or a delete into an update. Any other state,
        /// such as Unchanged, becomes Modified. The state is set before the event fires, so
        /// handlers already see the new state.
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
        /// Raises the notification without touching the tracker state, so navigation changes alone
        /// never mark the row Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation: listeners can only subscribe through an INotifyPropertyChanged
        /// reference, and they are stored in the private _propertyChanged delegate.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Part of the data contract, so the tracker travels with the row, but XmlSerializer skips
        /// it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation: the first read, including the one inside OnPropertyChanged,
                // builds a tracker and subscribes HandleObjectStateChanging to it.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaches the handler from the old tracker so that it no longer triggers this
                // row's cleanup. Null is accepted, and the next read then builds a fresh tracker.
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
        /// Runs on every state change of the current tracker but acts only on a move to Deleted.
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
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // OnDeserialized runs after all members are filled in, so tracking is switched on only
            // once the restored values are in place.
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

        /// <summary>
        /// Empty because this class has no navigation properties. Being virtual, it lets a subclass
        /// add its own cleanup on delete.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
