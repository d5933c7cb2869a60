/*
 * Holds one stock movement row as a change-tracked, serializable data object. Each data property
 * keeps its value in a private field and, only when the value really changes, calls
 * OnPropertyChanged. That method marks the lazily created ObjectChangeTracker as Modified unless
 * the object is Added or Deleted, raises PropertyChanged and sets PuedeCerrar to false. IsVenta,
 * EsEntrada and EsSalida are computed on every read from Cantidad and E_S_N. Once deserialization
 * ends, tracking is switched on, and from then on Id can change only while the object is in the
 * Added state.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes the data contract serializer write each instance once and refer
    /// back to it, so shared references and cycles survive a round trip.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class V_Movimientos: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        private bool _isventa;
        /// <summary>
        /// Computed on every read and not kept as stored state.
        /// </summary>
        public bool IsVenta
        {
            // A null Cantidad counts as zero, so it is not a sale. For example, Cantidad -3 gives
            // true, while 0, 5 or null give false.
            get { return this.Cantidad.GetValueOrDefault() < 0; }
            set
            {
                this._isventa = value;
            }
        }

        private bool _esEntrada;
        public bool EsEntrada
        {
            // This is an exact, case-sensitive string match. A null or lower-case "e" gives false,
            // and so does any other value of E_S_N.
            get { return this.E_S_N == "E"; }
            set
            {
                this._esEntrada = value;
            }
        }

        private bool _esSalida;
        public bool EsSalida
        {
            // Only the exact value "S" counts. A movement with any other E_S_N value, or with
            // none, is neither an entry nor an exit by these two flags.
            get { return this.E_S_N == "S"; }
            set
            {
                this._esSalida = value;
            }
        }

        /// <summary>
        /// Starts as true and turns false after the first real change to any property that routes
        /// through OnPropertyChanged. It has no DataMember, so serialization does not carry it.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }

        /// <summary>
        /// This is the object's key. Unlike the other data properties, its setter guards against
        /// changes while the object is tracked.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                // Assigning the value it already has returns at once, so it never throws and never
                // marks the object Modified.
                if (_id != value)
                {
                    // The change is refused only when both conditions hold. Before deserialization
                    // finishes, tracking is not switched on by this class, so the key can still be
                    // set. While the state is Added, the key may be changed freely.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        /// <summary>
        /// Every data property from here on follows the same pattern: compare with the stored
        /// value, store it, then notify. For Nullable values, the lifted != treats null and null as
        /// equal, so assigning null twice notifies only once.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_hora
        {
            get { return _fecha_hora; }
            set
            {
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hora;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_hora_real
        {
            get { return _fecha_hora_real; }
            set
            {
                if (_fecha_hora_real != value)
                {
                    _fecha_hora_real = value;
                    OnPropertyChanged("Fecha_hora_real");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hora_real;
    
        /// <summary>
        /// The property names are used as given, including their non-ASCII letters. The string
        /// passed to OnPropertyChanged must match each name exactly, or bound listeners will not
        /// refresh.
        /// </summary>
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
        private Nullable<int> _fk_campaña;
    
        [DataMember]
        public Nullable<System.Guid> Fk_op_cierre
        {
            get { return _fk_op_cierre; }
            set
            {
                if (_fk_op_cierre != value)
                {
                    _fk_op_cierre = value;
                    OnPropertyChanged("Fk_op_cierre");
                }
            }
        }
        private Nullable<System.Guid> _fk_op_cierre;
    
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
        public Nullable<short> Fk_pais
        {
            get { return _fk_pais; }
            set
            {
                if (_fk_pais != value)
                {
                    _fk_pais = value;
                    OnPropertyChanged("Fk_pais");
                }
            }
        }
        private Nullable<short> _fk_pais;
    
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
        /// String properties compare by value, so assigning an equal string built elsewhere does
        /// not count as a change.
        /// </summary>
        [DataMember]
        public string SerieTipoDoc
        {
            get { return _serieTipoDoc; }
            set
            {
                if (_serieTipoDoc != value)
                {
                    _serieTipoDoc = value;
                    OnPropertyChanged("SerieTipoDoc");
                }
            }
        }
        private string _serieTipoDoc;
    
        [DataMember]
        public string Serie_tipo_mov
        {
            get { return _serie_tipo_mov; }
            set
            {
                if (_serie_tipo_mov != value)
                {
                    _serie_tipo_mov = value;
                    OnPropertyChanged("Serie_tipo_mov");
                }
            }
        }
        private string _serie_tipo_mov;
    
        [DataMember]
        public Nullable<long> Num_movimiento
        {
            get { return _num_movimiento; }
            set
            {
                if (_num_movimiento != value)
                {
                    _num_movimiento = value;
                    OnPropertyChanged("Num_movimiento");
                }
            }
        }
        private Nullable<long> _num_movimiento;
    
        [DataMember]
        public Nullable<int> Linea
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
        private Nullable<int> _linea;
    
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
        public string Articulo_descripcion
        {
            get { return _articulo_descripcion; }
            set
            {
                if (_articulo_descripcion != value)
                {
                    _articulo_descripcion = value;
                    OnPropertyChanged("Articulo_descripcion");
                }
            }
        }
        private string _articulo_descripcion;

        [DataMember]
        public Nullable<decimal> Precio_coste_articulo
        {
            get { return _precio_coste_articulo; }
            set
            {
                if (_precio_coste_articulo != value)
                {
                    _precio_coste_articulo = value;
                    OnPropertyChanged("Precio_coste_articulo");
                }
            }
        }
        private Nullable<decimal> _precio_coste_articulo;

        [DataMember]
        public Nullable<decimal> Precio
        {
            get { return _precio; }
            set
            {
                if (_precio != value)
                {
                    _precio = value;
                    OnPropertyChanged("Precio");
                }
            }
        }
        private Nullable<decimal> _precio;

        [DataMember]
        public Nullable<decimal> Precio_coste_lote
        {
            get { return _precio_coste_lote; }
            set
            {
                if (_precio_coste_lote != value)
                {
                    _precio_coste_lote = value;
                    OnPropertyChanged("Precio_coste_lote");
                }
            }
        }
        private Nullable<decimal> _precio_coste_lote;
    
        /// <summary>
        /// Besides its own notification, this value drives IsVenta. Listeners are not told that
        /// IsVenta changed, because no notification is raised for it.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad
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
        private Nullable<decimal> _cantidad;

        [DataMember]
        public Nullable<decimal> Importe_base
        {
            get { return _importe_base; }
            set
            {
                if (_importe_base != value)
                {
                    _importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        }
        private Nullable<decimal> _importe_base;
    
        /// <summary>
        /// A plain bool, so it is false until set, unlike the nullable flags further down.
        /// </summary>
        [DataMember]
        public bool No_inventariable
        {
            get { return _no_inventariable; }
            set
            {
                if (_no_inventariable != value)
                {
                    _no_inventariable = value;
                    OnPropertyChanged("No_inventariable");
                }
            }
        }
        private bool _no_inventariable;
    
        [DataMember]
        public Nullable<decimal> Pmp
        {
            get { return _pmp; }
            set
            {
                if (_pmp != value)
                {
                    _pmp = value;
                    OnPropertyChanged("Pmp");
                }
            }
        }
        private Nullable<decimal> _pmp;
    
        [DataMember]
        public Nullable<decimal> Pmp_lote
        {
            get { return _pmp_lote; }
            set
            {
                if (_pmp_lote != value)
                {
                    _pmp_lote = value;
                    OnPropertyChanged("Pmp_lote");
                }
            }
        }
        private Nullable<decimal> _pmp_lote;
    
        [DataMember]
        public string Codigo_persona
        {
            get { return _codigo_persona; }
            set
            {
                if (_codigo_persona != value)
                {
                    _codigo_persona = value;
                    OnPropertyChanged("Codigo_persona");
                }
            }
        }
        private string _codigo_persona;
    
        /// <summary>
        /// A plain int, so it defaults to 0 and can never be null, unlike most numeric columns
        /// here.
        /// </summary>
        [DataMember]
        public int Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int _fk_centro;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_consolidacion_inventario
        {
            get { return _fecha_consolidacion_inventario; }
            set
            {
                if (_fecha_consolidacion_inventario != value)
                {
                    _fecha_consolidacion_inventario = value;
                    OnPropertyChanged("Fecha_consolidacion_inventario");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_consolidacion_inventario;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_cierre_inv
        {
            get { return _fecha_cierre_inv; }
            set
            {
                if (_fecha_cierre_inv != value)
                {
                    _fecha_cierre_inv = value;
                    OnPropertyChanged("Fecha_cierre_inv");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_cierre_inv;
    
        [DataMember]
        public string SerieTipoDocDesc
        {
            get { return _serieTipoDocDesc; }
            set
            {
                if (_serieTipoDocDesc != value)
                {
                    _serieTipoDocDesc = value;
                    OnPropertyChanged("SerieTipoDocDesc");
                }
            }
        }
        private string _serieTipoDocDesc;
    
        [DataMember]
        public Nullable<long> Num_eti_desde
        {
            get { return _num_eti_desde; }
            set
            {
                if (_num_eti_desde != value)
                {
                    _num_eti_desde = value;
                    OnPropertyChanged("Num_eti_desde");
                }
            }
        }
        private Nullable<long> _num_eti_desde;
    
        [DataMember]
        public Nullable<long> Num_eti_hasta
        {
            get { return _num_eti_hasta; }
            set
            {
                if (_num_eti_hasta != value)
                {
                    _num_eti_hasta = value;
                    OnPropertyChanged("Num_eti_hasta");
                }
            }
        }
        private Nullable<long> _num_eti_hasta;
    
        /// <summary>
        /// Read by EsEntrada and EsSalida. Changing it notifies only "E_S_N" and not the two
        /// derived flags.
        /// </summary>
        [DataMember]
        public string E_S_N
        {
            get { return _e_S_N; }
            set
            {
                if (_e_S_N != value)
                {
                    _e_S_N = value;
                    OnPropertyChanged("E_S_N");
                }
            }
        }
        private string _e_S_N;
    
        [DataMember]
        public string Lote_etiqueta
        {
            get { return _lote_etiqueta; }
            set
            {
                if (_lote_etiqueta != value)
                {
                    _lote_etiqueta = value;
                    OnPropertyChanged("Lote_etiqueta");
                }
            }
        }
        private string _lote_etiqueta;
    
        [DataMember]
        public Nullable<int> Añada
        {
            get { return _añada; }
            set
            {
                if (_añada != value)
                {
                    _añada = value;
                    OnPropertyChanged("Añada");
                }
            }
        }
        private Nullable<int> _añada;
    
        [DataMember]
        public string Codigo_proveedor_lote
        {
            get { return _codigo_proveedor_lote; }
            set
            {
                if (_codigo_proveedor_lote != value)
                {
                    _codigo_proveedor_lote = value;
                    OnPropertyChanged("Codigo_proveedor_lote");
                }
            }
        }
        private string _codigo_proveedor_lote;
    
        [DataMember]
        public string CodigoArticuloFabricado
        {
            get { return _codigoArticuloFabricado; }
            set
            {
                if (_codigoArticuloFabricado != value)
                {
                    _codigoArticuloFabricado = value;
                    OnPropertyChanged("CodigoArticuloFabricado");
                }
            }
        }
        private string _codigoArticuloFabricado;
    
        [DataMember]
        public string DescArticuloFabricado
        {
            get { return _descArticuloFabricado; }
            set
            {
                if (_descArticuloFabricado != value)
                {
                    _descArticuloFabricado = value;
                    OnPropertyChanged("DescArticuloFabricado");
                }
            }
        }
        private string _descArticuloFabricado;
    
        /// <summary>
        /// Stored as a string and not as a DateTime, so it is compared by text like the other
        /// string properties.
        /// </summary>
        [DataMember]
        public string FechaMaxId
        {
            get { return _fechaMaxId; }
            set
            {
                if (_fechaMaxId != value)
                {
                    _fechaMaxId = value;
                    OnPropertyChanged("FechaMaxId");
                }
            }
        }
        private string _fechaMaxId;
    
        [DataMember]
        public Nullable<decimal> Kilos
        {
            get { return _kilos; }
            set
            {
                if (_kilos != value)
                {
                    _kilos = value;
                    OnPropertyChanged("Kilos");
                }
            }
        }
        private Nullable<decimal> _kilos;
    
        [DataMember]
        public Nullable<decimal> Litros
        {
            get { return _litros; }
            set
            {
                if (_litros != value)
                {
                    _litros = value;
                    OnPropertyChanged("Litros");
                }
            }
        }
        private Nullable<decimal> _litros;
    
        /// <summary>
        /// Nullable bool, so three states are kept: true, false and unset.
        /// </summary>
        [DataMember]
        public Nullable<bool> Articulo_deposito
        {
            get { return _articulo_deposito; }
            set
            {
                if (_articulo_deposito != value)
                {
                    _articulo_deposito = value;
                    OnPropertyChanged("Articulo_deposito");
                }
            }
        }
        private Nullable<bool> _articulo_deposito;
    
        [DataMember]
        public string Desc_tipo_articulo
        {
            get { return _desc_tipo_articulo; }
            set
            {
                if (_desc_tipo_articulo != value)
                {
                    _desc_tipo_articulo = value;
                    OnPropertyChanged("Desc_tipo_articulo");
                }
            }
        }
        private string _desc_tipo_articulo;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_modificacion
        {
            get { return _fecha_modificacion; }
            set
            {
                if (_fecha_modificacion != value)
                {
                    _fecha_modificacion = value;
                    OnPropertyChanged("Fecha_modificacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_modificacion;
    
        [DataMember]
        public Nullable<bool> Forzar_precio
        {
            get { return _forzar_precio; }
            set
            {
                if (_forzar_precio != value)
                {
                    _forzar_precio = value;
                    OnPropertyChanged("Forzar_precio");
                }
            }
        }
        private Nullable<bool> _forzar_precio;
    
        [DataMember]
        public string Art_desc_linea
        {
            get { return _art_desc_linea; }
            set
            {
                if (_art_desc_linea != value)
                {
                    _art_desc_linea = value;
                    OnPropertyChanged("Art_desc_linea");
                }
            }
        }
        private string _art_desc_linea;

        #endregion

        #region Methods

        /// <summary>
        /// Called by every data property setter after it stores a new value, so each real change
        /// goes through here exactly once.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // An Added object stays Added and a Deleted one stays Deleted. Any other state, such
            // as Unchanged, becomes Modified. Reading ChangeTracker here creates the tracker if
            // none exists yet.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The handler is read and then invoked. With no subscribers, no event is raised, but
            // the state change above and the flag below still happen.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            // This runs after the listeners are called, so a handler reading PuedeCerrar during
            // the event still sees its previous value.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Only raises the event. It leaves the tracker state and PuedeCerrar untouched, which sets
        /// it apart from OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
        #region ChangeTracking

        #region INotifyPropertyChanged Members

        /// <summary>
        /// The event is implemented explicitly, so subscribers must go through the
        /// INotifyPropertyChanged interface to attach. Both accessors forward to the private event
        /// below.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// The single backing event that both OnPropertyChanged and OnNavigationPropertyChanged
        /// invoke.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion
        /// <summary>
        /// Serialized by the data contract serializer but left out by XmlSerializer, so XML
        /// serialization drops the tracking state.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created lazily on first use and hooked to
                // HandleObjectStateChanging. This getter therefore never returns null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is detached from the old tracker first, so a replaced tracker no
                // longer calls into this object.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // Assigning null is allowed. The next read of the getter then builds a fresh
                // tracker and hooks it.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Runs before the tracker changes state. Only a move to Deleted causes any work.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // On deletion, navigation links are cleared so a deleted object does not keep pointing
            // at related objects.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. Only the callbacks
        /// below can set it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The serializer calls this before it fills any members of the instance.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// The serializer calls this after all members have been filled in.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on only here, so values loaded during deserialization are not
            // blocked by the key guard in Id.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Does nothing in this class. It is virtual so that derived types can clear their own
        /// navigation properties when the object is deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    }
}
