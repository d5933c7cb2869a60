/*
 * Carries V_PedidosVentaEstadoProduccion values as a serializable object that records its own
 * edits. Each setter stores a value only when it differs from the one held, then calls
 * OnPropertyChanged. That method moves the tracker to Modified unless the object is Added or
 * Deleted, raises PropertyChanged and clears PuedeCerrar from the companion partial file. Id alone
 * is a key: it cannot change while tracking is on and the object is not Added, whereas Serie and
 * Numero here are ordinary properties. The tracker is created on first access, clears navigation
 * properties on a move to Deleted, and is enabled when deserialization completes.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ComponentModel;
using System.Text.Json;

namespace CalreNix
{
    // V_PedidosVentaEstadoProduccion
    [Serializable]
    [DataContract(IsReference = true)]
    public partial class V_PedidosVentaEstadoProduccion : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// The int? comparison is lifted: null to 3 is a change and fires OnPropertyChanged, but
        /// null to null is not.
        /// </summary>
        [DataMember]
        public int? Fk_centro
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
        private int? _fk_centro;
    
        /// <summary>
        /// String comparison is ordinal and case-sensitive, so changing only the letter case still
        /// counts as a change and marks the object Modified.
        /// </summary>
        [DataMember]
        public string Desc_centro
        {
            get { return _desc_centro; }
            set
            {
                if (_desc_centro != value)
                {
                    _desc_centro = value;
                    OnPropertyChanged("Desc_centro");
                }
            }
        }
        private string _desc_centro;
    
        /// <summary>
        /// Unlike Serie in V_PedVentaEstados, this is not a key here: it can change in any tracker
        /// state and only marks the object Modified.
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
        private string _serie;
    
        /// <summary>
        /// An ordinary long with no key check. A fresh object holds 0, so assigning 0 first is a
        /// no-op that raises no event.
        /// </summary>
        [DataMember]
        public long Numero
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
        private long _numero;
    
        /// <summary>
        /// Nullable DateTime comparison is lifted and compares ticks only, so null to a date is a
        /// change, but two dates differing only in Kind are not.
        /// </summary>
        [DataMember]
        public DateTime? Fecha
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
        private DateTime? _fecha;
    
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
        private string _fk_articulo;
    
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
        public DateTime? Fecha_prevista_entrega
        {
            get { return _fecha_prevista_entrega; }
            set
            {
                if (_fecha_prevista_entrega != value)
                {
                    _fecha_prevista_entrega = value;
                    OnPropertyChanged("Fecha_prevista_entrega");
                }
            }
        }
        private DateTime? _fecha_prevista_entrega;
    
        /// <summary>
        /// Decimal != ignores scale: with 5.0 stored, assigning 5.00 is no change and keeps 5.0,
        /// while assigning 5.01 is stored and notified.
        /// </summary>
        [DataMember]
        public decimal? Cantidad_pedido
        {
            get { return _cantidad_pedido; }
            set
            {
                if (_cantidad_pedido != value)
                {
                    _cantidad_pedido = value;
                    OnPropertyChanged("Cantidad_pedido");
                }
            }
        }
        private decimal? _cantidad_pedido;
    
        [DataMember]
        public decimal? Cantidad_servida
        {
            get { return _cantidad_servida; }
            set
            {
                if (_cantidad_servida != value)
                {
                    _cantidad_servida = value;
                    OnPropertyChanged("Cantidad_servida");
                }
            }
        }
        private decimal? _cantidad_servida;
    
        [DataMember]
        public decimal? Cantidad_anulada
        {
            get { return _cantidad_anulada; }
            set
            {
                if (_cantidad_anulada != value)
                {
                    _cantidad_anulada = value;
                    OnPropertyChanged("Cantidad_anulada");
                }
            }
        }
        private decimal? _cantidad_anulada;
    
        [DataMember]
        public decimal? Cantidad_pendiente
        {
            get { return _cantidad_pendiente; }
            set
            {
                if (_cantidad_pendiente != value)
                {
                    _cantidad_pendiente = value;
                    OnPropertyChanged("Cantidad_pendiente");
                }
            }
        }
        private decimal? _cantidad_pendiente;
    
        [DataMember]
        public string Op_relacionada
        {
            get { return _op_relacionada; }
            set
            {
                if (_op_relacionada != value)
                {
                    _op_relacionada = value;
                    OnPropertyChanged("Op_relacionada");
                }
            }
        }
        private string _op_relacionada;
    
        /// <summary>
        /// Same lifted rule as Fk_centro: only a move between null and a number, or between two
        /// different numbers, reaches OnPropertyChanged.
        /// </summary>
        [DataMember]
        public int? Num_ops
        {
            get { return _num_ops; }
            set
            {
                if (_num_ops != value)
                {
                    _num_ops = value;
                    OnPropertyChanged("Num_ops");
                }
            }
        }
        private int? _num_ops;
    
        [DataMember]
        public decimal? Cantidad_op_propuesta
        {
            get { return _cantidad_op_propuesta; }
            set
            {
                if (_cantidad_op_propuesta != value)
                {
                    _cantidad_op_propuesta = value;
                    OnPropertyChanged("Cantidad_op_propuesta");
                }
            }
        }
        private decimal? _cantidad_op_propuesta;
    
        [DataMember]
        public decimal? Cantidad_producida
        {
            get { return _cantidad_producida; }
            set
            {
                if (_cantidad_producida != value)
                {
                    _cantidad_producida = value;
                    OnPropertyChanged("Cantidad_producida");
                }
            }
        }
        private decimal? _cantidad_producida;
    
        [DataMember]
        public decimal? Cantidad_pendiente_op
        {
            get { return _cantidad_pendiente_op; }
            set
            {
                if (_cantidad_pendiente_op != value)
                {
                    _cantidad_pendiente_op = value;
                    OnPropertyChanged("Cantidad_pendiente_op");
                }
            }
        }
        private decimal? _cantidad_pendiente_op;
    
        [DataMember]
        public DateTime? Fecha_inicio_op
        {
            get { return _fecha_inicio_op; }
            set
            {
                if (_fecha_inicio_op != value)
                {
                    _fecha_inicio_op = value;
                    OnPropertyChanged("Fecha_inicio_op");
                }
            }
        }
        private DateTime? _fecha_inicio_op;
    
        [DataMember]
        public DateTime? Fecha_fin_op
        {
            get { return _fecha_fin_op; }
            set
            {
                if (_fecha_fin_op != value)
                {
                    _fecha_fin_op = value;
                    OnPropertyChanged("Fecha_fin_op");
                }
            }
        }
        private DateTime? _fecha_fin_op;
    
        /// <summary>
        /// Setting null over a stored code, or the reverse, counts as a change; assigning an equal
        /// string again does nothing.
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
    
        /// <summary>
        /// The only key property here. It defaults to Guid.Empty, and assigning the value already
        /// held never reaches the key check, so that assignment cannot throw.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // The change is refused only when tracking is enabled and the state is not
                    // Added. For example, an Added object can take a new Id, while a tracked
                    // Unchanged or Modified one throws before the field is touched.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property '" + "Id" + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        [DataMember]
        public string Representante1
        {
            get { return _representante1; }
            set
            {
                if (_representante1 != value)
                {
                    _representante1 = value;
                    OnPropertyChanged("Representante1");
                }
            }
        }
        private string _representante1;
    
        [DataMember]
        public int? Fk_empresa
        {
            get { return _fk_empresa; }
            set
            {
                if (_fk_empresa != value)
                {
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        private int? _fk_empresa;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Shared tail of every primitive setter, reached only after a real change. The tracker
        /// state is updated first, subscribers are notified next, and PuedeCerrar is cleared last.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are, and any other state becomes Modified.
            // Reading ChangeTracker here creates the tracker if none exists yet.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                // Handlers run after the state change but before PuedeCerrar is cleared, so they
                // see Modified with PuedeCerrar still true; if a handler throws, the flag is not
                // cleared.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Any real change clears PuedeCerrar, and nothing in this class sets it back to true.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Notifies subscribers only, leaving the tracker state and PuedeCerrar untouched.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation: subscribers attach through an INotifyPropertyChanged reference,
        /// and their handlers are held in _propertyChanged, which both notify methods invoke.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// A data member, so the tracker and its state are serialized along with the entity.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]// XmlIgnore added to support DataContractSerializer with EntityObject - http://msdn.com/ff942235
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation, with the state handler hooked at the same time, means the getter
                // never returns null, even after null has been assigned.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // The old tracker is unhooked before the new one is stored and hooked, so only the
            // current tracker's state changes reach HandleObjectStateChanging.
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
    
        /// <summary>
        /// Only a transition to Deleted triggers ClearNavigationProperties; every other transition
        /// is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// True only while the serializer fills members, between OnDeserializingMethod and
        /// OnDeserializedMethod.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [global::System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
                
        /// <summary>
        /// Tracking is enabled only after every member has been read, so the Id key check applies
        /// from this point on.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Empty here, so a move to Deleted clears nothing on this class unless an override
        /// supplies the clearing.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    }
}
