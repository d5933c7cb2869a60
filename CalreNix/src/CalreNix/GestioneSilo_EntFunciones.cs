/*
 * Defines two row classes whose values come back from database functions as complex-type objects:
 * one with dated stock and inventory figures per article, one with stock quantities grouped by
 * centre, book, origin, colour, vintage, variety, product type and warehouse. Every property
 * setter ignores writes that leave the value unchanged. A real change raises a private
 * complex-property-changing event, stores the value, then raises PropertyChanged with the
 * property's name. A static RecordComplexOriginalValues on each class copies every property into
 * an ObjectChangeTracker under a key made of the parent property name plus a dot and the property
 * name.
 */
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
/// <summary>
/// Holds one row of dated inventory figures for a single article. All values except the two strings
/// are nullable, so a new instance starts with every property null and raises no events until a
/// setter receives a different value.
/// </summary>
public class fn_GetInventarioLineasValoradoAFecha_Result : INotifyComplexPropertyChanging, INotifyPropertyChanged
{

    #region Primitive Properties

    /// <summary>
    /// Each setter in this class follows the same order: compare, raise the changing event, assign,
    /// then raise PropertyChanged with a literal that must match the property name. Renaming a
    /// property without changing its literal would notify listeners under the old name.
    /// </summary>
    [DataMember]
    public Nullable<DateTime> Fecha
    {
        get
        {
            return _fecha;
        }
        set
        {
            // Nullable comparison treats two nulls as equal, so assigning null to a property that
            // is already null raises no event. Assigning a value where there was null, or null
            // where there was a value, counts as a change.
            if (_fecha != value)
            {
                // The changing event fires while the field still holds the old value, so a handler
                // can read the previous state before it is overwritten.
                OnComplexPropertyChanging();
                _fecha = value;
                OnPropertyChanged("Fecha");
            }
        }
    }
    private Nullable<DateTime> _fecha;

    [DataMember]
    public string Fk_articulo
    {
        get { return _fk_articulo; }
        set
        {
            if (_fk_articulo != value)
            {
                OnComplexPropertyChanging();
                _fk_articulo = value;
                OnPropertyChanged("Fk_articulo");
            }
        }
    }
    private string _fk_articulo;

    [DataMember]
    public string Desc_articulo
    {
        get { return _desc_articulo; }
        set
        {
            if (_desc_articulo != value)
            {
                OnComplexPropertyChanging();
                _desc_articulo = value;
                OnPropertyChanged("Desc_articulo");
            }
        }
    }
    private string _desc_articulo;

    [DataMember]
    public Nullable<decimal> PmpFinal
    {
        get { return _pmpFinal; }
        set
        {
            // Decimal equality ignores scale, so replacing 2.5m with 2.50m is not treated as a
            // change and raises neither event, even though the stored scale stays 2.5m.
            if (_pmpFinal != value)
            {
                OnComplexPropertyChanging();
                _pmpFinal = value;
                OnPropertyChanged("PmpFinal");
            }
        }
    }
    private Nullable<decimal> _pmpFinal;

