/*
 * Implements a self-tracking entity whose scalar columns, three single references (Almacene,
 * Articulo, Persona) and three child collections are kept consistent with each other and with an
 * ObjectChangeTracker. Assigning a reference runs its Fixup method, which moves this object
 * between the related objects' Plantillas_calidad collections, copies the related Codigo into the
 * matching Fk_ string and records the previous reference as an original value. Collections raise
 * CollectionChanged into handlers that set or clear each item's back-reference. Between
 * OnDeserializing and OnDeserialized every fixup is skipped, and tracking is switched on at the
 * end. Any scalar change marks the object Modified and sets PuedeCerrar to false.
 */
using System;
using System.Collections.Specialized;
using System.Data.Entity;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
namespace CalreNix
{
	/// <summary>
	/// IsReference keeps object identity in the data-contract graph, so this template and the lines
	/// that point back to it serialize without looping, and KnownType lets the serializer accept
	/// the related types reached through navigation properties.
	/// </summary>
	[DataContract(IsReference=true)]
	[Serializable()]
	[KnownType(typeof(Almacene))]
	[KnownType(typeof(Plantillas_calidad_lineas))]
	[KnownType(typeof(Calidad_lineas))]
	[KnownType(typeof(Articulo))]
	[KnownType(typeof(Parametro))]
	[KnownType(typeof(Persona))]
	public class Plantillas_calidad: IObjectWithChangeTracker, INotifyPropertyChanged
	{
		#region Primitive Properties
	    /// <summary>
	    /// Starts true and is set to false by OnPropertyChanged on any scalar change, including Fk_
	    /// changes made by the fixups; nothing in this class sets it back to true, and having no
	    /// DataMember it isn't carried by the data-contract serializer.
	    /// </summary>
	    public bool PuedeCerrar
	    {
	        get { return _PuedeCerrar; }
	        set { _PuedeCerrar = value; }
	    }
	    private bool _PuedeCerrar = true;
	    
		/// <summary>
		/// Key property: assigning a different value throws while tracking is on unless the state
		/// is Added, whereas assigning the same value returns quietly because of the equality
		/// check.
		/// </summary>
		[DataMember]
		public string Codigo
		{
			get { return _codigo; }
			set
			{
				if (_codigo != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
					{
						throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
					}
					_codigo = value;
					OnPropertyChanged("Codigo");
				}
			}
		}
		private string _codigo;


		/// <summary>
		/// Assigning an equal value does nothing, so a no-op assignment neither raises
		/// PropertyChanged nor moves the state to Modified.
		/// </summary>
		[DataMember]
		public string Descripcion
		{
			get { return _descripcion; }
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


		/// <summary>
		/// Before overwriting, the old key is recorded as original; if a loaded Articulo has
		/// another Codigo it is dropped, which runs FixupArticulo and briefly writes null here
		/// before the outer assignment stores the new value. Example: Articulo.Codigo "A1", assign
		/// "B2": Articulo becomes null, the nested fixup sets Fk_articulo to null, then "B2" is
		/// stored. The check is skipped while deserializing so the key and reference read from the
		/// stream are both kept.
		/// </summary>
		[DataMember]
		public string Fk_articulo
		{
			get { return _fk_articulo; }
			set
			{
				if (_fk_articulo != value)
				{
					ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
					if (!IsDeserializing)
					{
						if (Articulo != null && Articulo.Codigo != value)
						{
							Articulo = null;
						}
					}
					_fk_articulo = value;
					OnPropertyChanged("Fk_articulo");
				}
			}
		}
		private string _fk_articulo;


		/// <summary>
		/// Same pattern as Fk_articulo, checked against Persona.Codigo.
		/// </summary>
		[DataMember]
		public string Fk_persona
		{
			get { return _fk_persona; }
			set
			{
				if (_fk_persona != value)
				{
					ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
					if (!IsDeserializing)
					{
						if (Persona != null && Persona.Codigo != value)
						{
							Persona = null;
						}
					}
					_fk_persona = value;
					OnPropertyChanged("Fk_persona");
				}
			}
		}
		private string _fk_persona;


		[DataMember]
		public string Serie_tipo_doc
		{
			get { return _serie_tipo_doc; }
			set
			{
				if (_serie_tipo_doc != value)
				{
					_serie_tipo_doc = value;
					OnPropertyChanged("Serie_tipo_doc");
				}
			}
		}
		private string _serie_tipo_doc;


		/// <summary>
		/// Same pattern as Fk_articulo, checked against Almacene.Codigo.
		/// </summary>
		[DataMember]
		public string Fk_almacen
		{
			get { return _fk_almacen; }
			set
			{
				if (_fk_almacen != value)
				{
					ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen);
					if (!IsDeserializing)
					{
						if (Almacene != null && Almacene.Codigo != value)
						{
							Almacene = null;
						}
					}
					_fk_almacen = value;
					OnPropertyChanged("Fk_almacen");
				}
			}
		}
		private string _fk_almacen;


