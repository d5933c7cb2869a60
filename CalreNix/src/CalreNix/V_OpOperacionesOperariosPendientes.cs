/*
 * Holds one view row of operation, centre, article, person and operator fields as a serializable,
 * change-tracked object. It uses the same pattern as the operation row: setters store a differing
 * value and call OnPropertyChanged, which moves the tracker to Modified unless it is Added or
 * Deleted, raises PropertyChanged and clears PuedeCerrar. Id_operaciones_operarios is the key and
 * is guarded against change under tracking, while Id and the other fields can be reassigned
 * freely. The tracker is built lazily and hooked so deletion calls the navigation-clearing hook,
 * and tracking turns on once deserialization completes.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
namespace CalreNix
{
	/// <summary>
	/// With IsReference, the serializer keeps object identity and writes a repeated instance as a
	/// reference rather than a second copy.
	/// </summary>
	[DataContract(IsReference = true)]
	[Serializable]
	public class V_OpOperacionesOperariosPendientes : IObjectWithChangeTracker, INotifyPropertyChanged
	{
	    #region Primitive Properties
	    /// <summary>
	    /// As with every member below, a setter given the value already stored returns at once. No
	    /// notification is raised, the state does not change and PuedeCerrar is kept.
	    /// </summary>
	    [DataMember]
	    public string Fk_serie
	    {
	        get { return _fk_serie; }
	        set
	        {
	            if (_fk_serie != value)
	            {
	                _fk_serie = value;
	                OnPropertyChanged("Fk_serie");
	            }
	        }
	    }
	    private string _fk_serie;
	
	    [DataMember]
	    public long Numero
	    {
	        get { return _numero; }
	        set
	        {
	            if (_numero != value)
	            {
	                _numero = value;
	                OnPropertyChanged("Numero");
	            }
	        }
	    }
	    private long _numero;
	
	    [DataMember]
	    public Nullable<short> Orden
	    {
	        get { return _orden; }
	        set
	        {
	            if (_orden != value)
	            {
	                _orden = value;
	                OnPropertyChanged("Orden");
	            }
	        }
	    }
	    private Nullable<short> _orden;
	
	    /// <summary>
	    /// Fecha_inicio and Fecha_fin are independent nullable values; the class does not check
	    /// their order. A null-to-date assignment counts as a change because the nullable
	    /// comparison is lifted.
	    /// </summary>
	    [DataMember]
	    public Nullable<System.DateTime> Fecha_inicio
	    {
	        get { return _fecha_inicio; }
	        set
	        {
	            if (_fecha_inicio != value)
	            {
	                _fecha_inicio = value;
	                OnPropertyChanged("Fecha_inicio");
	            }
	        }
	    }
	    private Nullable<System.DateTime> _fecha_inicio;
	
	    [DataMember]
	    public Nullable<System.DateTime> Fecha_fin
	    {
	        get { return _fecha_fin; }
	        set
	        {
	            if (_fecha_fin != value)
	            {
	                _fecha_fin = value;
	                OnPropertyChanged("Fecha_fin");
	            }
	        }
	    }
	    private Nullable<System.DateTime> _fecha_fin;
	
	    [DataMember]
	    public string Fk_operacion
	    {
	        get { return _fk_operacion; }
	        set
	        {
	            if (_fk_operacion != value)
	            {
	                _fk_operacion = value;
	                OnPropertyChanged("Fk_operacion");
	            }
	        }
	    }
	    private string _fk_operacion;
	
	    [DataMember]
	    public string DescOperacion
	    {
	        get { return _descOperacion; }
	        set
	        {
	            if (_descOperacion != value)
	            {
	                _descOperacion = value;
	                OnPropertyChanged("DescOperacion");
	            }
	        }
	    }
	    private string _descOperacion;
	
	    [DataMember]
	    public Nullable<System.DateTime> Fecha_cerrada
	    {
	        get { return _fecha_cerrada; }
	        set
	        {
	            if (_fecha_cerrada != value)
	            {
	                _fecha_cerrada = value;
	                OnPropertyChanged("Fecha_cerrada");
	            }
	        }
	    }
	    private Nullable<System.DateTime> _fecha_cerrada;
	
	    /// <summary>
	    /// Id has no key guard: it can be reassigned at any tracking state, and doing so only marks
	    /// the object Modified, as with any other member.
	    /// </summary>
	    [DataMember]
	    public System.Guid Id
	    {
	        get { return _id; }
	        set
	        {
	            if (_id != value)
	            {
	                _id = value;
	                OnPropertyChanged("Id");
	            }
	        }
	    }
	    private System.Guid _id;
	
	    [DataMember]
	    public int Fk_centro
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
	    private int _fk_centro;
	
	    [DataMember]
	    public string DescCentro
	    {
	        get { return _descCentro; }
	        set
	        {
	            if (_descCentro != value)
	            {
	                _descCentro = value;
	                OnPropertyChanged("DescCentro");
	            }
	        }
	    }
	    private string _descCentro;
	
	    [DataMember]
	    public string Fk_articulo
	    {
	        get { return _fk_articulo; }
	        set
	        {
	            if (_fk_articulo != value)
	            {
	                _fk_articulo = value;
	                OnPropertyChanged("Fk_articulo");
	            }
	        }
	    }
	    private string _fk_articulo;
	
	    [DataMember]
	    public string DescArticulo
	    {
	        get { return _descArticulo; }
	        set
	        {
	            if (_descArticulo != value)
	            {
	                _descArticulo = value;
	                OnPropertyChanged("DescArticulo");
	            }
	        }
	    }
	    private string _descArticulo;
	
	    [DataMember]
	    public string Fk_persona
	    {
	        get { return _fk_persona; }
	        set
	        {
	            if (_fk_persona != value)
	            {
	                _fk_persona = value;
	                OnPropertyChanged("Fk_persona");
	            }
	        }
	    }
	    private string _fk_persona;
	
	    [DataMember]
	    public string DescPersona
	    {
	        get { return _descPersona; }
	        set
	        {
	            if (_descPersona != value)
	            {
	                _descPersona = value;
	                OnPropertyChanged("DescPersona");
	            }
	        }
	    }
	    private string _descPersona;
	
	    [DataMember]
	    public string Id_auxiliar
	    {
	        get { return _id_auxiliar; }
	        set
	        {
	            if (_id_auxiliar != value)
	            {
	                _id_auxiliar = value;
	                OnPropertyChanged("Id_auxiliar");
	            }
	        }
	    }
	    private string _id_auxiliar;
	
	    /// <summary>
	    /// This is the key property, and reading ChangeTracker in its guard instantiates the
	    /// tracker when needed.
	    /// </summary>
	    [DataMember]
	    public System.Guid Id_operaciones_operarios
	    {
	        get { return _id_operaciones_operarios; }
	        set
	        {
	            if (_id_operaciones_operarios != value)
	            {
	                // Throws when tracking is enabled and the object is in any state other than
	                // Added. Untracked or newly added objects may take a new key, which is then
	                // stored and announced normally.
	                if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
	                {
	                    throw new InvalidOperationException("The property 'Id_operaciones_operarios' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
	                }
	                _id_operaciones_operarios = value;
	                OnPropertyChanged("Id_operaciones_operarios");
	            }
	        }
	    }
	    private System.Guid _id_operaciones_operarios;
	
	    [DataMember]
	    public Nullable<System.Guid> Fk_op_operaciones
	    {
	        get { return _fk_op_operaciones; }
	        set
	        {
	            if (_fk_op_operaciones != value)
	            {
	                _fk_op_operaciones = value;
	                OnPropertyChanged("Fk_op_operaciones");
	            }
	        }
	    }
	    private Nullable<Guid> _fk_op_operaciones;
	
	    [DataMember]
	    public string Fk_operario
	    {
	        get { return _fk_operario; }
	        set
	        {
	            if (_fk_operario != value)
	            {
	                _fk_operario = value;
	                OnPropertyChanged("Fk_operario");
	            }
	        }
	    }
	    private string _fk_operario;
	
	    [DataMember]
	    public string Nombre
	    {
	        get { return _nombre; }
	        set
	        {
	            if (_nombre != value)
	            {
	                _nombre = value;
	                OnPropertyChanged("Nombre");
	            }
	        }
	    }
	    private string _nombre;
	
	    [DataMember]
	    public Nullable<int> Orden_operaciones_operarios
	    {
	        get { return _orden_operaciones_operarios; }
	        set
	        {
	            if (_orden_operaciones_operarios != value)
	            {
	                _orden_operaciones_operarios = value;
	                OnPropertyChanged("Orden_operaciones_operarios");
	            }
	        }
	    }
	    private Nullable<int> _orden_operaciones_operarios;
	
	    [DataMember]
	    public Nullable<System.DateTime> Fecha_inicio_operaciones_operarios
	    {
	        get { return _fecha_inicio_operaciones_operarios; }
	        set
	        {
	            if (_fecha_inicio_operaciones_operarios != value)
	            {
	                _fecha_inicio_operaciones_operarios = value;
	                OnPropertyChanged("Fecha_inicio_operaciones_operarios");
	            }
	        }
	    }
	    private Nullable<System.DateTime> _fecha_inicio_operaciones_operarios;
	
	    [DataMember]
	    public string Estado_operacion
	    {
	        get { return _estado_operacion; }
	        set
	        {
	            if (_estado_operacion != value)
	            {
	                _estado_operacion = value;
	                OnPropertyChanged("Estado_operacion");
	            }
	        }
	    }
	    private string _estado_operacion;

    /// <summary>
    /// Begins true and turns false on the first actual change of a data member through
    /// OnPropertyChanged. Setting it directly bypasses notification and tracking, and it is not
    /// part of the data contract.
    /// </summary>
    public bool PuedeCerrar { get; set; } = true;

    #endregion
    #region Change Tracking
    
    /// <summary>
    /// The state moves to Modified only from states other than Added and Deleted, so an added
    /// object keeps Added and a deleted one keeps Deleted. Listeners are notified after the state
    /// assignment, and PuedeCerrar is cleared afterwards even if nobody is subscribed.
    /// </summary>
    protected virtual void OnPropertyChanged(string propertyName)
    {
        if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
        {
            ChangeTracker.State = ObjectState.Modified;
        }
        if (_propertyChanged != null)
        {
            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        PuedeCerrar = false;
    }
    
    /// <summary>
    /// Notifies listeners only, with no change to the tracker state or PuedeCerrar.
    /// </summary>
    protected virtual void OnNavigationPropertyChanged(string propertyName)
    {
        if (_propertyChanged != null)
        {
            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    #region INotifyPropertyChanged Members
    
    /// <summary>
    /// The private backing event is what the notification methods invoke; outside code subscribes
    /// through the explicit INotifyPropertyChanged.PropertyChanged accessors.
    /// </summary>
    private event PropertyChangedEventHandler _propertyChanged;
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

    #endregion
    
	/// <summary>
	/// Part of the data contract but excluded from XmlSerializer output by XmlIgnore.
	/// </summary>
	[DataMember]
	[XmlIgnore]
	public ObjectChangeTracker ChangeTracker
	{
        get
        {
            // Built on first read and immediately subscribed, so every caller receives a tracker
            // already connected to HandleObjectStateChanging.
            if (_changeTracker == null)
            {
                _changeTracker = new ObjectChangeTracker();
                _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
            }
            return _changeTracker;
        }
        set
        {
            // The handler is moved from the old tracker to the new one, so only the current
            // tracker can call back. A null assignment is replaced by a new tracker on the next
            // read.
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
    private ObjectChangeTracker _changeTracker;

    /// <summary>
    /// Reacts only when the new state is Deleted, by running ClearNavigationProperties.
    /// </summary>
    private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
    {
        if (e.NewState == ObjectState.Deleted)
        {
            ClearNavigationProperties();
        }
    }
        
    /// <summary>
    /// Set by the serialization callbacks around the loading of members, and readable only by this
    /// class and derived classes.
    /// </summary>
    protected bool IsDeserializing { get; private set; }

    [global::System.Runtime.Serialization.OnDeserializing]
    public void OnDeserializingMethod(StreamingContext context)
    {
        IsDeserializing = true;
    }
        
    [global::System.Runtime.Serialization.OnDeserialized]
    public void OnDeserializedMethod(StreamingContext context)
    {
        // Clears the flag, then enables tracking through the getter, which creates a tracker if
        // deserialization supplied none.
        IsDeserializing = false;
        ChangeTracker.ChangeTrackingEnabled = true;
    }
    
    /// <summary>
    /// Empty in this class, so the Deleted transition clears nothing unless a derived class
    /// overrides it.
    /// </summary>
    protected virtual void ClearNavigationProperties()
    {
    }

    #endregion

	}
}
