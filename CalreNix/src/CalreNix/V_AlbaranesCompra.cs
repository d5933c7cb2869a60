/*
 * A data-contract entity whose setters store a value only when it differs from the current one,
 * then call OnPropertyChanged. That call marks the lazily created ObjectChangeTracker as Modified
 * unless it is Added or Deleted, raises PropertyChanged and clears PuedeCerrar. Serie and Numero
 * are the key: with tracking enabled they may change only while the state is Added, while
 * Fk_centro has no such guard. After deserialization, OnDeserializedMethod enables tracking. A
 * later move to Deleted calls the empty, overridable ClearNavigationProperties.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public class V_AlbaranesCompra : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    /// <summary>
    /// True until the first real property change, since OnPropertyChanged clears it. It is not a
    /// DataMember, so it is not serialized, and data-contract deserialization, which skips field
    /// initializers, leaves it false.
    /// </summary>
    public bool PuedeCerrar { set; get; } = true;

        [DataMember]
        public int Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                // Not covered by the key check, so it can change in any tracker state; int
                // equality means assigning the same number is ignored.
                if (_fk_centro != value)
                {
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int _fk_centro;
    
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    // Checked before assignment, so the exception leaves _serie, the tracker state
                    // and PuedeCerrar unchanged. Reading ChangeTracker creates a tracker if none
                    // exists yet.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    // Example: with tracking enabled and state Added, Numero 0 to 12 succeeds and
                    // the state stays Added. In any other state, 12 to 13 throws and _numero keeps
                    // 12.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha
        {
            get { return _fecha; }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so a value that differs only
                // in Kind is treated as unchanged.
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private Nullable<System.DateTime> _fecha;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_alb_proveedor
        {
            get { return _fecha_alb_proveedor; }
            set
            {
                if (_fecha_alb_proveedor != value)
                {
                    _fecha_alb_proveedor = value;
                    OnPropertyChanged("Fecha_alb_proveedor");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_alb_proveedor;
    
        [DataMember]
        public Nullable<decimal> Total_factura
        {
            get { return _total_factura; }
            set
            {
                // Lifted comparison: null to null is ignored, while null to 0 is a change that
                // marks the entity Modified.
                if (_total_factura != value)
                {
                    _total_factura = value;
                    OnPropertyChanged("Total_factura");
                }
            }
        }
        private Nullable<decimal> _total_factura;
    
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
    
        [DataMember]
        public Nullable<int> EstadoAsociado
        {
            get { return _estadoAsociado; }
            set
            {
                // Nullable<int>: null and 0 are distinct, so switching between them counts as a
                // change and fires PropertyChanged.
                if (_estadoAsociado != value)
                {
                    _estadoAsociado = value;
                    OnPropertyChanged("EstadoAsociado");
                }
            }
        }
        private Nullable<int> _estadoAsociado;
    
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
    
        [DataMember]
        public string Notas_factura
        {
            get { return _notas_factura; }
            set
            {
                if (_notas_factura != value)
                {
                    _notas_factura = value;
                    OnPropertyChanged("Notas_factura");
                }
            }
        }
        private string _notas_factura;
    
        [DataMember]
        public string Notas_internas
        {
            get { return _notas_internas; }
            set
            {
                if (_notas_internas != value)
                {
                    _notas_internas = value;
                    OnPropertyChanged("Notas_internas");
                }
            }
        }
        private string _notas_internas;
    
        [DataMember]
        public string Codigo_transportista
        {
            get { return _codigo_transportista; }
            set
            {
                if (_codigo_transportista != value)
                {
                    _codigo_transportista = value;
                    OnPropertyChanged("Codigo_transportista");
                }
            }
        }
        private string _codigo_transportista;
    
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
        public string Numero_EMCS
        {
            get { return _numero_EMCS; }
            set
            {
                if (_numero_EMCS != value)
                {
                    _numero_EMCS = value;
                    OnPropertyChanged("Numero_EMCS");
                }
            }
        }
        private string _numero_EMCS;
    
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
        public decimal Cantidad_asociada
        {
            get { return _cantidad_asociada; }
            set
            {
                // Non-nullable, so it defaults to 0 and cannot hold a missing value. Decimal
                // equality ignores trailing zeros, so assigning 2.50 while 2.5 is held is ignored.
                if (_cantidad_asociada != value)
                {
                    _cantidad_asociada = value;
                    OnPropertyChanged("Cantidad_asociada");
                }
            }
        }
        private decimal _cantidad_asociada;
    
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
        public Nullable<decimal> Importe_base
        {
            get { return _importe_base; }
            set
            {
                // Stored as given; no setter here recalculates Total_factura or Importe_iva from
                // it.
                if (_importe_base != value)
                {
                    _importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        }
        private Nullable<decimal> _importe_base;
    
        [DataMember]
        public Nullable<decimal> Importe_iva
        {
            get { return _importe_iva; }
            set
            {
                if (_importe_iva != value)
                {
                    _importe_iva = value;
                    OnPropertyChanged("Importe_iva");
                }
            }
        }
        private Nullable<decimal> _importe_iva;
    
        [DataMember]
        public string Id_filtro
        {
            get { return _id_filtro; }
            set
            {
                if (_id_filtro != value)
                {
                    _id_filtro = value;
                    OnPropertyChanged("Id_filtro");
                }
            }
        }
        private string _id_filtro;

        #endregion


    	#region ChangeTracking
    
        /// <summary>
        /// The state moves to Modified before handlers run, so they observe the new state, while
        /// Added and Deleted are preserved. PuedeCerrar is cleared after handlers, which still see
        /// its earlier value.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // Null when nothing has subscribed, and invoking a null delegate would throw.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
                    this.PuedeCerrar = false;

        }
    
        /// <summary>
        /// Raises the event only; it does not change the tracker state or PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit implementation: subscribers must go through an INotifyPropertyChanged reference
        /// to attach or detach.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Serialized with the entity as a data member, so Added or Deleted state survives a
        /// data-contract round trip; XmlIgnore excludes it from XmlSerializer output.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker 
        {
            get
            {
                // Created on first read, so the checks in setters and OnPropertyChanged always
                // have a tracker to read.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Removes the handler from the old tracker and adds it to the new one, so a single
                // tracker calls back into this entity. Null is accepted, and the next read creates
                // a fresh tracker.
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
        /// Acts only on a transition to Deleted, reacting through the ObjectStateChanging event
        /// before the state change completes.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// Set only by the two serialization callbacks below; the setter is private and derived
        /// classes can only read it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Called after every data member has been assigned, so tracking is enabled only once the
        /// object is fully restored. Key setters then throw unless the state is Added.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Has no body here; a derived entity can override it to release its references when its
        /// tracker moves to Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

    	#endregion

    }
}
