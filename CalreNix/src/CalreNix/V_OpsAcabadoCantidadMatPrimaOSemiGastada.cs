/*
 * Holds one row of figures on quantities, litres and kilos made and used as a self-tracking,
 * data-contract-serializable object keyed by Fk_op_cierre. Every setter stores a value and calls
 * OnPropertyChanged only when the value really differs. That call moves the shared
 * ObjectChangeTracker to Modified unless it is Added or Deleted, notifies PropertyChanged
 * subscribers, and sets PuedeCerrar to false. The tracker is created lazily and feeds Deleted
 * transitions back through HandleObjectStateChanging. Deserialization ends by switching tracking
 * on. The class only stores the figures it is given; it computes none of them from each other.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;
using System.Runtime.Serialization;
using System.ComponentModel;
namespace CalreNix
{
    /// <summary>
    /// With IsReference = true, a single instance referenced more than once in a serialized graph
    /// is written once and comes back as one shared object.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    public class V_OpsAcabadoCantidadMatPrimaOSemiGastada: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        [DataMember]
        public System.DateTime Fecha_hora
        {
            get { return _fecha_hora; }
            set
            {
                // An unset Fecha_hora holds DateTime.MinValue, since DateTime is a non-nullable
                // value type. Assigning MinValue to a fresh object therefore raises nothing.
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private System.DateTime _fecha_hora;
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
        [DataMember]
        public System.Nullable<long> Numero
        {
            get { return _numero; }
            set
            {
                // For Nullable<long>, null and null compare equal, but null and 0 differ, so the
                // first assignment of 0 is reported as a change.
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private System.Nullable<long> _numero;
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
        public System.Nullable<decimal> CantidadFabricada
        {
            get { return _cantidadFabricada; }
            set
            {
                // Decimal equality ignores scale. Assigning 1.00m over a stored 1.0m is not a
                // change, so the old value with its scale is kept and no event fires.
                if (_cantidadFabricada != value)
                {
                    _cantidadFabricada = value;
                    OnPropertyChanged("CantidadFabricada");
                }
            }
        }
        private System.Nullable<decimal> _cantidadFabricada;
        [DataMember]
        public System.Guid Fk_op_cierre
        {
            get { return _fk_op_cierre; }
            set
            {
                if (_fk_op_cierre != value)
                {
                    // Fk_op_cierre is the key. Changing it while tracking is enabled and the state
                    // is anything but Added throws, and neither the value nor the state changes.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Fk_op_cierre' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _fk_op_cierre = value;
                    OnPropertyChanged("Fk_op_cierre");
                }
            }
        }
        private System.Guid _fk_op_cierre;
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
        public System.Nullable<short> Fk_articulo_tipo
        {
            get { return _fk_articulo_tipo; }
            set
            {
                if (_fk_articulo_tipo != value)
                {
                    _fk_articulo_tipo = value;
                    OnPropertyChanged("Fk_articulo_tipo");
                }
            }
        }
        private System.Nullable<short> _fk_articulo_tipo;
        [DataMember]
        public System.Nullable<decimal> LitrosFabricados
        {
            get { return _litrosFabricados; }
            set
            {
                if (_litrosFabricados != value)
                {
                    _litrosFabricados = value;
                    OnPropertyChanged("LitrosFabricados");
                }
            }
        }
        private System.Nullable<decimal> _litrosFabricados;
        [DataMember]
        public System.Nullable<decimal> KilosFabricados
        {
            get { return _kilosFabricados; }
            set
            {
                if (_kilosFabricados != value)
                {
                    _kilosFabricados = value;
                    OnPropertyChanged("KilosFabricados");
                }
            }
        }
        private System.Nullable<decimal> _kilosFabricados;
        [DataMember]
        public System.Nullable<int> CuentaMatPrimaOSemi
        {
            get { return _cuentaMatPrimaOSemi; }
            set
            {
                if (_cuentaMatPrimaOSemi != value)
                {
                    _cuentaMatPrimaOSemi = value;
                    OnPropertyChanged("CuentaMatPrimaOSemi");
                }
            }
        }
        private System.Nullable<int> _cuentaMatPrimaOSemi;
        [DataMember]
        public decimal Cantidad_mat_prima_gastada
        {
            get { return _cantidad_mat_prima_gastada; }
            set
            {
                // Non-nullable decimals start at 0, so assigning 0 to a new object is not a change
                // and leaves PuedeCerrar true.
                if (_cantidad_mat_prima_gastada != value)
                {
                    _cantidad_mat_prima_gastada = value;
                    OnPropertyChanged("Cantidad_mat_prima_gastada");
                }
            }
        }
        private decimal _cantidad_mat_prima_gastada;
        [DataMember]
        public decimal Cantidad_semi_gastada
        {
            get { return _cantidad_semi_gastada; }
            set
            {
                if (_cantidad_semi_gastada != value)
                {
                    _cantidad_semi_gastada = value;
                    OnPropertyChanged("Cantidad_semi_gastada");
                }
            }
        }
        private decimal _cantidad_semi_gastada;
        [DataMember]
        public decimal Litros_mat_prima_gastados
        {
            get { return _litros_mat_prima_gastados; }
            set
            {
                if (_litros_mat_prima_gastados != value)
                {
                    _litros_mat_prima_gastados = value;
                    OnPropertyChanged("Litros_mat_prima_gastados");
                }
            }
        }
        private decimal _litros_mat_prima_gastados;
        [DataMember]
        public decimal Litros_semi_gastados
        {
            get { return _litros_semi_gastados; }
            set
            {
                if (_litros_semi_gastados != value)
                {
                    _litros_semi_gastados = value;
                    OnPropertyChanged("Litros_semi_gastados");
                }
            }
        }
        private decimal _litros_semi_gastados;
        [DataMember]
        public System.Nullable<decimal> CantidadTotalGastada
        {
            get { return _cantidadTotalGastada; }
            set
            {
                if (_cantidadTotalGastada != value)
                {
                    // Totals such as this one are taken exactly as assigned; no setter here
                    // recalculates another property from the quantities or litres.
                    _cantidadTotalGastada = value;
                    OnPropertyChanged("CantidadTotalGastada");
                }
            }
        }
        private System.Nullable<decimal> _cantidadTotalGastada;
        [DataMember]
        public System.Nullable<decimal> LitrosGastados
        {
            get { return _litrosGastados; }
            set
            {
                if (_litrosGastados != value)
                {
                    _litrosGastados = value;
                    OnPropertyChanged("LitrosGastados");
                }
            }
        }
        private System.Nullable<decimal> _litrosGastados;
        [DataMember]
        public System.Nullable<decimal> DiferenciaLitros
        {
            get { return _diferenciaLitros; }
            set
            {
                // DiferenciaLitros is stored independently. Setting LitrosFabricados or
                // LitrosGastados does not update it, and setting it does not update them.
                if (_diferenciaLitros != value)
                {
                    _diferenciaLitros = value;
                    OnPropertyChanged("DiferenciaLitros");
                }
            }
        }
        private System.Nullable<decimal> _diferenciaLitros;
        [DataMember]
        public System.Nullable<decimal> Pc_DiferenciaKilos
        {
            get { return _pc_DiferenciaKilos; }
            set
            {
                if (_pc_DiferenciaKilos != value)
                {
                    _pc_DiferenciaKilos = value;
                    OnPropertyChanged("Pc_DiferenciaKilos");
                }
            }
        }
        private System.Nullable<decimal> _pc_DiferenciaKilos;
        [DataMember]
        public System.Nullable<decimal> Pc_DiferenciaLitros
        {
            get { return _pc_DiferenciaLitros; }
            set
            {
                if (_pc_DiferenciaLitros != value)
                {
                    _pc_DiferenciaLitros = value;
                    OnPropertyChanged("Pc_DiferenciaLitros");
                }
            }
        }
        private System.Nullable<decimal> _pc_DiferenciaLitros;
        [DataMember]
        public System.Nullable<decimal> KilosGastados
        {
            get { return _kilosGastados; }
            set
            {
                if (_kilosGastados != value)
                {
                    _kilosGastados = value;
                    OnPropertyChanged("KilosGastados");
                }
            }
        }
        private System.Nullable<decimal> _kilosGastados;
        [DataMember]
        public System.Nullable<decimal> DiferenciaKilos
        {
            get { return _diferenciaKilos; }
            set
            {
                if (_diferenciaKilos != value)
                {
                    _diferenciaKilos = value;
                    OnPropertyChanged("DiferenciaKilos");
                }
            }
        }
        private System.Nullable<decimal> _diferenciaKilos;
        [DataMember]
        public System.Nullable<byte> Tipo_op
        {
            get { return _tipo_op; }
            set
            {
                // For Nullable<byte>, 0 and null are different values, so clearing Tipo_op from 0
                // to null fires OnPropertyChanged.
                if (_tipo_op != value)
                {
                    _tipo_op = value;
                    OnPropertyChanged("Tipo_op");
                }
            }
        }
        private System.Nullable<byte> _tipo_op;
        [DataMember]
        public System.Nullable<int> Ref_numerica
        {
            get { return _ref_numerica; }
            set
            {
                if (_ref_numerica != value)
                {
                    _ref_numerica = value;
                    OnPropertyChanged("Ref_numerica");
                }
            }
        }
        private System.Nullable<int> _ref_numerica;
        [DataMember]
        public System.Nullable<int> Añada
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
        private System.Nullable<int> _añada;
    
        #endregion
        #region Navigation Properties
        /// <summary>
        /// PuedeCerrar is not a DataMember and is not serialized. Its setter raises no event and
        /// does not change the tracker. Any real change to a primitive property turns it off.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        /// <summary>
        /// Because the serializer skips field initializers, a deserialized instance starts with
        /// false here, not true.
        /// </summary>
        private bool _PuedeCerrar = true;

        #endregion
        #region ChangeTracking

        #region INotifyPropertyChanged
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Unchanged and Modified become Modified. Added and Deleted are kept, so a new object
            // stays an insert and a deleted one stays a delete. Reading ChangeTracker creates the
            // tracker if it is missing.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Set after the handlers run, so during notification they still observe the earlier
            // PuedeCerrar value.
            this.PuedeCerrar = false;
        }
        /// <summary>
        /// Only notifies subscribers; the tracker state and PuedeCerrar are left as they are.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Explicit interface implementation: code must cast to INotifyPropertyChanged to
        /// subscribe.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
    	private ObjectChangeTracker _changeTracker;
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Creates and subscribes a tracker on first access, so callers and
                // OnPropertyChanged never get null from this getter.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(HandleObjectStateChanging);
                }
                return _changeTracker;
            }
            set
            {
                // The handler is removed from the outgoing tracker first, so a replaced tracker no
                // longer triggers ClearNavigationProperties on this object. A null value is
                // allowed; the next get builds a fresh tracker.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(HandleObjectStateChanging);
                }
            }
        }
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
    		// Only a transition to Deleted clears anything; other new states pass through.
    		if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
    	public void OnDeserializingMethod(StreamingContext context)
        {
            // True only between the OnDeserializing and OnDeserialized callbacks. It is protected,
            // so only this class and derived classes can read it.
            IsDeserializing = true;
        }
        
        [OnDeserialized]
    	public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Enabling tracking after all members are read means later edits to Fk_op_cierre are
            // subject to the key check.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Empty here, so a Deleted transition has no effect unless a derived class overrides this.
        /// </summary>
        protected virtual void ClearNavigationProperties() {
        }

        #endregion
    }
}
