/*
 * Municipio is a change-tracked entity. Its scalar setters raise PropertyChanged, and through
 * OnPropertyChanged they move the shared ChangeTracker to Modified. Three foreign-key strings or
 * numbers are kept consistent with the Pais, Provincia and Comarca references by the paired setter
 * and Fixup method of each. Each child collection is created lazily and wired to a Fixup handler.
 * That handler points every added item back at this Municipio and records additions and removals
 * while tracking is enabled. Between the OnDeserializing and OnDeserialized callbacks,
 * IsDeserializing suppresses all fixup. When the tracker announces the Deleted state, every
 * navigation is cleared.
 */
namespace CalreNix
{
	using System;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	
	/// <summary>
	/// IsReference=true makes DataContractSerializer write shared instances once and refer back to
	/// them, so the Municipio-to-Pais-to-Municipios cycles serialise without endless recursion;
	/// each KnownType lists a related entity type the serializer may meet inside this graph.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=true)]
	[KnownType(typeof(Codigos_postales))]
	[KnownType(typeof(Pais))]
	[KnownType(typeof(Provincia))]
	[KnownType(typeof(Personas_TPV))]
	[KnownType(typeof(Empresa))]
	[KnownType(typeof(Libros_movimientos))]
	[KnownType(typeof(Proyecto))]
	[KnownType(typeof(Operario))]
	[KnownType(typeof(Finca))]
	[KnownType(typeof(Alb_liq))]
	[KnownType(typeof(Parametro))]
	[KnownType(typeof(Comarca))]
	[KnownType(typeof(Centro))]
	[KnownType(typeof(Personas_direcciones))]
	public class Municipio : IObjectWithChangeTracker, INotifyPropertyChanged
	{
		/// <summary>
		/// Starts true and is set false by OnPropertyChanged on any scalar change; navigation
		/// changes and collection edits do not touch it, and nothing in this class sets it back to
		/// true, so callers must reset it themselves.
		/// </summary>
		bool _PuedeCerrar = true;
		public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }
		#region Primitive Properties
	    /// <summary>
	    /// Id is the key: it may change freely before tracking is enabled or while the state is
	    /// Added, but once OnDeserializedMethod has turned tracking on, an Unchanged or Modified
	    /// entity throws on any new Id.
	    /// </summary>
	    [DataMember]
		public System.Guid Id
		{
			get { return _id; }
			set
			{
				// Guid compares by value, so assigning the same Id is a no-op and neither throws
				// nor marks the entity Modified.
				if (_id != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
					{
						throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
					}
					_id = value;
					OnPropertyChanged("Id");
				}
			}
		}
		private System.Guid _id;
	
	    [DataMember]
		public string Descripcion
		{
			get { return _descripcion; }
			set
			{
				// String equality here compares contents, so re-assigning identical text raises no
				// event and leaves the tracker state and PuedeCerrar unchanged.
				if (_descripcion != value)
				{
					_descripcion = value;
					OnPropertyChanged("Descripcion");
				}
			}
		}
		private string _descripcion;
	
	    /// <summary>
	    /// Foreign key that mirrors Provincia.Codigo. Unlike the plain scalars, it records its
	    /// previous value with the tracker before changing.
	    /// </summary>
	    [DataMember]
		public string Codigo_provincia
		{
			get { return _codigo_provincia; }
			set
			{
				if (_codigo_provincia != value)
				{
					// The old key is handed to RecordOriginalValue before anything else runs,
					// including the nested key reset that clearing Provincia triggers below.
					ChangeTracker.RecordOriginalValue("Codigo_provincia", _codigo_provincia);
					// While deserializing, the Provincia reference may already have been read in
					// before this key arrives, so the consistency check is skipped to avoid
					// discarding it.
					if (!IsDeserializing)
					{
						// A loaded Provincia whose Codigo disagrees with the new key is dropped.
						// For example, with Provincia.Codigo "08" and a new value "28", Provincia
						// = null runs FixupProvincia, which removes this Municipio from the old
						// province's Municipios and sets Codigo_provincia to null through a nested
						// call. This outer setter then stores "28", leaving the key at "28" with
						// no Provincia loaded.
						if (Provincia != null && Provincia.Codigo != value)
						{
							Provincia = null;
						}
					}
					_codigo_provincia = value;
					OnPropertyChanged("Codigo_provincia");
				}
			}
		}
		private string _codigo_provincia;
	
