/*
 * Holds one flat record of nullable values, strings and a Guid key, and reports changes made to
 * it. Every setter stores a value only when it differs from the current one, then calls
 * OnPropertyChanged. That method sets the lazily created ChangeTracker to Modified unless it is
 * Added or Deleted, notifies PropertyChanged subscribers and clears PuedeCerrar. Id is the only
 * guarded key: once tracking is on, it can change only in the Added state. Tracking is switched on
 * when deserialization completes, and a move to Deleted calls the ClearNavigationProperties hook.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
namespace CalreNix
{
	/// <summary>
	/// IsReference makes data contract serialization write a shared instance once and restore it as
	/// one object, which preserves references within a graph.
	/// </summary>
	[Serializable]
    [DataContract(IsReference=true)]
    public class V_ProyectosPersonasContactos: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Private fields
        /// <summary>
        /// _id is a non-nullable Guid, so a new instance starts at Guid.Empty until a key is
        /// assigned.
        /// </summary>
        private Guid _id;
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
        /// <summary>
        /// _fk_cargo is int? while _fk_cargo_habitual is short?. A value such as 40000 fits here
        /// but would not fit the short field.
        /// </summary>
        private int? _fk_cargo;
        private string _desc_cargo_contacto;
        private string _email1;
        private string _email2;
        private string _telefono_particular;
        private string _telefono_trabajo;
        private string _contactoNombreCompleto;
        private string _contactoEmail1;
        private string _contactoEmail2;
        private string _contactoTelefono_movil;
        private string _contactoTelefono_particular;
        private string _contactoTelefono_profesional;
        private string _contactoDireccion;
        private string _contactoNotas;
        private string _desc_corta;
        private int? _fk_contacto;


/// <summary>
/// Starts true and is set to false by any value change that reaches OnPropertyChanged. Within this
/// class only its own setter can restore it.
/// </summary>
private bool _PuedeCerrar = true;
public bool PuedeCerrar { get { return _PuedeCerrar; } set{ _PuedeCerrar = value;}}

        #endregion
        #region Primitive Properties
    	[DataMember]
    	public Guid Id
        {
    		get
            {
        		return _id;
        	}
        	set
            {
                // Guid != compares the full value, so assigning a different Guid instance that
                // holds the same value is no change and raises nothing.
                if (_id != value)
                {
                    // Reading ChangeTracker may create it here. Example: after deserialization,
                    // OnDeserializedMethod has enabled tracking. If the state is then not Added,
                    // assigning any different Guid throws before _id is written, so the old key
                    // stays and no event is raised.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
    
    	[DataMember]
    	public string Codigo
        {
    		get
            {
        		return _codigo;
        	}
        	set
            {
                // Codigo has no key guard in this class, so it can change in any tracking state
                // and only marks the object Modified.
                if (_codigo != value)
                {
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
                // The comparison is lifted over nullables, and DateTime equality looks only at
                // ticks. A value with the same ticks but another Kind is treated as unchanged and
                // is not stored.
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
                // Null to false counts as a change under the nullable comparison, so it marks the
                // object Modified and raises the event.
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
                if (_fk_cargo_habitual != value)
                {
                    // A null value and 0 are different here, so clearing a stored 0 to null counts
                    // as a change.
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
                if (_importe != value)
                {
                    // Decimal equality ignores trailing zeros. With 12.5m stored, assigning 12.50m
                    // is equal and is skipped, so the stored scale does not change.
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
    	public int? Fk_cargo
        {
    		get
            {
        		return _fk_cargo;
        	}
        	set
            {
                if (_fk_cargo != value)
                {
                    // The nullable int comparison treats null and 0 as different, so resetting a
                    // stored 0 to null fires the event.
                    _fk_cargo = value;
                    OnPropertyChanged("Fk_cargo");
                }
            }
        }
    
    	[DataMember]
    	public string Desc_cargo_contacto
        {
    		get
            {
        		return _desc_cargo_contacto;
        	}
        	set
            {
                if (_desc_cargo_contacto != value)
                {
                    _desc_cargo_contacto = value;
                    OnPropertyChanged("Desc_cargo_contacto");
                }
            }
        }
    
    	[DataMember]
    	public string Email1
        {
    		get
            {
        		return _email1;
        	}
        	set
            {
                // String comparison is ordinal and case-sensitive, so replacing "abc" with "ABC"
                // is stored and reported as a change.
                if (_email1 != value)
                {
                    _email1 = value;
                    OnPropertyChanged("Email1");
                }
            }
        }
    
    	[DataMember]
    	public string Email2
        {
    		get
            {
        		return _email2;
        	}
        	set
            {
                if (_email2 != value)
                {
                    _email2 = value;
                    OnPropertyChanged("Email2");
                }
            }
        }
    
    	[DataMember]
    	public string Telefono_particular
        {
    		get
            {
        		return _telefono_particular;
        	}
        	set
            {
                if (_telefono_particular != value)
                {
                    _telefono_particular = value;
                    OnPropertyChanged("Telefono_particular");
                }
            }
        }
    
    	[DataMember]
    	public string Telefono_trabajo
        {
    		get
            {
        		return _telefono_trabajo;
        	}
        	set
            {
                if (_telefono_trabajo != value)
                {
                    _telefono_trabajo = value;
                    OnPropertyChanged("Telefono_trabajo");
                }
            }
        }
    
    	[DataMember]
    	public string ContactoNombreCompleto
        {
    		get
            {
        		return _contactoNombreCompleto;
        	}
        	set
            {
                if (_contactoNombreCompleto != value)
                {
                    _contactoNombreCompleto = value;
                    OnPropertyChanged("ContactoNombreCompleto");
                }
            }
        }
    
    	[DataMember]
    	public string ContactoEmail1
        {
    		get
            {
        		return _contactoEmail1;
        	}
        	set
            {
                if (_contactoEmail1 != value)
                {
                    _contactoEmail1 = value;
                    OnPropertyChanged("ContactoEmail1");
                }
            }
        }
    
    	[DataMember]
    	public string ContactoEmail2
        {
    		get
            {
        		return _contactoEmail2;
        	}
        	set
            {
                if (_contactoEmail2 != value)
                {
                    // Each contact field is independent of Email1 and Email2 above. Changing one
                    // leaves the other untouched and fires only its own notification.
                    _contactoEmail2 = value;
                    OnPropertyChanged("ContactoEmail2");
                }
            }
        }
    
    	[DataMember]
    	public string ContactoTelefono_movil
        {
    		get
            {
        		return _contactoTelefono_movil;
        	}
        	set
            {
                if (_contactoTelefono_movil != value)
                {
                    _contactoTelefono_movil = value;
                    OnPropertyChanged("ContactoTelefono_movil");
                }
            }
        }
    
    	[DataMember]
    	public string ContactoTelefono_particular
        {
    		get
            {
        		return _contactoTelefono_particular;
        	}
        	set
            {
                if (_contactoTelefono_particular != value)
                {
                    _contactoTelefono_particular = value;
                    OnPropertyChanged("ContactoTelefono_particular");
                }
            }
        }
    
    	[DataMember]
    	public string ContactoTelefono_profesional
        {
    		get
            {
        		return _contactoTelefono_profesional;
        	}
        	set
            {
                if (_contactoTelefono_profesional != value)
                {
                    _contactoTelefono_profesional = value;
                    OnPropertyChanged("ContactoTelefono_profesional");
                }
            }
        }
    
    	[DataMember]
    	public string ContactoDireccion
        {
    		get
            {
        		return _contactoDireccion;
        	}
        	set
            {
                if (_contactoDireccion != value)
                {
                    _contactoDireccion = value;
                    OnPropertyChanged("ContactoDireccion");
                }
            }
        }
    
    	[DataMember]
    	public string ContactoNotas
        {
    		get
            {
        		return _contactoNotas;
        	}
        	set
            {
                if (_contactoNotas != value)
                {
                    _contactoNotas = value;
                    OnPropertyChanged("ContactoNotas");
                }
            }
        }
    
    	[DataMember]
    	public string Desc_corta
        {
    		get
            {
        		return _desc_corta;
        	}
        	set
            {
                if (_desc_corta != value)
                {
                    _desc_corta = value;
                    OnPropertyChanged("Desc_corta");
                }
            }
        }
    
    	[DataMember]
    	public int? Fk_contacto
        {
    		get
            {
        		return _fk_contacto;
        	}
        	set
            {
                if (_fk_contacto != value)
                {
                    // This is the last data member. As in every setter here, the field is written
                    // before OnPropertyChanged, so handlers read the new value.
                    _fk_contacto = value;
                    OnPropertyChanged("Fk_contacto");
                }
            }
        }

        #endregion
        #region Change Tracking
        /// <summary>
        /// Serialized with the data contract but excluded from XmlSerializer output.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Built on first read, so the key guard and OnPropertyChanged never see a null
                // tracker. The deletion handler is hooked up in the same step.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing from the old tracker first keeps the handler attached to one
                // tracker at a time. After null is assigned, the getter builds a new tracker on
                // its next read.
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
            // Added and Deleted are preserved, and every other state is overwritten with Modified
            // before any PropertyChanged handler runs.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted) ChangeTracker.State = ObjectState.Modified;
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
// Cleared only after the handlers return, so they still observe the earlier PuedeCerrar value.
PuedeCerrar=false;
        }
    
        /// <summary>
        /// Raises the event without touching the tracker state or PuedeCerrar, unlike
        /// OnPropertyChanged.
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
        /// Explicit interface implementation, so subscribing requires an INotifyPropertyChanged
        /// reference. Handlers end up in _propertyChanged, which both raise methods invoke.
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
            // Raised before the serializer sets any member, so subclasses can check
            // IsDeserializing to distinguish a fill from an edit.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Turning tracking on here, after all members are read, means the Id guard applies
            // from this point on.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Empty in this class. It runs when the tracker moves to Deleted, so any effect must come
        /// from an override.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        /// <summary>
        /// Only the two serialization callbacks change this flag, because its setter is private.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Handles the ObjectStateChanging event of the _changeTracker control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ObjectStateChangingEventArgs"/> instance containing the event data.</param>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move to Deleted triggers the hook, and all other target states pass through
            // without effect.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    }
}
