/*
 * Holds one record as a serializable entity that tracks its own changes: a long key, Numero, plus
 * string, date, byte, int and decimal columns. Each column setter compares the new value with the
 * stored one and, only if it differs, stores it and calls OnPropertyChanged. That call marks the
 * lazily created ChangeTracker as Modified, raises PropertyChanged and clears PuedeCerrar. The
 * deserialization callbacks bracket loading with IsDeserializing and switch change tracking on
 * once all members are set.
 */
using System;
using System.Text.Json;

using System.Data.Entity;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;


namespace CalreNix
{
	/// <summary>
	/// IsReference=true makes the data-contract serializer keep object identity, so an instance
	/// reached twice in one graph is written once and read back as the same object.
	/// </summary>
	[Serializable]
	[DataContract(IsReference=true)]
	public class V_ProcesosTiquets: IObjectWithChangeTracker, INotifyPropertyChanged
	{
		/// <summary>
		/// Not a DataMember, so the data-contract serializer does not carry it. The setter skips
		/// OnPropertyChanged, so assigning it neither notifies listeners nor marks the entity
		/// Modified.
		/// </summary>
		public Boolean PuedeCerrar
		{

			get { return _PuedeCerrar; }

			set { _PuedeCerrar = value; }

		}
		#region Primitive Properties

		[DataMember]
		public long Numero
		{
			get { return _numero; }
			set
			{
				// The equality check comes first, so writing the same key again is a no-op and
				// never throws, even on a tracked entity.
				if (_numero != value)
				{
					// The key is frozen while tracking is on, unless the entity is Added. For
					// example, a tracked Unchanged entity with Numero 5 throws when set to 6. The
					// same change succeeds when tracking is disabled or the state is Added.
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
						throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
					_numero = value;
					OnPropertyChanged("Numero");
				}
			}
		}
		private long _numero;
	
		[DataMember]
		public string Descripcion
		{
			get { return _descripcion; }
			set
			{
				// String inequality compares contents ordinally, so an equal string from another
				// source raises no notification. Null and an empty string count as different
				// values.
				if (_descripcion != value)
				{
					_descripcion = value;
					OnPropertyChanged("Descripcion");
				}
			}
		}
		private string _descripcion;
	
		[DataMember]
		public string Notas
		{
			get { return _notas; }
			set
			{
				if (_notas != value)
				{
					_notas = value;
					OnPropertyChanged("Notas");
				}
			}
		}
		private string _notas;
	
		[DataMember]
		public Nullable<System.DateTime> Fecha_propuesta
		{
			get { return _fecha_propuesta; }
			set
			{
				// Lifted nullable comparison: two nulls are equal and raise nothing, while null
				// versus any date counts as a change.
				if (_fecha_propuesta != value)
				{
					_fecha_propuesta = value;
					OnPropertyChanged("Fecha_propuesta");
				}
			}
		}
		private Nullable<System.DateTime> _fecha_propuesta;
	
		[DataMember]
		public Nullable<System.DateTime> Fecha_vencimiento
		{
			get { return _fecha_vencimiento; }
			set
			{
				if (_fecha_vencimiento != value)
				{
					_fecha_vencimiento = value;
					OnPropertyChanged("Fecha_vencimiento");
				}
			}
		}
		private Nullable<System.DateTime> _fecha_vencimiento;
	
		[DataMember]
		public Nullable<System.DateTime> Fecha_completado
		{
			get { return _fecha_completado; }
			set
			{
				if (_fecha_completado != value)
				{
					_fecha_completado = value;
					OnPropertyChanged("Fecha_completado");
				}
			}
		}
		private Nullable<System.DateTime> _fecha_completado;
	
		[DataMember]
		public string Fk_proyecto
		{
			get { return _fk_proyecto; }
			set
			{
				if (_fk_proyecto != value)
				{
					_fk_proyecto = value;
					OnPropertyChanged("Fk_proyecto");
				}
			}
		}
		private string _fk_proyecto;
	
