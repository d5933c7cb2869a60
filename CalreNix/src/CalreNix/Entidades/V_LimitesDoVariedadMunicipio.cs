/*
 * Holds one row of V_LimitesDoVariedadMunicipio as a serializable entity that tracks its own
 * changes. Every setter ignores an equal value; on a real change it stores the value and calls
 * OnPropertyChanged, which marks the tracker Modified unless it is Added or Deleted and then
 * raises PropertyChanged. The non-nullable Fk_Campaña is the only property whose setter first
 * passes the old value to RecordOriginalValue. The tracker is created lazily and subscribed so a
 * move to Deleted calls ClearNavigationProperties, and the deserialization callbacks bracket
 * IsDeserializing and enable tracking once reading ends.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_LimitesDoVariedadMunicipio: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_LimitesDoVariedadMunicipio : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public int Fk_Campaña
        {
            get { return _fk_Campaña; }
            set
            {
                if (_fk_Campaña != value)
                {
                    // Fk_Campaña is a plain int, so a new object holds 0 and the first assignment
                    // of 7 passes 0 as the original; recording happens before the field is
                    // overwritten, otherwise the new value would be stored as the old one.
                    ChangeTracker.RecordOriginalValue("Fk_Campaña", _fk_Campaña);
                    _fk_Campaña = value;
                    OnPropertyChanged("Fk_Campaña");
                }
            }
        }
        private int _fk_Campaña;

        [DataMember]
        public string Desc_campaña
        {
            get { return _desc_campaña; }
            set
            {
                if (_desc_campaña != value)
                {
                    _desc_campaña = value;
                    OnPropertyChanged("Desc_campaña");
                }
            }
        }
        private string _desc_campaña;

        [DataMember]
        public string Persona
        {
            get { return _persona; }
            set
            {
                if (_persona != value)
                {
                    _persona = value;
                    OnPropertyChanged("Persona");
                }
            }
        }
        private string _persona;

        [DataMember]
        public string NombreCompleto
        {
            get { return _nombreCompleto; }
            set
            {
                if (_nombreCompleto != value)
                {
                    _nombreCompleto = value;
                    OnPropertyChanged("NombreCompleto");
                }
            }
        }
        private string _nombreCompleto;

        [DataMember]
        public string Do
        {
            get { return _do; }
            set
            {
                if (_do != value)
                {
                    _do = value;
                    OnPropertyChanged("Do");
                }
            }
        }
        private string _do;

        [DataMember]
        public string Desc_do
        {
            get { return _desc_do; }
            set
            {
                if (_desc_do != value)
                {
                    _desc_do = value;
                    OnPropertyChanged("Desc_do");
                }
            }
        }
        private string _desc_do;

        [DataMember]
        public string Do_variedad
        {
            get { return _do_variedad; }
            set
            {
                if (_do_variedad != value)
                {
                    _do_variedad = value;
                    OnPropertyChanged("Do_variedad");
                }
            }
        }
        private string _do_variedad;

        [DataMember]
        public string Desc_do_variedad
        {
            get { return _desc_do_variedad; }
            set
            {
                if (_desc_do_variedad != value)
                {
                    _desc_do_variedad = value;
                    OnPropertyChanged("Desc_do_variedad");
                }
            }
        }
        private string _desc_do_variedad;

        [DataMember]
        public Guid? Codigo_municipio
        {
            get { return _codigo_municipio; }
            set
            {
                // The comparison is between Guid? values, so null to a value is a change. Unlike
                // Fk_Campaña, the previous value is not recorded, so the tracker learns only that
                // the entity changed.
                if (_codigo_municipio != value)
                {
                    _codigo_municipio = value;
                    OnPropertyChanged("Codigo_municipio");
                }
            }
        }
        private Guid? _codigo_municipio;

        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;

        [DataMember]
        public string Quilos_entrados
        {
            get { return _quilos_entrados; }
            set
            {
                // Quilos_entrados is held as text, so "200" and "200.00" compare unequal and mark
                // the entity Modified.
                if (_quilos_entrados != value)
                {
                    _quilos_entrados = value;
                    OnPropertyChanged("Quilos_entrados");
                }
            }
        }
        private string _quilos_entrados;

        [DataMember]
        public decimal? Quilos_hectarea
        {
            get { return _quilos_hectarea; }
            set
            {
                if (_quilos_hectarea != value)
                {
                    _quilos_hectarea = value;
                    OnPropertyChanged("Quilos_hectarea");
                }
            }
        }
        private decimal? _quilos_hectarea;

        [DataMember]
        public decimal? Grado_minimo
        {
            get { return _grado_minimo; }
            set
            {
                if (_grado_minimo != value)
                {
                    _grado_minimo = value;
                    OnPropertyChanged("Grado_minimo");
                }
            }
        }
        private decimal? _grado_minimo;

        [DataMember]
        public decimal? Factor_correcion
        {
            get { return _factor_correcion; }
            set
            {
                if (_factor_correcion != value)
                {
                    _factor_correcion = value;
                    OnPropertyChanged("Factor_correcion");
                }
            }
        }
        private decimal? _factor_correcion;

        [DataMember]
        public decimal? Superficie
        {
            get { return _superficie; }
            set
            {
                // Decimal equality ignores scale, so 2.0 and 2.00 are equal and the assignment is
                // dropped without an event.
                if (_superficie != value)
                {
                    _superficie = value;
                    OnPropertyChanged("Superficie");
                }
            }
        }
        private decimal? _superficie;

        [DataMember]
        public string Quilos_permitidos
        {
            get { return _quilos_permitidos; }
            set
            {
                if (_quilos_permitidos != value)
                {
                    _quilos_permitidos = value;
                    OnPropertyChanged("Quilos_permitidos");
                }
            }
        }
        private string _quilos_permitidos;

        [DataMember]
        public string Quilos_pendientes
        {
            get { return _quilos_pendientes; }
            set
            {
                if (_quilos_pendientes != value)
                {
                    _quilos_pendientes = value;
                    OnPropertyChanged("Quilos_pendientes");
                }
            }
        }
        private string _quilos_pendientes;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        /// <summary>
        /// The state moves to Modified before the event is raised, and an entity that is Added or
        /// Deleted keeps that state, so editing a pending insert or delete does not change its
        /// kind.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // This read of ChangeTracker creates the tracker on the first change of a fresh object
            // and wires its Deleted handler.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The event is raised only when at least one handler has been added through the
            // interface.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Leaves the tracker state untouched and only notifies listeners.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is reachable only through an INotifyPropertyChanged reference; add and remove
        /// forward to the private delegate.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Travels with the entity in data contract serialization but is excluded from
        /// XmlSerializer.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on demand, so the entity never hands out a null tracker
                // from this getter.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing first means a discarded tracker can no longer trigger
                // ClearNavigationProperties here.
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
            // Only a change to Deleted triggers clean-up; Added, Modified or Unchanged do nothing
            // here.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Marks the window in which the serializer is filling members.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Turning tracking on after all fields are loaded means the values read from the
            // stream are not themselves reported as edits.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // A principal moving to any state other than Deleted leaves this entity as it is.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// No navigation properties exist in this class, so nothing is cleared unless a derived
        /// class overrides it.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