		/// <summary>
		/// The lifted != treats null versus a value as a change and null versus null as no change.
		/// </summary>
		[DataMember]
		public Nullable<byte> Tipo_plantilla
		{
			get { return _tipo_plantilla; }
			set
			{
				if (_tipo_plantilla != value)
				{
					_tipo_plantilla = value;
					OnPropertyChanged("Tipo_plantilla");
				}
			}
		}
		private Nullable<byte> _tipo_plantilla;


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
		public Nullable<bool> Imprimir_junto_a_docs
		{
			get { return _imprimir_junto_a_docs; }
			set
			{
				if (_imprimir_junto_a_docs != value)
				{
					_imprimir_junto_a_docs = value;
					OnPropertyChanged("Imprimir_junto_a_docs");
				}
			}
		}
		private Nullable<bool> _imprimir_junto_a_docs;

		#endregion

		#region INavigationProperty

		/// <summary>
		/// Compares by reference, stores the new value first, then lets FixupAlmacene use both the
		/// old and new values; the navigation event itself doesn't mark the object Modified, only
		/// the Fk_almacen change made by the fixup does.
		/// </summary>
		[DataMember]
		[XmlIgnore]
		public Almacene Almacene
		{
			get { return _almacene; }
			set
			{
				if (!ReferenceEquals(_almacene, value))
				{
					var previousValue = _almacene;
					_almacene = value;
					FixupAlmacene(previousValue);
					OnNavigationPropertyChanged("Almacene");
				}
			}
		}
		private Almacene _almacene;


		/// <summary>
		/// The getter creates the collection on first read and hooks the fixup handler. The setter
		/// is only usable while tracking is off, which after deserialization it no longer is, and
		/// it moves the handler to the new collection; items already inside an assigned collection
		/// get no fixup because no CollectionChanged is raised for them.
		/// </summary>
		[DataMember]
		[XmlIgnore]
		public TrackableCollection<Plantillas_calidad_lineas> Plantillas_calidad_lineas
		{
			get
			{
				if (_plantillas_calidad_lineas == null)
				{
					_plantillas_calidad_lineas = new TrackableCollection<Plantillas_calidad_lineas>();
					_plantillas_calidad_lineas.CollectionChanged += FixupPlantillas_calidad_lineas;
				}
				return _plantillas_calidad_lineas;
			}
			set
			{
				if (!ReferenceEquals(_plantillas_calidad_lineas, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}

					if (_plantillas_calidad_lineas != null)
					{
						_plantillas_calidad_lineas.CollectionChanged -= FixupPlantillas_calidad_lineas;
					}
					_plantillas_calidad_lineas = value;
					if (_plantillas_calidad_lineas != null)
					{
						_plantillas_calidad_lineas.CollectionChanged += FixupPlantillas_calidad_lineas;
					}
					OnNavigationPropertyChanged("Plantillas_calidad_lineas");
				}
			}
		}
		private TrackableCollection<Plantillas_calidad_lineas> _plantillas_calidad_lineas;


		/// <summary>
		/// Same lazy creation and handler rewiring as Plantillas_calidad_lineas, for
		/// Calidad_lineas.
		/// </summary>
		[DataMember]
		[XmlIgnore]
		public TrackableCollection<Calidad_lineas> Calidad_lineas
		{
			get
			{
				if (_calidad_lineas == null)
				{
					_calidad_lineas = new TrackableCollection<Calidad_lineas>();
					_calidad_lineas.CollectionChanged += FixupCalidad_lineas;
				}
				return _calidad_lineas;
			}
			set
			{
				if (!ReferenceEquals(_calidad_lineas, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}

					if (_calidad_lineas != null)
					{
						_calidad_lineas.CollectionChanged -= FixupCalidad_lineas;
					}
					_calidad_lineas = value;
					if (_calidad_lineas != null)
					{
						_calidad_lineas.CollectionChanged += FixupCalidad_lineas;
					}
					OnNavigationPropertyChanged("Calidad_lineas");
				}
			}
		}
		private TrackableCollection<Calidad_lineas> _calidad_lineas;


