/*
 * Holds one row of V_MO30_entitat_campanya_pais (an Entitat code and description, a Campanya
 * number, a country given by Iso_2, Id_isonum and Desc_pais, and the Comercializado and Precio
 * figures in their total, conv and eco columns) as a serializable object that tracks its own
 * state. Each setter stores a value only when it differs from the current one, then calls
 * OnPropertyChanged. That call moves the lazily created ObjectChangeTracker to Modified, unless
 * the row is Added or Deleted, and raises PropertyChanged. The tracker is serialized with the row,
 * and the deserialization callbacks turn tracking back on once all members are loaded.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_MO30_entitat_campanya_pais: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_MO30_entitat_campanya_pais : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// The != guard compares strings by content, so assigning the same text again neither marks
        /// the row Modified nor raises an event; null and an empty string count as different, so
        /// switching between them is a change.
        /// </summary>
        [DataMember]
        public string Entitat
        {
            get { return _entitat; }
            set
            {
                if (_entitat != value)
                {
                    _entitat = value;
                    OnPropertyChanged("Entitat");
                }
            }
        }
        private string _entitat;

        /// <summary>
        /// A row built in code starts with Campanya at 0; assigning 0 to it is not seen as a
        /// change, so the row stays in its current state.
        /// </summary>
        [DataMember]
        public int Campanya
        {
            get { return _campanya; }
            set
            {
                if (_campanya != value)
                {
                    _campanya = value;
                    OnPropertyChanged("Campanya");
                }
            }
        }
        private int _campanya;

        [DataMember]
        public string Iso_2
        {
            get { return _iso_2; }
            set
            {
                if (_iso_2 != value)
                {
                    _iso_2 = value;
                    OnPropertyChanged("Iso_2");
                }
            }
        }
        private string _iso_2;

        /// <summary>
        /// Decimal != compares numeric value and ignores scale, so replacing 5.0m with 5.00m is no
        /// change and stores nothing; the old scale is kept.
        /// </summary>
        [DataMember]
        public decimal Comercializado_total
        {
            get { return _comercializado_total; }
            set
            {
                if (_comercializado_total != value)
                {
                    _comercializado_total = value;
                    OnPropertyChanged("Comercializado_total");
                }
            }
        }
        private decimal _comercializado_total;

        [DataMember]
        public decimal Comercializado_conv
        {
            get { return _comercializado_conv; }
            set
            {
                if (_comercializado_conv != value)
                {
                    _comercializado_conv = value;
                    OnPropertyChanged("Comercializado_conv");
                }
            }
        }
        private decimal _comercializado_conv;

        [DataMember]
        public decimal Comercializado_eco
        {
            get { return _comercializado_eco; }
            set
            {
                if (_comercializado_eco != value)
                {
                    _comercializado_eco = value;
                    OnPropertyChanged("Comercializado_eco");
                }
            }
        }
        private decimal _comercializado_eco;

        [DataMember]
        public decimal Precio_conv
        {
            get { return _precio_conv; }
            set
            {
                if (_precio_conv != value)
                {
                    _precio_conv = value;
                    OnPropertyChanged("Precio_conv");
                }
            }
        }
        private decimal _precio_conv;

        [DataMember]
        public decimal Precio_eco
        {
            get { return _precio_eco; }
            set
            {
                if (_precio_eco != value)
                {
                    _precio_eco = value;
                    OnPropertyChanged("Precio_eco");
                }
            }
        }
        private decimal _precio_eco;

        [DataMember]
        public string Desc_pais
        {
            get { return _desc_pais; }
            set
            {
                if (_desc_pais != value)
                {
                    _desc_pais = value;
                    OnPropertyChanged("Desc_pais");
                }
            }
        }
        private string _desc_pais;

        /// <summary>
        /// Id_isonum is a short, so values outside -32768..32767 cannot be held here and must be
        /// narrowed before the setter is called.
        /// </summary>
        [DataMember]
        public short Id_isonum
        {
            get { return _id_isonum; }
            set
            {
                if (_id_isonum != value)
                {
                    _id_isonum = value;
                    OnPropertyChanged("Id_isonum");
                }
            }
        }
        private short _id_isonum;

        [DataMember]
        public string Desc_entitat
        {
            get { return _desc_entitat; }
            set
            {
                if (_desc_entitat != value)
                {
                    _desc_entitat = value;
                    OnPropertyChanged("Desc_entitat");
                }
            }
        }
        private string _desc_entitat;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        /// <summary>
        /// State rule, as traced: Unchanged becomes Modified, Modified stays Modified, and Added or
        /// Deleted are left alone, so a new or deleted row is never downgraded by an edit. Reading
        /// ChangeTracker here also creates the tracker on first use. The state is set before
        /// listeners run, so a handler already sees Modified.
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
        /// Raises PropertyChanged without touching the tracker state, so a change announced through
        /// this path does not mark the row Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is implemented explicitly, so a subscriber has to reach it through an
        /// INotifyPropertyChanged reference; the private backing event stays null until someone
        /// subscribes.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// DataMember serializes the tracker with the row in data-contract form, while XmlIgnore
        /// leaves it out of XmlSerializer output.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means ChangeTracker is never null to a reader, and the
                // state-change handler is attached exactly once for each tracker created here.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaching from the old tracker first keeps the row from reacting to state
                // changes of a tracker it no longer owns. Assigning null is allowed, and the next
                // get then builds a fresh tracker.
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
        /// Reacts only to a change whose new state is Deleted; every other transition is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; the private setter
        /// keeps anything outside this class from changing it.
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
            // IsDeserializing is cleared first, and only then is tracking switched on. If the data
            // carried no tracker, the getter creates one at this point.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Any other new state of the principal leaves this row untouched.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// The row has no navigation properties, so there is nothing to clear. A derived type may
        /// override this to drop its references when the row moves to Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
