/*
 * Holds one flat record of nullable values and strings and reports changes made to it. Each
 * property setter compares the new value with the stored one and, only when they differ, stores it
 * and calls OnPropertyChanged. That method moves the shared ChangeTracker to Modified unless it is
 * Added or Deleted, raises PropertyChanged and clears PuedeCerrar. Codigo acts as the key and
 * refuses changes once tracking is on and the state is not Added. The serialization callbacks set
 * IsDeserializing while the serializer fills the object and switch tracking on once it ends. A
 * tracker moving to Deleted triggers ClearNavigationProperties.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
namespace CalreNix
{
	/// <summary>
	/// IsReference makes data contract serialization keep object identity, so an instance
	/// referenced twice in one graph is written once and read back as a single object.
	/// </summary>
	[Serializable]
    [DataContract(IsReference=true)]
    public class V_ProyectosPersonas: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Private fields
        /// <summary>
        /// Backing fields for the DataMember properties below. Within this class each one is
        /// written only by its own setter, which is what routes every change through
        /// OnPropertyChanged.
        /// </summary>
        private string _codigo;
        private string _descripcion;
        private DateTime? _fecha_inicio;
        private DateTime? _fecha_fin;
        private Boolean? _cerrado;
        private string _fk_estado;
        private string _desc_estado;
        private short? _fk_cargo_habitual;
        private string _desc_cargo_proyecto;
        private string _notas;
        private decimal? _importe;
        private string _fk_persona;
        private string _notas_persona_proyecto;
        private string _nombreCompleto;
        private Boolean? _socio;
        private Boolean? _tercero;
        private Boolean? _cliente;
        private Boolean? _proveedor;
        private Boolean? _es_acreedor;
        private Boolean? _transportista;
        private Boolean? _representante;
        private string _identificacion;
        private string _nombresGruposPersona;
        private string _gruposPersona;
        private DateTime? _fecha;


/// <summary>
/// Starts true and is cleared by the first value change that reaches OnPropertyChanged. Within this
/// class only its own public setter can make it true again.
/// </summary>
private bool _PuedeCerrar = true;
public bool PuedeCerrar { get { return _PuedeCerrar; } set{ _PuedeCerrar = value;}}

        #endregion
        #region Primitive Properties
    	[DataMember]
    	public string Codigo
        {
    		get
            {
        		return _codigo;
        	}
        	set
            {
                // String != compares content ordinally, so assigning an equal string held in a
                // different instance does nothing and raises no event.
                if (_codigo != value)
                {
                    // Reading ChangeTracker here creates the tracker if none exists yet. While
                    // tracking is on, a new Codigo is accepted only in the Added state.
                    // Reassigning the same value never reaches this check because the outer
                    // comparison skips it.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
    
    	[DataMember]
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
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
    
    	[DataMember]
    	public DateTime? Fecha_inicio
        {
    		get
            {
        		return _fecha_inicio;
        	}
        	set
            {
                // This is a lifted comparison: null to null is no change, and null to a date is a
                // change. DateTime equality compares ticks only, so two values with equal ticks
                // but a different Kind count as equal and the new one is not stored.
                if (_fecha_inicio != value)
                {
                    _fecha_inicio = value;
                    OnPropertyChanged("Fecha_inicio");
                }
            }
        }
    
    	[DataMember]
    	public DateTime? Fecha_fin
        {
    		get
            {
        		return _fecha_fin;
        	}
        	set
            {
                if (_fecha_fin != value)
                {
                    _fecha_fin = value;
                    OnPropertyChanged("Fecha_fin");
                }
            }
        }
    
    	[DataMember]
    	public Boolean? Cerrado
        {
    		get
            {
        		return _cerrado;
        	}
        	set
            {
                // With Boolean?, going from null to false counts as a change, so it marks the
                // record Modified and fires the event.
                if (_cerrado != value)
                {
                    _cerrado = value;
                    OnPropertyChanged("Cerrado");
                }
            }
        }
    
    	[DataMember]
    	public string Fk_estado
        {
    		get
            {
        		return _fk_estado;
        	}
        	set
            {
                if (_fk_estado != value)
                {
                    _fk_estado = value;
                    OnPropertyChanged("Fk_estado");
                }
            }
        }
    
    	[DataMember]
    	public string Desc_estado
        {
    		get
            {
        		return _desc_estado;
        	}
        	set
            {
                if (_desc_estado != value)
                {
                    _desc_estado = value;
                    OnPropertyChanged("Desc_estado");
                }
            }
        }
    
    	[DataMember]
    	public short? Fk_cargo_habitual
        {
    		get
            {
        		return _fk_cargo_habitual;
        	}
        	set
            {
                // Null and 0 differ under the lifted comparison, so clearing a stored 0 to null is
                // reported as a change.
                if (_fk_cargo_habitual != value)
                {
                    _fk_cargo_habitual = value;
                    OnPropertyChanged("Fk_cargo_habitual");
                }
            }
        }
    
    	[DataMember]
    	public string Desc_cargo_proyecto
        {
    		get
            {
        		return _desc_cargo_proyecto;
        	}
        	set
            {
                if (_desc_cargo_proyecto != value)
                {
                    _desc_cargo_proyecto = value;
                    OnPropertyChanged("Desc_cargo_proyecto");
                }
            }
        }
    
    	[DataMember]
    	public string Notas
        {
    		get
            {
        		return _notas;
        	}
        	set
            {
                if (_notas != value)
                {
                    _notas = value;
                    OnPropertyChanged("Notas");
                }
            }
        }
    
    	[DataMember]
    	public decimal? Importe
        {
    		get
            {
        		return _importe;
        	}
        	set
            {
                // Decimal equality ignores scale. With 5.0m stored, assigning 5.00m compares
                // equal, so the stored value keeps its single decimal place and no event fires.
                if (_importe != value)
                {
                    _importe = value;
                    OnPropertyChanged("Importe");
                }
            }
        }
    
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
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
    
    	[DataMember]
    	public string Notas_persona_proyecto
        {
    		get
            {
        		return _notas_persona_proyecto;
        	}
        	set
            {
                if (_notas_persona_proyecto != value)
                {
                    _notas_persona_proyecto = value;
                    OnPropertyChanged("Notas_persona_proyecto");
                }
            }
        }
    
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
                    _nombreCompleto = value;
                    OnPropertyChanged("NombreCompleto");
                }
            }
        }
    
    	[DataMember]
    	public Boolean? Socio
        {
    		get
            {
        		return _socio;
        	}
        	set
            {
                if (_socio != value)
                {
                    _socio = value;
                    OnPropertyChanged("Socio");
                }
            }
        }
    
    	[DataMember]
    	public Boolean? Tercero
        {
    		get
            {
        		return _tercero;
        	}
        	set
            {
                if (_tercero != value)
                {
                    _tercero = value;
                    OnPropertyChanged("Tercero");
                }
            }
        }
    
    	[DataMember]
    	public Boolean? Cliente
        {
    		get
            {
        		return _cliente;
        	}
        	set
            {
                if (_cliente != value)
                {
                    _cliente = value;
                    OnPropertyChanged("Cliente");
                }
            }
        }
    
    	[DataMember]
    	public Boolean? Proveedor
        {
    		get
            {
        		return _proveedor;
        	}
        	set
            {
                if (_proveedor != value)
                {
                    _proveedor = value;
                    OnPropertyChanged("Proveedor");
                }
            }
        }
    
    	[DataMember]
    	public Boolean? Es_acreedor
        {
    		get
            {
        		return _es_acreedor;
        	}
        	set
            {
                if (_es_acreedor != value)
                {
                    _es_acreedor = value;
                    OnPropertyChanged("Es_acreedor");
                }
            }
        }
    
    	[DataMember]
    	public Boolean? Transportista
        {
    		get
            {
        		return _transportista;
        	}
        	set
            {
                if (_transportista != value)
                {
                    _transportista = value;
                    OnPropertyChanged("Transportista");
                }
            }
        }
    
    	[DataMember]
    	public Boolean? Representante
        {
    		get
            {
        		return _representante;
        	}
        	set
            {
                if (_representante != value)
                {
                    _representante = value;
                    OnPropertyChanged("Representante");
                }
            }
        }
    
    	[DataMember]
    	public string Identificacion
        {
    		get
            {
        		return _identificacion;
        	}
        	set
            {
                if (_identificacion != value)
                {
                    _identificacion = value;
                    OnPropertyChanged("Identificacion");
                }
            }
        }
    
    	[DataMember]
    	public string NombresGruposPersona
        {
    		get
            {
        		return _nombresGruposPersona;
        	}
        	set
            {
                if (_nombresGruposPersona != value)
                {
                    _nombresGruposPersona = value;
                    OnPropertyChanged("NombresGruposPersona");
                }
            }
        }
    
    	[DataMember]
    	public string GruposPersona
        {
    		get
            {
        		return _gruposPersona;
        	}
        	set
            {
                if (_gruposPersona != value)
                {
                    _gruposPersona = value;
                    OnPropertyChanged("GruposPersona");
                }
            }
        }
    
    	[DataMember]
    	public DateTime? Fecha
        {
    		get
            {
        		return _fecha;
        	}
        	set
            {
                // As in every setter here, the field is stored before the notification, so a
                // PropertyChanged handler that reads Fecha already sees the new value.
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }

        #endregion
        #region Change Tracking
        /// <summary>
        /// Included in data contract serialization but skipped by XmlSerializer.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily on first read, so setters and OnPropertyChanged can use it
                // without a null check. The state-change handler is attached at creation time.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaching from the old tracker before attaching to the new one keeps
                // HandleObjectStateChanging subscribed to one tracker at a time. Assigning null
                // leaves none attached, and the next read of the getter creates a fresh tracker.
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

        #endregion
        #region ComplexType
        #endregion
        #region Navigation Properties
        #endregion
        #region OnPropertyChanged
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left as they are, and any other state becomes Modified. The
            // state is changed before PropertyChanged handlers run, so they see the updated state.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted) ChangeTracker.State = ObjectState.Modified;
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
// Cleared after the handlers have run, so a handler still reads the previous PuedeCerrar value.
PuedeCerrar=false;
        }
    
        /// <summary>
        /// Unlike OnPropertyChanged, this raises the event without changing the tracker state or
        /// PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
	    #region INotifyPropertyChanged Members
        /// <summary>
        /// Explicit implementation, so subscribers must go through an INotifyPropertyChanged
        /// reference. Their handlers are stored in _propertyChanged, the field that both raise
        /// methods invoke.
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
        #region Extension Methods
        #endregion

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before the serializer fills the members, so subclasses can tell a fill apart
            // from an edit.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on only after all members have been read. From then on, a
            // change to Codigo throws unless the state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Empty here. It is the hook run when the tracker moves to Deleted, so any effect comes
        /// from an override.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        /// <summary>
        /// The setter is private, so only the two serialization callbacks above change this flag.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Handles the ObjectStateChanging event of the _changeTracker control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ObjectStateChangingEventArgs"/> instance containing the event data.</param>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move to Deleted is acted on, and every other target state is ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    }
}
