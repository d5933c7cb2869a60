/*
 * Holds one record's values as serializable properties that report each real change. Every
 * data-member setter compares the new value with the stored one and, only when they differ, stores
 * it and calls OnPropertyChanged. That method moves the shared ChangeTracker to Modified unless
 * the record is Added or Deleted, raises PropertyChanged to subscribers, and clears PuedeCerrar.
 * The ChangeTracker is created on first read and subscribes this object to its state changes, so a
 * move to Deleted runs ClearNavigationProperties. Deserialization sets IsDeserializing while it
 * runs and ends by switching change tracking on.
 */
namespace CalreNix
{
    using System;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// DataContract with IsReference=true makes the data contract serializer keep object identity,
    /// so an instance reached twice in one graph is written once and read back as a single
    /// instance.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    public class V_Safata : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the data-member properties below. In this class each field is
        /// assigned only inside its setter, so tracking and notification always run. The nullable
        /// types let a value be absent, which is distinct from zero.
        /// </summary>
        private string _descripcion;
        private long _codigo;
        private long _safata;
        private int _vector;
        private DateTime? _fecha;
        private string _cooperativa_safata;
        private string _fk_persona_solrelor;
        private string _socio;
        private string _partida;
        private string _seca_rega;
        private long? _num_entrada;
        private DateTime? _fecha_entrada;
        private Decimal? _kgs;
        private string _variedad_safata;
        private string _fk_articulo_solrelor;
        private Decimal? _peso_bruto;
        private Decimal? _tara;
        private Decimal? _peso_seco;
        private DateTime? _fecha_entrada1;
        private DateTime? _fecha_entrada2;
        private long? _num_entrada1;
        private long? _num_entrada2;
        private Decimal? _rendimiento_industrial_coop;
        private long? _num_entrada3;
        private long? _num_entrada4;
        private long? _num_entrada5;
        private string _serie_albaran;
        private long? _numero_albaran;
        private Decimal? _aceite_seco;
        private string _nombreCompleto;
        private int _fk_centro;
        private Decimal? _rendimiento;
        private Decimal? _rendimiento_industrial;
        private string _observaciones;
        private string _observaciones_internas;
        private string _serie;
        private int? _fk_campaña;
        private string _usuario_creacion;
        private string _usuario_modificacion;
        private DateTime? _fecha_creacion;
        private DateTime? _fecha_modificacion;
        private string _descCampaña;
        private string _descSerieSafata;
        private Decimal? _humedad;
        private Decimal? _pc_OOS;
        /// <summary>
        /// Starts true and is cleared by each OnPropertyChanged call. Nothing in this class sets it
        /// back to true, so restoring it is up to callers. It carries no DataMember attribute, so
        /// it is not part of the data contract.
        /// </summary>
        private bool _PuedeCerrar = true;
        /// <summary>
        /// A plain property with no change check. Setting it neither raises PropertyChanged nor
        /// touches ChangeTracker, so clearing it inside OnPropertyChanged does not raise a second
        /// event or mark the record again.
        /// </summary>
        public bool PuedeCerrar
        {
            get
            {
                return this._PuedeCerrar;
            }
            set
            {
                this._PuedeCerrar = value;
            }
        }
        [DataMember()]
        public string Descripcion
        {
            get
            {
                return this._descripcion;
            }
            set
            {
                // String != compares by value, so assigning an equal string held in a different
                // instance raises nothing. Null and the empty string count as different values.
                if ((this._descripcion != value))
                {
                    this._descripcion = value;
                    this.OnPropertyChanged("Descripcion");
                }
            }
        }
        /// <summary>
        /// Codigo is the object's key. Its setter refuses a real change while tracking is enabled,
        /// unless the record is in the Added state.
        /// </summary>
        [DataMember()]
        public long Codigo
        {
            get
            {
                return this._codigo;
            }
            set
            {
                if ((this._codigo != value))
                {
                    // For example, take a tracked record in the Modified state whose Codigo is 5.
                    // Setting Codigo to 7 throws. Setting it to 5 fails the earlier equality check
                    // and throws nothing. Reading ChangeTracker here creates a tracker if none
                    // exists yet.
                    if ((this.ChangeTracker.ChangeTrackingEnabled && (this.ChangeTracker.State != ObjectState.Added)))
                    {
                        throw new InvalidOperationException("The property \'Codigo\' is part of the object\'s key and cannot be changed. Ch" +
                                "anges to key properties can only be made when the object is not being tracked or" +
                                " is in the Added state.");
                    }
                    // The key is stored before OnPropertyChanged runs. For an Added record the
                    // state stays Added, because OnPropertyChanged leaves that state untouched.
                    this._codigo = value;
                    this.OnPropertyChanged("Codigo");
                }
            }
        }
        /// <summary>
        /// Unlike Codigo, Safata has no key check, so it can change in any tracking state.
        /// </summary>
        [DataMember()]
        public long Safata
        {
            get
            {
                return this._safata;
            }
            set
            {
                if ((this._safata != value))
                {
                    this._safata = value;
                    this.OnPropertyChanged("Safata");
                }
            }
        }
        /// <summary>
        /// Vector and Fk_centro are non-nullable ints. A new instance holds 0, and a 0 cannot be
        /// told apart from a value that was never set.
        /// </summary>
        [DataMember()]
        public int Vector
        {
            get
            {
                return this._vector;
            }
            set
            {
                if ((this._vector != value))
                {
                    this._vector = value;
                    this.OnPropertyChanged("Vector");
                }
            }
        }
        [DataMember()]
        public DateTime? Fecha
        {
            get
            {
                return this._fecha;
            }
            set
            {
                // On DateTime? the != operator is true when exactly one side is null or when both
                // dates differ. Changing from null to a date, or from a date back to null,
                // therefore raises the notification.
                if ((this._fecha != value))
                {
                    this._fecha = value;
                    this.OnPropertyChanged("Fecha");
                }
            }
        }
        [DataMember()]
        public string Cooperativa_safata
        {
            get
            {
                return this._cooperativa_safata;
            }
            set
            {
                if ((this._cooperativa_safata != value))
                {
                    this._cooperativa_safata = value;
                    this.OnPropertyChanged("Cooperativa_safata");
                }
            }
        }
        [DataMember()]
        public string Fk_persona_solrelor
        {
            get
            {
                return this._fk_persona_solrelor;
            }
            set
            {
                if ((this._fk_persona_solrelor != value))
                {
                    this._fk_persona_solrelor = value;
                    this.OnPropertyChanged("Fk_persona_solrelor");
                }
            }
        }
        [DataMember()]
        public string Socio
        {
            get
            {
                return this._socio;
            }
            set
            {
                if ((this._socio != value))
                {
                    this._socio = value;
                    this.OnPropertyChanged("Socio");
                }
            }
        }
        [DataMember()]
        public string Partida
        {
            get
            {
                return this._partida;
            }
            set
            {
                if ((this._partida != value))
                {
                    this._partida = value;
                    this.OnPropertyChanged("Partida");
                }
            }
        }
        [DataMember()]
        public string Seca_rega
        {
            get
            {
                return this._seca_rega;
            }
            set
            {
                if ((this._seca_rega != value))
                {
                    this._seca_rega = value;
                    this.OnPropertyChanged("Seca_rega");
                }
            }
        }
        [DataMember()]
        public long? Num_entrada
        {
            get
            {
                return this._num_entrada;
            }
            set
            {
                if ((this._num_entrada != value))
                {
                    this._num_entrada = value;
                    this.OnPropertyChanged("Num_entrada");
                }
            }
        }
        [DataMember()]
        public DateTime? Fecha_entrada
        {
            get
            {
                return this._fecha_entrada;
            }
            set
            {
                if ((this._fecha_entrada != value))
                {
                    this._fecha_entrada = value;
                    this.OnPropertyChanged("Fecha_entrada");
                }
            }
        }
        [DataMember()]
        public Decimal? Kgs
        {
            get
            {
                return this._kgs;
            }
            set
            {
                if ((this._kgs != value))
                {
                    this._kgs = value;
                    this.OnPropertyChanged("Kgs");
                }
            }
        }
        [DataMember()]
        public string Variedad_safata
        {
            get
            {
                return this._variedad_safata;
            }
            set
            {
                if ((this._variedad_safata != value))
                {
                    this._variedad_safata = value;
                    this.OnPropertyChanged("Variedad_safata");
                }
            }
        }
        [DataMember()]
        public string Fk_articulo_solrelor
        {
            get
            {
                return this._fk_articulo_solrelor;
            }
            set
            {
                if ((this._fk_articulo_solrelor != value))
                {
                    this._fk_articulo_solrelor = value;
                    this.OnPropertyChanged("Fk_articulo_solrelor");
                }
            }
        }
        /// <summary>
        /// Peso_bruto, Tara and Peso_seco are stored as given. No value among them is computed from
        /// the others in this class.
        /// </summary>
        [DataMember()]
        public Decimal? Peso_bruto
        {
            get
            {
                return this._peso_bruto;
            }
            set
            {
                // Decimal equality ignores trailing zeros. Setting 1.00 over a stored 1.0 compares
                // equal, so nothing is raised and the stored scale stays 1.0.
                if ((this._peso_bruto != value))
                {
                    this._peso_bruto = value;
                    this.OnPropertyChanged("Peso_bruto");
                }
            }
        }
        [DataMember()]
        public Decimal? Tara
        {
            get
            {
                return this._tara;
            }
            set
            {
                if ((this._tara != value))
                {
                    this._tara = value;
                    this.OnPropertyChanged("Tara");
                }
            }
        }
        [DataMember()]
        public Decimal? Peso_seco
        {
            get
            {
                return this._peso_seco;
            }
            set
            {
                if ((this._peso_seco != value))
                {
                    this._peso_seco = value;
                    this.OnPropertyChanged("Peso_seco");
                }
            }
        }
        /// <summary>
        /// Fecha_entrada, Fecha_entrada1 and Fecha_entrada2 are independent values, and so are the
        /// Num_entrada fields. Setting one of them updates none of the others.
        /// </summary>
        [DataMember()]
        public DateTime? Fecha_entrada1
        {
            get
            {
                return this._fecha_entrada1;
            }
            set
            {
                if ((this._fecha_entrada1 != value))
                {
                    this._fecha_entrada1 = value;
                    this.OnPropertyChanged("Fecha_entrada1");
                }
            }
        }
        [DataMember()]
        public DateTime? Fecha_entrada2
        {
            get
            {
                return this._fecha_entrada2;
            }
            set
            {
                if ((this._fecha_entrada2 != value))
                {
                    this._fecha_entrada2 = value;
                    this.OnPropertyChanged("Fecha_entrada2");
                }
            }
        }
        [DataMember()]
        public long? Num_entrada1
        {
            get
            {
                return this._num_entrada1;
            }
            set
            {
                if ((this._num_entrada1 != value))
                {
                    this._num_entrada1 = value;
                    this.OnPropertyChanged("Num_entrada1");
                }
            }
        }
        [DataMember()]
        public long? Num_entrada2
        {
            get
            {
                return this._num_entrada2;
            }
            set
            {
                if ((this._num_entrada2 != value))
                {
                    this._num_entrada2 = value;
                    this.OnPropertyChanged("Num_entrada2");
                }
            }
        }
        [DataMember()]
        public Decimal? Rendimiento_industrial_coop
        {
            get
            {
                return this._rendimiento_industrial_coop;
            }
            set
            {
                if ((this._rendimiento_industrial_coop != value))
                {
                    this._rendimiento_industrial_coop = value;
                    this.OnPropertyChanged("Rendimiento_industrial_coop");
                }
            }
        }
        [DataMember()]
        public long? Num_entrada3
        {
            get
            {
                return this._num_entrada3;
            }
            set
            {
                if ((this._num_entrada3 != value))
                {
                    this._num_entrada3 = value;
                    this.OnPropertyChanged("Num_entrada3");
                }
            }
        }
        [DataMember()]
        public long? Num_entrada4
        {
            get
            {
                return this._num_entrada4;
            }
            set
            {
                if ((this._num_entrada4 != value))
                {
                    this._num_entrada4 = value;
                    this.OnPropertyChanged("Num_entrada4");
                }
            }
        }
        [DataMember()]
        public long? Num_entrada5
        {
            get
            {
                return this._num_entrada5;
            }
            set
            {
                if ((this._num_entrada5 != value))
                {
                    this._num_entrada5 = value;
                    this.OnPropertyChanged("Num_entrada5");
                }
            }
        }
        /// <summary>
        /// Serie_albaran and Numero_albaran are stored separately, and no combined value is built
        /// from them here.
        /// </summary>
        [DataMember()]
        public string Serie_albaran
        {
            get
            {
                return this._serie_albaran;
            }
            set
            {
                if ((this._serie_albaran != value))
                {
                    this._serie_albaran = value;
                    this.OnPropertyChanged("Serie_albaran");
                }
            }
        }
        [DataMember()]
        public long? Numero_albaran
        {
            get
            {
                return this._numero_albaran;
            }
            set
            {
                if ((this._numero_albaran != value))
                {
                    this._numero_albaran = value;
                    this.OnPropertyChanged("Numero_albaran");
                }
            }
        }
        [DataMember()]
        public Decimal? Aceite_seco
        {
            get
            {
                return this._aceite_seco;
            }
            set
            {
                if ((this._aceite_seco != value))
                {
                    this._aceite_seco = value;
                    this.OnPropertyChanged("Aceite_seco");
                }
            }
        }
        [DataMember()]
        public string NombreCompleto
        {
            get
            {
                return this._nombreCompleto;
            }
            set
            {
                if ((this._nombreCompleto != value))
                {
                    this._nombreCompleto = value;
                    this.OnPropertyChanged("NombreCompleto");
                }
            }
        }
        [DataMember()]
        public int Fk_centro
        {
            get
            {
                return this._fk_centro;
            }
            set
            {
                if ((this._fk_centro != value))
                {
                    this._fk_centro = value;
                    this.OnPropertyChanged("Fk_centro");
                }
            }
        }
        [DataMember()]
        public Decimal? Rendimiento
        {
            get
            {
                return this._rendimiento;
            }
            set
            {
                if ((this._rendimiento != value))
                {
                    this._rendimiento = value;
                    this.OnPropertyChanged("Rendimiento");
                }
            }
        }
        /// <summary>
        /// Rendimiento, Rendimiento_industrial and Rendimiento_industrial_coop are independent
        /// nullable decimals. None of them is derived from Kgs, Aceite_seco or any other property
        /// in this class.
        /// </summary>
        [DataMember()]
        public Decimal? Rendimiento_industrial
        {
            get
            {
                return this._rendimiento_industrial;
            }
            set
            {
                if ((this._rendimiento_industrial != value))
                {
                    this._rendimiento_industrial = value;
                    this.OnPropertyChanged("Rendimiento_industrial");
                }
            }
        }
        /// <summary>
        /// Observaciones and Observaciones_internas are both data members, so both travel with any
        /// data-contract serialization of the record.
        /// </summary>
        [DataMember()]
        public string Observaciones
        {
            get
            {
                return this._observaciones;
            }
            set
            {
                if ((this._observaciones != value))
                {
                    this._observaciones = value;
                    this.OnPropertyChanged("Observaciones");
                }
            }
        }
        [DataMember()]
        public string Observaciones_internas
        {
            get
            {
                return this._observaciones_internas;
            }
            set
            {
                if ((this._observaciones_internas != value))
                {
                    this._observaciones_internas = value;
                    this.OnPropertyChanged("Observaciones_internas");
                }
            }
        }
        [DataMember()]
        public string Serie
        {
            get
            {
                return this._serie;
            }
            set
            {
                if ((this._serie != value))
                {
                    this._serie = value;
                    this.OnPropertyChanged("Serie");
                }
            }
        }
        /// <summary>
        /// The name passed to OnPropertyChanged contains the ñ character. Handlers that match on
        /// property names must use the identical string.
        /// </summary>
        [DataMember()]
        public int? Fk_campaña
        {
            get
            {
                return this._fk_campaña;
            }
            set
            {
                if ((this._fk_campaña != value))
                {
                    this._fk_campaña = value;
                    this.OnPropertyChanged("Fk_campaña");
                }
            }
        }
        /// <summary>
        /// The creation and modification fields are plain data members that nothing here fills in.
        /// Setting any of them marks the record Modified like any other property.
        /// </summary>
        [DataMember()]
        public string Usuario_creacion
        {
            get
            {
                return this._usuario_creacion;
            }
            set
            {
                if ((this._usuario_creacion != value))
                {
                    this._usuario_creacion = value;
                    this.OnPropertyChanged("Usuario_creacion");
                }
            }
        }
        [DataMember()]
        public string Usuario_modificacion
        {
            get
            {
                return this._usuario_modificacion;
            }
            set
            {
                if ((this._usuario_modificacion != value))
                {
                    this._usuario_modificacion = value;
                    this.OnPropertyChanged("Usuario_modificacion");
                }
            }
        }
        [DataMember()]
        public DateTime? Fecha_creacion
        {
            get
            {
                return this._fecha_creacion;
            }
            set
            {
                if ((this._fecha_creacion != value))
                {
                    this._fecha_creacion = value;
                    this.OnPropertyChanged("Fecha_creacion");
                }
            }
        }
        [DataMember()]
        public DateTime? Fecha_modificacion
        {
            get
            {
                return this._fecha_modificacion;
            }
            set
            {
                if ((this._fecha_modificacion != value))
                {
                    this._fecha_modificacion = value;
                    this.OnPropertyChanged("Fecha_modificacion");
                }
            }
        }
        [DataMember()]
        public string DescCampaña
        {
            get
            {
                return this._descCampaña;
            }
            set
            {
                // Changing a description field such as this one also moves the tracker to
                // Modified, because every data setter goes through OnPropertyChanged.
                if ((this._descCampaña != value))
                {
                    this._descCampaña = value;
                    this.OnPropertyChanged("DescCampaña");
                }
            }
        }
        [DataMember()]
        public string DescSerieSafata
        {
            get
            {
                return this._descSerieSafata;
            }
            set
            {
                if ((this._descSerieSafata != value))
                {
                    this._descSerieSafata = value;
                    this.OnPropertyChanged("DescSerieSafata");
                }
            }
        }
        [DataMember()]
        public Decimal? Humedad
        {
            get
            {
                return this._humedad;
            }
            set
            {
                if ((this._humedad != value))
                {
                    this._humedad = value;
                    this.OnPropertyChanged("Humedad");
                }
            }
        }
        /// <summary>
        /// Every data member follows one pattern: a DataMember attribute, an equality check, the
        /// store, then OnPropertyChanged with the exact property name. A new property that skips
        /// any step escapes tracking or notification.
        /// </summary>
        [DataMember()]
        public Decimal? Pc_OOS
        {
            get
            {
                return this._pc_OOS;
            }
            set
            {
                if ((this._pc_OOS != value))
                {
                    this._pc_OOS = value;
                    this.OnPropertyChanged("Pc_OOS");
                }
            }
        }
        /// <summary>
        /// Runs after every data-member change. Added and Deleted are kept, since overwriting them
        /// would turn an unsaved new record or a deleted one into Modified. Any other state, such
        /// as Unchanged, becomes Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // If no tracker exists yet, reading ChangeTracker here creates one. The first property
            // change on a new instance therefore also attaches HandleObjectStateChanging.
            if ((this.ChangeTracker.State != ObjectState.Added)
                        && (this.ChangeTracker.State != ObjectState.Deleted))
            {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            // The null check skips raising the event when no handler is attached. The event is
            // exposed only through the explicit interface, so subscribers must reach it through
            // INotifyPropertyChanged.
            if ((this._propertyChanged != null))
            {
                this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            // This runs after the event, so a handler that reads PuedeCerrar during notification
            // still sees the previous value.
            this.PuedeCerrar = false;
        }
        
        /// <summary>
        /// Raises PropertyChanged only. Unlike OnPropertyChanged, it leaves the tracker state and
        /// PuedeCerrar unchanged, so a navigation change by itself does not mark the record
        /// Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if ((this._propertyChanged != null))
            {
                this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Forwards add and remove to the private delegate. Adding to a null delegate makes the
        /// handler the only one, and removing a handler that is not attached changes nothing.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this._propertyChanged += value;
            }
            remove
            {
                this._propertyChanged -= value;
            }
        }
        
