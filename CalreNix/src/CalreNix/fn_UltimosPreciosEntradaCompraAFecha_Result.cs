/*
 * Holds one row of a function result as a change-notifying object: an article code, a description,
 * and several nullable prices, dates and series strings grouped by the suffixes _mov, _fac, _alb
 * and _general. Every property setter compares the incoming value with its backing field. Only
 * when the value differs does it raise the complex-property-changing event, store the value, and
 * then raise PropertyChanged with the property's name. Both events are reachable only through
 * explicit interface implementations backed by private events. The static
 * RecordComplexOriginalValues copies all sixteen property values into an ObjectChangeTracker under
 * keys of the form "parent.Property".
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// The class implements INotifyPropertyChanged and INotifyComplexPropertyChanging explicitly,
    /// so callers must cast an instance to one of those interfaces before they can subscribe to its
    /// events.
    /// </summary>
    public class fn_UltimosPreciosEntradaCompraAFecha_Result: INotifyPropertyChanged, INotifyComplexPropertyChanging
    {
        #region Propiedades primitivas
        /// <summary>
        /// String comparison with != is by value, so assigning equal text raises no events. A
        /// change from null to "" counts as a change and notifies, because null and the empty
        /// string are not equal.
        /// </summary>
        [DataMember]
        public string Articulo
        {
            get { return _articulo; }
            set
            {
                // The changing notification fires before the field is written and PropertyChanged
                // fires after it. Listeners on the first event therefore still read the old value,
                // and listeners on the second read the new one. Swapping these steps would hand
                // both listeners the same value.
                if (_articulo != value)
                {
                    OnComplexPropertyChanging();
                    _articulo = value;
                    OnPropertyChanged("Articulo");
                }
            }
        }
        /// <summary>
        /// Like every backing field here, this stays null until a setter assigns it, so a freshly
        /// constructed instance raises no events until a value actually changes.
        /// </summary>
        private string _articulo;
    
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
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
    
        /// <summary>
        /// Lifted != on decimal? treats null and 0 as different, so setting 0 over null notifies.
        /// Decimal equality ignores scale: 1.0m and 1.00m are equal, so changing only the number of
        /// trailing zeros is silently dropped.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Precio_ultima_compra
        {
            get { return _precio_ultima_compra; }
            set
            {
                if (_precio_ultima_compra != value)
                {
                    OnComplexPropertyChanging();
                    _precio_ultima_compra = value;
                    OnPropertyChanged("Precio_ultima_compra");
                }
            }
        }
        private Nullable<decimal> _precio_ultima_compra;
    
        /// <summary>
        /// This string property follows the same rule as Articulo: only a value that differs under
        /// string equality reaches the field and the events.
        /// </summary>
        [DataMember]
        public string UltPrecioAlbaranOFactura
        {
            get { return _ultPrecioAlbaranOFactura; }
            set
            {
                if (_ultPrecioAlbaranOFactura != value)
                {
                    OnComplexPropertyChanging();
                    _ultPrecioAlbaranOFactura = value;
                    OnPropertyChanged("UltPrecioAlbaranOFactura");
                }
            }
        }
        private string _ultPrecioAlbaranOFactura;
    
        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. A value with the same ticks but
        /// a different Kind (Utc versus Local) is treated as unchanged, so neither event fires and
        /// the old Kind stays in the field.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_ultima_compra
        {
            get { return _fecha_ultima_compra; }
            set
            {
                if (_fecha_ultima_compra != value)
                {
                    OnComplexPropertyChanging();
                    _fecha_ultima_compra = value;
                    OnPropertyChanged("Fecha_ultima_compra");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_ultima_compra;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_mov
        {
            get { return _fecha_mov; }
            set
            {
                if (_fecha_mov != value)
                {
                    OnComplexPropertyChanging();
                    _fecha_mov = value;
                    OnPropertyChanged("Fecha_mov");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_mov;
    
        /// <summary>
        /// As with Precio_ultima_compra, a null-to-value or value-to-null transition always
        /// notifies, while two non-null decimals notify only when their numeric values differ.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Precio_mov
        {
            get { return _precio_mov; }
            set
            {
                if (_precio_mov != value)
                {
                    OnComplexPropertyChanging();
                    _precio_mov = value;
                    OnPropertyChanged("Precio_mov");
                }
            }
        }
        private Nullable<decimal> _precio_mov;
    
        [DataMember]
        public string SerieTipoDoc_mov
        {
            get { return _serieTipoDoc_mov; }
            set
            {
                if (_serieTipoDoc_mov != value)
                {
                    OnComplexPropertyChanging();
                    _serieTipoDoc_mov = value;
                    OnPropertyChanged("SerieTipoDoc_mov");
                }
            }
        }
        private string _serieTipoDoc_mov;
    
        /// <summary>
        /// This date follows the same ticks-only comparison as Fecha_ultima_compra.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_fac
        {
            get { return _fecha_fac; }
            set
            {
                if (_fecha_fac != value)
                {
                    OnComplexPropertyChanging();
                    _fecha_fac = value;
                    OnPropertyChanged("Fecha_fac");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_fac;
    
        [DataMember]
        public Nullable<decimal> Precio_fac
        {
            get { return _precio_fac; }
            set
            {
                if (_precio_fac != value)
                {
                    OnComplexPropertyChanging();
                    _precio_fac = value;
                    OnPropertyChanged("Precio_fac");
                }
            }
        }
        private Nullable<decimal> _precio_fac;
    
        /// <summary>
        /// The string passed to OnPropertyChanged in this setter must match the property name
        /// exactly, because name-based bindings look the property up by that text.
        /// </summary>
        [DataMember]
        public string SerieTipoDoc_fac
        {
            get { return _serieTipoDoc_fac; }
            set
            {
                if (_serieTipoDoc_fac != value)
                {
                    OnComplexPropertyChanging();
                    _serieTipoDoc_fac = value;
                    OnPropertyChanged("SerieTipoDoc_fac");
                }
            }
        }
        private string _serieTipoDoc_fac;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_alb
        {
            get { return _fecha_alb; }
            set
            {
                if (_fecha_alb != value)
                {
                    OnComplexPropertyChanging();
                    _fecha_alb = value;
                    OnPropertyChanged("Fecha_alb");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_alb;
    
        [DataMember]
        public Nullable<decimal> Precio_alb
        {
            get { return _precio_alb; }
            set
            {
                if (_precio_alb != value)
                {
                    OnComplexPropertyChanging();
                    _precio_alb = value;
                    OnPropertyChanged("Precio_alb");
                }
            }
        }
        private Nullable<decimal> _precio_alb;
    
        [DataMember]
        public string SerieTipoDoc_alb
        {
            get { return _serieTipoDoc_alb; }
            set
            {
                if (_serieTipoDoc_alb != value)
                {
                    OnComplexPropertyChanging();
                    _serieTipoDoc_alb = value;
                    OnPropertyChanged("SerieTipoDoc_alb");
                }
            }
        }
        private string _serieTipoDoc_alb;
    
        /// <summary>
        /// This nullable decimal compares the same way as the other price properties.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Ult_Precio_general
        {
            get { return _ult_Precio_general; }
            set
            {
                if (_ult_Precio_general != value)
                {
                    OnComplexPropertyChanging();
                    _ult_Precio_general = value;
                    OnPropertyChanged("Ult_Precio_general");
                }
            }
        }
        private Nullable<decimal> _ult_Precio_general;
    
        /// <summary>
        /// The name is spelled with a lowercase "t", unlike the other SerieTipoDoc_ properties.
        /// Both the notification string and the tracker key use this spelling, so any renaming must
        /// change all three places together.
        /// </summary>
        [DataMember]
        public string SerietipoDoc_general
        {
            get { return _serietipoDoc_general; }
            set
            {
                if (_serietipoDoc_general != value)
                {
                    OnComplexPropertyChanging();
                    _serietipoDoc_general = value;
                    OnPropertyChanged("SerietipoDoc_general");
                }
            }
        }
        private string _serietipoDoc_general;

        #endregion


        #region Notificación de cambio

        /// <summary>
        /// With no subscribers the delegate is null and the call does nothing. Otherwise each
        /// handler receives this instance as sender and a fresh, empty EventArgs.
        /// </summary>
        private void OnComplexPropertyChanging()
        {
            if (_complexPropertyChanging != null)
            {
                _complexPropertyChanging(this, new System.EventArgs());
            }
        }

        /// <summary>
        /// The add and remove accessors only forward to the private event. Removing a handler that
        /// was never added has no effect, and adding the same handler twice makes it run twice per
        /// change.
        /// </summary>
        event System.EventHandler INotifyComplexPropertyChanging.ComplexPropertyChanging {
            add {
                _complexPropertyChanging += value;
            }
            remove {
                _complexPropertyChanging -= value;
            }
        }
        /// <summary>
        /// This private field-like event holds the delegate chain that the explicit interface
        /// accessors modify and that OnComplexPropertyChanging invokes.
        /// </summary>
        private event System.EventHandler _complexPropertyChanging;


        /// <summary>
        /// This method is called only after the backing field has been written, so a handler that
        /// reads the named property sees the new value.
        /// </summary>
        private void OnPropertyChanged( string propertyName )
        {
            if (_propertyChanged != null)
            {
                _propertyChanged( this, new PropertyChangedEventArgs( propertyName ) );
            }
        }

        /// <summary>
        /// Like the changing event, PropertyChanged is hidden behind explicit accessors. A
        /// data-binding framework subscribes through the interface, while direct code on the
        /// concrete type cannot see this event at all.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
            add {
                _propertyChanged += value;
            }
            remove {
                _propertyChanged -= value;
            }
        }
        /// <summary>
        /// This private event stores the PropertyChanged subscribers that OnPropertyChanged
        /// invokes.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;


        /// <summary>
        /// Record all current values of the scalar properties in the supplied complex object.
        /// This method is intended to be used by models to record original values as part of the complex object materialization.
        /// </summary>
        /// <param name="parentPropertyName">The name of the parent property that the ComplexObject is contained in.</param>
        /// <param name="complexObject">The complex object for which the original property values should be recorded.</param>
        /// <param name="changeTracker">The change tracker that the original values will be recorded in.</param>
        public static void RecordComplexOriginalValues(string parentPropertyName, fn_UltimosPreciosEntradaCompraAFecha_Result complexObject, ObjectChangeTracker changeTracker)
        {
            // Both arguments are checked before any value is recorded, so a bad call leaves the
            // tracker untouched. A null complexObject, however, is accepted rather than rejected.
            if (String.IsNullOrEmpty(parentPropertyName))
            {
                throw new ArgumentException("String parameter cannot be null or empty.", "parentPropertyName");
            }
            if (changeTracker == null)
            {
                throw new ArgumentNullException("changeTracker");
            }

            // Each key joins the parent name, a dot and the property name: a parent "X" gives
            // "X.Articulo". The (object) cast gives both branches of the conditional a common
            // type, and a null complexObject makes every recorded value null.
            changeTracker.RecordOriginalValue(parentPropertyName + "." + "Articulo", complexObject == null ? (object)null : complexObject.Articulo);
            changeTracker.RecordOriginalValue(parentPropertyName + "." + "Descripcion", complexObject == null ? (object)null : complexObject.Descripcion);
            // Boxing a decimal? without a value produces null, so a missing price and a missing
            // complexObject record the same null original value.
            changeTracker.RecordOriginalValue(parentPropertyName + "." + "Precio_ultima_compra", complexObject == null ? (object)null : complexObject.Precio_ultima_compra);
            changeTracker.RecordOriginalValue(parentPropertyName + "." + "UltPrecioAlbaranOFactura", complexObject == null ? (object)null : complexObject.UltPrecioAlbaranOFactura);
            changeTracker.RecordOriginalValue(parentPropertyName + "." + "Fecha_ultima_compra", complexObject == null ? (object)null : complexObject.Fecha_ultima_compra);
            changeTracker.RecordOriginalValue(parentPropertyName + "." + "Fecha_mov", complexObject == null ? (object)null : complexObject.Fecha_mov);
            changeTracker.RecordOriginalValue(parentPropertyName + "." + "Precio_mov", complexObject == null ? (object)null : complexObject.Precio_mov);
            changeTracker.RecordOriginalValue(parentPropertyName + "." + "SerieTipoDoc_mov", complexObject == null ? (object)null : complexObject.SerieTipoDoc_mov);
            changeTracker.RecordOriginalValue(parentPropertyName + "." + "Fecha_fac", complexObject == null ? (object)null : complexObject.Fecha_fac);
            changeTracker.RecordOriginalValue(parentPropertyName + "." + "Precio_fac", complexObject == null ? (object)null : complexObject.Precio_fac);
            changeTracker.RecordOriginalValue(parentPropertyName + "." + "SerieTipoDoc_fac", complexObject == null ? (object)null : complexObject.SerieTipoDoc_fac);
            changeTracker.RecordOriginalValue(parentPropertyName + "." + "Fecha_alb", complexObject == null ? (object)null : complexObject.Fecha_alb);
            changeTracker.RecordOriginalValue(parentPropertyName + "." + "Precio_alb", complexObject == null ? (object)null : complexObject.Precio_alb);
            changeTracker.RecordOriginalValue(parentPropertyName + "." + "SerieTipoDoc_alb", complexObject == null ? (object)null : complexObject.SerieTipoDoc_alb);
            changeTracker.RecordOriginalValue(parentPropertyName + "." + "Ult_Precio_general", complexObject == null ? (object)null : complexObject.Ult_Precio_general);
            // The recorded names follow the declaration order of the properties, and all sixteen
            // are covered. Adding a property to the class without adding a matching line here
            // would leave its original value unrecorded.
            changeTracker.RecordOriginalValue(parentPropertyName + "." + "SerietipoDoc_general", complexObject == null ? (object)null : complexObject.SerietipoDoc_general);
        }

        #endregion

    }
}
