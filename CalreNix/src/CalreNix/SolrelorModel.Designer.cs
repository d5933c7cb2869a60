namespace CalreNix
{
    #region Complex Types
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class fn_GetLibrosEstoc_Result1 : global::System.ComponentModel.INotifyPropertyChanged, INotifyComplexPropertyChanging
    {
        #region Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Fk_centro
        {
            get
            {
                return _fk_centro;
            }
            set
            {
                if (_fk_centro != value)
                {
                    OnComplexPropertyChanging();
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int _fk_centro;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_centro
        {
            get
            {
                return _desc_centro;
            }
            set
            {
                if (_desc_centro != value)
                {
                    OnComplexPropertyChanging();
                    _desc_centro = value;
                    OnPropertyChanged("Desc_centro");
                }
            }
        }
        private string _desc_centro;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Fk_libro
        {
            get
            {
                return _fk_libro;
            }
            set
            {
                if (_fk_libro != value)
                {
                    OnComplexPropertyChanging();
                    _fk_libro = value;
                    OnPropertyChanged("Fk_libro");
                }
            }
        }
        private global::System.Nullable<int> _fk_libro;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_libro
        {
            get
            {
                return _desc_libro;
            }
            set
            {
                if (_desc_libro != value)
                {
                    OnComplexPropertyChanging();
                    _desc_libro = value;
                    OnPropertyChanged("Desc_libro");
                }
            }
        }
        private string _desc_libro;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<short> Fk_denom_origen
        {
            get
            {
                return _fk_denom_origen;
            }
            set
            {
                if (_fk_denom_origen != value)
                {
                    OnComplexPropertyChanging();
                    _fk_denom_origen = value;
                    OnPropertyChanged("Fk_denom_origen");
                }
            }
        }
        private global::System.Nullable<short> _fk_denom_origen;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_denom_origen
        {
            get
            {
                return _desc_denom_origen;
            }
            set
            {
                if (_desc_denom_origen != value)
                {
                    OnComplexPropertyChanging();
                    _desc_denom_origen = value;
                    OnPropertyChanged("Desc_denom_origen");
                }
            }
        }
        private string _desc_denom_origen;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_color
        {
            get
            {
                return _fk_color;
            }
            set
            {
                if (_fk_color != value)
                {
                    OnComplexPropertyChanging();
                    _fk_color = value;
                    OnPropertyChanged("Fk_color");
                }
            }
        }
        private string _fk_color;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_color
        {
            get
            {
                return _desc_color;
            }
            set
            {
                if (_desc_color != value)
                {
                    OnComplexPropertyChanging();
                    _desc_color = value;
                    OnPropertyChanged("Desc_color");
                }
            }
        }
        private string _desc_color;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Anyada
        {
            get
            {
                return _anyada;
            }
            set
            {
                if (_anyada != value)
                {
                    OnComplexPropertyChanging();
                    _anyada = value;
                    OnPropertyChanged("Anyada");
                }
            }
        }
        private global::System.Nullable<int> _anyada;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_variedad
        {
            get
            {
                return _fk_variedad;
            }
            set
            {
                if (_fk_variedad != value)
                {
                    OnComplexPropertyChanging();
                    _fk_variedad = value;
                    OnPropertyChanged("Fk_variedad");
                }
            }
        }
        private string _fk_variedad;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_variedad
        {
            get
            {
                return _desc_variedad;
            }
            set
            {
                if (_desc_variedad != value)
                {
                    OnComplexPropertyChanging();
                    _desc_variedad = value;
                    OnPropertyChanged("Desc_variedad");
                }
            }
        }
        private string _desc_variedad;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_tipo_producto
        {
            get
            {
                return _fk_tipo_producto;
            }
            set
            {
                if (_fk_tipo_producto != value)
                {
                    OnComplexPropertyChanging();
                    _fk_tipo_producto = value;
                    OnPropertyChanged("Fk_tipo_producto");
                }
            }
        }
        private string _fk_tipo_producto;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_tipo_producto
        {
            get
            {
                return _desc_tipo_producto;
            }
            set
            {
                if (_desc_tipo_producto != value)
                {
                    OnComplexPropertyChanging();
                    _desc_tipo_producto = value;
                    OnPropertyChanged("Desc_tipo_producto");
                }
            }
        }
        private string _desc_tipo_producto;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_almacen
        {
            get
            {
                return _fk_almacen;
            }
            set
            {
                if (_fk_almacen != value)
                {
                    OnComplexPropertyChanging();
                    _fk_almacen = value;
                    OnPropertyChanged("Fk_almacen");
                }
            }
        }
        private string _fk_almacen;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_almacen
        {
            get
            {
                return _desc_almacen;
            }
            set
            {
                if (_desc_almacen != value)
                {
                    OnComplexPropertyChanging();
                    _desc_almacen = value;
                    OnPropertyChanged("Desc_almacen");
                }
            }
        }
        private string _desc_almacen;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Cantidad_estoc
        {
            get
            {
                return _cantidad_estoc;
            }
            set
            {
                if (_cantidad_estoc != value)
                {
                    OnComplexPropertyChanging();
                    _cantidad_estoc = value;
                    OnPropertyChanged("Cantidad_estoc");
                }
            }
        }
        private global::System.Nullable<decimal> _cantidad_estoc;
        #endregion
    
        #region ComplexObject_PropertyChanging Event
    
        private event global::System.EventHandler _complexPropertyChanging;
        event global::System.EventHandler INotifyComplexPropertyChanging.ComplexPropertyChanging
        {
            add
            {
                _complexPropertyChanging += value;
            }
            remove
            {
                _complexPropertyChanging -= value;
            }
        }
        private void OnComplexPropertyChanging()
        {
            if (_complexPropertyChanging != null)
            {
                _complexPropertyChanging(this, new global::System.EventArgs());
            }
        }
        #endregion

        #region PropertyChanged Event
        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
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
        private void OnPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    
        #region RecordOriginalValuesMehods
    
        /// <summary>
        /// Method for recording complex object original values for the specified complex object, specifically for optimistic concurrency purposes.
        /// </summary>
        /// <param name="parentPropertyName">Name of the property as it appears in the parent type, for which the method is being called</param>
        /// <param name="complexObject">Complex object whose original values are being tracked</param>
        /// <param name="changeTracker">Change tracker that is recording the original values of the complex object</param>
        public static void RecordComplexOriginalValues(string parentPropertyName, fn_GetLibrosEstoc_Result1 complexObject, ObjectChangeTracker changeTracker)
        {
            if (string.IsNullOrEmpty(parentPropertyName))
            {
                throw new global::System.ArgumentException("String parameter cannot be null or empty.", "parentPropertyName");
            }
            if (changeTracker == null)
            {
                throw new global::System.ArgumentNullException("changeTracker");
            }
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Fk_centro", parentPropertyName), complexObject == null ? null : (object)complexObject.Fk_centro);
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_centro", parentPropertyName), complexObject == null ? null : (object)complexObject.Desc_centro);
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Fk_libro", parentPropertyName), complexObject == null ? null : (object)complexObject.Fk_libro);
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_libro", parentPropertyName), complexObject == null ? null : (object)complexObject.Desc_libro);
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Fk_denom_origen", parentPropertyName), complexObject == null ? null : (object)complexObject.Fk_denom_origen);
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_denom_origen", parentPropertyName), complexObject == null ? null : (object)complexObject.Desc_denom_origen);
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Fk_color", parentPropertyName), complexObject == null ? null : (object)complexObject.Fk_color);
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_color", parentPropertyName), complexObject == null ? null : (object)complexObject.Desc_color);
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Anyada", parentPropertyName), complexObject == null ? null : (object)complexObject.Anyada);
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Fk_variedad", parentPropertyName), complexObject == null ? null : (object)complexObject.Fk_variedad);
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_variedad", parentPropertyName), complexObject == null ? null : (object)complexObject.Desc_variedad);
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Fk_tipo_producto", parentPropertyName), complexObject == null ? null : (object)complexObject.Fk_tipo_producto);
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_tipo_producto", parentPropertyName), complexObject == null ? null : (object)complexObject.Desc_tipo_producto);
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Fk_almacen", parentPropertyName), complexObject == null ? null : (object)complexObject.Fk_almacen);
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_almacen", parentPropertyName), complexObject == null ? null : (object)complexObject.Desc_almacen);
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Cantidad_estoc", parentPropertyName), complexObject == null ? null : (object)complexObject.Cantidad_estoc);
        }
        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class fn_GetV_Estoc_articulo_Result : global::System.ComponentModel.INotifyPropertyChanged, INotifyComplexPropertyChanging
    {
        #region Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Fk_centro
        {
            get
            {
                return _fk_centro;
            }
            set
            {
                if (_fk_centro != value)
                {
                    OnComplexPropertyChanging();
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int _fk_centro;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_centro
        {
            get
            {
                return _desc_centro;
            }
            set
            {
                if (_desc_centro != value)
                {
                    OnComplexPropertyChanging();
                    _desc_centro = value;
                    OnPropertyChanged("Desc_centro");
                }
            }
        }
        private string _desc_centro;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Articulo
        {
            get
            {
                return _articulo;
            }
            set
            {
                if (_articulo != value)
                {
                    OnComplexPropertyChanging();
                    _articulo = value;
                    OnPropertyChanged("Articulo");
                }
            }
        }
        private string _articulo;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    OnComplexPropertyChanging();
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Cantidad
        {
            get
            {
                return _cantidad;
            }
            set
            {
                if (_cantidad != value)
                {
                    OnComplexPropertyChanging();
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private global::System.Nullable<decimal> _cantidad;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal C_reservada_venta
        {
            get
            {
                return _c_reservada_venta;
            }
            set
            {
                if (_c_reservada_venta != value)
                {
                    OnComplexPropertyChanging();
                    _c_reservada_venta = value;
                    OnPropertyChanged("C_reservada_venta");
                }
            }
        }
        private decimal _c_reservada_venta;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal C_pedida_a_prov
        {
            get
            {
                return _c_pedida_a_prov;
            }
            set
            {
                if (_c_pedida_a_prov != value)
                {
                    OnComplexPropertyChanging();
                    _c_pedida_a_prov = value;
                    OnPropertyChanged("C_pedida_a_prov");
                }
            }
        }
        private decimal _c_pedida_a_prov;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal C_reservada_produccion
        {
            get
            {
                return _c_reservada_produccion;
            }
            set
            {
                if (_c_reservada_produccion != value)
                {
                    OnComplexPropertyChanging();
                    _c_reservada_produccion = value;
                    OnPropertyChanged("C_reservada_produccion");
                }
            }
        }
        private decimal _c_reservada_produccion;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal C_prevista_prod
        {
            get
            {
                return _c_prevista_prod;
            }
            set
            {
                if (_c_prevista_prod != value)
                {
                    OnComplexPropertyChanging();
                    _c_prevista_prod = value;
                    OnPropertyChanged("C_prevista_prod");
                }
            }
        }
        private decimal _c_prevista_prod;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Estoc_minimo
        {
            get
            {
                return _estoc_minimo;
            }
            set
            {
                if (_estoc_minimo != value)
                {
                    OnComplexPropertyChanging();
                    _estoc_minimo = value;
                    OnPropertyChanged("Estoc_minimo");
                }
            }
        }
        private global::System.Nullable<decimal> _estoc_minimo;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Estoc_maximo
        {
            get
            {
                return _estoc_maximo;
            }
            set
            {
                if (_estoc_maximo != value)
                {
                    OnComplexPropertyChanging();
                    _estoc_maximo = value;
                    OnPropertyChanged("Estoc_maximo");
                }
            }
        }
        private global::System.Nullable<decimal> _estoc_maximo;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Cantidad_disponible
        {
            get
            {
                return _cantidad_disponible;
            }
            set
            {
                if (_cantidad_disponible != value)
                {
                    OnComplexPropertyChanging();
                    _cantidad_disponible = value;
                    OnPropertyChanged("Cantidad_disponible");
                }
            }
        }
        private global::System.Nullable<decimal> _cantidad_disponible;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Cantidad_virtual_futura
        {
            get
            {
                return _cantidad_virtual_futura;
            }
            set
            {
                if (_cantidad_virtual_futura != value)
                {
                    OnComplexPropertyChanging();
                    _cantidad_virtual_futura = value;
                    OnPropertyChanged("Cantidad_virtual_futura");
                }
            }
        }
        private global::System.Nullable<decimal> _cantidad_virtual_futura;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Bultos_disponible
        {
            get
            {
                return _bultos_disponible;
            }
            set
            {
                if (_bultos_disponible != value)
                {
                    OnComplexPropertyChanging();
                    _bultos_disponible = value;
                    OnPropertyChanged("Bultos_disponible");
                }
            }
        }
        private global::System.Nullable<decimal> _bultos_disponible;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Bultos_actual
        {
            get
            {
                return _bultos_actual;
            }
            set
            {
                if (_bultos_actual != value)
                {
                    OnComplexPropertyChanging();
                    _bultos_actual = value;
                    OnPropertyChanged("Bultos_actual");
                }
            }
        }
        private global::System.Nullable<decimal> _bultos_actual;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Bultos_futura
        {
            get
            {
                return _bultos_futura;
            }
            set
            {
                if (_bultos_futura != value)
                {
                    OnComplexPropertyChanging();
                    _bultos_futura = value;
                    OnPropertyChanged("Bultos_futura");
                }
            }
        }
        private global::System.Nullable<decimal> _bultos_futura;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Articulo_agrupacion
        {
            get
            {
                return _articulo_agrupacion;
            }
            set
            {
                if (_articulo_agrupacion != value)
                {
                    OnComplexPropertyChanging();
                    _articulo_agrupacion = value;
                    OnPropertyChanged("Articulo_agrupacion");
                }
            }
        }
        private string _articulo_agrupacion;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_articulo_agrupacion
        {
            get
            {
                return _desc_articulo_agrupacion;
            }
            set
            {
                if (_desc_articulo_agrupacion != value)
                {
                    OnComplexPropertyChanging();
                    _desc_articulo_agrupacion = value;
                    OnPropertyChanged("Desc_articulo_agrupacion");
                }
            }
        }
        private string _desc_articulo_agrupacion;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_color
        {
            get
            {
                return _fk_color;
            }
            set
            {
                if (_fk_color != value)
                {
                    OnComplexPropertyChanging();
                    _fk_color = value;
                    OnPropertyChanged("Fk_color");
                }
            }
        }
        private string _fk_color;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_color
        {
            get
            {
                return _desc_color;
            }
            set
            {
                if (_desc_color != value)
                {
                    OnComplexPropertyChanging();
                    _desc_color = value;
                    OnPropertyChanged("Desc_color");
                }
            }
        }
        private string _desc_color;
        #endregion
    
        #region ComplexObject_PropertyChanging Event
    
        private event global::System.EventHandler _complexPropertyChanging;
        event global::System.EventHandler INotifyComplexPropertyChanging.ComplexPropertyChanging
        {
            add
            {
                _complexPropertyChanging += value;
            }
            remove
            {
                _complexPropertyChanging -= value;
            }
        }
        private void OnComplexPropertyChanging()
        {
            if (_complexPropertyChanging != null)
            {
                _complexPropertyChanging(this, new global::System.EventArgs());
            }
        }
        #endregion

        #region PropertyChanged Event
        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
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
        private void OnPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    
        #region RecordOriginalValuesMehods
    
        /// <summary>
        /// Method for recording complex object original values for the specified complex object, specifically for optimistic concurrency purposes.
        /// </summary>
        /// <param name="parentPropertyName">Name of the property as it appears in the parent type, for which the method is being called</param>
        /// <param name="complexObject">Complex object whose original values are being tracked</param>
        /// <param name="changeTracker">Change tracker that is recording the original values of the complex object</param>
        public static void RecordComplexOriginalValues(string parentPropertyName, fn_GetV_Estoc_articulo_Result complexObject, ObjectChangeTracker changeTracker)
        {
            if (string.IsNullOrEmpty(parentPropertyName))
            {
                throw new global::System.ArgumentException("String parameter cannot be null or empty.", "parentPropertyName");
            }
            if (changeTracker == null)
            {
                throw new global::System.ArgumentNullException("changeTracker");
            }
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Fk_centro", parentPropertyName), complexObject == null ? null : (object)complexObject.Fk_centro);
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_centro", parentPropertyName), complexObject == null ? null : (object)complexObject.Desc_centro);
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Articulo", parentPropertyName), complexObject == null ? null : (object)complexObject.Articulo);
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Descripcion", parentPropertyName), complexObject == null ? null : (object)complexObject.Descripcion);
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Cantidad", parentPropertyName), complexObject == null ? null : (object)complexObject.Cantidad);
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.C_reservada_venta", parentPropertyName), complexObject == null ? null : (object)complexObject.C_reservada_venta);
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.C_pedida_a_prov", parentPropertyName), complexObject == null ? null : (object)complexObject.C_pedida_a_prov);
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.C_reservada_produccion", parentPropertyName), complexObject == null ? null : (object)complexObject.C_reservada_produccion);
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.C_prevista_prod", parentPropertyName), complexObject == null ? null : (object)complexObject.C_prevista_prod);
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Estoc_minimo", parentPropertyName), complexObject == null ? null : (object)complexObject.Estoc_minimo);
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Estoc_maximo", parentPropertyName), complexObject == null ? null : (object)complexObject.Estoc_maximo);
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Cantidad_disponible", parentPropertyName), complexObject == null ? null : (object)complexObject.Cantidad_disponible);
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Cantidad_virtual_futura", parentPropertyName), complexObject == null ? null : (object)complexObject.Cantidad_virtual_futura);
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Bultos_disponible", parentPropertyName), complexObject == null ? null : (object)complexObject.Bultos_disponible);
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Bultos_actual", parentPropertyName), complexObject == null ? null : (object)complexObject.Bultos_actual);
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Bultos_futura", parentPropertyName), complexObject == null ? null : (object)complexObject.Bultos_futura);
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Articulo_agrupacion", parentPropertyName), complexObject == null ? null : (object)complexObject.Articulo_agrupacion);
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_articulo_agrupacion", parentPropertyName), complexObject == null ? null : (object)complexObject.Desc_articulo_agrupacion);
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Fk_color", parentPropertyName), complexObject == null ? null : (object)complexObject.Fk_color);
            changeTracker.RecordOriginalValue(string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_color", parentPropertyName), complexObject == null ? null : (object)complexObject.Desc_color);
        }
        #endregion
    }
    #endregion
    
}
