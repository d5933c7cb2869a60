/*
 * Holds one serializable record with a string key (Serie), descriptive and numeric fields, two
 * nullable foreign keys with matching single references (Empresa, Centro), and eight collections
 * of related objects, and keeps both sides of every relation in step while recording changes in an
 * ObjectChangeTracker. Scalar setters go through OnPropertyChanged, which marks the record
 * Modified, raises PropertyChanged and clears PuedeCerrar. Reference setters store the new object
 * and then run a Fixup method that moves this record between the related objects' inverse
 * collections and copies the related Codigo into the foreign key. Collection changes reach a Fixup
 * handler per collection that sets each item's back-reference and logs additions and removals.
 * While DataContractSerializer is filling the object, IsDeserializing makes every fixup return
 * early, and OnDeserializedMethod then turns change tracking on.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace CalreNix
{
    
    /// <summary>
    /// The DataContractSerializer has to be told which concrete types can appear in the navigation
    /// properties, hence one KnownType per related class; IsReference=true serializes shared
    /// objects once by reference, which the cyclic graph needs because every related item points
    /// back to this record.
    /// </summary>
    [KnownType(typeof(Series_pedidos_venta))]
    [KnownType(typeof(Alb_venta))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Formas_de_pago))]
    [KnownType(typeof(Persona))]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class Series_albaranes_venta: IObjectWithChangeTracker, INotifyPropertyChanged        { 			
        /// <summary>
        /// Serialized with the record; the DisplayValue setter writes it, but the getter builds its
        /// text from Serie and Descripcion.
        /// </summary>
        [DataMember()]
        private string _displayValue;
        /// <summary>
        /// Read-only in effect: the getter concatenates the key and description, so Serie "A" with
        /// Descripcion "Ventas" yields "A - Ventas", and a null Descripcion yields "A - " because
        /// string concatenation treats null as empty.
        /// </summary>
        public string DisplayValue {
            get
            {
                return this.Serie + " - " + Descripcion;
            }
            set
            {
                // Setting DisplayValue still goes through OnPropertyChanged, so it marks the
                // record Modified and sets PuedeCerrar to false like any real field change.
                _displayValue = value;
                OnPropertyChanged("DisplayValue");
            }
        }

        /// <summary>
        /// Starts true; OnPropertyChanged sets it to false after every scalar change, so only the
        /// initial value or an explicit assignment by a caller makes it true again.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            // Plain setter with no notification, so assigning PuedeCerrar never marks the record
            // Modified and never recurses into OnPropertyChanged.
            set { _PuedeCerrar = value; }
        }


            /// <summary>
            /// Serie is the record's key; string != compares by value, so reassigning the same text
            /// does nothing and raises no event.
            /// </summary>
            [DataMember()]
            public string Serie
            {
                get
                {
                    return _serie;
                }
                set
                {
                    if (_serie != value)
                    {
                        // The key lock only applies once tracking is on; before StartTracking or
                        // while deserializing the key can be set freely.
                        if (ChangeTracker.ChangeTrackingEnabled)
                        {
                            // A tracked record may change its key only while it is still Added; in
                            // Unchanged, Modified or Deleted state the setter throws and the field
                            // keeps its old value.
                            if (ChangeTracker.State != ObjectState.Added)
                            {
                                throw new InvalidOperationException("The property '" + "Serie" + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                            }
                        }
                        // The field is written before notifying so PropertyChanged listeners read
                        // the new key.
                        _serie = value;
                        OnPropertyChanged("Serie");
                    }
                }
            }
            private string _serie;
            [DataMember()]
            public string Descripcion
            {
                get
                {
                    return _descripcion;
                }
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
            /// <summary>
            /// Nullable comparison treats two nulls as equal and null versus a number as different,
            /// so setting null over null is a no-op while setting 0 over null counts as a change.
            /// </summary>
            [DataMember()]
            public Nullable<long> Ultimo_numero
            {
                get
                {
                    return _ultimo_numero;
                }
                set
                {
                    if (_ultimo_numero != value)
                    {
                        _ultimo_numero = value;
                        OnPropertyChanged("Ultimo_numero");
                    }
                }
            }
            private Nullable<long> _ultimo_numero;
            [DataMember()]
            public string Fk_serie_fac_venta
            {
                get
                {
                    return _fk_serie_fac_venta;
                }
                set
                {
                    if (_fk_serie_fac_venta != value)
                    {
                        _fk_serie_fac_venta = value;
                        OnPropertyChanged("Fk_serie_fac_venta");
                    }
                }
            }
            private string _fk_serie_fac_venta;
            /// <summary>
            /// Three-valued flag: null, false and true are distinct, and each transition between
            /// them raises a change.
            /// </summary>
            [DataMember()]
            public Nullable<bool> Cerrada
            {
                get
                {
                    return _cerrada;
                }
                set
                {
                    if (_cerrada != value)
                    {
                        _cerrada = value;
                        OnPropertyChanged("Cerrada");
                    }
                }
            }
            private Nullable<bool> _cerrada;
            [DataMember()]
            public Nullable<bool> Autoconsumo
            {
                get
                {
                    return _autoconsumo;
                }
                set
                {
                    if (_autoconsumo != value)
                    {
                        _autoconsumo = value;
                        OnPropertyChanged("Autoconsumo");
                    }
                }
            }
            private Nullable<bool> _autoconsumo;
            [DataMember()]
            public string Report_habitual
            {
                get
                {
                    return _report_habitual;
                }
                set
                {
                    if (_report_habitual != value)
                    {
                        _report_habitual = value;
                        OnPropertyChanged("Report_habitual");
                    }
                }
            }
            private string _report_habitual;
            [DataMember()]
            public string Serie_sage
            {
                get
                {
                    return _serie_sage;
                }
                set
                {
                    if (_serie_sage != value)
                    {
                        _serie_sage = value;
                        OnPropertyChanged("Serie_sage");
                    }
                }
            }
            private string _serie_sage;
            [DataMember()]
            public string Canal_sage
            {
                get
                {
                    return _canal_sage;
                }
                set
                {
                    if (_canal_sage != value)
                    {
                        _canal_sage = value;
                        OnPropertyChanged("Canal_sage");
                    }
                }
            }
            private string _canal_sage;
            /// <summary>
            /// Same three-state rule as the other nullable flags; only a real change of value marks
            /// the record Modified.
            /// </summary>
            [DataMember()]
            public Nullable<bool> Num_fac_igual_num_alb
            {
                get
                {
                    return _num_fac_igual_num_alb;
                }
                set
                {
                    if (_num_fac_igual_num_alb != value)
                    {
                        _num_fac_igual_num_alb = value;
                        OnPropertyChanged("Num_fac_igual_num_alb");
                    }
                }
            }
            private Nullable<bool> _num_fac_igual_num_alb;
            /// <summary>
            /// Foreign key paired with the Empresa reference; the two are kept consistent from both
            /// directions.
            /// </summary>
            [DataMember()]
            public Nullable<int> Fk_empresa_habitual
            {
                get
                {
                    return _fk_empresa_habitual;
                }
                set
                {
                    if (_fk_empresa_habitual != value)
                    {
                        // The old key is handed to the tracker before the field is overwritten,
                        // since afterwards the previous value is gone.
                        ChangeTracker.RecordOriginalValue("Fk_empresa_habitual", _fk_empresa_habitual);
                        // During deserialization the reference and key arrive independently, so no
                        // cross-checking is done until the graph is complete.
                        if (!IsDeserializing)
                        {
                            // If the loaded Empresa has a different Codigo than the new key, the
                            // reference is dropped so key and reference never disagree; a matching
                            // Codigo keeps the reference.
                            if (Empresa != null && Empresa.Codigo != value)
                            {
                                // Clearing Empresa runs FixupEmpresa, which sets this key to null
                                // re-entrantly before the outer assignment below writes the
                                // requested value; e.g. key 3 with Empresa Codigo 3, set to 7:
                                // Empresa becomes null, the key passes through null, then ends as
                                // 7.
                                Empresa = null;
                            }
                        }
                        _fk_empresa_habitual = value;
                        OnPropertyChanged("Fk_empresa_habitual");
                    }
                }
            }
            private Nullable<int> _fk_empresa_habitual;
            [DataMember()]
            public string Serie_icg
            {
                get
                {
                    return _serie_icg;
                }
                set
                {
                    if (_serie_icg != value)
                    {
                        _serie_icg = value;
                        OnPropertyChanged("Serie_icg");
                    }
                }
            }
            private string _serie_icg;
            /// <summary>
            /// Foreign key paired with the Centro reference, handled exactly like
            /// Fk_empresa_habitual.
            /// </summary>
            [DataMember()]
            public Nullable<int> Fk_centro
            {
                get
                {
                    return _fk_centro;
                }
                set
                {
                    if (_fk_centro != value)
                    {
                        ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                        if (!IsDeserializing)
                        {
                            // A Centro whose Codigo no longer matches the new key is detached;
                            // clearing it re-enters this setter through FixupCentro with null
                            // before the requested value is stored.
                            if (Centro != null && Centro.Codigo != value)
                            {
                                Centro = null;
                            }
                        }
                        _fk_centro = value;
                        OnPropertyChanged("Fk_centro");
                    }
                }
            }
            private Nullable<int> _fk_centro;
    
            /// <summary>
            /// XmlIgnore keeps this graph link out of XmlSerializer output, while DataMember still
            /// includes it for the DataContractSerializer.
            /// </summary>
            [DataMember()]
            [XmlIgnore]
            public TrackableCollection<Series_pedidos_venta> Series_pedidos_venta
            {
                get
                {
                    // Created on first read with the fixup handler attached, so the getter never
                    // returns null and every later Add or Remove passes through
                    // FixupSeries_pedidos_venta.
                    if (_series_pedidos_venta == null)
                    {
                        _series_pedidos_venta = new TrackableCollection<Series_pedidos_venta>();
                        _series_pedidos_venta.CollectionChanged += FixupSeries_pedidos_venta;
                    }
                    return _series_pedidos_venta;
                }
                set
                {
                    if (!ReferenceEquals(_series_pedidos_venta, value))
                    {
                        // Swapping the whole collection is refused while tracking is on, because
                        // the tracker could not see which items came and went.
                        if (ChangeTracker.ChangeTrackingEnabled)
                        {
                            throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                        }
                        if (_series_pedidos_venta != null)
                        {
                            // The handler is moved from the old collection to the new one so only
                            // the current collection drives fixups; items already in the new
                            // collection are not fixed up, since the handler only reacts to later
                            // changes.
                            _series_pedidos_venta.CollectionChanged -= FixupSeries_pedidos_venta;
                        }
                        _series_pedidos_venta = value;
                        if (_series_pedidos_venta != null)
                        {
                            _series_pedidos_venta.CollectionChanged += FixupSeries_pedidos_venta;
                        }
                        // Replacing a collection raises PropertyChanged without marking the record
                        // Modified.
                        OnNavigationPropertyChanged("Series_pedidos_venta");
                    }
                }
            }
            private TrackableCollection<Series_pedidos_venta> _series_pedidos_venta;
    
            /// <summary>
            /// Besides the fixup handler, every item in this collection has its HandleCascadeDelete
            /// subscribed to this record's ObjectStateChanging event, so state changes here reach
            /// each item.
            /// </summary>
            [DataMember()]
            [XmlIgnore]
            public TrackableCollection<Alb_venta> Alb_venta
            {
                get
                {
                    if (_alb_venta == null)
                    {
                        _alb_venta = new TrackableCollection<Alb_venta>();
                        _alb_venta.CollectionChanged += FixupAlb_venta;
                    }
                    return _alb_venta;
                }
                set
                {
                    if (!ReferenceEquals(_alb_venta, value))
                    {
                        if (ChangeTracker.ChangeTrackingEnabled)
                        {
                            throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                        }
                        if (_alb_venta != null)
                        {
                            _alb_venta.CollectionChanged -= FixupAlb_venta;
                            // Each outgoing item is unsubscribed from this record's state events
                            // before the collection is replaced.
                            foreach (Alb_venta item in _alb_venta)
                            {
                                ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                            }
                        }
                        _alb_venta = value;
                        if (_alb_venta != null)
                        {
                            _alb_venta.CollectionChanged += FixupAlb_venta;
                            // Items already in the new collection are subscribed here, since no
                            // CollectionChanged event will announce them.
                            foreach (Alb_venta item in _alb_venta)
                            {
                                ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                            }
                        }
                        OnNavigationPropertyChanged("Alb_venta");
                    }
                }
            }
            private TrackableCollection<Alb_venta> _alb_venta;
    
            /// <summary>
            /// First of three Parametro collections; each uses its own back-reference on Parametro,
            /// and this one pairs with Parametro.Series_albaranes_venta.
            /// </summary>
            [DataMember()]
            [XmlIgnore]
            public TrackableCollection<Parametro> Parametros
            {
                get
                {
                    if (_parametros == null)
                    {
                        _parametros = new TrackableCollection<Parametro>();
                        _parametros.CollectionChanged += FixupParametros;
                    }
                    return _parametros;
                }
                set
                {
                    if (!ReferenceEquals(_parametros, value))
                    {
                        if (ChangeTracker.ChangeTrackingEnabled)
                        {
                            throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                        }
                        if (_parametros != null)
                        {
                            _parametros.CollectionChanged -= FixupParametros;
                        }
                        _parametros = value;
                        if (_parametros != null)
                        {
                            _parametros.CollectionChanged += FixupParametros;
                        }
                        OnNavigationPropertyChanged("Parametros");
                    }
                }
            }
            private TrackableCollection<Parametro> _parametros;
    
            /// <summary>
            /// Second Parametro collection, paired with Parametro.Series_albaranes_venta1, so one
            /// Parametro can relate to this record through any of the three links independently.
            /// </summary>
            [DataMember()]
            [XmlIgnore]
            public TrackableCollection<Parametro> Parametros1
            {
                get
                {
                    if (_parametros1 == null)
                    {
                        _parametros1 = new TrackableCollection<Parametro>();
                        _parametros1.CollectionChanged += FixupParametros1;
                    }
                    return _parametros1;
                }
                set
                {
                    if (!ReferenceEquals(_parametros1, value))
                    {
                        if (ChangeTracker.ChangeTrackingEnabled)
                        {
                            throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                        }
                        if (_parametros1 != null)
                        {
                            _parametros1.CollectionChanged -= FixupParametros1;
                        }
                        _parametros1 = value;
                        if (_parametros1 != null)
                        {
                            _parametros1.CollectionChanged += FixupParametros1;
                        }
                        OnNavigationPropertyChanged("Parametros1");
                    }
                }
            }
            private TrackableCollection<Parametro> _parametros1;
    
            /// <summary>
            /// Third Parametro collection, paired with Parametro.Series_albaranes_venta2.
            /// </summary>
            [DataMember()]
            [XmlIgnore]
            public TrackableCollection<Parametro> Parametros2
            {
                get
                {
                    if (_parametros2 == null)
                    {
                        _parametros2 = new TrackableCollection<Parametro>();
                        _parametros2.CollectionChanged += FixupParametros2;
                    }
                    return _parametros2;
                }
                set
                {
                    if (!ReferenceEquals(_parametros2, value))
                    {
                        if (ChangeTracker.ChangeTrackingEnabled)
                        {
                            throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                        }
                        if (_parametros2 != null)
                        {
                            _parametros2.CollectionChanged -= FixupParametros2;
                        }
                        _parametros2 = value;
                        if (_parametros2 != null)
                        {
                            _parametros2.CollectionChanged += FixupParametros2;
                        }
                        OnNavigationPropertyChanged("Parametros2");
                    }
                }
            }
            private TrackableCollection<Parametro> _parametros2;
    
            /// <summary>
            /// Collection of Centro items linked through Centro.Series_albaranes_venta; this
            /// relation is separate from the single Centro reference below, which uses
            /// Centro.Series_albaranes_venta1.
            /// </summary>
            [DataMember()]
            [XmlIgnore]
            public TrackableCollection<Centro> Centros
            {
                get
                {
                    if (_centros == null)
                    {
                        _centros = new TrackableCollection<Centro>();
                        _centros.CollectionChanged += FixupCentros;
                    }
                    return _centros;
                }
                set
                {
                    if (!ReferenceEquals(_centros, value))
                    {
                        if (ChangeTracker.ChangeTrackingEnabled)
                        {
                            throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                        }
                        if (_centros != null)
                        {
                            _centros.CollectionChanged -= FixupCentros;
                        }
                        _centros = value;
                        if (_centros != null)
                        {
                            _centros.CollectionChanged += FixupCentros;
                        }
                        OnNavigationPropertyChanged("Centros");
                    }
                }
            }
            private TrackableCollection<Centro> _centros;
    
            /// <summary>
            /// Single reference whose setter never throws under tracking, unlike the collection
            /// setters.
            /// </summary>
            [DataMember()]
            [XmlIgnore]
            public Empresa Empresa
            {
                get
                {
                    return _empresa;
                }
                set
                {
                    // ReferenceEquals means assigning the same instance again triggers no fixup
                    // and no event.
                    if (!ReferenceEquals(_empresa, value))
                    {
                        var previousValue = _empresa;
                        // The field is written before FixupEmpresa runs because the fixup reads
                        // Empresa to find the new side and receives only the previous object as
                        // argument.
                        _empresa = value;
                        FixupEmpresa(previousValue);
                        OnNavigationPropertyChanged("Empresa");
                    }
                }
            }
            private Empresa _empresa;
    
            /// <summary>
            /// Collection of Formas_de_pago items, each linked back through
            /// Formas_de_pago.Series_albaranes_venta.
            /// </summary>
            [DataMember()]
            [XmlIgnore]
            public TrackableCollection<Formas_de_pago> Formas_de_pago
            {
                get
                {
                    if (_formas_de_pago == null)
                    {
                        _formas_de_pago = new TrackableCollection<Formas_de_pago>();
                        _formas_de_pago.CollectionChanged += FixupFormas_de_pago;
                    }
                    return _formas_de_pago;
                }
                set
                {
                    if (!ReferenceEquals(_formas_de_pago, value))
                    {
                        if (ChangeTracker.ChangeTrackingEnabled)
                        {
                            throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                        }
                        if (_formas_de_pago != null)
                        {
                            _formas_de_pago.CollectionChanged -= FixupFormas_de_pago;
                        }
                        _formas_de_pago = value;
                        if (_formas_de_pago != null)
                        {
                            _formas_de_pago.CollectionChanged += FixupFormas_de_pago;
                        }
                        OnNavigationPropertyChanged("Formas_de_pago");
                    }
                }
            }
            private TrackableCollection<Formas_de_pago> _formas_de_pago;
    
            /// <summary>
            /// Collection of Persona items, each linked back through
            /// Persona.Series_albaranes_venta.
            /// </summary>
            [DataMember()]
            [XmlIgnore]
            public TrackableCollection<Persona> Personas
            {
                get
                {
                    if (_personas == null)
                    {
                        _personas = new TrackableCollection<Persona>();
                        _personas.CollectionChanged += FixupPersonas;
                    }
                    return _personas;
                }
                set
                {
                    if (!ReferenceEquals(_personas, value))
                    {
                        if (ChangeTracker.ChangeTrackingEnabled)
                        {
                            throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                        }
                        if (_personas != null)
                        {
                            _personas.CollectionChanged -= FixupPersonas;
                        }
                        _personas = value;
                        if (_personas != null)
                        {
                            _personas.CollectionChanged += FixupPersonas;
                        }
                        OnNavigationPropertyChanged("Personas");
                    }
                }
            }
            private TrackableCollection<Persona> _personas;
    
            /// <summary>
            /// Single reference paired with Fk_centro; set and fixed up the same way as Empresa.
            /// </summary>
            [DataMember()]
            [XmlIgnore]
            public Centro Centro
            {
                get
                {
                    return _centro;
                }
                set
                {
                    if (!ReferenceEquals(_centro, value))
                    {
                        var previousValue = _centro;
                        _centro = value;
                        FixupCentro(previousValue);
                        OnNavigationPropertyChanged("Centro");
                    }
                }
            }
            private Centro _centro;

        /// <summary>
        /// Central path for scalar changes: updates tracker state, notifies listeners, then clears
        /// PuedeCerrar.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Unchanged becomes Modified, while Added and Deleted are kept so a new record is
            // still inserted and a deleted one still removed; this runs whether or not
            // ChangeTrackingEnabled is set.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            // Forzar a presentar cierre menú
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Navigation changes only notify: the record's state and PuedeCerrar stay as they are,
        /// since the relation change is logged by the Fixup methods instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Implemented explicitly, so subscribers must go through an INotifyPropertyChanged
        /// reference; the private backing event is what the notify methods raise.
        /// </summary>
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
        private event PropertyChangedEventHandler _propertyChanged;
        #region ChangeTracking
    
        #region ObjectWithChangeTracker Members
        /// <summary>
        /// Serialized with the record so its state and logged changes survive a round trip between
        /// tiers.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first access, so even a read of ChangeTracker.State from a setter
                // allocates a tracker and hooks HandleObjectStateChanging.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The deletion handler is moved from the old tracker to the new one so only the
                // current tracker can trigger ClearNavigationProperties.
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
        private ObjectChangeTracker _changeTracker;
        #endregion
      
        /// <summary>
        /// Reacts to this record's own state changes; only a move to Deleted has an effect.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // Detaching every relation on delete runs the fixups, which null the
                // back-references on related items and, for Alb_venta under tracking, mark those
                // items deleted too.
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True between the OnDeserializing and OnDeserialized callbacks; while set, every Fixup
        /// method and the key-to-reference checks in the foreign key setters are skipped.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// OnDeserializing. This method is automatically called by the DataContractSerializer before the object is deserialized.
        /// </summary>
        /// <param name="context">DataContract serialization context</param>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
       
        /// <summary>
        /// Runs after the serializer has filled every member of this record.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared before tracking is switched on, so later edits run full fixups
            // and are logged against a tracker already enabled.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Clears every collection and nulls both references; setting Empresa and Centro to null
        /// runs their fixups, which remove this record from the related object's inverse collection
        /// and null the foreign keys, and whatever removal notifications the collections raise
        /// reach the collection Fixup handlers.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Series_pedidos_venta.Clear();
            Alb_venta.Clear();
            Parametros.Clear();
            Parametros1.Clear();
            Parametros2.Clear();
            Centros.Clear();
            Empresa = null;
            Formas_de_pago.Clear();
            Personas.Clear();
            Centro = null;
        }

        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// Keeps both ends of the Empresa relation and the foreign key in step after the reference
        /// has changed; skipKeys lets a caller clear the reference while leaving
        /// Fk_empresa_habitual untouched.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue, bool skipKeys=false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check keeps the removal from running when the previous Empresa no
            // longer lists this record.
            if (previousValue != null && previousValue.Series_albaranes_venta.Contains(this))
            {
                previousValue.Series_albaranes_venta.Remove(this);
            }
    
            if (Empresa != null)
            {
                // Adding to the inverse collection first, then copying Codigo into the key, means
                // the Fk_empresa_habitual setter sees a matching Codigo and leaves the reference
                // in place.
                Empresa.Series_albaranes_venta.Add(this);
                Fk_empresa_habitual = (Int32)Empresa.Codigo;
            }
            else if (!skipKeys)
            {
                // With no Empresa and skipKeys false the key is cleared too, so a null reference
                // never leaves a dangling key.
                Fk_empresa_habitual = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // When the stored original equals the reference just set, the change has been
                // undone and the entry is dropped; otherwise the previous reference is recorded as
                // the original. Example: original A, set B, set A again leaves no entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Empresa")
                    && ((Empresa)ChangeTracker.OriginalValues["Empresa"]) == Empresa)
                {
                    ChangeTracker.OriginalValues.Remove("Empresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Empresa", previousValue);
                }
                // A newly attached Empresa that is not tracking yet is started, so edits on it are
                // logged as well.
                if (Empresa != null && !Empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Empresa.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupEmpresa, but this record is placed in Centro.Series_albaranes_venta1
        /// and the key written is Fk_centro.
        /// </summary>
        private void FixupCentro(Centro previousValue, bool skipKeys=false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Series_albaranes_venta1.Contains(this))
            {
                previousValue.Series_albaranes_venta1.Remove(this);
            }
    
            if (Centro != null)
            {
                Centro.Series_albaranes_venta1.Add(this);
                // The key is taken from the attached Centro's Codigo, so Fk_centro follows the
                // reference rather than the other way round.
                Fk_centro = (Int32)Centro.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_centro = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Drops the logged original when the reference returns to it, else records the
                // previous Centro as the original.
                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                    && ((Centro)ChangeTracker.OriginalValues["Centro"]) == Centro)
                {
                    ChangeTracker.OriginalValues.Remove("Centro");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centro", previousValue);
                }
                if (Centro != null && !Centro.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centro.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles Add and Remove on Series_pedidos_venta; a Replace delivers both NewItems and
        /// OldItems and runs both branches.
        /// </summary>
        private void FixupSeries_pedidos_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Series_pedidos_venta item in e.NewItems)
                {
                    // Pointing the item back at this record keeps the item's own reference in step
                    // with the collection that now holds it.
                    item.Series_albaranes_venta = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The item is started before its addition is logged, so later edits on it
                        // are tracked from this point.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Series_pedidos_venta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Series_pedidos_venta item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here; an item already
                    // moved to another record keeps its new owner.
                    if (ReferenceEquals(item.Series_albaranes_venta, this))
                    {
                        item.Series_albaranes_venta = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Series_pedidos_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Like the other collection fixups, but removal from Alb_venta also deletes the item and
        /// item subscriptions to this record's state events are kept in step.
        /// </summary>
        private void FixupAlb_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_venta item in e.NewItems)
                {
                    item.Series_albaranes_venta = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta", item);
                    }
                    // Subscribed whether or not tracking is enabled, so the item hears this
                    // record's state changes from the moment it joins.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_albaranes_venta, this))
                    {
                        item.Series_albaranes_venta = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta", item);
                        // Under tracking, a removed item is marked deleted unless it is still
                        // Added; an Added item is only dropped from the collection.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    // The item stops listening to this record's state events once it leaves the
                    // collection.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Same add and remove handling as FixupSeries_pedidos_venta, using
        /// Parametro.Series_albaranes_venta and the log key "Parametros", which has to match the
        /// property name.
        /// </summary>
        private void FixupParametros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Series_albaranes_venta = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_albaranes_venta, this))
                    {
                        item.Series_albaranes_venta = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles the second Parametro collection; only Series_albaranes_venta1 on each item is
        /// set or cleared, leaving the item's other two links untouched.
        /// </summary>
        private void FixupParametros1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Series_albaranes_venta1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    // The ReferenceEquals guard checks the same link that was set on add, so
                    // removal from Parametros1 never clears a Parametros or Parametros2 link.
                    if (ReferenceEquals(item.Series_albaranes_venta1, this))
                    {
                        item.Series_albaranes_venta1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles the third Parametro collection through Series_albaranes_venta2 and logs under
        /// "Parametros2".
        /// </summary>
        private void FixupParametros2(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Series_albaranes_venta2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros2", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_albaranes_venta2, this))
                    {
                        item.Series_albaranes_venta2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros2", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles the Centros collection through Centro.Series_albaranes_venta, a link distinct
        /// from the Series_albaranes_venta1 list that FixupCentro maintains for the single Centro
        /// reference.
        /// </summary>
        private void FixupCentros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Centro item in e.NewItems)
                {
                    item.Series_albaranes_venta = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Centros", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Centro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_albaranes_venta, this))
                    {
                        item.Series_albaranes_venta = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Centros", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Formas_de_pago additions and removals the same way, logging under
        /// "Formas_de_pago".
        /// </summary>
        private void FixupFormas_de_pago(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Formas_de_pago item in e.NewItems)
                {
                    item.Series_albaranes_venta = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Formas_de_pago", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Formas_de_pago item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_albaranes_venta, this))
                    {
                        item.Series_albaranes_venta = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Formas_de_pago", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Personas additions and removals; removed items lose their back-reference only
        /// while it still points at this record.
        /// </summary>
        private void FixupPersonas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Persona item in e.NewItems)
                {
                    item.Series_albaranes_venta = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_albaranes_venta, this))
                    {
                        item.Series_albaranes_venta = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas", item);
                    }
                }
            }
        }

        #endregion

    }

}