	    /// <summary>
	    /// Foreign key that mirrors Pais.Id_isonum; the null-aware comparisons mean a null key with
	    /// a loaded Pais also counts as a mismatch.
	    /// </summary>
	    [DataMember]
		public Nullable<short> Codigo_pais
		{
			get { return _codigo_pais; }
			set
			{
				// Lifted comparison on short?: null against null is equal, so it is a no-op; null
				// against 5 differs and proceeds.
				if (_codigo_pais != value)
				{
					ChangeTracker.RecordOriginalValue("Codigo_pais", _codigo_pais);
					if (!IsDeserializing)
					{
						// Same rule as Codigo_provincia. If the key is set to a value other than
						// the loaded country's Id_isonum, including null, Pais is detached through
						// FixupPais before the new key is stored.
						if (Pais != null && Pais.Id_isonum != value)
						{
							Pais = null;
						}
					}
					_codigo_pais = value;
					OnPropertyChanged("Codigo_pais");
				}
			}
		}
		private Nullable<short> _codigo_pais;
	
	    /// <summary>
	    /// Plain scalar: like Descripcion, Codigo_catastral, Latitud, Longitud and the flag below,
	    /// it records no original value; only the three foreign keys and the three references do.
	    /// </summary>
	    [DataMember]
		public string Ine
		{
			get { return _ine; }
			set
			{
				if (_ine != value)
				{
					_ine = value;
					OnPropertyChanged("Ine");
				}
			}
		}
		private string _ine;
	
	    [DataMember]
		public string Codigo_catastral
		{
			get { return _codigo_catastral; }
			set
			{
				if (_codigo_catastral != value)
				{
					_codigo_catastral = value;
					OnPropertyChanged("Codigo_catastral");
				}
			}
		}
		private string _codigo_catastral;
	
	    [DataMember]
		public Nullable<decimal> Latitud
		{
			get { return _latitud; }
			set
			{
				// decimal? uses lifted equality, so 1.50m and 1.5m count as equal and raise
				// nothing, while going from a value to null does count as a change.
				if (_latitud != value)
				{
					_latitud = value;
					OnPropertyChanged("Latitud");
				}
			}
		}
		private Nullable<decimal> _latitud;
	
	    [DataMember]
		public Nullable<decimal> Longitud
		{
			get { return _longitud; }
			set
			{
				if (_longitud != value)
				{
					_longitud = value;
					OnPropertyChanged("Longitud");
				}
			}
		}
		private Nullable<decimal> _longitud;
	
	    [DataMember]
		public Nullable<bool> Autorizado_braririx
		{
			get { return _autorizado_braririx; }
			set
			{
				// bool? has three states, and moving between null and false is treated as a change
				// here.
				if (_autorizado_braririx != value)
				{
					_autorizado_braririx = value;
					OnPropertyChanged("Autorizado_braririx");
				}
			}
		}
		private Nullable<bool> _autorizado_braririx;
	
	    /// <summary>
	    /// Foreign key that mirrors Comarca.Codigo, with the same record, clear-on-mismatch and
	    /// store order as Codigo_provincia.
	    /// </summary>
	    [DataMember]
		public string Fk_comarca
		{
			get { return _fk_comarca; }
			set
			{
				if (_fk_comarca != value)
				{
					ChangeTracker.RecordOriginalValue("Fk_comarca", _fk_comarca);
					if (!IsDeserializing)
					{
						if (Comarca != null && Comarca.Codigo != value)
						{
							Comarca = null;
						}
					}
					_fk_comarca = value;
					OnPropertyChanged("Fk_comarca");
				}
			}
		}
		private string _fk_comarca;

		#endregion

		#region Navigation Properties
	
