/*
 * Stores one record of fifteen values (codes, their descriptions, a year and a stock quantity) as
 * a serializable object that raises notifications when a value actually changes. Each setter
 * checks for inequality, raises ComplexPropertyChanging while the old value is still in place,
 * stores the new value and then raises PropertyChanged with the property's name. The two events
 * live in private backing delegates and are exposed only through explicit interface
 * implementations. The static RecordComplexOriginalValues writes each current value into an
 * ObjectChangeTracker under a key built from the owning property's name.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    [DataContract(IsReference = true)]
    public partial class fn_GetLibrosEstoc_Result: INotifyComplexPropertyChanging, INotifyPropertyChanged
    {

        #region Primitive Properties
    
        /// <summary>
        /// A plain int that defaults to 0 and cannot hold null; it is widened to int? only inside
        /// RecordComplexOriginalValues for the null-object case.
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
                // Assigning the value the field already holds does nothing: no event fires, so
                // listeners only ever hear about real changes.
                if (_fk_centro != value)
                {
                    // Raised before the store so a listener still sees the previous value; a
                    // handler that throws here leaves the field unchanged and PropertyChanged is
                    // never raised.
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
                // Ordinal content comparison: an equal string in a new instance is no change, but
                // null versus "" is, and so is a change of letter case.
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
        public Nullable<short> Fk_denom_origen
        {
            get
            {
                return _fk_denom_origen;
            }
            set
            {
                // Lifted Nullable<short> comparison: null to null is no change, while null to 3 or
                // 3 to null raises both events.
                if (_fk_denom_origen != value)
                {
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
        /// Null and 0 are distinct here, so clearing a year of 0 to null is reported as a change.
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
        public Nullable<decimal> Cantidad_estoc
        {
            get
            {
                return _cantidad_estoc;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so 10 replaced by 10.00 is treated as
                // no change and the stored value keeps its original scale.
                if (_cantidad_estoc != value)
                {
                    OnComplexPropertyChanging();
                    _cantidad_estoc = value;
                    OnPropertyChanged("Cantidad_estoc");
                }
            }
        }
        private Nullable<decimal> _cantidad_estoc;
    
        /// <summary>
        /// Fk_libro is a non-nullable int, so the object always holds a number, 0 by default; the
        /// int? cast in RecordComplexOriginalValues exists only to record null when the whole
        /// object is absent.
        /// </summary>
        [DataMember()]
        public int Fk_libro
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
        private int _fk_libro;
    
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
    
        /// <summary>
        /// A description with no matching code property on this type; it changes and is recorded
        /// independently of every other value.
        /// </summary>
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

        #endregion

        #region Complex Property Changed Event Handling
    
        /// <summary>
        /// A no-op when nobody has subscribed; otherwise a new EventArgs is created on each call
        /// with this object as sender.
        /// </summary>
        private void OnComplexPropertyChanging()
        {
            if (_complexPropertyChanging != null)
            {
                _complexPropertyChanging(this, new EventArgs());
            }
        }
    
        /// <summary>
        /// Reachable only through an INotifyComplexPropertyChanging reference; add and remove
        /// forward straight to the private delegate.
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
        private event EventHandler _complexPropertyChanging;

        #endregion

        #region Property Changed Event Handling
    
        /// <summary>
        /// Each setter passes its own name as a literal string, so a property rename must update
        /// that string or listeners will receive the old name.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicitly implemented, so handlers attach only through INotifyPropertyChanged; the
        /// class type by itself shows no such event.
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
        /// <summary>
        /// Stays null until a handler is added, which is why OnPropertyChanged checks it before
        /// invoking.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion

        #region Change Tracking
        /// <summary>
        /// Records fifteen entries, one per property, under keys of the form parent name, a dot,
        /// then the property name; with parentPropertyName "Row" the keys run from "Row.Fk_centro"
        /// to "Row.Desc_almacen".
        /// </summary>
        public static void RecordComplexOriginalValues(string parentPropertyName, fn_GetLibrosEstoc_Result complexObject, ObjectChangeTracker changeTracker)
        {
            // Arguments are checked before the first write, so a null or empty parent name or a
            // null tracker throws without recording anything.
            if (String.IsNullOrEmpty(parentPropertyName))
                throw new ArgumentException("String parameter cannot be null or empty.", "parentPropertyName");
            if (changeTracker == null)
                throw new ArgumentNullException("changeTracker");

            // A null complexObject still yields every key, each with a typed null; the casts give
            // both branches of the conditional a common type.
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Fk_centro", parentPropertyName), complexObject == null ? (int?)null : complexObject.Fk_centro);
            // InvariantCulture formatting keeps the key text the same whatever the current culture
            // is.
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_centro", parentPropertyName), complexObject == null ? (global::System.String)null : complexObject.Desc_centro);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Fk_denom_origen", parentPropertyName), complexObject == null ? (short?)null : complexObject.Fk_denom_origen);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_denom_origen", parentPropertyName), complexObject == null ? (global::System.String)null : complexObject.Desc_denom_origen);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Fk_color", parentPropertyName), complexObject == null ? (global::System.String)null : complexObject.Fk_color);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_color", parentPropertyName), complexObject == null ? (global::System.String)null : complexObject.Desc_color);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Anyada", parentPropertyName), complexObject == null ? (int?)null : complexObject.Anyada);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Fk_variedad", parentPropertyName), complexObject == null ? (global::System.String)null : complexObject.Fk_variedad);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_variedad", parentPropertyName), complexObject == null ? (global::System.String)null : complexObject.Desc_variedad);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Fk_tipo_producto", parentPropertyName), complexObject == null ? (global::System.String)null : complexObject.Fk_tipo_producto);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_tipo_producto", parentPropertyName), complexObject == null ? (global::System.String)null : complexObject.Desc_tipo_producto);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Cantidad_estoc", parentPropertyName), complexObject == null ? (decimal?)null : complexObject.Cantidad_estoc);
            // Fk_libro is cast to int? only so that the null-object branch type-checks; for a live
            // object its int value is recorded as is.
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Fk_libro", parentPropertyName), complexObject == null ? (int?)null : complexObject.Fk_libro);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_libro", parentPropertyName), complexObject == null ? (global::System.String)null : complexObject.Desc_libro);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_almacen", parentPropertyName), complexObject == null ? (global::System.String)null : complexObject.Desc_almacen);
        }
        #endregion

    }
}