    [DataMember]
    public Nullable<decimal> Cantidad_estoc
    {
        get { return _cantidad_estoc; }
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
    private Nullable<decimal> _cantidad_estoc;

    [DataMember]
    public Nullable<decimal> Importe_estoc
    {
        get { return _importe_estoc; }
        set
        {
            if (_importe_estoc != value)
            {
                OnComplexPropertyChanging();
                _importe_estoc = value;
                OnPropertyChanged("Importe_estoc");
            }
        }
    }
    private Nullable<decimal> _importe_estoc;

    [DataMember]
    public Nullable<decimal> Cantidad_inventario
    {
        get { return _cantidad_inventario; }
        set
        {
            if (_cantidad_inventario != value)
            {
                OnComplexPropertyChanging();
                _cantidad_inventario = value;
                OnPropertyChanged("Cantidad_inventario");
            }
        }
    }
    private Nullable<decimal> _cantidad_inventario;

    [DataMember]
    public Nullable<decimal> Importe_inventario
    {
        get { return _importe_inventario; }
        set
        {
            if (_importe_inventario != value)
            {
                OnComplexPropertyChanging();
                _importe_inventario = value;
                OnPropertyChanged("Importe_inventario");
            }
        }
    }
    private Nullable<decimal> _importe_inventario;

    [DataMember]
    public Nullable<decimal> Diferencia
    {
        get { return _diferencia; }
        set
        {
            if (_diferencia != value)
            {
                OnComplexPropertyChanging();
                _diferencia = value;
                OnPropertyChanged("Diferencia");
            }
        }
    }
    private Nullable<decimal> _diferencia;

    [DataMember]
    public Nullable<decimal> Diferencia_cantidad
    {
        get { return _diferencia_cantidad; }
        set
        {
            if (_diferencia_cantidad != value)
            {
                OnComplexPropertyChanging();
                _diferencia_cantidad = value;
                OnPropertyChanged("Diferencia_cantidad");
            }
        }
    }
    private Nullable<decimal> _diferencia_cantidad;

    #endregion

    #region ComplexType INotifyPropertyChanging Members
    /// <summary>
    /// The event is implemented explicitly, so callers can subscribe only through an
    /// INotifyComplexPropertyChanging reference. The add and remove accessors forward to the
    /// private backing event that OnComplexPropertyChanging raises.
    /// </summary>
    event EventHandler INotifyComplexPropertyChanging.ComplexPropertyChanging
    {
        add { _complexPropertyChanging += value; }
        remove { _complexPropertyChanging -= value; }
    }

    private event EventHandler _complexPropertyChanging;
    /// <summary>
    /// The null check skips the call when no handler is attached, which is the state of a newly
    /// created instance. Handlers receive this object as sender and an empty EventArgs, so the
    /// event carries no property name.
    /// </summary>
    private void OnComplexPropertyChanging()
    {
        if (_complexPropertyChanging != null)
        {
            _complexPropertyChanging(this, new EventArgs());
        }
    }
    #endregion

    #region INotifyPropertyChanged Members

    private event PropertyChangedEventHandler _propertyChanged;
    /// <summary>
    /// Like the changing event, PropertyChanged is only reachable through an INotifyPropertyChanged
    /// reference. For example, binding code that holds the object as that interface can attach,
    /// while a plain reference to the class cannot see the event.
    /// </summary>
    event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    {
        add { _propertyChanged += value; }
        remove { _propertyChanged -= value; }
    }

    /// <summary>
    /// Raises PropertyChanged with the name passed by the setter. When nothing is subscribed, the
    /// call does nothing.
    /// </summary>
    private void OnPropertyChanged(String propertyName)
    {
        if (_propertyChanged != null)
        {
            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    #endregion

    /// <summary>
    /// Records the current value of each of the ten properties into the tracker, in declaration
    /// order, keyed by the parent property name. For example, with parent name "Linea", the first
    /// key is "Linea.Fecha" and the last is "Linea.Diferencia_cantidad".
    /// </summary>
    public static void RecordComplexOriginalValues(string parentPropertyName, fn_GetInventarioLineasValoradoAFecha_Result complexObject, ObjectChangeTracker changeTracker)
    {
        // Both arguments are validated before anything is recorded. An empty or null parent name,
        // or a null tracker, therefore throws without leaving a partial set of keys in the
        // tracker.
        if (string.IsNullOrEmpty(parentPropertyName))
            throw new ArgumentException("String parameter cannot be null or empty.", "parentPropertyName");

        if (changeTracker == null)
            throw new ArgumentNullException("changeTracker");
        // A null complexObject is not an error: every key is still recorded, each with a null
        // value. InvariantCulture makes the key text independent of the current thread's culture.
        changeTracker.RecordOriginalValue(string.Format(CultureInfo.InvariantCulture, "{0}.Fecha", parentPropertyName), (complexObject == null ? null : complexObject.Fecha));
        changeTracker.RecordOriginalValue(string.Format(CultureInfo.InvariantCulture, "{0}.Fk_articulo", parentPropertyName), (complexObject == null ? null : complexObject.Fk_articulo));
        changeTracker.RecordOriginalValue(string.Format(CultureInfo.InvariantCulture, "{0}.Desc_articulo", parentPropertyName), (complexObject == null ? null : complexObject.Desc_articulo));
        changeTracker.RecordOriginalValue(string.Format(CultureInfo.InvariantCulture, "{0}.PmpFinal", parentPropertyName), (complexObject == null ? null : complexObject.PmpFinal));
        changeTracker.RecordOriginalValue(string.Format(CultureInfo.InvariantCulture, "{0}.Cantidad_estoc", parentPropertyName), (complexObject == null ? null : complexObject.Cantidad_estoc));
        changeTracker.RecordOriginalValue(string.Format(CultureInfo.InvariantCulture, "{0}.Importe_estoc", parentPropertyName), (complexObject == null ? null : complexObject.Importe_estoc));
        changeTracker.RecordOriginalValue(string.Format(CultureInfo.InvariantCulture, "{0}.Cantidad_inventario", parentPropertyName), (complexObject == null ? null : complexObject.Cantidad_inventario));
        changeTracker.RecordOriginalValue(string.Format(CultureInfo.InvariantCulture, "{0}.Importe_inventario", parentPropertyName), (complexObject == null ? null : complexObject.Importe_inventario));
        changeTracker.RecordOriginalValue(string.Format(CultureInfo.InvariantCulture, "{0}.Diferencia", parentPropertyName), (complexObject == null ? null : complexObject.Diferencia));
        // This is the last of the ten keys. Adding a property to the class also requires adding
        // its line here, or its original value will not be recorded.
        changeTracker.RecordOriginalValue(string.Format(CultureInfo.InvariantCulture, "{0}.Diferencia_cantidad", parentPropertyName), (complexObject == null ? null : complexObject.Diferencia_cantidad));
    }
}
/// <summary>
/// Holds one row of stock quantity broken down by centre, book, origin, colour, vintage, variety,
/// product type and warehouse. Change notification and original-value recording work as in the
/// inventory row class, with an identical pair of private events.
/// </summary>
public class fn_GetLibrosEstoc1_Result : INotifyComplexPropertyChanging, INotifyPropertyChanged
{

    #region Primitive Properties

    /// <summary>
    /// Unlike the other properties, this one is a non-nullable int and starts at 0. Assigning 0 to
    /// a new instance is therefore treated as no change and raises no event.
    /// </summary>
    [DataMember]
    public int Fk_centro
    {
        get { return _fk_centro; }
        set
        {
            // Each setter here follows the compare, changing, assign, changed order. The
            // PropertyChanged literal matches its property name in every setter of this class.
            if (_fk_centro != value)
            {
                OnComplexPropertyChanging();
                _fk_centro = value;
                OnPropertyChanged("Fk_centro");
            }
        }
    }
    private int _fk_centro;

    [DataMember]
    public string Desc_centro
    {
        get { return _desc_centro; }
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

    /// <summary>
    /// Nullable int, so null and a number are different values. Setting 5 after null raises both
    /// events, while setting null again afterwards raises them a second time.
    /// </summary>
    [DataMember]
    public Nullable<int> Fk_libro
    {
        get { return _fk_libro; }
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
    private Nullable<int> _fk_libro;

    [DataMember]
    public string Desc_libro
    {
        get { return _desc_libro; }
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
    /// Stored as a nullable short, so only values from -32768 to 32767 can be assigned. A wider int
    /// has to be converted by the caller before assignment.
    /// </summary>
    [DataMember]
    public Nullable<short> Fk_denom_origen
    {
        get { return _fk_denom_origen; }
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
    private Nullable<short> _fk_denom_origen;

    [DataMember]
    public string Desc_denom_origen
    {
        get { return _desc_denom_origen; }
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

    [DataMember]
    public string Fk_color
    {
        get { return _fk_color; }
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

    [DataMember]
    public string Desc_color
    {
        get { return _desc_color; }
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
    /// Nullable int that starts as null like the other nullable properties. It is compared by value
    /// in the setter.
    /// </summary>
    [DataMember]
    public Nullable<int> Anyada
    {
        get { return _anyada; }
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

    [DataMember]
    public string Fk_variedad
    {
        get { return _fk_variedad; }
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

    [DataMember]
    public string Desc_variedad
    {
        get { return _desc_variedad; }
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

    [DataMember]
    public string Fk_tipo_producto
    {
        get { return _fk_tipo_producto; }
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

    [DataMember]
    public string Desc_tipo_producto
    {
        get { return _desc_tipo_producto; }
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

    [DataMember]
    public string Fk_almacen
    {
        get { return _fk_almacen; }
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

    [DataMember]
    public string Desc_almacen
    {
        get { return _desc_almacen; }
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
    /// This is the only numeric quantity in this row. The decimal comparison means 10m and 10.0m
    /// count as equal and raise no events.
    /// </summary>
    [DataMember]
    public Nullable<decimal> Cantidad_estoc
    {
        get { return _cantidad_estoc; }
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
    private Nullable<decimal> _cantidad_estoc;

    #endregion

    #region ComplexType INotifyPropertyChanging Members
    /// <summary>
    /// Subscribers must go through the interface to attach. The accessors forward to the private
    /// backing event declared below.
    /// </summary>
    event EventHandler INotifyComplexPropertyChanging.ComplexPropertyChanging
    {
        add { _complexPropertyChanging += value; }
        remove { _complexPropertyChanging -= value; }
    }

    private event EventHandler _complexPropertyChanging;
    /// <summary>
    /// With no handler attached, nothing is raised. Otherwise handlers get this instance as sender
    /// and an empty EventArgs, before the field changes.
    /// </summary>
    private void OnComplexPropertyChanging()
    {
        if (_complexPropertyChanging != null)
        {
            _complexPropertyChanging(this, new EventArgs());
        }
    }
    #endregion

    #region INotifyPropertyChanged Members

    private event PropertyChangedEventHandler _propertyChanged;
    /// <summary>
    /// Exposed only through INotifyPropertyChanged, and backed by the private event that
    /// OnPropertyChanged raises.
    /// </summary>
    event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    {
        add { _propertyChanged += value; }
        remove { _propertyChanged -= value; }
    }

    /// <summary>
    /// Passes the property name supplied by the setter. Listeners filtering by name depend on the
    /// literals in the setters matching the property names exactly.
    /// </summary>
    private void OnPropertyChanged(String propertyName)
    {
        if (_propertyChanged != null)
        {
            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    #endregion

    /// <summary>
    /// Records all sixteen properties of this row, in declaration order, under keys such as
    /// "Parent.Fk_centro" through "Parent.Cantidad_estoc". The argument checks run first, so
    /// invalid arguments leave nothing recorded.
    /// </summary>
    public static void RecordComplexOriginalValues(string parentPropertyName, fn_GetLibrosEstoc1_Result complexObject, ObjectChangeTracker changeTracker)
    {
        // The parent name is checked first, so a call with both an empty name and a null tracker
        // reports the name as the problem.
        if (string.IsNullOrEmpty(parentPropertyName))
            throw new ArgumentException("String parameter cannot be null or empty.", "parentPropertyName");

        if (changeTracker == null)
            throw new ArgumentNullException("changeTracker");
        // The int is cast to object because a conditional expression cannot mix null with a
        // non-nullable int. For a null complexObject, null is recorded, and for a present object
        // the value is boxed, so 0 is recorded as 0, not null.
        changeTracker.RecordOriginalValue(string.Format(CultureInfo.InvariantCulture, "{0}.Fk_centro", parentPropertyName), (complexObject == null ? null : (object)complexObject.Fk_centro));
        changeTracker.RecordOriginalValue(string.Format(CultureInfo.InvariantCulture, "{0}.Desc_centro", parentPropertyName), (complexObject == null ? null : complexObject.Desc_centro));
        // Nullable values need no cast because null converts to the nullable type directly. When
        // complexObject is null, null is recorded the same way as when the property itself is
        // null.
        changeTracker.RecordOriginalValue(string.Format(CultureInfo.InvariantCulture, "{0}.Fk_libro", parentPropertyName), (complexObject == null ? null : complexObject.Fk_libro));
        changeTracker.RecordOriginalValue(string.Format(CultureInfo.InvariantCulture, "{0}.Desc_libro", parentPropertyName), (complexObject == null ? null : complexObject.Desc_libro));
        changeTracker.RecordOriginalValue(string.Format(CultureInfo.InvariantCulture, "{0}.Fk_denom_origen", parentPropertyName), (complexObject == null ? null : complexObject.Fk_denom_origen));
        changeTracker.RecordOriginalValue(string.Format(CultureInfo.InvariantCulture, "{0}.Desc_denom_origen", parentPropertyName), (complexObject == null ? null : complexObject.Desc_denom_origen));
        changeTracker.RecordOriginalValue(string.Format(CultureInfo.InvariantCulture, "{0}.Fk_color", parentPropertyName), (complexObject == null ? null : complexObject.Fk_color));
        changeTracker.RecordOriginalValue(string.Format(CultureInfo.InvariantCulture, "{0}.Desc_color", parentPropertyName), (complexObject == null ? null : complexObject.Desc_color));
        changeTracker.RecordOriginalValue(string.Format(CultureInfo.InvariantCulture, "{0}.Anyada", parentPropertyName), (complexObject == null ? null : complexObject.Anyada));
        changeTracker.RecordOriginalValue(string.Format(CultureInfo.InvariantCulture, "{0}.Fk_variedad", parentPropertyName), (complexObject == null ? null : complexObject.Fk_variedad));
        changeTracker.RecordOriginalValue(string.Format(CultureInfo.InvariantCulture, "{0}.Desc_variedad", parentPropertyName), (complexObject == null ? null : complexObject.Desc_variedad));
        changeTracker.RecordOriginalValue(string.Format(CultureInfo.InvariantCulture, "{0}.Fk_tipo_producto", parentPropertyName), (complexObject == null ? null : complexObject.Fk_tipo_producto));
        changeTracker.RecordOriginalValue(string.Format(CultureInfo.InvariantCulture, "{0}.Desc_tipo_producto", parentPropertyName), (complexObject == null ? null : complexObject.Desc_tipo_producto));
        changeTracker.RecordOriginalValue(string.Format(CultureInfo.InvariantCulture, "{0}.Fk_almacen", parentPropertyName), (complexObject == null ? null : complexObject.Fk_almacen));
        changeTracker.RecordOriginalValue(string.Format(CultureInfo.InvariantCulture, "{0}.Desc_almacen", parentPropertyName), (complexObject == null ? null : complexObject.Desc_almacen));
        // This is the final key. Any property added to the class needs its own line here to be
        // included in the recorded original values.
        changeTracker.RecordOriginalValue(string.Format(CultureInfo.InvariantCulture, "{0}.Cantidad_estoc", parentPropertyName), (complexObject == null ? null : complexObject.Cantidad_estoc));
    }
}
}