		[DataMember]
		[XmlIgnore]
		public Articulo Articulo
		{
			get { return _articulo; }
			set
			{
				if (!ReferenceEquals(_articulo, value))
				{
					var previousValue = _articulo;
					_articulo = value;
					FixupArticulo(previousValue);
					OnNavigationPropertyChanged("Articulo");
				}
			}
		}
		private Articulo _articulo;


		/// <summary>
		/// Same lazy creation and handler rewiring as Plantillas_calidad_lineas, for Parametros.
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


		[DataMember]
		[XmlIgnore]
		public Persona Persona
		{
			get { return _persona; }
			set
			{
				if (!ReferenceEquals(_persona, value))
				{
					var previousValue = _persona;
					_persona = value;
					FixupPersona(previousValue);
					OnNavigationPropertyChanged("Persona");
				}
			}
		}
		private Persona _persona;

		#endregion

		#region ChangeTracking
	
		/// <summary>
		/// Unchanged or Modified becomes Modified, while Added and Deleted are kept so a new or
		/// deleted object isn't turned into an update.
		/// </summary>
		protected virtual void OnPropertyChanged(String propertyName)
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
		/// Navigation changes only notify listeners; state is affected through the key properties
		/// the fixups set.
		/// </summary>
		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Subscribers reach the private event only through the INotifyPropertyChanged interface.
		/// </summary>
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}

		private event PropertyChangedEventHandler _propertyChanged;
		private ObjectChangeTracker _changeTracker;

