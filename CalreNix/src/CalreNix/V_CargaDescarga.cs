/*
 * Holds one record's fields as a serializable entity that tracks its own changes. Each data
 * property setter compares the incoming value with its backing field and, only on a difference,
 * stores it and calls OnPropertyChanged. That method marks the attached ObjectChangeTracker as
 * Modified unless it is Added or Deleted, raises PropertyChanged and clears PuedeCerrar. The
 * tracker is created on first access and always wired to HandleObjectStateChanging, which clears
 * navigation properties when the state moves to Deleted. The deserialization callbacks set and
 * reset IsDeserializing and switch change tracking on once the object is rebuilt.
 */
namespace CalreNix
{
    #region using directives
    using System;
    using System.Runtime.Serialization;
    
    #endregion

    /// <summary>
    /// There are no comments for V_CargaDescarga in the schema.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    public partial class V_CargaDescarga: IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged
    {
		#region Primitive Properties
    
    	/// <summary>
    	/// Id is the key, so its setter alone guards changes: assigning the same Guid does nothing,
    	/// and a different Guid is refused while tracking is on unless the object is still Added.
    	/// </summary>
    	[DataMember]
		public global::System.Guid Id
		{
			get
			{
				return _id;
			}
			set
			{
			    if(_id != value)
			    {
			    	// The throw comes before the assignment, so a refused change leaves _id and
			    	// the tracker state untouched; reading ChangeTracker here creates a tracker if
			    	// none exists yet.
			    	if(ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
				    {
					    throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
			        }
					// Reached when tracking is off or the state is Added, e.g. a new record may
					// still receive its Guid after being attached.
					_id = value;
					OnPropertyChanged("Id");
				}
			}
		}
		private global::System.Guid _id;
    	
    	[DataMember]
		public string Serie
		{
			get
			{
				return _serie;
			}
			set
			{
			    // String != compares contents, so assigning an equal string held in another
			    // instance raises no notification and does not mark the object Modified.
			    if(_serie != value)
			    {
					_serie = value;
					OnPropertyChanged("Serie");
				}
			}
		}
		private string _serie;
    
    	/// <summary>
    	/// Non-nullable, so a new instance starts at 0 rather than null.
    	/// </summary>
    	[DataMember]
		public long Numero
		{
			get
			{
				return _numero;
			}
			set
			{
			    if(_numero != value)
			    {
					_numero = value;
					OnPropertyChanged("Numero");
				}
			}
		}
		private long _numero;
    
    	[DataMember]
		public global::System.Nullable<decimal> Tara
		{
			get
			{
				return _tara;
			}
			set
			{
			    // Lifted nullable comparison: null to null is no change, while null to 0 or 0 to
			    // null counts as a change and notifies.
			    if(_tara != value)
			    {
					_tara = value;
					OnPropertyChanged("Tara");
				}
			}
		}
		private global::System.Nullable<decimal> _tara;
    
    	[DataMember]
		public global::System.Nullable<decimal> Peso_bruto_entrada
		{
			get
			{
				return _peso_bruto_entrada;
			}
			set
			{
			    if(_peso_bruto_entrada != value)
			    {
					_peso_bruto_entrada = value;
					OnPropertyChanged("Peso_bruto_entrada");
				}
			}
		}
		private global::System.Nullable<decimal> _peso_bruto_entrada;
    
    	/// <summary>
    	/// Hora_entrada formats this value; it has no change notification of its own, so bound
    	/// displays of the hour see only the Fecha_entrada event.
    	/// </summary>
    	[DataMember]
		public global::System.Nullable<global::System.DateTime> Fecha_entrada
		{
			get
			{
				return _fecha_entrada;
			}
			set
			{
			    if(_fecha_entrada != value)
			    {
					_fecha_entrada = value;
					OnPropertyChanged("Fecha_entrada");
				}
			}
		}
		private global::System.Nullable<global::System.DateTime> _fecha_entrada;
    
    	/// <summary>
    	/// Source of Hora_salida, which returns an empty string while this is null.
    	/// </summary>
    	[DataMember]
		public global::System.Nullable<global::System.DateTime> Fecha_salida
		{
			get
			{
				return _fecha_salida;
			}
			set
			{
			    if(_fecha_salida != value)
			    {
					_fecha_salida = value;
					OnPropertyChanged("Fecha_salida");
				}
			}
		}
		private global::System.Nullable<global::System.DateTime> _fecha_salida;
    
    	[DataMember]
		public string Fk_articulo
		{
			get
			{
				return _fk_articulo;
			}
			set
			{
			    if(_fk_articulo != value)
			    {
					_fk_articulo = value;
					OnPropertyChanged("Fk_articulo");
				}
			}
		}
		private string _fk_articulo;
    
    	[DataMember]
		public string Fk_maquina
		{
			get
			{
				return _fk_maquina;
			}
			set
			{
			    if(_fk_maquina != value)
			    {
					_fk_maquina = value;
					OnPropertyChanged("Fk_maquina");
				}
			}
		}
		private string _fk_maquina;
    
    	/// <summary>
    	/// Nullable byte, so valid values are null or 0 to 255; the setter adds no further range
    	/// check.
    	/// </summary>
    	[DataMember]
		public global::System.Nullable<byte> Tipo
		{
			get
			{
				return _tipo;
			}
			set
			{
			    if(_tipo != value)
			    {
					_tipo = value;
					OnPropertyChanged("Tipo");
				}
			}
		}
		private global::System.Nullable<byte> _tipo;
    
    	[DataMember]
		public string Fk_persona
		{
			get
			{
				return _fk_persona;
			}
			set
			{
			    if(_fk_persona != value)
			    {
					_fk_persona = value;
					OnPropertyChanged("Fk_persona");
				}
			}
		}
		private string _fk_persona;
    
    	[DataMember]
		public string Fk_transportista
		{
			get
			{
				return _fk_transportista;
			}
			set
			{
			    if(_fk_transportista != value)
			    {
					_fk_transportista = value;
					OnPropertyChanged("Fk_transportista");
				}
			}
		}
		private string _fk_transportista;
    
    	[DataMember]
		public string Precinto
		{
			get
			{
				return _precinto;
			}
			set
			{
			    if(_precinto != value)
			    {
					_precinto = value;
					OnPropertyChanged("Precinto");
				}
			}
		}
		private string _precinto;
    
    	[DataMember]
		public global::System.Nullable<decimal> Peso_contenedor_entrada
		{
			get
			{
				return _peso_contenedor_entrada;
			}
			set
			{
			    if(_peso_contenedor_entrada != value)
			    {
					_peso_contenedor_entrada = value;
					OnPropertyChanged("Peso_contenedor_entrada");
				}
			}
		}
		private global::System.Nullable<decimal> _peso_contenedor_entrada;
    
    	[DataMember]
		public string DNI_conductor
		{
			get
			{
				return _dNI_conductor;
			}
			set
			{
			    if(_dNI_conductor != value)
			    {
					_dNI_conductor = value;
					OnPropertyChanged("DNI_conductor");
				}
			}
		}
		private string _dNI_conductor;
    
    	[DataMember]
		public string Nombre_conductor
		{
			get
			{
				return _nombre_conductor;
			}
			set
			{
			    if(_nombre_conductor != value)
			    {
					_nombre_conductor = value;
					OnPropertyChanged("Nombre_conductor");
				}
			}
		}
		private string _nombre_conductor;
    
    	[DataMember]
		public global::System.Nullable<decimal> Peso_bruto_salida
		{
			get
			{
				return _peso_bruto_salida;
			}
			set
			{
			    if(_peso_bruto_salida != value)
			    {
					_peso_bruto_salida = value;
					OnPropertyChanged("Peso_bruto_salida");
				}
			}
		}
		private global::System.Nullable<decimal> _peso_bruto_salida;
    
    	[DataMember]
		public global::System.Nullable<decimal> Peso_contenedor_salida
		{
			get
			{
				return _peso_contenedor_salida;
			}
			set
			{
			    if(_peso_contenedor_salida != value)
			    {
					_peso_contenedor_salida = value;
					OnPropertyChanged("Peso_contenedor_salida");
				}
			}
		}
		private global::System.Nullable<decimal> _peso_contenedor_salida;
    
    	[DataMember]
		public string Matricula_contendor
		{
			get
			{
				return _matricula_contendor;
			}
			set
			{
			    if(_matricula_contendor != value)
			    {
					_matricula_contendor = value;
					OnPropertyChanged("Matricula_contendor");
				}
			}
		}
		private string _matricula_contendor;
    
    	[DataMember]
		public string Matricula
		{
			get
			{
				return _matricula;
			}
			set
			{
			    if(_matricula != value)
			    {
					_matricula = value;
					OnPropertyChanged("Matricula");
				}
			}
		}
		private string _matricula;
    
    	[DataMember]
		public string Usuario
		{
			get
			{
				return _usuario;
			}
			set
			{
			    if(_usuario != value)
			    {
					_usuario = value;
					OnPropertyChanged("Usuario");
				}
			}
		}
		private string _usuario;
    
    	[DataMember]
		public global::System.Nullable<global::System.DateTime> Fecha_modificacion
		{
			get
			{
				return _fecha_modificacion;
			}
			set
			{
			    if(_fecha_modificacion != value)
			    {
					_fecha_modificacion = value;
					OnPropertyChanged("Fecha_modificacion");
				}
			}
		}
		private global::System.Nullable<global::System.DateTime> _fecha_modificacion;
    
    	[DataMember]
		public string Comentario
		{
			get
			{
				return _comentario;
			}
			set
			{
			    if(_comentario != value)
			    {
					_comentario = value;
					OnPropertyChanged("Comentario");
				}
			}
		}
		private string _comentario;
    
    	[DataMember]
		public global::System.Nullable<int> Fk_centro
		{
			get
			{
				return _fk_centro;
			}
			set
			{
			    if(_fk_centro != value)
			    {
					_fk_centro = value;
					OnPropertyChanged("Fk_centro");
				}
			}
		}
		private global::System.Nullable<int> _fk_centro;
    
    	[DataMember]
		public string Comentario_interno
		{
			get
			{
				return _comentario_interno;
			}
			set
			{
			    if(_comentario_interno != value)
			    {
					_comentario_interno = value;
					OnPropertyChanged("Comentario_interno");
				}
			}
		}
		private string _comentario_interno;
    
    	/// <summary>
    	/// Three states: null, true and false; code testing it must handle null separately from
    	/// false.
    	/// </summary>
    	[DataMember]
		public global::System.Nullable<bool> Cerrada
		{
			get
			{
				return _cerrada;
			}
			set
			{
			    if(_cerrada != value)
			    {
					_cerrada = value;
					OnPropertyChanged("Cerrada");
				}
			}
		}
		private global::System.Nullable<bool> _cerrada;
    
    	[DataMember]
		public string Descripcion
		{
			get
			{
				return _descripcion;
			}
			set
			{
			    if(_descripcion != value)
			    {
					_descripcion = value;
					OnPropertyChanged("Descripcion");
				}
			}
		}
		private string _descripcion;
    
    	[DataMember]
		public string Marca
		{
			get
			{
				return _marca;
			}
			set
			{
			    if(_marca != value)
			    {
					_marca = value;
					OnPropertyChanged("Marca");
				}
			}
		}
		private string _marca;
    
    	[DataMember]
		public string Modelo
		{
			get
			{
				return _modelo;
			}
			set
			{
			    if(_modelo != value)
			    {
					_modelo = value;
					OnPropertyChanged("Modelo");
				}
			}
		}
		private string _modelo;
    
    	[DataMember]
		public string Num_serie
		{
			get
			{
				return _num_serie;
			}
			set
			{
			    if(_num_serie != value)
			    {
					_num_serie = value;
					OnPropertyChanged("Num_serie");
				}
			}
		}
		private string _num_serie;
    
    	[DataMember]
		public string Num_certificado_ENAC
		{
			get
			{
				return _num_certificado_ENAC;
			}
			set
			{
			    if(_num_certificado_ENAC != value)
			    {
					_num_certificado_ENAC = value;
					OnPropertyChanged("Num_certificado_ENAC");
				}
			}
		}
		private string _num_certificado_ENAC;
    
    	[DataMember]
		public string Num_certificado_verif_periodica
		{
			get
			{
				return _num_certificado_verif_periodica;
			}
			set
			{
			    if(_num_certificado_verif_periodica != value)
			    {
					_num_certificado_verif_periodica = value;
					OnPropertyChanged("Num_certificado_verif_periodica");
				}
			}
		}
		private string _num_certificado_verif_periodica;
    
    	[DataMember]
		public string Cliente_proveedor
		{
			get
			{
				return _cliente_proveedor;
			}
			set
			{
			    if(_cliente_proveedor != value)
			    {
					_cliente_proveedor = value;
					OnPropertyChanged("Cliente_proveedor");
				}
			}
		}
		private string _cliente_proveedor;
    
    	[DataMember]
		public string Transportista
		{
			get
			{
				return _transportista;
			}
			set
			{
			    if(_transportista != value)
			    {
					_transportista = value;
					OnPropertyChanged("Transportista");
				}
			}
		}
		private string _transportista;
    
    	[DataMember]
		public string NombreCentro
		{
			get
			{
				return _nombreCentro;
			}
			set
			{
			    if(_nombreCentro != value)
			    {
					_nombreCentro = value;
					OnPropertyChanged("NombreCentro");
				}
			}
		}
		private string _nombreCentro;
    
    	[DataMember]
		public string Estado
		{
			get
			{
				return _estado;
			}
			set
			{
			    if(_estado != value)
			    {
					_estado = value;
					OnPropertyChanged("Estado");
				}
			}
		}
		private string _estado;
    
    	[DataMember]
		public string Nombre_cliente
		{
			get
			{
				return _nombre_cliente;
			}
			set
			{
			    if(_nombre_cliente != value)
			    {
					_nombre_cliente = value;
					OnPropertyChanged("Nombre_cliente");
				}
			}
		}
		private string _nombre_cliente;
    
    	[DataMember]
		public string Nombre_consignatario
		{
			get
			{
				return _nombre_consignatario;
			}
			set
			{
			    if(_nombre_consignatario != value)
			    {
					_nombre_consignatario = value;
					OnPropertyChanged("Nombre_consignatario");
				}
			}
		}
		private string _nombre_consignatario;
    
    	[DataMember]
		public string Desc_maquina
		{
			get
			{
				return _desc_maquina;
			}
			set
			{
			    if(_desc_maquina != value)
			    {
					_desc_maquina = value;
					OnPropertyChanged("Desc_maquina");
				}
			}
		}
		private string _desc_maquina;
    
    	[DataMember]
		public string Acta_m_observaciones
		{
			get
			{
				return _acta_m_observaciones;
			}
			set
			{
			    if(_acta_m_observaciones != value)
			    {
					_acta_m_observaciones = value;
					OnPropertyChanged("Acta_m_observaciones");
				}
			}
		}
		private string _acta_m_observaciones;
    
    	[DataMember]
		public string Acta_m_rep_vendedor
		{
			get
			{
				return _acta_m_rep_vendedor;
			}
			set
			{
			    if(_acta_m_rep_vendedor != value)
			    {
					_acta_m_rep_vendedor = value;
					OnPropertyChanged("Acta_m_rep_vendedor");
				}
			}
		}
		private string _acta_m_rep_vendedor;
    
    	[DataMember]
		public string Acta_m_rep_comprador
		{
			get
			{
				return _acta_m_rep_comprador;
			}
			set
			{
			    if(_acta_m_rep_comprador != value)
			    {
					_acta_m_rep_comprador = value;
					OnPropertyChanged("Acta_m_rep_comprador");
				}
			}
		}
		private string _acta_m_rep_comprador;
    
    	[DataMember]
		public global::System.Nullable<global::System.DateTime> Acta_m_fecha
		{
			get
			{
				return _acta_m_fecha;
			}
			set
			{
			    if(_acta_m_fecha != value)
			    {
					_acta_m_fecha = value;
					OnPropertyChanged("Acta_m_fecha");
				}
			}
		}
		private global::System.Nullable<global::System.DateTime> _acta_m_fecha;
    
    	[DataMember]
		public global::System.Nullable<decimal> Peso_carga
		{
			get
			{
				return _peso_carga;
			}
			set
			{
			    if(_peso_carga != value)
			    {
					_peso_carga = value;
					OnPropertyChanged("Peso_carga");
				}
			}
		}
		private global::System.Nullable<decimal> _peso_carga;
    
    	/// <summary>
    	/// One of the three values DocAsociadoString combines; that property produces text only
    	/// when this, Serie_asociado and Numero_asociado all have values.
    	/// </summary>
    	[DataMember]
		public string SerieTipoDoc_asociado
		{
			get
			{
				return _serieTipoDoc_asociado;
			}
			set
			{
			    if(_serieTipoDoc_asociado != value)
			    {
					_serieTipoDoc_asociado = value;
					OnPropertyChanged("SerieTipoDoc_asociado");
				}
			}
		}
		private string _serieTipoDoc_asociado;
    
    	[DataMember]
		public string Serie_asociado
		{
			get
			{
				return _serie_asociado;
			}
			set
			{
			    if(_serie_asociado != value)
			    {
					_serie_asociado = value;
					OnPropertyChanged("Serie_asociado");
				}
			}
		}
		private string _serie_asociado;
    
    	/// <summary>
    	/// A null number makes DocAsociadoString return null even when both series strings are set.
    	/// </summary>
    	[DataMember]
		public global::System.Nullable<long> Numero_asociado
		{
			get
			{
				return _numero_asociado;
			}
			set
			{
			    if(_numero_asociado != value)
			    {
					_numero_asociado = value;
					OnPropertyChanged("Numero_asociado");
				}
			}
		}
		private global::System.Nullable<long> _numero_asociado;
    
    	[DataMember]
		public string Usuario_modificacion
		{
			get
			{
				return _usuario_modificacion;
			}
			set
			{
			    if(_usuario_modificacion != value)
			    {
					_usuario_modificacion = value;
					OnPropertyChanged("Usuario_modificacion");
				}
			}
		}
		private string _usuario_modificacion;

		#endregion

		#region ChangeTracking
	
		/// <summary>
		/// Every primitive setter funnels here after storing its value, so the tracker state, the
		/// event and PuedeCerrar all reflect the new value when handlers run.
		/// </summary>
		protected virtual void OnPropertyChanged(String propertyName)
		{
		    // Added and Deleted are kept so a pending insert or delete is not turned into an
		    // update; Unchanged or Modified become Modified. This runs whether or not
		    // ChangeTrackingEnabled is set.
		    if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
		    {
		        ChangeTracker.State = ObjectState.Modified;
		    }
            // The handler list is null when nobody has subscribed, so the check avoids invoking an
            // empty delegate.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            // Runs after the event, so handlers still see the previous PuedeCerrar; the flag's
            // setter raises nothing, so this cannot recurse.
            PuedeCerrar = false;
        }
	
		/// <summary>
		/// Only notifies: unlike OnPropertyChanged it leaves the tracker state and PuedeCerrar
		/// unchanged.
		/// </summary>
		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Implemented explicitly, so callers must go through INotifyPropertyChanged to subscribe;
        /// add and remove simply forward to the private _propertyChanged event.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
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
        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
    	
    	/// <summary>
    	/// Excluded from XmlSerializer output but kept as a data-contract member, so the tracker
    	/// and its state travel with the entity in data-contract serialization only.
    	/// </summary>
    	[global::System.Xml.Serialization.XmlIgnore]
    	[DataMember]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				// Created on first read and subscribed at once, so any tracker obtained from this
				// getter already routes state changes to HandleObjectStateChanging.
				if(_changeTracker == null)
				{
					_changeTracker = new ObjectChangeTracker();
					_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
				return _changeTracker;
			}
			set
			{
				// The outgoing tracker is unsubscribed first so it can no longer clear this
				// entity's navigation properties; assigning null is allowed and the next read
				// creates a fresh tracker.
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
		/// Runs before the tracker's state changes, on every transition, but acts only when the new
		/// state is Deleted.
		/// </summary>
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
				if (e.NewState == ObjectState.Deleted)
				{
					ClearNavigationProperties();
				}
		}

		/// <summary>
		/// Set only by the two serialization callbacks below; no setter in this class reads it.
		/// </summary>
		protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Called by the serializer before members are read, so IsDeserializing is true while
        /// member values are being restored.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
		
		/// <summary>
		/// Called after all members are restored; enabling tracking only now lets restored values
		/// arrive without the Id key guard throwing.
		/// </summary>
		[OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
			IsDeserializing = false;
        	// If no tracker came with the data, this read creates one before enabling tracking.
        	ChangeTracker.ChangeTrackingEnabled = true;
        }
		
		/// <summary>
		/// Empty here, so a move to Deleted clears nothing unless a derived class overrides it.
		/// </summary>
		protected virtual void ClearNavigationProperties()
		{
		}

		#endregion

    } // end of V_CargaDescarga
}
