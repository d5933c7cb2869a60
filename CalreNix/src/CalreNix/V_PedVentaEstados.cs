/*
 * Carries V_PedVentaEstados values as a serializable object that records its own edits. Each
 * property setter stores a value only when it differs from the current one, then calls
 * OnPropertyChanged. That method marks the tracker Modified unless the object is Added or Deleted,
 * notifies PropertyChanged subscribers and clears the PuedeCerrar flag from the companion partial
 * file. Serie and Numero are key properties and reject changes while tracking is on and the object
 * is not Added. The ObjectChangeTracker is created on first access, a move to Deleted calls
 * ClearNavigationProperties, and tracking is switched on when deserialization finishes.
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
    // V_PedVentaEstados
    [Serializable]
    [DataContract(IsReference = true)]
    public partial class V_PedVentaEstados : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Serie is a key property, together with Numero. The equality test runs before the key
        /// check, so assigning the value already held never throws, even on a tracked Modified
        /// object.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    // Key changes are refused only when tracking is enabled and the state is
                    // anything but Added. For example, an Added object may take a new Serie, while
                    // a tracked Unchanged one throws and keeps its old value, because the field is
                    // assigned only after this check.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property '" + "Serie" + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        /// <summary>
        /// Numero is the second key property and follows the same rule as Serie. As a non-nullable
        /// long it holds 0 on a fresh object, so assigning 0 at that point is a no-op that raises
        /// nothing.
        /// </summary>
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property '" + "Numero" + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
    
        /// <summary>
        /// Non-key properties from here on have no state check: any differing value is stored and
        /// passed through OnPropertyChanged, whatever the tracker's state.
        /// </summary>
        [DataMember]
        public int Estado_asociado
        {
            get { return _estado_asociado; }
            set
            {
                if (_estado_asociado != value)
                {
                    _estado_asociado = value;
                    OnPropertyChanged("Estado_asociado");
                }
            }
        }
        private int _estado_asociado;
    
        /// <summary>
        /// The nullable comparison is lifted: going from null to 5 counts as a change, but null to
        /// null does not, so clearing an already empty value raises no event and leaves PuedeCerrar
        /// as it was.
        /// </summary>
        [DataMember]
        public Nullable<int> Estado_carga
        {
            get { return _estado_carga; }
            set
            {
                if (_estado_carga != value)
                {
                    _estado_carga = value;
                    OnPropertyChanged("Estado_carga");
                }
            }
        }
        private Nullable<int> _estado_carga;
    
        [DataMember]
        public Nullable<int> Pendiente
        {
            get { return _pendiente; }
            set
            {
                if (_pendiente != value)
                {
                    _pendiente = value;
                    OnPropertyChanged("Pendiente");
                }
            }
        }
        private Nullable<int> _pendiente;
    
        [DataMember]
        public Nullable<int> AsociadoParcial
        {
            get { return _asociadoParcial; }
            set
            {
                if (_asociadoParcial != value)
                {
                    _asociadoParcial = value;
                    OnPropertyChanged("AsociadoParcial");
                }
            }
        }
        private Nullable<int> _asociadoParcial;
    
        /// <summary>
        /// Decimal != compares numeric value, not scale. With 1.0 stored, assigning 1.00 counts as
        /// no change, and the stored 1.0 is kept.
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
        public Nullable<decimal> Cantidad_anulada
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
        private Nullable<decimal> _cantidad_anulada;
    
        [DataMember]
        public Nullable<decimal> Cantidad_asociada
        {
            get { return _cantidad_asociada; }
            set
            {
                if (_cantidad_asociada != value)
                {
                    _cantidad_asociada = value;
                    OnPropertyChanged("Cantidad_asociada");
                }
            }
        }
        private Nullable<decimal> _cantidad_asociada;
    
        [DataMember]
        public Nullable<decimal> Cantidad_pendiente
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
        private Nullable<decimal> _cantidad_pendiente;
    
        [DataMember]
        public Nullable<decimal> Importe_total_pendiente
        {
            get { return _importe_total_pendiente; }
            set
            {
                if (_importe_total_pendiente != value)
                {
                    _importe_total_pendiente = value;
                    OnPropertyChanged("Importe_total_pendiente");
                }
            }
        }
        private Nullable<decimal> _importe_total_pendiente;
    
        /// <summary>
        /// DateTime equality compares ticks only, so a value that differs from the stored one only
        /// in Kind counts as unchanged and is not stored.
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
    
        /// <summary>
        /// String != is an ordinal, case-sensitive value comparison: "A" to "a" is a change, and so
        /// is null to any string.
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
        public Nullable<decimal> Total_factura
        {
            get { return _total_factura; }
            set
            {
                if (_total_factura != value)
                {
                    _total_factura = value;
                    OnPropertyChanged("Total_factura");
                }
            }
        }
        private Nullable<decimal> _total_factura;
    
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
        public Nullable<int> Fk_centro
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
        private Nullable<int> _fk_centro;
    
        [DataMember]
        public Nullable<int> Fk_empresa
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
        private Nullable<int> _fk_empresa;
    
        [DataMember]
        public string Su_referencia
        {
            get { return _su_referencia; }
            set
            {
                if (_su_referencia != value)
                {
                    _su_referencia = value;
                    OnPropertyChanged("Su_referencia");
                }
            }
        }
        private string _su_referencia;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Shared tail of every primitive setter, reached only after a real change. The steps run
        /// in a fixed order: tracker state first, then subscribers, then PuedeCerrar. Handlers
        /// therefore see the object already Modified but PuedeCerrar still true, and if a handler
        /// throws, PuedeCerrar is not cleared.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left as they are, and any other state becomes Modified.
            // Reading ChangeTracker here also creates the tracker if none exists yet.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Any real change clears PuedeCerrar, and nothing in this class sets it back to true.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Only notifies subscribers: unlike OnPropertyChanged, it leaves both the tracker state
        /// and PuedeCerrar untouched.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is implemented explicitly, so callers subscribe through an
        /// INotifyPropertyChanged reference. Handlers are kept in _propertyChanged, which both
        /// notify methods invoke.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Marked as a data member, so the tracker and its state travel with the object through
        /// DataContract serialization.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]// XmlIgnore added to support DataContractSerializer with EntityObject - http://msdn.com/ff942235
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily on first read and hooked to HandleObjectStateChanging, so the
                // getter never returns null, even after the setter has been given null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Swapping trackers moves the subscription. The old tracker is unhooked first, so its
            // state changes no longer reach this object, and then the new one is hooked if it is
            // not null.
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
        /// Acts only when the new state is Deleted; every other transition is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod, the window in which
        /// the serializer fills the members.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [global::System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
                
        /// <summary>
        /// Turns change tracking on only after all members have been read, so the key checks in
        /// Serie and Numero apply from then on.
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
