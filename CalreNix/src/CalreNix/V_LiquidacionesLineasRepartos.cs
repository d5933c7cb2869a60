/*
 * Holds one row of column values keyed by Id_auto. Each value is a data-contract property whose
 * setter stores the new value only when it differs from the old one, then calls OnPropertyChanged.
 * That call moves the lazily created ObjectChangeTracker to Modified unless it is already Added or
 * Deleted, raises PropertyChanged and clears PuedeCerrar, so any real edit both marks the entity
 * dirty and flags it as not closable. Whenever a tracker is created or assigned, its
 * ObjectStateChanging event is wired to HandleObjectStateChanging. The serialization callbacks
 * switch change tracking on once deserialization finishes, and from then on Id_auto can only
 * change while the state is Added.
 */
namespace CalreNix
{
    using System;
    using System.Data.Entity;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Data-contract serializable with IsReference=true, so a graph that reaches this instance more
    /// than once writes it once and refers back to it rather than repeating it.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    public class V_LiquidacionesLineasRepartos: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the data-contract properties below; in this class each is assigned
        /// only inside its property setter, which keeps change notification and tracker state in
        /// step with the stored value.
        /// </summary>
        private string _serie;
        private Nullable<long> _numero;
        private int _linea;
        private Nullable<System.DateTime> _fecha;
        private Nullable<System.Guid> _id;
        private string _fk_persona;
        private string _nombreCompleto;
        private string _fk_articulo;
        private string _desc_articulo;
        private Nullable<short> _fk_codigo_reparto;
        private Nullable<decimal> _importe;
        private long _fk_liquidacion;
        private int _fk_linea;
        private string _desc_codigo_reparto;
        private string _codigo_alralia;
        private Nullable<int> _fk_seccion;
        private string _desc_seccion;
        private Nullable<int> _fk_campaña;
        private string _desc_campaña;
        private Nullable<short> _fk_tipo_reparto;
        private string _desc_tipo_reparto;
        private Nullable<decimal> _importe_linea;
        private System.Guid _id_auto;
        private string _fk_cuenta_contable;
        private string _desc_cuenta_contable;
        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged on the first effective change to
        /// any property that calls it; nothing in this class sets it back to true. It has no
        /// DataMember attribute, so it is not part of the data contract.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        /// <summary>
        /// Setter pattern shared by the properties below: the != check skips assignment,
        /// notification and the state change when the new value equals the stored one, so setting
        /// Serie to the same text twice raises PropertyChanged only once. Strings compare by value,
        /// and for the Nullable properties null equals null while null against a value counts as a
        /// change.
        /// </summary>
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
        [DataMember]
        public Nullable<long> Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        [DataMember]
        public int Linea
        {
            get { return _linea; }
            set
            {
                if (_linea != value)
                {
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        [DataMember]
        public Nullable<System.DateTime> Fecha
        {
            get { return _fecha; }
            set
            {
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        /// <summary>
        /// Unlike Id_auto, this Guid is nullable and has no key guard, so it can be changed in any
        /// tracker state.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("id");
                }
            }
        }
        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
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
        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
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
        [DataMember]
        public Nullable<short> fk_codigo_reparto
        {
            get { return _fk_codigo_reparto; }
            set
            {
                if (_fk_codigo_reparto != value)
                {
                    _fk_codigo_reparto = value;
                    OnPropertyChanged("fk_codigo_reparto");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> importe
        {
            get { return _importe; }
            set
            {
                if (_importe != value)
                {
                    _importe = value;
                    OnPropertyChanged("importe");
                }
            }
        }
        [DataMember]
        public long Fk_liquidacion
        {
            get { return _fk_liquidacion; }
            set
            {
                if (_fk_liquidacion != value)
                {
                    _fk_liquidacion = value;
                    OnPropertyChanged("Fk_liquidacion");
                }
            }
        }
        [DataMember]
        public int fk_linea
        {
            get { return _fk_linea; }
            set
            {
                if (_fk_linea != value)
                {
                    _fk_linea = value;
                    OnPropertyChanged("fk_linea");
                }
            }
        }
        [DataMember]
        public string Desc_codigo_reparto
        {
            get { return _desc_codigo_reparto; }
            set
            {
                if (_desc_codigo_reparto != value)
                {
                    _desc_codigo_reparto = value;
                    OnPropertyChanged("Desc_codigo_reparto");
                }
            }
        }
        [DataMember]
        public string Codigo_alralia
        {
            get { return _codigo_alralia; }
            set
            {
                if (_codigo_alralia != value)
                {
                    _codigo_alralia = value;
                    OnPropertyChanged("Codigo_alralia");
                }
            }
        }
        [DataMember]
        public Nullable<int> Fk_seccion
        {
            get { return _fk_seccion; }
            set
            {
                if (_fk_seccion != value)
                {
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }
        [DataMember]
        public string Desc_seccion
        {
            get { return _desc_seccion; }
            set
            {
                if (_desc_seccion != value)
                {
                    _desc_seccion = value;
                    OnPropertyChanged("Desc_seccion");
                }
            }
        }
        [DataMember]
        public Nullable<int> Fk_campaña
        {
            get { return _fk_campaña; }
            set
            {
                if (_fk_campaña != value)
                {
                    _fk_campaña = value;
                    OnPropertyChanged("Fk_campaña");
                }
            }
        }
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
        [DataMember]
        public Nullable<short> fk_tipo_reparto
        {
            get { return _fk_tipo_reparto; }
            set
            {
                if (_fk_tipo_reparto != value)
                {
                    _fk_tipo_reparto = value;
                    OnPropertyChanged("fk_tipo_reparto");
                }
            }
        }
        [DataMember]
        public string Desc_tipo_reparto
        {
            get { return _desc_tipo_reparto; }
            set
            {
                if (_desc_tipo_reparto != value)
                {
                    _desc_tipo_reparto = value;
                    OnPropertyChanged("Desc_tipo_reparto");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Importe_linea
        {
            get { return _importe_linea; }
            set
            {
                if (_importe_linea != value)
                {
                    _importe_linea = value;
                    OnPropertyChanged("Importe_linea");
                }
            }
        }
        /// <summary>
        /// Key property: the guard runs before the assignment, so when it throws, the field, the
        /// tracker state and PuedeCerrar all stay as they were. With tracking disabled, or for an
        /// Added entity, the new value is stored and reported like any other property.
        /// </summary>
        [DataMember]
        public System.Guid Id_auto
        {
            get { return _id_auto; }
            set
            {
                if (_id_auto != value)
                {
                    // For example, once OnDeserializedMethod has enabled tracking, assigning a
                    // different Guid to an entity whose state is Modified throws, while the same
                    // assignment on an Added entity succeeds.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id_auto' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id_auto = value;
                    OnPropertyChanged("Id_auto");
                }
            }
        }
        [DataMember]
        public string Fk_cuenta_contable
        {
            get { return _fk_cuenta_contable; }
            set
            {
                if (_fk_cuenta_contable != value)
                {
                    _fk_cuenta_contable = value;
                    OnPropertyChanged("Fk_cuenta_contable");
                }
            }
        }
        [DataMember]
        public string Desc_cuenta_contable
        {
            get { return _desc_cuenta_contable; }
            set
            {
                if (_desc_cuenta_contable != value)
                {
                    _desc_cuenta_contable = value;
                    OnPropertyChanged("Desc_cuenta_contable");
                }
            }
        }

        /// <summary>
        /// Runs after the new value is stored; reading ChangeTracker here creates a tracker if none
        /// exists. Added and Deleted are left alone so a pending insert or delete is not turned
        /// into an update, and any other state becomes Modified. This does not consult
        /// ChangeTrackingEnabled. The event fires after the state change, so handlers already see
        /// Modified, but PuedeCerrar is cleared only after they return, so a handler reading it
        /// still sees the earlier value.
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
            PuedeCerrar = false;
        }
        /// <summary>
        /// Raises PropertyChanged only; unlike OnPropertyChanged it leaves the tracker state and
        /// PuedeCerrar untouched.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Private backing event. PropertyChanged is implemented explicitly, so subscribers must go
        /// through an INotifyPropertyChanged reference, and each add or remove is forwarded here.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }

        #endregion


        #region ChangeTracking
    
        /// <summary>
        /// Serialized with the data contract but excluded from XmlSerializer output. The getter
        /// creates and subscribes to a tracker on first read, so it never returns null.
        /// </summary>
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
            // Unsubscribes from the previous tracker before swapping, so only the current
            // tracker's ObjectStateChanging reaches HandleObjectStateChanging. Assigning null
            // detaches the handler, and the next get then creates a fresh tracker.
            set
            {
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Reacts only to a transition into Deleted by calling ClearNavigationProperties; every
        /// other transition is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks, which are the only
        /// places that set it; derived classes can read it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Clears the flag and enables change tracking, so from then on a deserialized instance
        /// enforces the Id_auto key guard unless its state is Added.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Empty here; virtual so a derived class can drop related references when
        /// HandleObjectStateChanging sees a move to Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    }
}
