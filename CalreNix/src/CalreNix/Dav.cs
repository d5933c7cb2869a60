/*
 * Holds one record with serializable scalar fields and four references: a Centro, an Empresa and
 * two Persona values. Scalar setters store a changed value and call OnPropertyChanged, which marks
 * the record Modified and clears PuedeCerrar. Each reference setter hands off to a Fixup method.
 * That method moves this record between the old and new owner's Davs or Davs1 collection, copies
 * the owner's Codigo into the matching key property and records the previous reference in the
 * change tracker. The key setters work the other way round: they drop a loaded reference whose
 * Codigo no longer matches the new key. Between the OnDeserializing and OnDeserialized callbacks
 * IsDeserializing is true, so key setters skip that clearing and Fixup methods return at once.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace CalreNix
{
	[DataContract(IsReference=true)]
	[KnownType(typeof(Centro))]
	[KnownType(typeof(Empresa))]
	[KnownType(typeof(Persona))]
	[Serializable()]
	public partial class Dav: IObjectWithChangeTracker, INotifyPropertyChanged
		{

		#region Primitive Properties
				    
		    /// <summary>
		    /// Starts true, and every OnPropertyChanged call sets it to false; nothing in this
		    /// class sets it back to true. OnNavigationPropertyChanged leaves it alone. Even so, a
		    /// reference change that alters a key property clears it through that key's setter. It
		    /// carries no DataMember attribute, so it is not part of the data contract.
		    /// </summary>
		    private bool _PuedeCerrar = true;
		    public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar=value;} }
	    	        
	
	    private long _numero_referencia;
	    [DataMember]
	    public long Numero_referencia
	    {
	        get { return _numero_referencia; }
	        // Like the other plain scalar setters, assigning an equal value does nothing. A
	        // different value is stored, then OnPropertyChanged updates State, notifies listeners
	        // and clears PuedeCerrar.
	        set
	        {
	            if (_numero_referencia != value)
	            {
	                _numero_referencia = value;
	                OnPropertyChanged("Numero_referencia");
	            }
	        }
	    }
	
	    private string _usuario_creacion;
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
	
	    private string _usuario_modificacion;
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
	
	    private Nullable<System.DateTime> _fecha_creacion;
	    [DataMember]
	    public Nullable<System.DateTime> Fecha_creacion
	    {
	        get { return _fecha_creacion; }
	        set
	        {
	            // The != on Nullable<DateTime> treats two nulls as equal and null against a value
	            // as different, so assigning null to an already null date raises no notification.
	            if (_fecha_creacion != value)
	            {
	                _fecha_creacion = value;
	                OnPropertyChanged("Fecha_creacion");
	            }
	        }
	    }
	
	    private Nullable<System.DateTime> _fecha_modificacion;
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
	
	    private Nullable<System.DateTime> _fecha_expedicion;
	    [DataMember]
	    public Nullable<System.DateTime> Fecha_expedicion
	    {
	        get { return _fecha_expedicion; }
	        set
	        {
	            if (_fecha_expedicion != value)
	            {
	                _fecha_expedicion = value;
	                OnPropertyChanged("Fecha_expedicion");
	            }
	        }
	    }
	
	    private Nullable<int> _fk_centro_salida;
	    [DataMember]
	    public Nullable<int> Fk_centro_salida
	    {
	        get { return _fk_centro_salida; }
	        set
	        {
	            if (_fk_centro_salida != value)
	            {
	                // The old key is handed to the tracker before anything else changes, so it
	                // sees the value held before this assignment.
	                ChangeTracker.RecordOriginalValue("Fk_centro_salida", _fk_centro_salida);
	                // Skipped while deserializing, so a key read before or after its Centro cannot
	                // null a reference that is still being restored.
	                if (!IsDeserializing)
	                {
	                    // Example: with Centro.Codigo 5, assigning 7 or null clears Centro, while
	                    // assigning 5 keeps it. Clearing Centro runs FixupCentro, which re-enters
	                    // this setter with null. That nested call records 5 and stores null. This
	                    // outer call then stores 7, so the key ends at value after two
	                    // notifications.
	                    if (Centro != null && Centro.Codigo != value)
	                    {
	                        Centro = null;
	                    }
	                }
	                _fk_centro_salida = value;
	                OnPropertyChanged("Fk_centro_salida");
	            }
	        }
	    }
	
	    private string _fk_destinatario;
	    [DataMember]
	    public string Fk_destinatario
	    {
	        get { return _fk_destinatario; }
	        set
	        {
	            if (_fk_destinatario != value)
	            {
	                ChangeTracker.RecordOriginalValue("Fk_destinatario", _fk_destinatario);
	                if (!IsDeserializing)
	                {
	                    // Same rule for the destinatario key: a loaded Persona whose Codigo
	                    // differs from the new value is dropped, and that runs FixupPersona.
	                    if (Persona != null && Persona.Codigo != value)
	                    {
	                        Persona = null;
	                    }
	                }
	                _fk_destinatario = value;
	                OnPropertyChanged("Fk_destinatario");
	            }
	        }
	    }
	
	    private string _fk_transportista;
	    [DataMember]
	    public string Fk_transportista
	    {
	        get { return _fk_transportista; }
	        set
	        {
	            if (_fk_transportista != value)
	            {
	                ChangeTracker.RecordOriginalValue("Fk_transportista", _fk_transportista);
	                if (!IsDeserializing)
	                {
	                    // Here the transportista key is checked against Persona1, not Persona. The
	                    // two Persona references are kept apart by their separate keys.
	                    if (Persona1 != null && Persona1.Codigo != value)
	                    {
	                        Persona1 = null;
	                    }
	                }
	                _fk_transportista = value;
	                OnPropertyChanged("Fk_transportista");
	            }
	        }
	    }
	
	    private string _indicaciones_transportista;
	    [DataMember]
	    public string Indicaciones_transportista
	    {
	        get { return _indicaciones_transportista; }
	        set
	        {
	            if (_indicaciones_transportista != value)
	            {
	                _indicaciones_transportista = value;
	                OnPropertyChanged("Indicaciones_transportista");
	            }
	        }
	    }
	
	    private string _lugar_de_entrega;
	    [DataMember]
	    public string Lugar_de_entrega
	    {
	        get { return _lugar_de_entrega; }
	        set
	        {
	            if (_lugar_de_entrega != value)
	            {
	                _lugar_de_entrega = value;
	                OnPropertyChanged("Lugar_de_entrega");
	            }
	        }
	    }
	
	    private string _autoridad_competente_lugar_salida;
	    [DataMember]
	    public string Autoridad_competente_lugar_salida
	    {
	        get { return _autoridad_competente_lugar_salida; }
	        set
	        {
	            if (_autoridad_competente_lugar_salida != value)
	            {
	                _autoridad_competente_lugar_salida = value;
	                OnPropertyChanged("Autoridad_competente_lugar_salida");
	            }
	        }
	    }
	
	    private string _datos_complementarios_ac;
	    [DataMember]
	    public string Datos_complementarios_ac
	    {
	        get { return _datos_complementarios_ac; }
	        set
	        {
	            if (_datos_complementarios_ac != value)
	            {
	                _datos_complementarios_ac = value;
	                OnPropertyChanged("Datos_complementarios_ac");
	            }
	        }
	    }
	
	    private string _certificados;
	    [DataMember]
	    public string Certificados
	    {
	        get { return _certificados; }
	        set
	        {
	            if (_certificados != value)
	            {
	                _certificados = value;
	                OnPropertyChanged("Certificados");
	            }
	        }
	    }
	
	    private string _controles_ac;
	    [DataMember]
	    public string Controles_ac
	    {
	        get { return _controles_ac; }
	        set
	        {
	            if (_controles_ac != value)
	            {
	                _controles_ac = value;
	                OnPropertyChanged("Controles_ac");
	            }
	        }
	    }
	
	    private Nullable<int> _fk_empresa;
	    [DataMember]
	    public Nullable<int> Fk_empresa
	    {
	        get { return _fk_empresa; }
	        set
	        {
	            if (_fk_empresa != value)
	            {
	                ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa);
	                if (!IsDeserializing)
	                {
	                    // A loaded Empresa whose Codigo differs from the new value is dropped,
	                    // which runs FixupEmpresa and re-enters this setter with null before value
	                    // is stored.
	                    if (Empresa != null && Empresa.Codigo != value)
	                    {
	                        Empresa = null;
	                    }
	                }
	                _fk_empresa = value;
	                OnPropertyChanged("Fk_empresa");
	            }
	        }
	    }
	
	    private string _firma_nombre;
	    [DataMember]
	    public string Firma_nombre
	    {
	        get { return _firma_nombre; }
	        set
	        {
	            if (_firma_nombre != value)
	            {
	                _firma_nombre = value;
	                OnPropertyChanged("Firma_nombre");
	            }
	        }
	    }
	
	    private Nullable<System.DateTime> _firma_fecha;
	    [DataMember]
	    public Nullable<System.DateTime> Firma_fecha
	    {
	        get { return _firma_fecha; }
	        set
	        {
	            if (_firma_fecha != value)
	            {
	                _firma_fecha = value;
	                OnPropertyChanged("Firma_fecha");
	            }
	        }
	    }
	
	    private string _firma_localidad;
	    [DataMember]
	    public string Firma_localidad
	    {
	        get { return _firma_localidad; }
	        set
	        {
	            if (_firma_localidad != value)
	            {
	                _firma_localidad = value;
	                OnPropertyChanged("Firma_localidad");
	            }
	        }
	    }
	
	    private string _autorizado_por;
	    [DataMember]
	    public string Autorizado_por
	    {
	        get { return _autorizado_por; }
	        set
	        {
	            if (_autorizado_por != value)
	            {
	                _autorizado_por = value;
	                OnPropertyChanged("Autorizado_por");
	            }
	        }
	    }
	
	    private string _numero_autorizacion;
	    [DataMember]
	    public string Numero_autorizacion
	    {
	        get { return _numero_autorizacion; }
	        set
	        {
	            if (_numero_autorizacion != value)
	            {
	                _numero_autorizacion = value;
	                OnPropertyChanged("Numero_autorizacion");
	            }
	        }
	    }
	
	    private string _medio_transporte;
	    [DataMember]
	    public string Medio_transporte
	    {
	        get { return _medio_transporte; }
	        set
	        {
	            if (_medio_transporte != value)
	            {
	                _medio_transporte = value;
	                OnPropertyChanged("Medio_transporte");
	            }
	        }
	    }
	
	    private string _matricula;
	    [DataMember]
	    public string Matricula
	    {
	        get { return _matricula; }
	        set
	        {
	            if (_matricula != value)
	            {
	                _matricula = value;
	                OnPropertyChanged("Matricula");
	            }
	        }
	    }
	
	    private string _serieTipoDoc;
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
	
	    private string _serie_documento;
	    [DataMember]
	    public string Serie_documento
	    {
	        get { return _serie_documento; }
	        set
	        {
	            if (_serie_documento != value)
	            {
	                _serie_documento = value;
	                OnPropertyChanged("Serie_documento");
	            }
	        }
	    }
	
	    private Nullable<long> _numero_documento;
	    [DataMember]
	    public Nullable<long> Numero_documento
	    {
	        get { return _numero_documento; }
	        set
	        {
	            if (_numero_documento != value)
	            {
	                _numero_documento = value;
	                OnPropertyChanged("Numero_documento");
	            }
	        }
	    }
	
	    private string _serie;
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
	
	    private System.Guid _id;
	    [DataMember]
	    public System.Guid Id
	    {
	        get { return _id; }
	        set
	        {
	            if (_id != value)
	            {
	                // With tracking enabled, the key may change only while State is Added; in any
	                // other state the setter throws before storing. With tracking disabled, any
	                // new Guid is accepted.
	                if(ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
	                {
	                    throw new InvalidOperationException("The property '"+"Id"+"' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
	                }
	                _id = value;
	                OnPropertyChanged("Id");
	            }
	        }
	    }

		#endregion

		#region Navigation Properties
		
		private Centro _centro;
		[DataMember]
		[System.Xml.Serialization.XmlIgnore]
		public Centro Centro
		{
			get { return _centro; }
			set
			{
				// Compares references, so assigning a different Centro instance with the same
				// Codigo still runs the fixup.
				if (!ReferenceEquals(_centro, value))
				{
				    var previousValue = _centro;
					_centro = value;
					// The field is set first because FixupCentro reads Centro to find the new
					// owner. The old instance is passed in so this record can be removed from its
					// Davs.
					FixupCentro(previousValue);
					// Only notifies, leaving State and PuedeCerrar as they are; any key change
					// made inside the fixup has already gone through OnPropertyChanged.
					OnNavigationPropertyChanged("Centro");
				}
			}
		}
	    private Empresa _empresa;
		[DataMember]
		[System.Xml.Serialization.XmlIgnore]
		public Empresa Empresa
		{
			get { return _empresa; }
			set
			{
				if (!ReferenceEquals(_empresa, value))
				{
				    var previousValue = _empresa;
					_empresa = value;
					// FixupEmpresa moves this record from the old Empresa's Davs to the new one's
					// and copies Codigo into Fk_empresa.
					FixupEmpresa(previousValue);
					OnNavigationPropertyChanged("Empresa");
				}
			}
		}
	    private Persona _persona;
		[DataMember]
		[System.Xml.Serialization.XmlIgnore]
		public Persona Persona
		{
			get { return _persona; }
			set
			{
				if (!ReferenceEquals(_persona, value))
				{
				    var previousValue = _persona;
					_persona = value;
					// FixupPersona uses the owner's Davs collection and the Fk_destinatario key.
					FixupPersona(previousValue);
					OnNavigationPropertyChanged("Persona");
				}
			}
		}
	    private Persona _persona1;
		[DataMember]
		[System.Xml.Serialization.XmlIgnore]
		public Persona Persona1
		{
			get { return _persona1; }
			set
			{
				if (!ReferenceEquals(_persona1, value))
				{
				    var previousValue = _persona1;
					_persona1 = value;
					// FixupPersona1 uses the owner's Davs1 collection and the Fk_transportista
					// key, so one Persona can hold this record in both roles at once.
					FixupPersona1(previousValue);
					OnNavigationPropertyChanged("Persona1");
				}
			}
		}
		#endregion

		#region ChangeTracking
		
		#region INotifyPropertyChanged
        protected virtual void OnPropertyChanged(String propertyName)
        {
			// Added and Deleted are kept as they are, and any other state becomes Modified.
			// ChangeTrackingEnabled is not checked here, so this happens even while tracking is
			// off. Reading ChangeTracker creates a tracker if none exists yet.
			if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted) {
				ChangeTracker.State = ObjectState.Modified;
			}
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
			// Cleared after listeners run, on every scalar change, including the key assignments
			// made by the Fixup methods.
			PuedeCerrar=false;
        }
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            // Notification only; this path does not touch State.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation, so handlers can be attached only through an
        /// INotifyPropertyChanged reference. They are stored in the private _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
		#endregion
		
		#region IObjectWithChangeTracker
		[DataMember]
		[System.Xml.Serialization.XmlIgnore]
		public ObjectChangeTracker ChangeTracker
		{
		    get
		    {
		        // Created lazily and hooked to HandleObjectStateChanging, so code that reads
		        // ChangeTracker gets a tracker wired to this record.
		        if (_changeTracker == null)
		        {
		            _changeTracker = new ObjectChangeTracker();
		            _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
		        }
		        return _changeTracker;
		    }
		    set
		    {
		        // The old tracker is unhooked before the swap so it no longer reaches this
		        // record's handler. Assigning null leaves no tracker until the next read creates a
		        // fresh one.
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

		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
		    // Moving to Deleted clears all four references. Through the Fixup methods, that
		    // removes this record from each owner's collection and sets each key to null.
		    if(e.NewState == ObjectState.Deleted)
		    {
                ClearNavigationProperties();
		    }
		}

		/// <summary>
		/// True only between the OnDeserializing and OnDeserialized callbacks.
		/// </summary>
		protected bool IsDeserializing
		{
			get;
			private set;
		}
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}
		
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			// Tracking is switched on after deserialization, so later edits to a received record
			// go through the tracker.
			ChangeTracker.ChangeTrackingEnabled = true;
		}
		
		/// <summary>
		/// Clears out all navigation properties on this object.
		/// </summary>
		protected virtual void ClearNavigationProperties()
		{
		    // Each assignment goes through its setter, so the matching Fixup runs and, with
		    // skipKeys false, the key becomes null.
		    Centro = null;
		    Empresa = null;
		    Persona = null;
		    Persona1 = null;
		
		}
		
		#endregion
		
		#region Association Fixup
		
		/// <summary>
		/// skipKeys lets a caller clear the reference while keeping Fk_centro_salida; the Centro
		/// setter uses the default false.
		/// </summary>
		private void FixupCentro(Centro previousValue, bool skipKeys = false)
		{
			if (IsDeserializing)
			{
				return;
			}
		
		    // The Contains check means Remove is only called when the old owner lists this record.
		    if (previousValue != null && previousValue.Davs.Contains(this))
		    {
		        previousValue.Davs.Remove(this);
		    }
		
		    if (Centro != null)
		    {
		        Centro.Davs.Add(this);
		        // Re-enters the Fk_centro_salida setter. Because Centro.Codigo now equals the new
		        // key, that setter does not clear Centro.
		        Fk_centro_salida =  Centro.Codigo;
		    }
		    else if (!skipKeys)
		    {
		        Fk_centro_salida = null;
		    }
		
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				// Example: if OriginalValues already holds A under "Centro" and Centro is set back
				// to A, the entry is removed. Otherwise previousValue is passed to
				// RecordOriginalValue.
				if (ChangeTracker.OriginalValues.ContainsKey("Centro")
					&& ChangeTracker.OriginalValues["Centro"] == Centro)
				{
					ChangeTracker.OriginalValues.Remove("Centro");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("Centro", previousValue);
				}
				// A newly attached Centro whose tracking is off gets StartTracking, so its own
				// later changes are tracked as well.
				if (Centro != null && !Centro.ChangeTracker.ChangeTrackingEnabled)
				{
					Centro.StartTracking();
				}
			}
		}
		
		
		
		/// <summary>
		/// Same sequence as FixupCentro, applied to the Empresa reference, the owner's Davs and
		/// Fk_empresa.
		/// </summary>
		private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
		{
			if (IsDeserializing)
			{
				return;
			}
		
		    if (previousValue != null && previousValue.Davs.Contains(this))
		    {
		        previousValue.Davs.Remove(this);
		    }
		
		    if (Empresa != null)
		    {
		        Empresa.Davs.Add(this);
		        // Re-enters the Fk_empresa setter; Empresa already matches, so it is kept.
		        Fk_empresa =  Empresa.Codigo;
		    }
		    else if (!skipKeys)
		    {
		        Fk_empresa = null;
		    }
		
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("Empresa")
					&& ChangeTracker.OriginalValues["Empresa"] == Empresa)
				{
					ChangeTracker.OriginalValues.Remove("Empresa");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("Empresa", previousValue);
				}
				// An attached Empresa with tracking off is started so that its changes are tracked
				// too.
				if (Empresa != null && !Empresa.ChangeTracker.ChangeTrackingEnabled)
				{
					Empresa.StartTracking();
				}
			}
		}
		
		
		
		/// <summary>
		/// Same sequence for Persona, linking through the owner's Davs and the Fk_destinatario key.
		/// </summary>
		private void FixupPersona(Persona previousValue, bool skipKeys = false)
		{
			if (IsDeserializing)
			{
				return;
			}
		
		    if (previousValue != null && previousValue.Davs.Contains(this))
		    {
		        previousValue.Davs.Remove(this);
		    }
		
		    if (Persona != null)
		    {
		        Persona.Davs.Add(this);
		        // Re-enters the Fk_destinatario setter, which compares the string key with
		        // Persona.Codigo and finds them equal.
		        Fk_destinatario =  Persona.Codigo;
		    }
		    else if (!skipKeys)
		    {
		        Fk_destinatario = null;
		    }
		
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("Persona")
					&& ChangeTracker.OriginalValues["Persona"] == Persona)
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
		/// Same sequence for Persona1, but through Davs1 and Fk_transportista, so Persona and
		/// Persona1 fixups never touch each other's collection.
		/// </summary>
		private void FixupPersona1(Persona previousValue, bool skipKeys = false)
		{
			if (IsDeserializing)
			{
				return;
			}
		
		    // Uses Davs1, the owner's second collection, matching the Persona1 role.
		    if (previousValue != null && previousValue.Davs1.Contains(this))
		    {
		        previousValue.Davs1.Remove(this);
		    }
		
		    if (Persona1 != null)
		    {
		        Persona1.Davs1.Add(this);
		        Fk_transportista =  Persona1.Codigo;
		    }
		    else if (!skipKeys)
		    {
		        Fk_transportista = null;
		    }
		
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("Persona1")
					&& ChangeTracker.OriginalValues["Persona1"] == Persona1)
				{
					ChangeTracker.OriginalValues.Remove("Persona1");
				}
				else
				{
					// The original Persona1 is stored under its own "Persona1" entry, apart from
					// the "Persona" entry.
					ChangeTracker.RecordOriginalValue("Persona1", previousValue);
				}
				if (Persona1 != null && !Persona1.ChangeTracker.ChangeTrackingEnabled)
				{
					Persona1.StartTracking();
				}
			}
		}
		
		#endregion
		#endregion
	}

}