		/// <summary>
		/// Created on first access; the setter moves the state-changing handler so the delete hook
		/// follows whichever tracker is installed.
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
		/// Moving to Deleted detaches this object from every related entity.
		/// </summary>
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}

		protected bool IsDeserializing { get; private set; }

		/// <summary>
		/// While this flag is set, the fixups and the key setters' reference checks are skipped,
		/// since members arrive from the stream one at a time.
		/// </summary>
		[System.Runtime.Serialization.OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}

	    /// <summary>
	    /// Tracking starts only once the whole object is read, which also makes the collection
	    /// setters throw from then on.
	    /// </summary>
	    [System.Runtime.Serialization.OnDeserialized]
	    public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			ChangeTracker.ChangeTrackingEnabled = true;
		}

		/// <summary>
		/// Nulling each reference runs its fixup, so the related object loses this entry in its
		/// Plantillas_calidad and the Fk_ key becomes null.
		/// </summary>
		protected virtual void ClearNavigationProperties()
		{
			Almacene = null;
			Plantillas_calidad_lineas.Clear();
			Calidad_lineas.Clear();
			Articulo = null;
			Parametros.Clear();
			Persona = null;
		}

		#endregion


		#region Association Fixup
	
		/// <summary>
		/// Removes this object from the previous warehouse's collection, adds it to the new one and
		/// copies its Codigo, or nulls the key when the reference is cleared unless skipKeys is
		/// true. For original values, returning to the recorded reference removes the entry:
		/// original W1, assign W2 records W1, assign W1 again deletes the record.
		/// </summary>
		private void FixupAlmacene(Almacene previousValue, bool skipKeys = false)
		{
			if (IsDeserializing)
			{
				return;
			}
	
			if (previousValue != null && previousValue.Plantillas_calidad.Contains(this))
			{
				previousValue.Plantillas_calidad.Remove(this);
			}
	
			if (Almacene != null)
			{
				Almacene.Plantillas_calidad.Add(this);
                // The key is written after the reference, so the Fk_almacen setter finds matching
                // codes and keeps the reference.
                Fk_almacen = Almacene.Codigo;
			}
			else if (!skipKeys)
			{
				Fk_almacen = null;
			}
	
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("Almacene")
					&& (ChangeTracker.OriginalValues["Almacene"] == Almacene))
				{
					ChangeTracker.OriginalValues.Remove("Almacene");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("Almacene", previousValue);
				}
				// A newly attached warehouse starts tracking so its own changes are recorded as
				// well.
				if (Almacene != null && !Almacene.ChangeTracker.ChangeTrackingEnabled)
				{
					Almacene.StartTracking();
				}
			}
		}


		/// <summary>
		/// Same steps as FixupAlmacene for Articulo and Fk_articulo.
		/// </summary>
		private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
		{
			if (IsDeserializing)
			{
				return;
			}
	
			if (previousValue != null && previousValue.Plantillas_calidad.Contains(this))
			{
				previousValue.Plantillas_calidad.Remove(this);
			}
	
			if (Articulo != null)
			{
				Articulo.Plantillas_calidad.Add(this);
                Fk_articulo = Articulo.Codigo;
			}
			else if (!skipKeys)
			{
				Fk_articulo = null;
			}
	
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
					&& (ChangeTracker.OriginalValues["Articulo"] == Articulo))
				{
					ChangeTracker.OriginalValues.Remove("Articulo");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("Articulo", previousValue);
				}
				if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
				{
					Articulo.StartTracking();
				}
			}
		}


		/// <summary>
		/// Same steps as FixupAlmacene for Persona and Fk_persona.
		/// </summary>
		private void FixupPersona(Persona previousValue, bool skipKeys = false)
		{
			if (IsDeserializing)
			{
				return;
			}
	
			if (previousValue != null && previousValue.Plantillas_calidad.Contains(this))
			{
				previousValue.Plantillas_calidad.Remove(this);
			}
	
			if (Persona != null)
			{
				Persona.Plantillas_calidad.Add(this);
                Fk_persona = Persona.Codigo;
			}
			else if (!skipKeys)
			{
				Fk_persona = null;
			}
	
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("Persona")
					&& (ChangeTracker.OriginalValues["Persona"] == Persona))
				{
					ChangeTracker.OriginalValues.Remove("Persona");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("Persona", previousValue);
				}
				if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
				{
					Persona.StartTracking();
				}
			}
		}


		/// <summary>
		/// Added lines get their back-reference set to this template and, when tracking is on,
		/// start tracking and are recorded as additions; removed lines are recorded as removals.
		/// </summary>
		private void FixupPlantillas_calidad_lineas(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
	
			if (e.NewItems != null)
			{
				foreach (Plantillas_calidad_lineas item in e.NewItems)
				{
					item.Plantillas_calidad = this;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							item.StartTracking();
						}
						ChangeTracker.RecordAdditionToCollectionProperties("Plantillas_calidad_lineas", item);
					}
				}
			}
	
			if (e.OldItems != null)
			{
				foreach (Plantillas_calidad_lineas item in e.OldItems)
				{
					// A removed line may already point to another template, so its back-reference
					// is cleared only if it still points here.
					if (ReferenceEquals(item.Plantillas_calidad, this))
					{
						item.Plantillas_calidad = null;
					}
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("Plantillas_calidad_lineas", item);
					}
				}
			}
		}


		/// <summary>
		/// Same handling as FixupPlantillas_calidad_lineas, for Calidad_lineas items.
		/// </summary>
		private void FixupCalidad_lineas(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
	
			if (e.NewItems != null)
			{
				foreach (Calidad_lineas item in e.NewItems)
				{
					item.Plantillas_calidad = this;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							item.StartTracking();
						}
						ChangeTracker.RecordAdditionToCollectionProperties("Calidad_lineas", item);
					}
				}
			}
	
			if (e.OldItems != null)
			{
				foreach (Calidad_lineas item in e.OldItems)
				{
					if (ReferenceEquals(item.Plantillas_calidad, this))
					{
						item.Plantillas_calidad = null;
					}
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("Calidad_lineas", item);
					}
				}
			}
		}


		/// <summary>
		/// Same handling as FixupPlantillas_calidad_lineas, for Parametro items.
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
					item.Plantillas_calidad = this;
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
					if (ReferenceEquals(item.Plantillas_calidad, this))
					{
						item.Plantillas_calidad = null;
					}
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("Parametros", item);
					}
				}
			}
		}

		#endregion
	}
}
