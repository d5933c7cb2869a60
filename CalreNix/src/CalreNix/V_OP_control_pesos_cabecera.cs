/*
 * Holds one serializable record of plain values: keys, article and series codes, dates, closing
 * flags, certificate numbers, quantities, limits, tares and summary statistics of gross and net
 * values. Every data-member setter follows one pattern: it compares the new value with the stored
 * one and returns early when they are equal; otherwise it stores the value and calls
 * OnPropertyChanged. OnPropertyChanged moves the attached ObjectChangeTracker to Modified, raises
 * PropertyChanged and clears PuedeCerrar. The tracker is created on first access and wired to
 * HandleObjectStateChanging. Change tracking is switched on once data-contract deserialization
 * finishes, after which the Id key is locked unless the object is in the Added state.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    #region Entities
	
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    public class V_OP_control_pesos_cabecera: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        
        #region Primitive Properties
        
    
        /// <summary>
        /// Key of the record. The setter does nothing for an equal Guid. If tracking is enabled and
        /// the state is anything but Added, it throws before assigning, so _id keeps its old value.
        /// For example, a tracked object in Unchanged throws when given a new Guid. A tracked Added
        /// object or an untracked one accepts it and then notifies.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get 
            {
                return _id;
            }
            set
            {
                // Because the comparison runs first, assigning the same Guid to a tracked,
                // non-Added object never throws and raises no notification.
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                        }
                    }
                    _id = value;
                    // If tracking is disabled, this still runs OnPropertyChanged, so a state other
                    // than Added or Deleted becomes Modified.
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;

    
        /// <summary>
        /// String != compares contents, not references, so an equal string from another instance is
        /// ignored. Changing null to an empty string counts as a change.
        /// </summary>
        [DataMember]
        public string OP
        {
            get 
            {
                return _oP;
            }
            set
            {
                if (_oP != value)
                {
                    _oP = value;
                    OnPropertyChanged("OP");
                }
            }
        }
        private string _oP;

    
        [DataMember]
        public string Fk_articulo
        {
            get 
            {
                return _fk_articulo;
            }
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

    
        /// <summary>
        /// The lifted != on nullable types treats two nulls as equal and null versus any date as
        /// different. Clearing an already null date does nothing, while setting a date on a null
        /// field notifies.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha
        {
            get 
            {
                return _fecha;
            }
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
        public string DescripcionArticulo
        {
            get 
            {
                return _descripcionArticulo;
            }
            set
            {
                if (_descripcionArticulo != value)
                {
                    _descripcionArticulo = value;
                    OnPropertyChanged("DescripcionArticulo");
                }
            }
        }
        private string _descripcionArticulo;

    
        /// <summary>
        /// Nullable byte, so the range is null or 0 to 255. Values outside that range must be
        /// converted by the caller before they reach this setter.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tipo_control
        {
            get 
            {
                return _tipo_control;
            }
            set
            {
                if (_tipo_control != value)
                {
                    _tipo_control = value;
                    OnPropertyChanged("Tipo_control");
                }
            }
        }
        private Nullable<byte> _tipo_control;

    
        [DataMember]
        public string Fk_serie
        {
            get 
            {
                return _fk_serie;
            }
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

    
        /// <summary>
        /// Nullable long. Null and zero are different values here, so a change from null to 0 marks
        /// the object Modified.
        /// </summary>
        [DataMember]
        public Nullable<long> Numero
        {
            get 
            {
                return _numero;
            }
            set
            {
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private Nullable<long> _numero;

    
        [DataMember]
        public Nullable<System.DateTime> Fecha_OP
        {
            get 
            {
                return _fecha_OP;
            }
            set
            {
                if (_fecha_OP != value)
                {
                    _fecha_OP = value;
                    OnPropertyChanged("Fecha_OP");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_OP;

    
        /// <summary>
        /// Three-state flag. Null, false and true are all distinct, so replacing null with false is
        /// a change that notifies.
        /// </summary>
        [DataMember]
        public Nullable<bool> Cerrada
        {
            get 
            {
                return _cerrada;
            }
            set
            {
                if (_cerrada != value)
                {
                    _cerrada = value;
                    OnPropertyChanged("Cerrada");
                }
            }
        }
        private Nullable<bool> _cerrada;

    
        [DataMember]
        public string Codigo
        {
            get 
            {
                return _codigo;
            }
            set
            {
                if (_codigo != value)
                {
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private string _codigo;

    
        [DataMember]
        public string Num_certificado_verif_periodica
        {
            get 
            {
                return _num_certificado_verif_periodica;
            }
            set
            {
                if (_num_certificado_verif_periodica != value)
                {
                    _num_certificado_verif_periodica = value;
                    OnPropertyChanged("Num_certificado_verif_periodica");
                }
            }
        }
        private string _num_certificado_verif_periodica;

    
        [DataMember]
        public string Num_certificado_ENAC
        {
            get 
            {
                return _num_certificado_ENAC;
            }
            set
            {
                if (_num_certificado_ENAC != value)
                {
                    _num_certificado_ENAC = value;
                    OnPropertyChanged("Num_certificado_ENAC");
                }
            }
        }
        private string _num_certificado_ENAC;

    
        [DataMember]
        public string Comentarios
        {
            get 
            {
                return _comentarios;
            }
            set
            {
                if (_comentarios != value)
                {
                    _comentarios = value;
                    OnPropertyChanged("Comentarios");
                }
            }
        }
        private string _comentarios;

    
        [DataMember]
        public Nullable<System.DateTime> Fecha_cierre
        {
            get 
            {
                return _fecha_cierre;
            }
            set
            {
                if (_fecha_cierre != value)
                {
                    _fecha_cierre = value;
                    OnPropertyChanged("Fecha_cierre");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_cierre;

    
        /// <summary>
        /// Decimal values compare exactly, so 1.0m and 1.00m are equal, and assigning either over
        /// the other raises nothing.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Peso_teorico
        {
            get 
            {
                return _peso_teorico;
            }
            set
            {
                if (_peso_teorico != value)
                {
                    _peso_teorico = value;
                    OnPropertyChanged("Peso_teorico");
                }
            }
        }
        private Nullable<decimal> _peso_teorico;

    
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
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private Nullable<decimal> _cantidad;

    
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
        private string _descripcion;

    
        [DataMember]
        public Nullable<bool> Correcta
        {
            get 
            {
                return _correcta;
            }
            set
            {
                if (_correcta != value)
                {
                    _correcta = value;
                    OnPropertyChanged("Correcta");
                }
            }
        }
        private Nullable<bool> _correcta;

    
        [DataMember]
        public string Usuario_creacion
        {
            get 
            {
                return _usuario_creacion;
            }
            set
            {
                if (_usuario_creacion != value)
                {
                    _usuario_creacion = value;
                    OnPropertyChanged("Usuario_creacion");
                }
            }
        }
        private string _usuario_creacion;

    
        [DataMember]
        public Nullable<System.DateTime> Fecha_creacion
        {
            get 
            {
                return _fecha_creacion;
            }
            set
            {
                if (_fecha_creacion != value)
                {
                    _fecha_creacion = value;
                    OnPropertyChanged("Fecha_creacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_creacion;

    
        /// <summary>
        /// The mean, max and min are decimal but Bruto_sd is double. Any arithmetic mixing them
        /// needs an explicit conversion.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Bruto_Medio
        {
            get 
            {
                return _bruto_Medio;
            }
            set
            {
                if (_bruto_Medio != value)
                {
                    _bruto_Medio = value;
                    OnPropertyChanged("Bruto_Medio");
                }
            }
        }
        private Nullable<decimal> _bruto_Medio;

    
        /// <summary>
        /// Double comparison follows IEEE rules: NaN != NaN is true. Assigning NaN over a stored
        /// NaN therefore reassigns and notifies every time.
        /// </summary>
        [DataMember]
        public Nullable<double> Bruto_sd
        {
            get 
            {
                return _bruto_sd;
            }
            set
            {
                if (_bruto_sd != value)
                {
                    _bruto_sd = value;
                    OnPropertyChanged("Bruto_sd");
                }
            }
        }
        private Nullable<double> _bruto_sd;

    
        [DataMember]
        public Nullable<decimal> Bruto_Max
        {
            get 
            {
                return _bruto_Max;
            }
            set
            {
                if (_bruto_Max != value)
                {
                    _bruto_Max = value;
                    OnPropertyChanged("Bruto_Max");
                }
            }
        }
        private Nullable<decimal> _bruto_Max;

    
        [DataMember]
        public Nullable<decimal> Bruto_Min
        {
            get 
            {
                return _bruto_Min;
            }
            set
            {
                if (_bruto_Min != value)
                {
                    _bruto_Min = value;
                    OnPropertyChanged("Bruto_Min");
                }
            }
        }
        private Nullable<decimal> _bruto_Min;

    
        [DataMember]
        public Nullable<decimal> Neto_Medio
        {
            get 
            {
                return _neto_Medio;
            }
            set
            {
                if (_neto_Medio != value)
                {
                    _neto_Medio = value;
                    OnPropertyChanged("Neto_Medio");
                }
            }
        }
        private Nullable<decimal> _neto_Medio;

    
        [DataMember]
        public Nullable<double> Neto_sd
        {
            get 
            {
                return _neto_sd;
            }
            set
            {
                if (_neto_sd != value)
                {
                    _neto_sd = value;
                    OnPropertyChanged("Neto_sd");
                }
            }
        }
        private Nullable<double> _neto_sd;

    
        [DataMember]
        public Nullable<decimal> Neto_Max
        {
            get 
            {
                return _neto_Max;
            }
            set
            {
                if (_neto_Max != value)
                {
                    _neto_Max = value;
                    OnPropertyChanged("Neto_Max");
                }
            }
        }
        private Nullable<decimal> _neto_Max;

    
        [DataMember]
        public Nullable<decimal> Neto_Min
        {
            get 
            {
                return _neto_Min;
            }
            set
            {
                if (_neto_Min != value)
                {
                    _neto_Min = value;
                    OnPropertyChanged("Neto_Min");
                }
            }
        }
        private Nullable<decimal> _neto_Min;

    
        /// <summary>
        /// Nullable int count with no range check, so zero or negative values are stored as given.
        /// </summary>
        [DataMember]
        public Nullable<int> Pesadas
        {
            get 
            {
                return _pesadas;
            }
            set
            {
                if (_pesadas != value)
                {
                    _pesadas = value;
                    OnPropertyChanged("Pesadas");
                }
            }
        }
        private Nullable<int> _pesadas;

    
        [DataMember]
        public string Codigo_maquina_envasadora
        {
            get 
            {
                return _codigo_maquina_envasadora;
            }
            set
            {
                if (_codigo_maquina_envasadora != value)
                {
                    _codigo_maquina_envasadora = value;
                    OnPropertyChanged("Codigo_maquina_envasadora");
                }
            }
        }
        private string _codigo_maquina_envasadora;

    
        [DataMember]
        public string Desc_maquina_envasadora
        {
            get 
            {
                return _desc_maquina_envasadora;
            }
            set
            {
                if (_desc_maquina_envasadora != value)
                {
                    _desc_maquina_envasadora = value;
                    OnPropertyChanged("Desc_maquina_envasadora");
                }
            }
        }
        private string _desc_maquina_envasadora;

    
        [DataMember]
        public Nullable<decimal> Tara_media_directo
        {
            get 
            {
                return _tara_media_directo;
            }
            set
            {
                if (_tara_media_directo != value)
                {
                    _tara_media_directo = value;
                    OnPropertyChanged("Tara_media_directo");
                }
            }
        }
        private Nullable<decimal> _tara_media_directo;

    
        [DataMember]
        public Nullable<decimal> Limite_inferior
        {
            get 
            {
                return _limite_inferior;
            }
            set
            {
                if (_limite_inferior != value)
                {
                    _limite_inferior = value;
                    OnPropertyChanged("Limite_inferior");
                }
            }
        }
        private Nullable<decimal> _limite_inferior;

    
        [DataMember]
        public Nullable<decimal> Limite_superior
        {
            get 
            {
                return _limite_superior;
            }
            set
            {
                if (_limite_superior != value)
                {
                    _limite_superior = value;
                    OnPropertyChanged("Limite_superior");
                }
            }
        }
        private Nullable<decimal> _limite_superior;

    
        [DataMember]
        public Nullable<decimal> Tara_media
        {
            get 
            {
                return _tara_media;
            }
            set
            {
                if (_tara_media != value)
                {
                    _tara_media = value;
                    OnPropertyChanged("Tara_media");
                }
            }
        }
        private Nullable<decimal> _tara_media;

    
        /// <summary>
        /// Stored as one string and only compared as a whole. Any change inside the text is a
        /// single change of this property.
        /// </summary>
        [DataMember]
        public string OpsAsociadas
        {
            get 
            {
                return _opsAsociadas;
            }
            set
            {
                if (_opsAsociadas != value)
                {
                    _opsAsociadas = value;
                    OnPropertyChanged("OpsAsociadas");
                }
            }
        }
        private string _opsAsociadas;

    
        /// <summary>
        /// Nullable short, so values must fit in the range -32768 to 32767.
        /// </summary>
        [DataMember]
        public Nullable<short> Terminal_creacion
        {
            get 
            {
                return _terminal_creacion;
            }
            set
            {
                if (_terminal_creacion != value)
                {
                    _terminal_creacion = value;
                    OnPropertyChanged("Terminal_creacion");
                }
            }
        }
        private Nullable<short> _terminal_creacion;

        /// <summary>
        /// Starts true for objects built by a constructor. It is not a data member, so it does not
        /// travel with data-contract copies.
        /// </summary>
        private bool _PuedeCerrar = true;

        /// <summary>
        /// Reports true only until some data-member setter first changes a value, because
        /// OnPropertyChanged clears it. This setter is the only way to turn it back on. It raises
        /// no notification and leaves the tracker state untouched.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }

        }




        #endregion
        #region Navigation Properties
        
        #endregion 
        #region ChangeTracking
    
        #region INotifyPropertyChanged Members
        
        /// <summary>
        /// Shared by all data-member setters, so its order of steps applies to every value change.
        /// Reading ChangeTracker here creates a tracker if none is attached yet.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left alone so that a new record stays an insert and a removed
            // one stays a delete. Example: Unchanged becomes Modified, and Added stays Added.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                // Handlers run after the state update, so they already see Modified. They run
                // before the next step, so they still see the old PuedeCerrar value.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared last on every real value change, including changes to the key Id.
            this.PuedeCerrar = false;
        }
        
        
        
        /// <summary>
        /// Raises the event only: it neither changes the tracker state nor clears PuedeCerrar. No
        /// member of this class calls it, because the class has no navigation properties.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Implemented explicitly, so subscribers must reach it through an INotifyPropertyChanged
        /// reference. Add and remove forward to the private event, which OnPropertyChanged checks
        /// for null before raising.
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
    
        #region IObjectWithChangeTracker Members

        /// <summary>
        /// Marked DataMember so the tracker is carried with data-contract copies, and XmlIgnore so
        /// XmlSerializer leaves it out. The getter never returns null.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means a new object has a tracker as soon as any setter or reader
                // touches this property. It is hooked at once so that a later Deleted state is
                // handled.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }

                return _changeTracker;
            }
            set
            {
                if (_changeTracker != null)
                {
                    // Unhooks the old tracker first; otherwise a tracker swapped out earlier would
                    // still call into this entity when its own state changes.
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }

				_changeTracker = value;

				// Null is accepted and leaves the entity unhooked. The next read of the getter
				// then creates and hooks a new tracker.
				if (_changeTracker != null)
				{
					_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
            }
        }
        private ObjectChangeTracker _changeTracker;
        
        /// <summary>
        /// Runs on every state change of the attached tracker, but acts only when the new state is
        /// Deleted.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        
 
    
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. No code in this
        /// class reads it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Turned on only after all members are read, so the key check in the Id setter applies
            // from here on. If no tracker came with the data, this read creates one.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        
        /// <summary>
        /// Empty because the class has no navigation properties. Deleting the object therefore
        /// clears nothing unless a derived class overrides this.
        /// </summary>
        protected virtual void ClearNavigationProperties() {
            
        }
        #endregion
        #endregion
    }

    #endregion
    
}
