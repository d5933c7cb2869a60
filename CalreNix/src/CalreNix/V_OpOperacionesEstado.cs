/*
 * Holds one row of operation data as a serializable, change-tracked object. Each data member keeps
 * its value in a private field, and a setter that receives a different value calls
 * OnPropertyChanged. That method marks the ObjectChangeTracker Modified unless the object is Added
 * or Deleted, raises PropertyChanged and clears PuedeCerrar. Id_op_operaciones is the key and
 * refuses changes once tracking is on and the object is no longer Added. The tracker is created on
 * first access and wired so that a move to Deleted runs the navigation-clearing hook, and tracking
 * is switched on after deserialization finishes.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
namespace CalreNix
{
	/// <summary>
	/// IsReference = true makes the data contract serializer write each instance once and refer
	/// back to it, so shared or cyclic references survive a round trip. [Serializable] also lets
	/// field-based formatters store the private backing fields directly.
	/// </summary>
	[DataContract(IsReference = true)]
	[Serializable]
	public class V_OpOperacionesEstado : IObjectWithChangeTracker, INotifyPropertyChanged
	{
	    #region Primitive Properties
	    /// <summary>
	    /// Every data-member setter below follows one pattern: the new value is compared with the
	    /// field, and only on a difference is it stored and announced. Assigning the current value
	    /// again raises no PropertyChanged, leaves the tracker state alone and keeps PuedeCerrar.
	    /// String comparison is ordinal by value, and null differs from an empty string.
	    /// </summary>
	    [DataMember]
	    public string SerieTipoDoc
	    {
	        get { return _serieTipoDoc; }
	        set
	        {
	            if (_serieTipoDoc != value)
	            {
	                _serieTipoDoc = value;
	                OnPropertyChanged("SerieTipoDoc");
	            }
	        }
	    }
	    private string _serieTipoDoc;
	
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
	
	    /// <summary>
	    /// Inequality on nullable types is lifted: null equals null, and null differs from any
	    /// value. Setting Fk_op from null to Guid.Empty therefore counts as a change and is
	    /// announced.
	    /// </summary>
	    [DataMember]
	    public Nullable<System.Guid> Fk_op
	    {
	        get { return _fk_op; }
	        set
	        {
	            if (_fk_op != value)
	            {
	                _fk_op = value;
	                OnPropertyChanged("Fk_op");
	            }
	        }
	    }
	    private Nullable<System.Guid> _fk_op;
	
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
	    public string Desc_articulo
	    {
	        get { return _desc_articulo; }
	        set
	        {
	            if (_desc_articulo != value)
	            {
	                _desc_articulo = value;
	                OnPropertyChanged("Desc_articulo");
	            }
	        }
	    }
	    private string _desc_articulo;
	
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
	    public string Desc_operacion
	    {
	        get { return _desc_operacion; }
	        set
	        {
	            if (_desc_operacion != value)
	            {
	                _desc_operacion = value;
	                OnPropertyChanged("Desc_operacion");
	            }
	        }
	    }
	    private string _desc_operacion;
	
	    [DataMember]
	    public Nullable<int> Tiempo_teorico
	    {
	        get { return _tiempo_teorico; }
	        set
	        {
	            if (_tiempo_teorico != value)
	            {
	                _tiempo_teorico = value;
	                OnPropertyChanged("Tiempo_teorico");
	            }
	        }
	    }
	    private Nullable<int> _tiempo_teorico;
	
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
	
	    [DataMember]
	    public Nullable<byte> Tipo_tiempo
	    {
	        get { return _tipo_tiempo; }
	        set
	        {
	            if (_tipo_tiempo != value)
	            {
	                _tipo_tiempo = value;
	                OnPropertyChanged("Tipo_tiempo");
	            }
	        }
	    }
	    private Nullable<byte> _tipo_tiempo;
	
	    [DataMember]
	    public string Desc_escandallo_operacion
	    {
	        get { return _desc_escandallo_operacion; }
	        set
	        {
	            if (_desc_escandallo_operacion != value)
	            {
	                _desc_escandallo_operacion = value;
	                OnPropertyChanged("Desc_escandallo_operacion");
	            }
	        }
	    }
	    private string _desc_escandallo_operacion;
	
	    [DataMember]
	    public string Observaciones
	    {
	        get { return _observaciones; }
	        set
	        {
	            if (_observaciones != value)
	            {
	                _observaciones = value;
	                OnPropertyChanged("Observaciones");
	            }
	        }
	    }
	    private string _observaciones;
	
	    /// <summary>
	    /// Decimal inequality ignores scale, so assigning 5.00 over a stored 5.0 is not a change.
	    /// Nothing is raised, and the field keeps the old scale.
	    /// </summary>
	    [DataMember]
	    public decimal Cantidad
	    {
	        get { return _cantidad; }
	        set
	        {
	            if (_cantidad != value)
	            {
	                _cantidad = value;
	                OnPropertyChanged("Cantidad");
	            }
	        }
	    }
	    private decimal _cantidad;
	
	    [DataMember]
	    public decimal Cantidad_completada
	    {
	        get { return _cantidad_completada; }
	        set
	        {
	            if (_cantidad_completada != value)
	            {
	                _cantidad_completada = value;
	                OnPropertyChanged("Cantidad_completada");
	            }
	        }
	    }
	    private decimal _cantidad_completada;
	
	    /// <summary>
	    /// Unlike Cantidad and Cantidad_completada, this quantity may be null. The class does not
	    /// compute it from the other two, so it holds only what was assigned.
	    /// </summary>
	    [DataMember]
	    public Nullable<decimal> Cantidad_pendiente
	    {
	        get { return _cantidad_pendiente; }
	        set
	        {
	            if (_cantidad_pendiente != value)
	            {
	                _cantidad_pendiente = value;
	                OnPropertyChanged("Cantidad_pendiente");
	            }
	        }
	    }
	    private Nullable<decimal> _cantidad_pendiente;
	
	    [DataMember]
	    public int EnCurso
	    {
	        get { return _enCurso; }
	        set
	        {
	            if (_enCurso != value)
	            {
	                _enCurso = value;
	                OnPropertyChanged("EnCurso");
	            }
	        }
	    }
	    private int _enCurso;
	
	    /// <summary>
	    /// This is the only key property in the class. Reading ChangeTracker in the guard creates a
	    /// tracker if none exists yet, so the check never works on a null tracker.
	    /// </summary>
	    [DataMember]
	    public System.Guid Id_op_operaciones
	    {
	        get { return _id_op_operaciones; }
	        set
	        {
	            if (_id_op_operaciones != value)
	            {
	                // The change is refused only when tracking is enabled and the state is
	                // anything but Added. An Added object, or one whose tracking is off, may take
	                // a new key, and the assignment then goes through OnPropertyChanged like any
	                // other member.
	                if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
	                {
	                    throw new InvalidOperationException("The property 'Id_op_operaciones' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
	                }
	                _id_op_operaciones = value;
	                OnPropertyChanged("Id_op_operaciones");
	            }
	        }
	    }
	    private System.Guid _id_op_operaciones;
	
	    [DataMember]
	    public Nullable<int> Prioridad_op
	    {
	        get { return _prioridad_op; }
	        set
	        {
	            if (_prioridad_op != value)
	            {
	                _prioridad_op = value;
	                OnPropertyChanged("Prioridad_op");
	            }
	        }
	    }
	    private Nullable<int> _prioridad_op;
	
	    /// <summary>
	    /// DateTime equality compares ticks only, so a new value that differs from the stored one
	    /// only in Kind is treated as unchanged.
	    /// </summary>
	    [DataMember]
	    public Nullable<System.DateTime> Fecha
	    {
	        get { return _fecha; }
	        set
	        {
	            if (_fecha != value)
	            {
	                _fecha = value;
	                OnPropertyChanged("Fecha");
	            }
	        }
	    }
	    private Nullable<System.DateTime> _fecha;
	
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
	    public string Desc_centro
	    {
	        get { return _desc_centro; }
	        set
	        {
	            if (_desc_centro != value)
	            {
	                _desc_centro = value;
	                OnPropertyChanged("Desc_centro");
	            }
	        }
	    }
	    private string _desc_centro;
	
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
	
	    [DataMember]
	    public Nullable<byte> Estado_op
	    {
	        get { return _estado_op; }
	        set
	        {
	            if (_estado_op != value)
	            {
	                _estado_op = value;
	                OnPropertyChanged("Estado_op");
	            }
	        }
	    }
	    private Nullable<byte> _estado_op;
	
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
	
	    [DataMember]
	    public Nullable<int> Numero_marcajes
	    {
	        get { return _numero_marcajes; }
	        set
	        {
	            if (_numero_marcajes != value)
	            {
	                _numero_marcajes = value;
	                OnPropertyChanged("Numero_marcajes");
	            }
	        }
	    }
	    private Nullable<int> _numero_marcajes;
	
	    [DataMember]
	    public Nullable<int> Tiempo_real_minutos
	    {
	        get { return _tiempo_real_minutos; }
	        set
	        {
	            if (_tiempo_real_minutos != value)
	            {
	                _tiempo_real_minutos = value;
	                OnPropertyChanged("Tiempo_real_minutos");
	            }
	        }
	    }
	    private Nullable<int> _tiempo_real_minutos;
	
	    [DataMember]
	    public string ObservacionesOP
	    {
	        get { return _observacionesOP; }
	        set
	        {
	            if (_observacionesOP != value)
	            {
	                _observacionesOP = value;
	                OnPropertyChanged("ObservacionesOP");
	            }
	        }
	    }
	    private string _observacionesOP;
	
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
	
	    [DataMember]
	    public Nullable<bool> EsOperacionDeIncidencia
	    {
	        get { return _esOperacionDeIncidencia; }
	        set
	        {
	            if (_esOperacionDeIncidencia != value)
	            {
	                _esOperacionDeIncidencia = value;
	                OnPropertyChanged("EsOperacionDeIncidencia");
	            }
	        }
	    }
	    private Nullable<bool> _esOperacionDeIncidencia;
	
	    [DataMember]
	    public Nullable<decimal> Coste_operacion
	    {
	        get { return _coste_operacion; }
	        set
	        {
	            if (_coste_operacion != value)
	            {
	                _coste_operacion = value;
	                OnPropertyChanged("Coste_operacion");
	            }
	        }
	    }
	    private Nullable<decimal> _coste_operacion;

    /// <summary>
    /// Starts true and is set to false by OnPropertyChanged after the first real change of any data
    /// member. As a plain auto-property, assigning it raises no event and leaves the tracker alone.
    /// It has no DataMember, so the data contract does not carry it.
    /// </summary>
    public bool PuedeCerrar { get; set; } = true;

    #endregion
    #region Change Tracking
    
    /// <summary>
    /// Marks the object Modified only from states other than Added and Deleted, so a new object
    /// stays Added and a deleted one stays Deleted when values change. For example, an object in
    /// any other state becomes Modified after Serie = "B". The event is raised after the state
    /// assignment, and PuedeCerrar is cleared last.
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
    /// Raises PropertyChanged without touching the tracker state or PuedeCerrar. A change reported
    /// through here does not by itself mark the object Modified.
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
    /// The public event is implemented explicitly, so subscribers must go through an
    /// INotifyPropertyChanged reference. This private backing event is what both notification
    /// methods invoke.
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
	/// DataMember puts the tracker into the data contract, while XmlIgnore keeps it out of
	/// XmlSerializer output.
	/// </summary>
	[DataMember]
	[XmlIgnore]
	public ObjectChangeTracker ChangeTracker
	{
        get
        {
            // Created lazily on first read, so the key guard, OnPropertyChanged and the
            // deserialization callback all get a tracker that is already wired to
            // HandleObjectStateChanging.
            if (_changeTracker == null)
            {
                _changeTracker = new ObjectChangeTracker();
                _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
            }
            return _changeTracker;
        }
        set
        {
            // Detaching from the outgoing tracker before attaching to the incoming one keeps a
            // replaced tracker from calling back into this object. Assigning null leaves no
            // tracker, and the next read builds a fresh one.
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
    /// Only a transition to Deleted triggers ClearNavigationProperties; every other state change
    /// passes through without effect here.
    /// </summary>
    private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
    {
        if (e.NewState == ObjectState.Deleted)
        {
            ClearNavigationProperties();
        }
    }
        
    /// <summary>
    /// True only between the two serialization callbacks below; derived classes can read it but
    /// only those callbacks set it.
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
        // Tracking is enabled only after all members have been loaded. It goes through the getter,
        // so a tracker is created if the serialized data carried none.
        IsDeserializing = false;
        ChangeTracker.ChangeTrackingEnabled = true;
    }
    
    /// <summary>
    /// Has no body in this class, so deletion clears nothing here; derived classes can override it
    /// to detach related objects.
    /// </summary>
    protected virtual void ClearNavigationProperties()
    {
    }

    #endregion

	}
}
