/*
 * Defines two classes whose property setters raise change notifications, together with a static
 * helper on each class that copies every property value into a change tracker. Each setter
 * compares the incoming value with the stored one. Only when they differ does it raise
 * ComplexPropertyChanging, store the value, and then raise PropertyChanged with the property's
 * name. Both events are reachable only through their interfaces and share no state across
 * instances. RecordComplexOriginalValues takes the parent's property name and builds one dotted
 * key per property, so a parent object can pass in its own name for the embedded value.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    using System.Runtime.Serialization;
    
/// <summary>
/// Holds nine values and reports every effective change through two events. The interface events
/// are the only way to observe writes, because the backing fields are private and are changed only
/// by the setters.
/// </summary>
public class fn_Get_EstocArticulo_Result : INotifyComplexPropertyChanging, INotifyPropertyChanged
{
    private string _articulo;

    /// <summary>
    /// Marks the property for data contract serialization. Every property in both classes carries
    /// the same attribute, so each one takes part in serialization.
    /// </summary>
    [DataMember]
    public string Articulo
    {
        get
        {
            return _articulo;
        }
        set
        {
            // String inequality compares the text ordinally, not the reference. Assigning equal
            // text held in a different instance, or null over null, therefore raises neither event
            // and leaves the field unchanged.
            if (_articulo != value)
            {
                // The changing notification fires before the field is written, so its handlers
                // still read the old value. PropertyChanged fires after the write, so its handlers
                // read the new one. Swapping these steps would give the first handlers the new
                // value.
                OnComplexPropertyChanging();
                _articulo = value;
                // Listeners match on this literal text, so it must equal the property name
                // exactly. Renaming the property means changing this string and the matching key
                // in RecordComplexOriginalValues.
                OnPropertyChanged("Articulo");
            }
        }
    }
    private string _almacen;

    [DataMember]
    public string Almacen
    {
        get
        {
            return _almacen;
        }
        set
        {
            if (_almacen != value)
            {
                OnComplexPropertyChanging();
                _almacen = value;
                OnPropertyChanged("Almacen");
            }
        }
    }
    private string _lote;

    [DataMember]
    public string Lote
    {
        get
        {
            return _lote;
        }
        set
        {
            if (_lote != value)
            {
                OnComplexPropertyChanging();
                _lote = value;
                OnPropertyChanged("Lote");
            }
        }
    }
    /// <summary>
    /// Plain int, so a new instance holds 0. Assigning 0 to a fresh object is therefore not a
    /// change and raises nothing.
    /// </summary>
    private int _centro;

    [DataMember]
    public int Centro
    {
        get
        {
            return _centro;
        }
        set
        {
            if (_centro != value)
            {
                OnComplexPropertyChanging();
                _centro = value;
                OnPropertyChanged("Centro");
            }
        }
    }
    private Nullable<decimal> _cantidad;

    [DataMember]
    public Nullable<decimal> Cantidad
    {
        get
        {
            return _cantidad;
        }
        set
        {
            // The comparison is lifted over Nullable<decimal>. Null against null counts as equal
            // and raises nothing, while null against 0 differs and raises both events. Decimal
            // equality ignores scale, so assigning 1.00m over 1.0m is no change and the field
            // keeps 1.0m.
            if (_cantidad != value)
            {
                OnComplexPropertyChanging();
                _cantidad = value;
                OnPropertyChanged("Cantidad");
            }
        }
    }
    private Nullable<global::System.DateTime> _fecha_hora;

    [DataMember]
    public Nullable<global::System.DateTime> Fecha_hora
    {
        get
        {
            return _fecha_hora;
        }
        set
        {
            // DateTime equality compares ticks only and ignores Kind. A value with the same ticks
            // but a different Kind therefore raises nothing, and the stored Kind stays as it was.
            if (_fecha_hora != value)
            {
                OnComplexPropertyChanging();
                _fecha_hora = value;
                OnPropertyChanged("Fecha_hora");
            }
        }
    }
    private string _lote_etiqueta;

    [DataMember]
    public string Lote_etiqueta
    {
        get
        {
            return _lote_etiqueta;
        }
        set
        {
            if (_lote_etiqueta != value)
            {
                OnComplexPropertyChanging();
                _lote_etiqueta = value;
                OnPropertyChanged("Lote_etiqueta");
            }
        }
    }
    /// <summary>
    /// Unlike Cantidad and Cantidad_disponible, this decimal cannot be null and starts at 0.
    /// </summary>
    private decimal _cantidad_reservada;

    [DataMember]
    public decimal Cantidad_reservada
    {
        get
        {
            return _cantidad_reservada;
        }
        set
        {
            if (_cantidad_reservada != value)
            {
                OnComplexPropertyChanging();
                _cantidad_reservada = value;
                OnPropertyChanged("Cantidad_reservada");
            }
        }
    }
    private Nullable<decimal> _cantidad_disponible;

    [DataMember]
    public Nullable<decimal> Cantidad_disponible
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

    #region Complex Property Handling

    /// <summary>
    /// Raises the changing event with an empty EventArgs that carries no property name. Handlers
    /// learn only that some property is about to change. The null check makes the call a no-op when
    /// nobody has subscribed.
    /// </summary>
    private void OnComplexPropertyChanging()
    {
        if (_complexPropertyChanging != null)
        {
            _complexPropertyChanging(this, new EventArgs());
        }
    }

    /// <summary>
    /// Implemented explicitly, so code holding a plain class reference cannot subscribe. It must go
    /// through INotifyComplexPropertyChanging. Add and remove just forward to the private event, so
    /// the instance keeps its own subscriber list.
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
    /// Private backing delegate for the interface event. It stays null until the first handler is
    /// added and returns to null after the last one is removed.
    /// </summary>
    private event EventHandler _complexPropertyChanging;

    #endregion

    #region INotifyPropertyChanged
    /// <summary>
    /// Sends the given name in PropertyChangedEventArgs. Like the changing raiser, it does nothing
    /// when there are no subscribers.
    /// </summary>
    private void OnPropertyChanged(string propertyName)
    {
        if (_propertyChanged != null)
        {
            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Explicit implementation. Binding code that works through INotifyPropertyChanged sees this
    /// event, while a direct class reference does not.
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

    #region Methods for changing tracking

    /// <summary>
    /// Record values of an object that are related to a partner-complex-type in change tracker 
    /// This method is used to record references of objects to prevent loss of references after reverting changes on an object
    /// </summary>
    /// <param name="parentPropertyName"> Property name of a complex-partner-type that is defined on parent object</param>
    /// <param name="complexObject"> value of the complex-partner-type property </param>
    /// <param name="changeTracker"> change tracker of parent object </param>
    public static void RecordComplexOriginalValues(string parentPropertyName, global::CalreNix.fn_Get_EstocArticulo_Result complexObject, ObjectChangeTracker changeTracker)
    {
        // Empty is rejected as well as null; with an empty name every key would start with a dot,
        // such as ".Articulo". Both checks run before any value is recorded, so a failing call
        // records nothing.
        if (String.IsNullOrEmpty(parentPropertyName))
        {
            throw new ArgumentException("String parameter cannot be null or empty.", "parentPropertyName");
        }
        if (changeTracker == null)
        {
            throw new global::System.ArgumentNullException("changeTracker");
        }
        // Each key is the parent name plus the property name, formatted with the invariant culture
        // so it does not depend on the thread's culture. For example, parentPropertyName "Datos"
        // gives "Datos.Articulo". When complexObject is null, every key is still recorded, each
        // with null.
        changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Articulo", parentPropertyName), (complexObject == null) ? null : complexObject.Articulo);
        changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Almacen", parentPropertyName), (complexObject == null) ? null : complexObject.Almacen);
        changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Lote", parentPropertyName), (complexObject == null) ? null : complexObject.Lote);
        // The object cast lets the conditional expression mix null with an int. The value is
        // boxed, so 0 is recorded as a boxed 0 rather than null.
        changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Centro", parentPropertyName), (complexObject == null) ? null : (object)complexObject.Centro);
        // Boxing a Nullable<decimal> that has no value yields a null reference. A null Cantidad
        // and a missing complexObject therefore both record null under this key.
        changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Cantidad", parentPropertyName), (complexObject == null) ? null : (object)complexObject.Cantidad);
        changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Fecha_hora", parentPropertyName), (complexObject == null) ? null : (object)complexObject.Fecha_hora);
        changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Lote_etiqueta", parentPropertyName), (complexObject == null) ? null : complexObject.Lote_etiqueta);
        // Being non-nullable, this value can be recorded as null only when complexObject itself is
        // null. Otherwise it is at least a boxed 0.
        changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Cantidad_reservada", parentPropertyName), (complexObject == null) ? null : (object)complexObject.Cantidad_reservada);
        // The method records only the properties listed here. A property added to the class needs
        // its own line in this list, or its value is never recorded.
        changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Cantidad_disponible", parentPropertyName), (complexObject == null) ? null : (object)complexObject.Cantidad_disponible);
    }

    #endregion

}

/// <summary>
/// Follows the same pattern as the first class. It carries all nine of that class's properties plus
/// fourteen more: descriptive text, decimals, a nullable int and several nullable dates. Nothing
/// links the two classes, so each has its own events and its own recording helper.
/// </summary>
public class fn_Get_EstocParaValidar_Result : INotifyComplexPropertyChanging, INotifyPropertyChanged
{
    private string _articulo;

    [DataMember]
    public string Articulo
    {
        get
        {
            return _articulo;
        }
        set
        {
            // As in the other class, equal text in any string instance counts as no change, so
            // neither event fires.
            if (_articulo != value)
            {
                // The same order applies here: the changing event sees the old value and
                // PropertyChanged sees the new one.
                OnComplexPropertyChanging();
                _articulo = value;
                OnPropertyChanged("Articulo");
            }
        }
    }
    private string _almacen;

    [DataMember]
    public string Almacen
    {
        get
        {
            return _almacen;
        }
        set
        {
            if (_almacen != value)
            {
                OnComplexPropertyChanging();
                _almacen = value;
                OnPropertyChanged("Almacen");
            }
        }
    }
    private string _lote;

    [DataMember]
    public string Lote
    {
        get
        {
            return _lote;
        }
        set
        {
            if (_lote != value)
            {
                OnComplexPropertyChanging();
                _lote = value;
                OnPropertyChanged("Lote");
            }
        }
    }
    private int _centro;

    [DataMember]
    public int Centro
    {
        get
        {
            return _centro;
        }
        set
        {
            if (_centro != value)
            {
                OnComplexPropertyChanging();
                _centro = value;
                OnPropertyChanged("Centro");
            }
        }
    }
    /// <summary>
    /// The lifted comparison treats null and 0 as different, so clearing a 0 to null raises both
    /// events.
    /// </summary>
    private Nullable<decimal> _cantidad;

    [DataMember]
    public Nullable<decimal> Cantidad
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
    private Nullable<global::System.DateTime> _fecha_hora;

    [DataMember]
    public Nullable<global::System.DateTime> Fecha_hora
    {
        get
        {
            return _fecha_hora;
        }
        set
        {
            if (_fecha_hora != value)
            {
                OnComplexPropertyChanging();
                _fecha_hora = value;
                OnPropertyChanged("Fecha_hora");
            }
        }
    }
    private decimal _cantidad_reservada;

    [DataMember]
    public decimal Cantidad_reservada
    {
        get
        {
            return _cantidad_reservada;
        }
        set
        {
            if (_cantidad_reservada != value)
            {
                OnComplexPropertyChanging();
                _cantidad_reservada = value;
                OnPropertyChanged("Cantidad_reservada");
            }
        }
    }
    private Nullable<decimal> _cantidad_disponible;

    [DataMember]
    public Nullable<decimal> Cantidad_disponible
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
    /// <summary>
    /// The same nullable-decimal rule applies: a change from null to 0 or back raises both events,
    /// while 2.50m over 2.5m raises nothing.
    /// </summary>
    private Nullable<decimal> _estoc_sin_fecha_fin;

    [DataMember]
    public Nullable<decimal> Estoc_sin_fecha_fin
    {
        get
        {
            return _estoc_sin_fecha_fin;
        }
        set
        {
            if (_estoc_sin_fecha_fin != value)
            {
                OnComplexPropertyChanging();
                _estoc_sin_fecha_fin = value;
                OnPropertyChanged("Estoc_sin_fecha_fin");
            }
        }
    }
    private string _desc_articulo;

    [DataMember]
    public string Desc_articulo
    {
        get
        {
            return _desc_articulo;
        }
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
    private string _desc_almacen;

    [DataMember]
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
    private string _desc_centro;

    [DataMember]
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
    private string _lote_etiqueta;

    [DataMember]
    public string Lote_etiqueta
    {
        get
        {
            return _lote_etiqueta;
        }
        set
        {
            if (_lote_etiqueta != value)
            {
                OnComplexPropertyChanging();
                _lote_etiqueta = value;
                OnPropertyChanged("Lote_etiqueta");
            }
        }
    }
    private Nullable<decimal> _grado;

    [DataMember]
    public Nullable<decimal> Grado
    {
        get
        {
            return _grado;
        }
        set
        {
            if (_grado != value)
            {
                OnComplexPropertyChanging();
                _grado = value;
                OnPropertyChanged("Grado");
            }
        }
    }
    /// <summary>
    /// The property name contains a non-ASCII letter. The literal passed to OnPropertyChanged and
    /// the key in RecordComplexOriginalValues must keep exactly the same characters, or listeners
    /// and tracker keys will not line up with the property.
    /// </summary>
    private Nullable<int> _añada;

    [DataMember]
    public Nullable<int> Añada
    {
        get
        {
            return _añada;
        }
        set
        {
            // Lifted int comparison: null and 0 differ, while two nulls are equal and raise
            // nothing.
            if (_añada != value)
            {
                OnComplexPropertyChanging();
                _añada = value;
                OnPropertyChanged("Añada");
            }
        }
    }
    /// <summary>
    /// The Kind-insensitive DateTime equality holds here and for the other nullable dates in this
    /// class.
    /// </summary>
    private Nullable<global::System.DateTime> _fecha_caducidad;

    [DataMember]
    public Nullable<global::System.DateTime> Fecha_caducidad
    {
        get
        {
            return _fecha_caducidad;
        }
        set
        {
            if (_fecha_caducidad != value)
            {
                OnComplexPropertyChanging();
                _fecha_caducidad = value;
                OnPropertyChanged("Fecha_caducidad");
            }
        }
    }
    private Nullable<global::System.DateTime> _fecha_consumo_preferente;

    [DataMember]
    public Nullable<global::System.DateTime> Fecha_consumo_preferente
    {
        get
        {
            return _fecha_consumo_preferente;
        }
        set
        {
            if (_fecha_consumo_preferente != value)
            {
                OnComplexPropertyChanging();
                _fecha_consumo_preferente = value;
                OnPropertyChanged("Fecha_consumo_preferente");
            }
        }
    }
    private Nullable<global::System.DateTime> _fecha_lote;

    [DataMember]
    public Nullable<global::System.DateTime> Fecha_lote
    {
        get
        {
            return _fecha_lote;
        }
        set
        {
            if (_fecha_lote != value)
            {
                OnComplexPropertyChanging();
                _fecha_lote = value;
                OnPropertyChanged("Fecha_lote");
            }
        }
    }
    private Nullable<decimal> _grado_oficial;

    [DataMember]
    public Nullable<decimal> Grado_oficial
    {
        get
        {
            return _grado_oficial;
        }
        set
        {
            if (_grado_oficial != value)
            {
                OnComplexPropertyChanging();
                _grado_oficial = value;
                OnPropertyChanged("Grado_oficial");
            }
        }
    }
    private string _fk_ficha_tecnica;

    [DataMember]
    public string Fk_ficha_tecnica
    {
        get
        {
            return _fk_ficha_tecnica;
        }
        set
        {
            if (_fk_ficha_tecnica != value)
            {
                OnComplexPropertyChanging();
                _fk_ficha_tecnica = value;
                OnPropertyChanged("Fk_ficha_tecnica");
            }
        }
    }
    private string _desc_ficha_tecnica;

    [DataMember]
    public string Desc_ficha_tecnica
    {
        get
        {
            return _desc_ficha_tecnica;
        }
        set
        {
            if (_desc_ficha_tecnica != value)
            {
                OnComplexPropertyChanging();
                _desc_ficha_tecnica = value;
                OnPropertyChanged("Desc_ficha_tecnica");
            }
        }
    }
    private string _fk_persona;

    [DataMember]
    public string Fk_persona
    {
        get
        {
            return _fk_persona;
        }
        set
        {
            if (_fk_persona != value)
            {
                OnComplexPropertyChanging();
                _fk_persona = value;
                OnPropertyChanged("Fk_persona");
            }
        }
    }
    private string _nombreCompleto;

    [DataMember]
    public string NombreCompleto
    {
        get
        {
            return _nombreCompleto;
        }
        set
        {
            if (_nombreCompleto != value)
            {
                OnComplexPropertyChanging();
                _nombreCompleto = value;
                OnPropertyChanged("NombreCompleto");
            }
        }
    }

    #region Complex Property Handling

    /// <summary>
    /// Raises the changing event with an empty EventArgs, following the same scheme as the first
    /// class. Subscribers attached to one instance never hear about writes to another.
    /// </summary>
    private void OnComplexPropertyChanging()
    {
        if (_complexPropertyChanging != null)
        {
            _complexPropertyChanging(this, new EventArgs());
        }
    }

    /// <summary>
    /// Explicit implementation, so subscribing requires a cast to INotifyComplexPropertyChanging.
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
    /// Per-instance backing delegate, null while there are no subscribers.
    /// </summary>
    private event EventHandler _complexPropertyChanging;

    #endregion

    #region INotifyPropertyChanged
    /// <summary>
    /// Reports the changed property's name after the field is written. It does nothing when no
    /// handler is attached.
    /// </summary>
    private void OnPropertyChanged(string propertyName)
    {
        if (_propertyChanged != null)
        {
            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Explicit implementation, so only interface-typed code can subscribe.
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

    #region Methods for changing tracking

    /// <summary>
    /// Record values of an object that are related to a partner-complex-type in change tracker 
    /// This method is used to record references of objects to prevent loss of references after reverting changes on an object
    /// </summary>
    /// <param name="parentPropertyName"> Property name of a complex-partner-type that is defined on parent object</param>
    /// <param name="complexObject"> value of the complex-partner-type property </param>
    /// <param name="changeTracker"> change tracker of parent object </param>
    public static void RecordComplexOriginalValues(string parentPropertyName, global::CalreNix.fn_Get_EstocParaValidar_Result complexObject, ObjectChangeTracker changeTracker)
    {
        // Both checks run before any recording, so invalid arguments leave the tracker untouched.
        if (String.IsNullOrEmpty(parentPropertyName))
        {
            throw new ArgumentException("String parameter cannot be null or empty.", "parentPropertyName");
        }
        if (changeTracker == null)
        {
            throw new global::System.ArgumentNullException("changeTracker");
        }
        // Records twenty-three keys in declaration order, all sharing the parent prefix. A null
        // complexObject still produces all twenty-three keys, each holding null.
        changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Articulo", parentPropertyName), (complexObject == null) ? null : complexObject.Articulo);
        changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Almacen", parentPropertyName), (complexObject == null) ? null : complexObject.Almacen);
        changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Lote", parentPropertyName), (complexObject == null) ? null : complexObject.Lote);
        // The cast boxes the int so it can share a conditional with null. Later value-type lines
        // use the same cast for the same reason.
        changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Centro", parentPropertyName), (complexObject == null) ? null : (object)complexObject.Centro);
        changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Cantidad", parentPropertyName), (complexObject == null) ? null : (object)complexObject.Cantidad);
        changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Fecha_hora", parentPropertyName), (complexObject == null) ? null : (object)complexObject.Fecha_hora);
        // Non-nullable decimal, so this key is null only when complexObject is null.
        changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Cantidad_reservada", parentPropertyName), (complexObject == null) ? null : (object)complexObject.Cantidad_reservada);
        changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Cantidad_disponible", parentPropertyName), (complexObject == null) ? null : (object)complexObject.Cantidad_disponible);
        changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Estoc_sin_fecha_fin", parentPropertyName), (complexObject == null) ? null : (object)complexObject.Estoc_sin_fecha_fin);
        changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_articulo", parentPropertyName), (complexObject == null) ? null : complexObject.Desc_articulo);
        changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_almacen", parentPropertyName), (complexObject == null) ? null : complexObject.Desc_almacen);
        changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_centro", parentPropertyName), (complexObject == null) ? null : complexObject.Desc_centro);
        changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Lote_etiqueta", parentPropertyName), (complexObject == null) ? null : complexObject.Lote_etiqueta);
        changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Grado", parentPropertyName), (complexObject == null) ? null : (object)complexObject.Grado);
        // The key reuses the property's non-ASCII name, so it must stay character-for-character
        // identical to the property and its notification literal.
        changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Añada", parentPropertyName), (complexObject == null) ? null : (object)complexObject.Añada);
        changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Fecha_caducidad", parentPropertyName), (complexObject == null) ? null : (object)complexObject.Fecha_caducidad);
        changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Fecha_consumo_preferente", parentPropertyName), (complexObject == null) ? null : (object)complexObject.Fecha_consumo_preferente);
        changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Fecha_lote", parentPropertyName), (complexObject == null) ? null : (object)complexObject.Fecha_lote);
        changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Grado_oficial", parentPropertyName), (complexObject == null) ? null : (object)complexObject.Grado_oficial);
        changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Fk_ficha_tecnica", parentPropertyName), (complexObject == null) ? null : complexObject.Fk_ficha_tecnica);
        changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_ficha_tecnica", parentPropertyName), (complexObject == null) ? null : complexObject.Desc_ficha_tecnica);
        changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.Fk_persona", parentPropertyName), (complexObject == null) ? null : complexObject.Fk_persona);
        // This is the last recorded key. A property added to this class also needs a line in this
        // list, or its original value is never recorded.
        changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.NombreCompleto", parentPropertyName), (complexObject == null) ? null : complexObject.NombreCompleto);
    }

    #endregion

}
}
