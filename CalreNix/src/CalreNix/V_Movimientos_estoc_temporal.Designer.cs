#pragma warning disable 1591

using System;

namespace CalreNix
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class V_Movimientos_estoc_temporal: IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new global::System.InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Fecha_hora
        {
            get
            {
                return _fecha_hora;
            }
            set
            {
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_hora;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Fecha_hora_real
        {
            get
            {
                return _fecha_hora_real;
            }
            set
            {
                if (_fecha_hora_real != value)
                {
                    _fecha_hora_real = value;
                    OnPropertyChanged("Fecha_hora_real");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_hora_real;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SerieTipoDoc
        {
            get
            {
                return _serieTipoDoc;
            }
            set
            {
                if (_serieTipoDoc != value)
                {
                    _serieTipoDoc = value;
                    OnPropertyChanged("SerieTipoDoc");
                }
            }
        }
        private global::System.String _serieTipoDoc;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Serie_tipo_mov
        {
            get
            {
                return _serie_tipo_mov;
            }
            set
            {
                if (_serie_tipo_mov != value)
                {
                    _serie_tipo_mov = value;
                    OnPropertyChanged("Serie_tipo_mov");
                }
            }
        }
        private global::System.String _serie_tipo_mov;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> Num_movimiento
        {
            get
            {
                return _num_movimiento;
            }
            set
            {
                if (_num_movimiento != value)
                {
                    _num_movimiento = value;
                    OnPropertyChanged("Num_movimiento");
                }
            }
        }
        private global::System.Nullable<global::System.Int64> _num_movimiento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Linea
        {
            get
            {
                return _linea;
            }
            set
            {
                if (_linea != value)
                {
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        private global::System.Nullable<global::System.Int32> _linea;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Articulo
        {
            get
            {
                return _articulo;
            }
            set
            {
                if (_articulo != value)
                {
                    _articulo = value;
                    OnPropertyChanged("Articulo");
                }
            }
        }
        private global::System.String _articulo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Almacen
        {
            get
            {
                return _almacen;
            }
            set
            {
                if (_almacen != value)
                {
                    _almacen = value;
                    OnPropertyChanged("Almacen");
                }
            }
        }
        private global::System.String _almacen;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Lote
        {
            get
            {
                return _lote;
            }
            set
            {
                if (_lote != value)
                {
                    _lote = value;
                    OnPropertyChanged("Lote");
                }
            }
        }
        private global::System.String _lote;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Lote_etiqueta
        {
            get
            {
                return _lote_etiqueta;
            }
            set
            {
                if (_lote_etiqueta != value)
                {
                    _lote_etiqueta = value;
                    OnPropertyChanged("Lote_etiqueta");
                }
            }
        }
        private global::System.String _lote_etiqueta;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Articulo_descripcion
        {
            get
            {
                return _articulo_descripcion;
            }
            set
            {
                if (_articulo_descripcion != value)
                {
                    _articulo_descripcion = value;
                    OnPropertyChanged("Articulo_descripcion");
                }
            }
        }
        private global::System.String _articulo_descripcion;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Precio_coste_articulo
        {
            get
            {
                return _precio_coste_articulo;
            }
            set
            {
                if (_precio_coste_articulo != value)
                {
                    _precio_coste_articulo = value;
                    OnPropertyChanged("Precio_coste_articulo");
                }
            }
        }
        private global::System.Nullable<global::System.Decimal> _precio_coste_articulo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Precio
        {
            get
            {
                return _precio;
            }
            set
            {
                if (_precio != value)
                {
                    _precio = value;
                    OnPropertyChanged("Precio");
                }
            }
        }
        private global::System.Nullable<global::System.Decimal> _precio;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Precio_coste_lote
        {
            get
            {
                return _precio_coste_lote;
            }
            set
            {
                if (_precio_coste_lote != value)
                {
                    _precio_coste_lote = value;
                    OnPropertyChanged("Precio_coste_lote");
                }
            }
        }
        private global::System.Nullable<global::System.Decimal> _precio_coste_lote;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Cantidad
        {
            get
            {
                return _cantidad;
            }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private global::System.Nullable<global::System.Decimal> _cantidad;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Importe_base
        {
            get
            {
                return _importe_base;
            }
            set
            {
                if (_importe_base != value)
                {
                    _importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        }
        private global::System.Nullable<global::System.Decimal> _importe_base;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean No_Inventariable
        {
            get
            {
                return _no_Inventariable;
            }
            set
            {
                if (_no_Inventariable != value)
                {
                    _no_Inventariable = value;
                    OnPropertyChanged("No_Inventariable");
                }
            }
        }
        private global::System.Boolean _no_Inventariable;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Pmp
        {
            get
            {
                return _pmp;
            }
            set
            {
                if (_pmp != value)
                {
                    _pmp = value;
                    OnPropertyChanged("Pmp");
                }
            }
        }
        private global::System.Nullable<global::System.Decimal> _pmp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Codigo_persona
        {
            get
            {
                return _codigo_persona;
            }
            set
            {
                if (_codigo_persona != value)
                {
                    _codigo_persona = value;
                    OnPropertyChanged("Codigo_persona");
                }
            }
        }
        private global::System.String _codigo_persona;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 fk_centro
        {
            get
            {
                return _fk_centro;
            }
            set
            {
                if (_fk_centro != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new global::System.InvalidOperationException("The property 'fk_centro' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _fk_centro = value;
                    OnPropertyChanged("fk_centro");
                }
            }
        }
        private global::System.Int32 _fk_centro;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Fecha_cierre_inv
        {
            get
            {
                return _fecha_cierre_inv;
            }
            set
            {
                if (_fecha_cierre_inv != value)
                {
                    _fecha_cierre_inv = value;
                    OnPropertyChanged("Fecha_cierre_inv");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_cierre_inv;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Pmp_lote
        {
            get
            {
                return _pmp_lote;
            }
            set
            {
                if (_pmp_lote != value)
                {
                    _pmp_lote = value;
                    OnPropertyChanged("Pmp_lote");
                }
            }
        }
        private global::System.Nullable<global::System.Decimal> _pmp_lote;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Fecha_consolidacion_inventario
        {
            get
            {
                return _fecha_consolidacion_inventario;
            }
            set
            {
                if (_fecha_consolidacion_inventario != value)
                {
                    _fecha_consolidacion_inventario = value;
                    OnPropertyChanged("Fecha_consolidacion_inventario");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_consolidacion_inventario;
        public Boolean PuedeCerrar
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
        private Boolean _PuedeCerrar = true;

        /// <summary>
        /// Marks the object as modified and raises the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            this.PuedeCerrar = false;
        }

        /// <summary>
        /// Called when [navigation property changed].
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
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
        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
    
        #endregion
    
        #region ChangeTracking
    
        /// <summary>
        /// Gets the change tracker.
        /// </summary>
        /// <value>The change tracker.</value>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()] 
        public ObjectChangeTracker ChangeTracker
        {
            get 
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(HandleObjectStateChanging);
                }
                return _changeTracker;
            }
            set 
            {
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
        private ObjectChangeTracker _changeTracker;
        
        /// <summary>
        /// Handles the <see cref="E:ObjectStateChanging" /> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
        #region Deserialization Methods
        
        /// <summary>
        /// Gets a value indicating whether the object is being deserialized.
        /// </summary>
        /// <value><c>true</c> while deserializing; otherwise, <c>false</c>.</value>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Called when [deserializing method].
        /// </summary>
        /// <param name="context">The context.</param>
        [global::System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Called when [deserialized method].
        /// </summary>
        /// <param name="context">The context.</param>
        [global::System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// Clears the navigation properties when an object is deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
    
        #endregion
    }
}
