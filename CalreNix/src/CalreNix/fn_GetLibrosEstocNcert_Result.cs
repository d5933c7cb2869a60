/*
 * Stores one record of seventeen values (numeric and text codes, their descriptions, a year, a
 * document number and a stock quantity) as a serializable object that reports real changes to its
 * values. Each property setter compares the new value with the stored one, and only when they
 * differ it raises ComplexPropertyChanging, stores the value, then raises PropertyChanged with the
 * property's name. Both events are private multicast events reachable only through explicit
 * interface implementations. The static RecordComplexOriginalValues works apart from the events:
 * it writes the current values into an ObjectChangeTracker, keyed by the owning property's name.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    [DataContract(IsReference = true)]
    public partial class fn_GetLibrosEstocNcert_Result: INotifyComplexPropertyChanging, INotifyPropertyChanged
    {

        #region Primitive Properties
    
        /// <summary>
        /// Fk_centro is a plain int, so it can never be null on a live object and defaults to 0
        /// until set; RecordComplexOriginalValues still casts to int? so that a missing object can
        /// record null for it.
        /// </summary>
        [DataMember()]
        public int Fk_centro
        {
            get
            {
                return _fk_centro;
            }
            set
            {
                // The equality guard makes reassigning an unchanged value silent: setting 7 when
                // the field already holds 7 raises neither event and leaves listeners unaware of
                // the call.
                if (_fk_centro != value)
                {
                    // The changing notice goes out while the field still holds the old value, so a
                    // listener can still read what is about to be replaced; PropertyChanged
                    // follows only after the store, and this order is the same in every setter.
                    OnComplexPropertyChanging();
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int _fk_centro;
    
        [DataMember()]
        public string Desc_centro
        {
            get
            {
                return _desc_centro;
            }
            set
            {
                // String inequality compares contents ordinally, so a different instance with the
                // same characters counts as no change, while null versus an empty string, or "a"
                // versus "A", counts as a change.
                if (_desc_centro != value)
                {
                    OnComplexPropertyChanging();
                    _desc_centro = value;
                    OnPropertyChanged("Desc_centro");
                }
            }
        }
        private string _desc_centro;
    
        [DataMember()]
        public Nullable<int> Fk_libro
        {
            get
            {
                return _fk_libro;
            }
            set
            {
                // Comparison of Nullable<int> is lifted: null to null is no change, while null to
                // 5 or 5 to null is a change and raises both events.
                if (_fk_libro != value)
                {
                    OnComplexPropertyChanging();
                    _fk_libro = value;
                    OnPropertyChanged("Fk_libro");
                }
            }
        }
        private Nullable<int> _fk_libro;
    
        [DataMember()]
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
    
        [DataMember()]
        public Nullable<short> Fk_denom_origen
        {
            get
            {
                return _fk_denom_origen;
            }
            set
            {
                if (_fk_denom_origen != value)
                {
                    // Same changing-then-store-then-changed order as the other setters; a listener
                    // that throws from ComplexPropertyChanging stops the assignment before the
                    // field is touched.
                    OnComplexPropertyChanging();
                    _fk_denom_origen = value;
                    OnPropertyChanged("Fk_denom_origen");
                }
            }
        }
        private Nullable<short> _fk_denom_origen;
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        /// <summary>
        /// Anyada is nullable, so null is a valid stored value and is distinct from 0 for the
        /// change check: 0 to null raises both events.
        /// </summary>
        [DataMember()]
        public Nullable<int> Anyada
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
        private Nullable<int> _anyada;
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        /// <summary>
        /// Stored as text, so values such as "007" and "7" are different and replacing one with the
        /// other raises both events.
        /// </summary>
        [DataMember()]
        public string Numero_doc_certificacion
        {
            get
            {
                return _numero_doc_certificacion;
            }
            set
            {
                if (_numero_doc_certificacion != value)
                {
                    OnComplexPropertyChanging();
                    _numero_doc_certificacion = value;
                    OnPropertyChanged("Numero_doc_certificacion");
                }
            }
        }
        private string _numero_doc_certificacion;
    
        [DataMember()]
        public Nullable<decimal> Cantidad_estoc
        {
            get
            {
                return _cantidad_estoc;
            }
            set
            {
                // Decimal equality ignores scale, so replacing 2.5 with 2.50 is treated as no
                // change: the field keeps 2.5 and neither event fires.
                if (_cantidad_estoc != value)
                {
                    OnComplexPropertyChanging();
                    _cantidad_estoc = value;
                    OnPropertyChanged("Cantidad_estoc");
                }
            }
        }
        private Nullable<decimal> _cantidad_estoc;

        #endregion

        #region Complex Property Changed Event Handling
    
        /// <summary>
        /// With no subscribers the null check makes this a no-op; otherwise it allocates a fresh
        /// EventArgs on each call and passes this object as the sender.
        /// </summary>
        private void OnComplexPropertyChanging()
        {
            if (_complexPropertyChanging != null)
            {
                _complexPropertyChanging(this, new EventArgs());
            }
        }
    
        /// <summary>
        /// Because the event is implemented explicitly, code can subscribe only through a reference
        /// typed as INotifyComplexPropertyChanging; the accessors just forward to the private
        /// backing event.
        /// </summary>
        event EventHandler INotifyComplexPropertyChanging.ComplexPropertyChanging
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
        /// <summary>
        /// Backing delegate for the interface event; it is null until the first handler is added
        /// and again once every handler has been removed.
        /// </summary>
        private event EventHandler _complexPropertyChanging;

        #endregion

        #region Property Changed Event Handling
    
        /// <summary>
        /// The name passed in is a literal string in each setter, so renaming a property also
        /// requires updating its string, or listeners will receive the old name.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit implementation as above; a reference of the class type alone exposes no
        /// PropertyChanged event, and handlers must be attached through INotifyPropertyChanged.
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

        #endregion

        #region Change Tracking
        /// <summary>
        /// Writes one original value per property, keyed as parent name, a dot, then the property
        /// name: with parentPropertyName "Stock" the first key is "Stock.Fk_centro" and the last is
        /// "Stock.Cantidad_estoc", seventeen calls in all.
        /// </summary>
        public static void RecordComplexOriginalValues(string parentPropertyName, fn_GetLibrosEstocNcert_Result complexObject, ObjectChangeTracker changeTracker)
        {
            // Both guards run before any recording, so a bad argument leaves the tracker
            // untouched; complexObject, by contrast, may be null.
            if (String.IsNullOrEmpty(parentPropertyName))
                throw new ArgumentException("String parameter cannot be null or empty.", "parentPropertyName");
            if (changeTracker == null)
                throw new ArgumentNullException("changeTracker");

            // When complexObject is null every key is still recorded with a typed null, so the
            // tracker receives the same seventeen keys either way; each cast gives both branches
            // of the conditional one common type.
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Fk_centro", parentPropertyName), complexObject == null ? (int?)null : complexObject.Fk_centro);
            // Formatting with InvariantCulture keeps every key independent of the current thread's
            // culture, so the same parent name always yields the same key text.
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_centro", parentPropertyName), complexObject == null ? (global::System.String)null : complexObject.Desc_centro);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Fk_libro", parentPropertyName), complexObject == null ? (int?)null : complexObject.Fk_libro);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_libro", parentPropertyName), complexObject == null ? (global::System.String)null : complexObject.Desc_libro);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Fk_denom_origen", parentPropertyName), complexObject == null ? (short?)null : complexObject.Fk_denom_origen);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_denom_origen", parentPropertyName), complexObject == null ? (global::System.String)null : complexObject.Desc_denom_origen);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Fk_color", parentPropertyName), complexObject == null ? (global::System.String)null : complexObject.Fk_color);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_color", parentPropertyName), complexObject == null ? (global::System.String)null : complexObject.Desc_color);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Anyada", parentPropertyName), complexObject == null ? (int?)null : complexObject.Anyada);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Fk_variedad", parentPropertyName), complexObject == null ? (global::System.String)null : complexObject.Fk_variedad);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_variedad", parentPropertyName), complexObject == null ? (global::System.String)null : complexObject.Desc_variedad);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Fk_tipo_producto", parentPropertyName), complexObject == null ? (global::System.String)null : complexObject.Fk_tipo_producto);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_tipo_producto", parentPropertyName), complexObject == null ? (global::System.String)null : complexObject.Desc_tipo_producto);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Fk_almacen", parentPropertyName), complexObject == null ? (global::System.String)null : complexObject.Fk_almacen);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_almacen", parentPropertyName), complexObject == null ? (global::System.String)null : complexObject.Desc_almacen);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Numero_doc_certificacion", parentPropertyName), complexObject == null ? (global::System.String)null : complexObject.Numero_doc_certificacion);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Cantidad_estoc", parentPropertyName), complexObject == null ? (decimal?)null : complexObject.Cantidad_estoc);
        }
        #endregion

    }
}