		[DataMember]
		public string Tags
		{
			get { return _tags; }
			set
			{
				if (_tags != value)
				{
					_tags = value;
					OnPropertyChanged("Tags");
				}
			}
		}
		private string _tags;
	
		[DataMember]
		public Nullable<int> Fk_user
		{
			get { return _fk_user; }
			set
			{
				if (_fk_user != value)
				{
					_fk_user = value;
					OnPropertyChanged("Fk_user");
				}
			}
		}
		private Nullable<int> _fk_user;
	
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
		public string Nombre_persona
		{
			get { return _nombre_persona; }
			set
			{
				if (_nombre_persona != value)
				{
					_nombre_persona = value;
					OnPropertyChanged("Nombre_persona");
				}
			}
		}
		private string _nombre_persona;
	
		[DataMember]
		public string Usuario
		{
			get { return _usuario; }
			set
			{
				if (_usuario != value)
				{
					_usuario = value;
					OnPropertyChanged("Usuario");
				}
			}
		}
		private string _usuario;
	
		[DataMember]
		public string Desc_proyecto
		{
			get { return _desc_proyecto; }
			set
			{
				if (_desc_proyecto != value)
				{
					_desc_proyecto = value;
					OnPropertyChanged("Desc_proyecto");
				}
			}
		}
		private string _desc_proyecto;
	
		[DataMember]
		public Nullable<int> Fk_contacto
		{
			get { return _fk_contacto; }
			set
			{
				if (_fk_contacto != value)
				{
					_fk_contacto = value;
					OnPropertyChanged("Fk_contacto");
				}
			}
		}
		private Nullable<int> _fk_contacto;
	
		[DataMember]
		public string NombreContacto
		{
			get { return _nombreContacto; }
			set
			{
				if (_nombreContacto != value)
				{
					_nombreContacto = value;
					OnPropertyChanged("NombreContacto");
				}
			}
		}
		private string _nombreContacto;
	
		/// <summary>
		/// A nullable byte, so stored values range from 0 to 255 or null.
		/// </summary>
		[DataMember]
		public Nullable<byte> Prioridad_proceso
		{
			get { return _prioridad_proceso; }
			set
			{
				if (_prioridad_proceso != value)
				{
					_prioridad_proceso = value;
					OnPropertyChanged("Prioridad_proceso");
				}
			}
		}
		private Nullable<byte> _prioridad_proceso;
	
		/// <summary>
		/// Decimal keeps fractional hours exactly, for example 1.25, with no binary rounding.
		/// </summary>
		[DataMember]
		public Nullable<decimal> Horas_previstas
		{
			get { return _horas_previstas; }
			set
			{
				if (_horas_previstas != value)
				{
					_horas_previstas = value;
					OnPropertyChanged("Horas_previstas");
				}
			}
		}
		private Nullable<decimal> _horas_previstas;
	
		[DataMember]
		public string Desc_prioridad
		{
			get { return _desc_prioridad; }
			set
			{
				if (_desc_prioridad != value)
				{
					_desc_prioridad = value;
					OnPropertyChanged("Desc_prioridad");
				}
			}
		}
		private string _desc_prioridad;
	
		[DataMember]
		public string Referencia_1
		{
			get { return _referencia_1; }
			set
			{
				if (_referencia_1 != value)
				{
					_referencia_1 = value;
					OnPropertyChanged("Referencia_1");
				}
			}
		}
		private string _referencia_1;
	
		/// <summary>
		/// A nullable byte, like the priority, so only 0 to 255 or null fit here.
		/// </summary>
		[DataMember]
		public Nullable<byte> Estado
		{
			get { return _estado; }
			set
			{
				if (_estado != value)
				{
					_estado = value;
					OnPropertyChanged("Estado");
				}
			}
		}
		private Nullable<byte> _estado;
	
		[DataMember]
		public string Valoracion_responsable_it
		{
			get { return _valoracion_responsable_it; }
			set
			{
				if (_valoracion_responsable_it != value)
				{
					_valoracion_responsable_it = value;
					OnPropertyChanged("Valoracion_responsable_it");
				}
			}
		}
		private string _valoracion_responsable_it;
	