	    /// <summary>
	    /// The getter never returns null: the first read creates an empty collection already wired
	    /// to FixupCodigos_postales. This is the only collection whose items also subscribe
	    /// HandleCascadeDelete to this entity's tracker.
	    /// </summary>
	    [DataMember]
	    [XmlIgnore]
		public TrackableCollection<Codigos_postales> Codigos_postales
		{
			get
			{
				if (_codigos_postales == null)
				{
					_codigos_postales = new TrackableCollection<Codigos_postales>();
					_codigos_postales.CollectionChanged += FixupCodigos_postales;
				}
				return _codigos_postales;
			}
			set
			{
				// ReferenceEquals makes re-assigning the same instance a silent no-op, even with
				// tracking on, so only real replacement reaches the check below.
				if (!ReferenceEquals(_codigos_postales, value))
				{
					// Replacing the collection instance is allowed only while tracking is off;
					// with tracking on, callers must Add and Remove on the existing collection so
					// the Fixup handler can record each change.
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}
					if (_codigos_postales != null)
					{
						// The old collection is unhooked and each of its items' cascade-delete
						// handlers is detached, so later edits or a deletion of this Municipio no
						// longer reach them.
						_codigos_postales.CollectionChanged -= FixupCodigos_postales;
					    foreach (Codigos_postales item in _codigos_postales)
					    {
					        ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
					    }
					}
					_codigos_postales = value;
					// Assigning null is allowed; the next read of the getter then builds a fresh,
					// empty collection.
					if (_codigos_postales != null)
					{
						_codigos_postales.CollectionChanged += FixupCodigos_postales;
                        // Items already in the incoming collection are subscribed here, because
                        // FixupCodigos_postales only sees items added after the handler is
                        // attached.
                        foreach (Codigos_postales item in _codigos_postales)
					    {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
					    }
					}
					// Navigation changes raise PropertyChanged only; they neither mark the entity
					// Modified nor clear PuedeCerrar.
					OnNavigationPropertyChanged("Codigos_postales");
				}
			}
		}
		private TrackableCollection<Codigos_postales> _codigos_postales;
	
	    /// <summary>
	    /// Reference to the country. The setter assigns the field before FixupPais runs, so the
	    /// fixup reads the new Pais through the property and receives the old one as its argument.
	    /// </summary>
	    [DataMember]
	    [XmlIgnore]
		public Pais Pais
		{
			get { return _pais; }
			set
			{
				if (!ReferenceEquals(_pais, value))
				{
					// The old reference is kept so FixupPais can take this Municipio out of the
					// previous country's Municipios collection.
					var previousValue = _pais;
					_pais = value;
					FixupPais(previousValue);
					OnNavigationPropertyChanged("Pais");
				}
			}
		}
		private Pais _pais;
	
	    /// <summary>
	    /// Reference to the province, with the same store-then-fixup order as Pais; FixupProvincia
	    /// copies Provincia.Codigo into Codigo_provincia.
	    /// </summary>
	    [DataMember]
	    [XmlIgnore]
		public Provincia Provincia
		{
			get { return _provincia; }
			set
			{
				if (!ReferenceEquals(_provincia, value))
				{
					var previousValue = _provincia;
					_provincia = value;
					FixupProvincia(previousValue);
					OnNavigationPropertyChanged("Provincia");
				}
			}
		}
		private Provincia _provincia;
	
	    /// <summary>
	    /// Lazily created like Codigos_postales, but its items take no cascade-delete subscription;
	    /// FixupPersonas_TPV sets their Municipio1 reference.
	    /// </summary>
	    [DataMember]
	    [XmlIgnore]
		public TrackableCollection<Personas_TPV> Personas_TPV
		{
			get
			{
				if (_personas_TPV == null)
				{
					_personas_TPV = new TrackableCollection<Personas_TPV>();
					_personas_TPV.CollectionChanged += FixupPersonas_TPV;
				}
				return _personas_TPV;
			}
			set
			{
				// Same replacement rules as Codigos_postales: an identical instance is ignored,
				// and a different one throws while tracking is enabled.
				if (!ReferenceEquals(_personas_TPV, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}
					if (_personas_TPV != null)
					{
						_personas_TPV.CollectionChanged -= FixupPersonas_TPV;
					}
					_personas_TPV = value;
					if (_personas_TPV != null)
					{
						_personas_TPV.CollectionChanged += FixupPersonas_TPV;
					}
					OnNavigationPropertyChanged("Personas_TPV");
				}
			}
		}
		private TrackableCollection<Personas_TPV> _personas_TPV;
	
	    /// <summary>
	    /// Child collection whose handler sets each company's Municipio1; removed companies are
	    /// only detached, never marked deleted.
	    /// </summary>
	    [DataMember]
	    [XmlIgnore]
		public TrackableCollection<Empresa> Empresas
		{
			get
			{
				if (_empresas == null)
				{
					_empresas = new TrackableCollection<Empresa>();
					_empresas.CollectionChanged += FixupEmpresas;
				}
				return _empresas;
			}
			set
			{
				if (!ReferenceEquals(_empresas, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}
					if (_empresas != null)
					{
						_empresas.CollectionChanged -= FixupEmpresas;
					}
					_empresas = value;
					if (_empresas != null)
					{
						_empresas.CollectionChanged += FixupEmpresas;
					}
					OnNavigationPropertyChanged("Empresas");
				}
			}
		}
		private TrackableCollection<Empresa> _empresas;
	
	    /// <summary>
	    /// Child collection whose handler points each entry's Municipio back here.
	    /// </summary>
	    [DataMember]
	    [XmlIgnore]
		public TrackableCollection<Libros_movimientos> Libros_movimientos
		{
			get
			{
				if (_libros_movimientos == null)
				{
					_libros_movimientos = new TrackableCollection<Libros_movimientos>();
					_libros_movimientos.CollectionChanged += FixupLibros_movimientos;
				}
				return _libros_movimientos;
			}
			set
			{
				if (!ReferenceEquals(_libros_movimientos, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}
					if (_libros_movimientos != null)
					{
						_libros_movimientos.CollectionChanged -= FixupLibros_movimientos;
					}
					_libros_movimientos = value;
					if (_libros_movimientos != null)
					{
						_libros_movimientos.CollectionChanged += FixupLibros_movimientos;
					}
					OnNavigationPropertyChanged("Libros_movimientos");
				}
			}
		}
		private TrackableCollection<Libros_movimientos> _libros_movimientos;
	
	    /// <summary>
	    /// Child collection of projects; the member name is used verbatim as the key for recorded
	    /// additions and removals.
	    /// </summary>
	    [DataMember]
	    [XmlIgnore]
		public TrackableCollection<Proyecto> Proyectoes
		{
			get
			{
				if (_proyectoes == null)
				{
					_proyectoes = new TrackableCollection<Proyecto>();
					_proyectoes.CollectionChanged += FixupProyectoes;
				}
				return _proyectoes;
			}
			set
			{
				if (!ReferenceEquals(_proyectoes, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}
					if (_proyectoes != null)
					{
						_proyectoes.CollectionChanged -= FixupProyectoes;
					}
					_proyectoes = value;
					if (_proyectoes != null)
					{
						_proyectoes.CollectionChanged += FixupProyectoes;
					}
					OnNavigationPropertyChanged("Proyectoes");
				}
			}
		}
		private TrackableCollection<Proyecto> _proyectoes;
	
	    /// <summary>
	    /// Child collection whose handler sets each Operario's Municipio reference.
	    /// </summary>
	    [DataMember]
	    [XmlIgnore]
		public TrackableCollection<Operario> Operarios
		{
			get
			{
				if (_operarios == null)
				{
					_operarios = new TrackableCollection<Operario>();
					_operarios.CollectionChanged += FixupOperarios;
				}
				return _operarios;
			}
			set
			{
				if (!ReferenceEquals(_operarios, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}
					if (_operarios != null)
					{
						_operarios.CollectionChanged -= FixupOperarios;
					}
					_operarios = value;
					if (_operarios != null)
					{
						_operarios.CollectionChanged += FixupOperarios;
					}
					OnNavigationPropertyChanged("Operarios");
				}
			}
		}
		private TrackableCollection<Operario> _operarios;
	
	    /// <summary>
	    /// Child collection whose handler sets each Finca's Municipio reference.
	    /// </summary>
	    [DataMember]
	    [XmlIgnore]
		public TrackableCollection<Finca> Fincas
		{
			get
			{
				if (_fincas == null)
				{
					_fincas = new TrackableCollection<Finca>();
					_fincas.CollectionChanged += FixupFincas;
				}
				return _fincas;
			}
			set
			{
				if (!ReferenceEquals(_fincas, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}
					if (_fincas != null)
					{
						_fincas.CollectionChanged -= FixupFincas;
					}
					_fincas = value;
					if (_fincas != null)
					{
						_fincas.CollectionChanged += FixupFincas;
					}
					OnNavigationPropertyChanged("Fincas");
				}
			}
		}
		private TrackableCollection<Finca> _fincas;
	
	    /// <summary>
	    /// Child collection whose handler sets each item's Municipio reference.
	    /// </summary>
	    [DataMember]
	    [XmlIgnore]
		public TrackableCollection<Alb_liq> Alb_liq
		{
			get
			{
				if (_alb_liq == null)
				{
					_alb_liq = new TrackableCollection<Alb_liq>();
					_alb_liq.CollectionChanged += FixupAlb_liq;
				}
				return _alb_liq;
			}
			set
			{
				if (!ReferenceEquals(_alb_liq, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}
					if (_alb_liq != null)
					{
						_alb_liq.CollectionChanged -= FixupAlb_liq;
					}
					_alb_liq = value;
					if (_alb_liq != null)
					{
						_alb_liq.CollectionChanged += FixupAlb_liq;
					}
					OnNavigationPropertyChanged("Alb_liq");
				}
			}
		}
		private TrackableCollection<Alb_liq> _alb_liq;
	
	    /// <summary>
	    /// Child collection whose handler sets each Parametro's Municipio1 reference.
	    /// </summary>
	    [DataMember]
	    [XmlIgnore]
		public TrackableCollection<Parametro> Parametros
		{
			get
			{
				if (_parametros == null)
				{
					_parametros = new TrackableCollection<Parametro>();
					_parametros.CollectionChanged += FixupParametros;
				}
				return _parametros;
			}
			set
			{
				if (!ReferenceEquals(_parametros, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}
					if (_parametros != null)
					{
						_parametros.CollectionChanged -= FixupParametros;
					}
					_parametros = value;
					if (_parametros != null)
					{
						_parametros.CollectionChanged += FixupParametros;
					}
					OnNavigationPropertyChanged("Parametros");
				}
			}
		}
		private TrackableCollection<Parametro> _parametros;
	
	    /// <summary>
	    /// Reference to the comarca. FixupComarca keeps Fk_comarca equal to Comarca.Codigo, or null
	    /// when the reference is cleared.
	    /// </summary>
	    [DataMember]
	    [XmlIgnore]
		public Comarca Comarca
		{
			get { return _comarca; }
			set
			{
				if (!ReferenceEquals(_comarca, value))
				{
					var previousValue = _comarca;
					_comarca = value;
					FixupComarca(previousValue);
					OnNavigationPropertyChanged("Comarca");
				}
			}
		}
		private Comarca _comarca;
	
	    /// <summary>
	    /// Child collection whose handler sets each Centro's Municipio1 reference.
	    /// </summary>
	    [DataMember]
	    [XmlIgnore]
		public TrackableCollection<Centro> Centros
		{
			get
			{
				if (_centros == null)
				{
					_centros = new TrackableCollection<Centro>();
					_centros.CollectionChanged += FixupCentros;
				}
				return _centros;
			}
			set
			{
				if (!ReferenceEquals(_centros, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}
					if (_centros != null)
					{
						_centros.CollectionChanged -= FixupCentros;
					}
					_centros = value;
					if (_centros != null)
					{
						_centros.CollectionChanged += FixupCentros;
					}
					OnNavigationPropertyChanged("Centros");
				}
			}
		}
		private TrackableCollection<Centro> _centros;
	
	    /// <summary>
	    /// Child collection whose handler sets each address's Municipio1 reference.
	    /// </summary>
	    [DataMember]
	    [XmlIgnore]
		public TrackableCollection<Personas_direcciones> Personas_direcciones
		{
			get
			{
				if (_personas_direcciones == null)
				{
					_personas_direcciones = new TrackableCollection<Personas_direcciones>();
					_personas_direcciones.CollectionChanged += FixupPersonas_direcciones;
				}
				return _personas_direcciones;
			}
			set
			{
				if (!ReferenceEquals(_personas_direcciones, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}
					if (_personas_direcciones != null)
					{
						_personas_direcciones.CollectionChanged -= FixupPersonas_direcciones;
					}
					_personas_direcciones = value;
					if (_personas_direcciones != null)
					{
						_personas_direcciones.CollectionChanged += FixupPersonas_direcciones;
					}
					OnNavigationPropertyChanged("Personas_direcciones");
				}
			}
		}
		private TrackableCollection<Personas_direcciones> _personas_direcciones;

		#endregion

		#region ChangeTracking

		/// <summary>
		/// State rules: Unchanged becomes Modified, while Added and Deleted are kept, so a new or
		/// deleted entity is never downgraded. This happens whether or not tracking is enabled.
		/// </summary>
		protected virtual void OnPropertyChanged(String propertyName)
		{
			if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
			{
				ChangeTracker.State = ObjectState.Modified;
			}
			if (_propertyChanged != null)
			{
				// The event is raised before PuedeCerrar is cleared, so a handler reading
				// PuedeCerrar still sees its previous value.
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			PuedeCerrar = false;
		}

		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
			// Unlike OnPropertyChanged, this leaves the tracker state alone; reference changes are
			// recorded as original values inside the Fixup methods instead.
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

	    /// <summary>
	    /// The event is implemented explicitly, so subscribers must attach through an
	    /// INotifyPropertyChanged reference; both notification methods raise it through the private
	    /// backing event.
	    /// </summary>
	    event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
	    {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
	    }
	    private event PropertyChangedEventHandler _propertyChanged;

	    /// <summary>
	    /// Serialised with the entity. The getter creates a tracker on first use and hooks
	    /// HandleObjectStateChanging, so callers never receive null.
	    /// </summary>
	    [DataMember]
	    [XmlIgnore]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				if (_changeTracker == null)
				{
					_changeTracker = new ObjectChangeTracker();
					_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
				return _changeTracker;
			}
			set
			{
				// Swapping trackers moves the delete handler from the old tracker to the new one;
				// the old tracker no longer clears this entity's navigations.
				if (_changeTracker != null)
				{
					_changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
				}
				_changeTracker = value;
				// A null assignment leaves no handler attached until the next get lazily builds a
				// new tracker.
				if (_changeTracker != null)
				{
					_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
			}
		}
		private ObjectChangeTracker _changeTracker;

		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			// Only the transition to Deleted matters: it detaches this Municipio from every
			// related entity through ClearNavigationProperties.
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}

		#endregion

		#region Association Fixup
		/// <summary>
		/// Written only by the two serialization callbacks below; every Fixup method and each key
		/// setter's consistency check test it before doing any work.
		/// </summary>
		protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // DataContractSerializer calls this before filling members, so the setters that run
            // during population do no fixup and cannot clear the references being restored.
            IsDeserializing = true;
        }

	    [OnDeserialized]
	    public void OnDeserializedMethod(StreamingContext context)
        {
            // Called after all members are filled. Tracking is switched on from here, so after a
            // round trip the key Id can no longer change unless the state is Added.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
	    }

        /// <summary>
        /// Setting each reference to null runs its Fixup with skipKeys false, which also nulls the
        /// matching foreign key. Each Clear raises CollectionChanged on its collection, which this
        /// class handles through the matching Fixup method.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Codigos_postales.Clear();
            Pais = null;
            Provincia = null;
            Personas_TPV.Clear();
            Empresas.Clear();
            Libros_movimientos.Clear();
            Proyectoes.Clear();
            Operarios.Clear();
            Fincas.Clear();
            Alb_liq.Clear();
            Parametros.Clear();
            Comarca = null;
            Centros.Clear();
            Personas_direcciones.Clear();
        }

        /// <summary>
        /// skipKeys is never passed in this class, so clearing Pais always nulls Codigo_pais here;
        /// with true, the key would be left as it was.
        /// </summary>
        private void FixupPais(Pais previousValue, bool skipKeys = false)
        {
            // Fixup is skipped during deserialization because the inverse collections and keys
            // already arrive in the serialized graph.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check makes removal conditional, so a previous country that never
            // listed this Municipio is left untouched.
            if (previousValue != null && previousValue.Municipios.Contains(this))
            {
                previousValue.Municipios.Remove(this);
            }
    
            if (Pais != null)
            {
                // Copying Id_isonum through the property passes the Codigo_pais mismatch check
                // because the values are now equal, so Pais is kept. If adding to Municipios
                // assigns Pais back to this same object, the ReferenceEquals guard in the setter
                // ends the loop.
                Pais.Municipios.Add(this);
                Codigo_pais = Pais.Id_isonum;
            }
            else if (!skipKeys)
            {
                Codigo_pais = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Restoring the value that was originally recorded cancels the pending change. For
                // example, with A recorded when Pais moved to B, setting Pais back to A finds the
                // stored entry == A and removes it. Any other move records previousValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Pais")
                    && (ChangeTracker.OriginalValues["Pais"] == Pais))
                {
                    ChangeTracker.OriginalValues.Remove("Pais");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Pais", previousValue);
                }
                // A newly attached country that is not yet tracked gets StartTracking, so its own
                // later changes are recorded too.
                if (Pais != null && !Pais.ChangeTracker.ChangeTrackingEnabled)
                {
                    Pais.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Mirrors FixupPais: it keeps Provincia.Municipios and Codigo_provincia in step with the
        /// Provincia reference and records the original reference under "Provincia".
        /// </summary>
        private void FixupProvincia(Provincia previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Municipios.Contains(this))
            {
                previousValue.Municipios.Remove(this);
            }
    
            if (Provincia != null)
            {
                Provincia.Municipios.Add(this);
                // The key is written after the Add, and the Codigo_provincia setter sees
                // Provincia.Codigo equal to the value, so the reference survives.
                Codigo_provincia = Provincia.Codigo;
            }
            else if (!skipKeys)
            {
                Codigo_provincia = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If this Municipio returns to its originally recorded province, the stored entry
                // is dropped; otherwise the previous province is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Provincia")
                    && (ChangeTracker.OriginalValues["Provincia"] == Provincia))
                {
                    ChangeTracker.OriginalValues.Remove("Provincia");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Provincia", previousValue);
                }
                if (Provincia != null && !Provincia.ChangeTracker.ChangeTrackingEnabled)
                {
                    Provincia.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Mirrors FixupPais for Comarca. Its key is Fk_comarca, copied from Comarca.Codigo, or
        /// nulled when the reference is cleared and skipKeys is false.
        /// </summary>
        private void FixupComarca(Comarca previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Municipios.Contains(this))
            {
                previousValue.Municipios.Remove(this);
            }
    
            if (Comarca != null)
            {
                Comarca.Municipios.Add(this);
                Fk_comarca = Comarca.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_comarca = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same rule as FixupPais: going back to the originally recorded comarca removes
                // the entry under "Comarca".
                if (ChangeTracker.OriginalValues.ContainsKey("Comarca")
                    && (ChangeTracker.OriginalValues["Comarca"] == Comarca))
                {
                    ChangeTracker.OriginalValues.Remove("Comarca");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Comarca", previousValue);
                }
                if (Comarca != null && !Comarca.ChangeTracker.ChangeTrackingEnabled)
                {
                    Comarca.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles Add and Remove events from the Codigos_postales collection; Replace events carry
        /// both lists and run both branches.
        /// </summary>
        private void FixupCodigos_postales(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Codigos_postales item in e.NewItems)
                {
                    // Sets the inverse reference so each added item points back at this Municipio.
                    item.Municipio = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // With tracking on, an untracked item is started before the addition
                            // is recorded, so the item's own later edits are tracked as well.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Codigos_postales", item);
                    }
					// This subscription is made whether or not tracking is enabled, so the item
					// reacts to state changes of this Municipio through HandleCascadeDelete.
					ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Codigos_postales item in e.OldItems)
                {
                    // The inverse is cleared only if the item still points here; an item already
                    // reassigned to another Municipio keeps its new owner.
                    if (ReferenceEquals(item.Municipio, this))
                    {
                        item.Municipio = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
						ChangeTracker.RecordRemovalFromCollectionProperties("Codigos_postales", item);
						// Removed postal codes are marked deleted unless they are still in the
						// Added state. An item added and then removed before saving is therefore
						// only dropped from the collection, with its removal recorded.
						if (item.ChangeTracker.State != ObjectState.Added)
						{
							item.MarkAsDeleted();
						}
                    }
					// Unsubscribed even when tracking is off, matching the unconditional
					// subscription in the add branch.
					ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Same add and remove flow as FixupCodigos_postales, but the inverse is Municipio1, and
        /// removed items are only detached, not marked deleted or unsubscribed from cascade delete.
        /// </summary>
        private void FixupPersonas_TPV(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Personas_TPV item in e.NewItems)
                {
                    item.Municipio1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas_TPV", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Personas_TPV item in e.OldItems)
                {
                    if (ReferenceEquals(item.Municipio1, this))
                    {
                        // Clearing Municipio1 only when it still refers to this instance avoids
                        // undoing a move to another Municipio.
                        item.Municipio1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
						ChangeTracker.RecordRemovalFromCollectionProperties("Personas_TPV", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Keeps each Empresa's Municipio1 in step; additions and removals are recorded under
        /// "Empresas" only while tracking is enabled.
        /// </summary>
        private void FixupEmpresas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Empresa item in e.NewItems)
                {
                    item.Municipio1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Empresas", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Empresa item in e.OldItems)
                {
                    if (ReferenceEquals(item.Municipio1, this))
                    {
                        item.Municipio1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
						ChangeTracker.RecordRemovalFromCollectionProperties("Empresas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same pattern with the inverse named Municipio; removed entries stay in their current
        /// state.
        /// </summary>
        private void FixupLibros_movimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Libros_movimientos item in e.NewItems)
                {
                    item.Municipio = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Libros_movimientos", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Libros_movimientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Municipio, this))
                    {
                        item.Municipio = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
						ChangeTracker.RecordRemovalFromCollectionProperties("Libros_movimientos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Records additions and removals under "Proyectoes", the collection's own name, so the key
        /// matches the property.
        /// </summary>
        private void FixupProyectoes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Proyecto item in e.NewItems)
                {
                    item.Municipio = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Proyectoes", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Proyecto item in e.OldItems)
                {
                    if (ReferenceEquals(item.Municipio, this))
                    {
                        item.Municipio = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
						ChangeTracker.RecordRemovalFromCollectionProperties("Proyectoes", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Keeps each Operario's Municipio in step; tracking is started on new items only when this
        /// entity is tracked.
        /// </summary>
        private void FixupOperarios(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Operario item in e.NewItems)
                {
                    item.Municipio = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Operarios", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Operario item in e.OldItems)
                {
                    if (ReferenceEquals(item.Municipio, this))
                    {
                        item.Municipio = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
						ChangeTracker.RecordRemovalFromCollectionProperties("Operarios", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Keeps each Finca's Municipio in step, following the same guard on removal.
        /// </summary>
        private void FixupFincas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Finca item in e.NewItems)
                {
                    item.Municipio = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fincas", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Finca item in e.OldItems)
                {
                    if (ReferenceEquals(item.Municipio, this))
                    {
                        item.Municipio = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
						ChangeTracker.RecordRemovalFromCollectionProperties("Fincas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Keeps each item's Municipio in step and records changes under "Alb_liq".
        /// </summary>
        private void FixupAlb_liq(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Alb_liq item in e.NewItems)
                {
                    item.Municipio = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_liq", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Alb_liq item in e.OldItems)
                {
                    if (ReferenceEquals(item.Municipio, this))
                    {
                        item.Municipio = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
						ChangeTracker.RecordRemovalFromCollectionProperties("Alb_liq", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Uses Municipio1 as the inverse, like Personas_TPV, Empresas, Centros and
        /// Personas_direcciones.
        /// </summary>
        private void FixupParametros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Municipio1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Municipio1, this))
                    {
                        item.Municipio1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
						ChangeTracker.RecordRemovalFromCollectionProperties("Parametros", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Keeps each Centro's Municipio1 in step; removed centres are detached but keep their own
        /// state.
        /// </summary>
        private void FixupCentros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Centro item in e.NewItems)
                {
                    item.Municipio1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Centros", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Centro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Municipio1, this))
                    {
                        item.Municipio1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
						ChangeTracker.RecordRemovalFromCollectionProperties("Centros", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Last collection handler. It keeps each address's Municipio1 in step and records changes
        /// under "Personas_direcciones" while tracking is enabled.
        /// </summary>
        private void FixupPersonas_direcciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Personas_direcciones item in e.NewItems)
                {
                    item.Municipio1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas_direcciones", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Personas_direcciones item in e.OldItems)
                {
                    if (ReferenceEquals(item.Municipio1, this))
                    {
                        item.Municipio1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
						ChangeTracker.RecordRemovalFromCollectionProperties("Personas_direcciones", item);
                    }
                }
            }
        }

		#endregion

	}
}
