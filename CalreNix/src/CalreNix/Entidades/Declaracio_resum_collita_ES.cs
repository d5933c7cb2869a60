/*
 * Holds one row of a harvest summary declaration: an Id, an optional Guid key named
 * Declaracio_resum_collita, an optional month number and ten string columns. There are no
 * navigation references. The key is a plain value that only marks the row Modified when it
 * changes. Each setter raises PropertyChanged through OnPropertyChanged after a real change. The
 * lazily created ObjectChangeTracker carries the row state, and the deserialization callbacks
 * enable tracking once a received copy has been read. A move to Deleted reaches
 * HandleObjectStateChanging, and because the clear step is empty here, nothing else is detached.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Declaracio_resum_collita_ES: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class Declaracio_resum_collita_ES : IObjectWithChangeTracker, INotifyPropertyChanged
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
        public Guid? Declaracio_resum_collita
        {
            get { return _declaracio_resum_collita; }
            set
            {
                // The key is an ordinary scalar: no original value is recorded and no reference is
                // fixed up, unlike fk_Id_linea of Contratos_compra_lineas_lotes.
                if (_declaracio_resum_collita != value)
                {
                    _declaracio_resum_collita = value;
                    OnPropertyChanged("Declaracio_resum_collita");
                }
            }
        }
        private Guid? _declaracio_resum_collita;

        [DataMember]
        public int? Mes
        {
            get { return _mes; }
            set
            {
                // No range check is made. Any int, such as 0 or 13, or null is stored and marks
                // the row Modified.
                if (_mes != value)
                {
                    _mes = value;
                    OnPropertyChanged("Mes");
                }
            }
        }
        private int? _mes;

        [DataMember]
        public string Entrada_socis
        {
            get { return _entrada_socis; }
            set
            {
                // These columns are strings, so the setter compares text, not numbers: "10" and
                // "10.0" differ and mark the row Modified, and whitespace or case differences
                // count too.
                if (_entrada_socis != value)
                {
                    _entrada_socis = value;
                    OnPropertyChanged("Entrada_socis");
                }
            }
        }
        private string _entrada_socis;

        [DataMember]
        public string Entrada_altres
        {
            get { return _entrada_altres; }
            set
            {
                if (_entrada_altres != value)
                {
                    _entrada_altres = value;
                    OnPropertyChanged("Entrada_altres");
                }
            }
        }
        private string _entrada_altres;

        [DataMember]
        public string Sortida_cisternes
        {
            get { return _sortida_cisternes; }
            set
            {
                if (_sortida_cisternes != value)
                {
                    _sortida_cisternes = value;
                    OnPropertyChanged("Sortida_cisternes");
                }
            }
        }
        private string _sortida_cisternes;

        [DataMember]
        public string Sortida_cisternes_aux
        {
            get { return _sortida_cisternes_aux; }
            set
            {
                if (_sortida_cisternes_aux != value)
                {
                    _sortida_cisternes_aux = value;
                    OnPropertyChanged("Sortida_cisternes_aux");
                }
            }
        }
        private string _sortida_cisternes_aux;

        [DataMember]
        public string Sortida_cisternes_DOP
        {
            get { return _sortida_cisternes_DOP; }
            set
            {
                if (_sortida_cisternes_DOP != value)
                {
                    _sortida_cisternes_DOP = value;
                    OnPropertyChanged("Sortida_cisternes_DOP");
                }
            }
        }
        private string _sortida_cisternes_DOP;

        [DataMember]
        public string Sortida_comerc
        {
            get { return _sortida_comerc; }
            set
            {
                if (_sortida_comerc != value)
                {
                    _sortida_comerc = value;
                    OnPropertyChanged("Sortida_comerc");
                }
            }
        }
        private string _sortida_comerc;

        [DataMember]
        public string Sortida_altres
        {
            get { return _sortida_altres; }
            set
            {
                if (_sortida_altres != value)
                {
                    _sortida_altres = value;
                    OnPropertyChanged("Sortida_altres");
                }
            }
        }
        private string _sortida_altres;

        [DataMember]
        public string Existencies_inici_mes
        {
            get { return _existencies_inici_mes; }
            set
            {
                if (_existencies_inici_mes != value)
                {
                    _existencies_inici_mes = value;
                    OnPropertyChanged("Existencies_inici_mes");
                }
            }
        }
        private string _existencies_inici_mes;

        /// <summary>
        /// Lot is compared as text like the other string columns; nothing here checks it against
        /// any other row.
        /// </summary>
        [DataMember]
        public string Lot
        {
            get { return _lot; }
            set
            {
                if (_lot != value)
                {
                    _lot = value;
                    OnPropertyChanged("Lot");
                }
            }
        }
        private string _lot;

        [DataMember]
        public string Existencies_fi_mes
        {
            get { return _existencies_fi_mes; }
            set
            {
                if (_existencies_fi_mes != value)
                {
                    _existencies_fi_mes = value;
                    OnPropertyChanged("Existencies_fi_mes");
                }
            }
        }
        private string _existencies_fi_mes;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // For example, a row read as Unchanged becomes Modified after Lot is set, while a row
            // created as Added stays Added however many columns are set.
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

        /// <summary>
        /// The event is implemented explicitly, so subscribers attach through
        /// INotifyPropertyChanged. Handlers are kept in _propertyChanged, and the null checks in
        /// the raise methods cover the case of no subscribers.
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
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The state handler follows the assigned tracker, so an old tracker whose state
                // later changes no longer reaches this row.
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
            // Only the move to Deleted is handled. The clear step is empty in this class, so
            // deleting this row detaches nothing.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // The flag is set before any member is read and is cleared in OnDeserializedMethod. In
            // this class no method reads it.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared before tracking is enabled, so from this point the row behaves
            // like one created locally with tracking on.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move of the principal to Deleted cascades to this row. Other state changes of
            // the principal are ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