        /// <summary>
        /// This event is not a data member, so its subscriptions are not part of the data contract
        /// and are not carried across data-contract serialization.
        /// </summary>
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Null until the getter first runs, or after ChangeTracker is set to null. The getter
        /// replaces null with a fresh tracker.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// DataMember sends the tracker along with the record through the data contract serializer,
        /// while XmlIgnore keeps XmlSerializer from writing it.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if ((this._changeTracker == null))
                {
                    // The new tracker gets the state handler at once, so Deleted handling works
                    // even on an instance that was never given a tracker explicitly.
                    this._changeTracker = new ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return this._changeTracker;
            }
            set
            {
                // The handler is detached from the old tracker before the swap, so that tracker no
                // longer calls back into this object. Setting null leaves no tracker attached, and
                // the next read creates one. A tracker the data contract serializer assigns
                // through this setter gets the handler the same way.
                if ((this._changeTracker != null))
                {
                    this._changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                this._changeTracker = value;
                if ((this._changeTracker != null))
                {
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move to Deleted matters here. ClearNavigationProperties is empty and virtual
            // in this class, so what gets cleared depends on an override.
            if ((e.NewState == ObjectState.Deleted))
            {
                this.ClearNavigationProperties();
            }
        }
        /// <summary>
        /// Protected read with private write. Only the two serializer callbacks below change it:
        /// true once deserializing starts, and false again once it ends.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The serializer calls this before any member is filled. Setters that run during
        /// deserialization still go through OnPropertyChanged.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Reset first, then tracking is turned on after all members have been filled. From
            // this point the Codigo key check applies to later changes.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Empty hook that HandleObjectStateChanging calls when the state becomes Deleted.
        /// Overrides put their clearing logic here.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
    }
}