		[DataMember]
		public string Fk_departamento
		{
			get { return _fk_departamento; }
			set
			{
				if (_fk_departamento != value)
				{
					_fk_departamento = value;
					OnPropertyChanged("Fk_departamento");
				}
			}
		}
		private string _fk_departamento;
	
		[DataMember]
		public string DescDepartamento
		{
			get { return _descDepartamento; }
			set
			{
				if (_descDepartamento != value)
				{
					_descDepartamento = value;
					OnPropertyChanged("DescDepartamento");
				}
			}
		}
		private string _descDepartamento;
	
		[DataMember]
		public string Fk_tipo_incidencia
		{
			get { return _fk_tipo_incidencia; }
			set
			{
				if (_fk_tipo_incidencia != value)
				{
					_fk_tipo_incidencia = value;
					OnPropertyChanged("Fk_tipo_incidencia");
				}
			}
		}
		private string _fk_tipo_incidencia;
	
		[DataMember]
		public string DescTipoIncidencia
		{
			get { return _descTipoIncidencia; }
			set
			{
				if (_descTipoIncidencia != value)
				{
					_descTipoIncidencia = value;
					OnPropertyChanged("DescTipoIncidencia");
				}
			}
		}
		private string _descTipoIncidencia;
	
		[DataMember]
		public string Usuario_creacion
		{
			get { return _usuario_creacion; }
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
			get { return _fecha_creacion; }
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
	
		[DataMember]
		public string Usuario_modificacion
		{
			get { return _usuario_modificacion; }
			set
			{
				if (_usuario_modificacion != value)
				{
					_usuario_modificacion = value;
					OnPropertyChanged("Usuario_modificacion");
				}
			}
		}
		private string _usuario_modificacion;
	
		[DataMember]
		public Nullable<System.DateTime> Fecha_modificacion
		{
			get { return _fecha_modificacion; }
			set
			{
				if (_fecha_modificacion != value)
				{
					_fecha_modificacion = value;
					OnPropertyChanged("Fecha_modificacion");
				}
			}
		}
		private Nullable<System.DateTime> _fecha_modificacion;

		#endregion

		#region Navigation Properties

		#endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Only an entity that is neither Added nor Deleted moves to Modified. A new entity
            // stays Added and a deleted one stays Deleted, so the change does not turn a pending
            // insert or delete into an update.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The backing event is null when nobody has subscribed, which is why it is checked
            // before invoking.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
			// Every primitive setter that stores a changed value comes through here, including
			// Numero, so any edit clears PuedeCerrar. Navigation changes use the other method and
			// leave it alone.
			PuedeCerrar = false;

        }

        /// <summary>
        /// Notifies listeners only. Unlike OnPropertyChanged, it leaves the tracker state and
        /// PuedeCerrar untouched.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// An explicit interface implementation, so callers must subscribe through an
        /// INotifyPropertyChanged reference rather than the class type.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// DataMember lets the tracker travel with the entity across data-contract serialization,
        /// and XmlIgnore keeps XmlSerializer from writing it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The getter creates a tracker on first access, so it never returns null. The
                // first key or column setter call also triggers this creation through
                // ChangeTracking checks and OnPropertyChanged.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is detached from the outgoing tracker before replacing it, so that
                // tracker's state changes no longer reach this entity. Assigning null leaves the
                // field null until the next get creates a fresh tracker.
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
    
        /// <summary>
        /// Reacts only to a transition into Deleted, before the state change completes, by clearing
        /// navigation references.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// Set only by the two deserialization callbacks below, and true only between them.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Runs before any members are read from the stream, so setters called during loading can
        /// see IsDeserializing as true.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Runs after every member has been populated. Tracking is enabled last, so later edits
            // are recorded. Reading ChangeTracker here creates an empty tracker if none was
            // deserialized.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Empty here because the class has no navigation properties. Derived classes can override
        /// it to drop their references on delete.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
		/// <summary>
		/// Starts true for an instance built by its constructor and stays true until the first
		/// primitive property change.
		/// </summary>
		private bool _PuedeCerrar = true;
	}
}
