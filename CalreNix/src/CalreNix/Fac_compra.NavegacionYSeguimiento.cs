/*
 * Holds the navigation side of a self-tracking purchase invoice entity, plus its shipping-address
 * scalars and change-tracking plumbing. Scalar setters raise a notification only on a real change
 * and move the tracker to Modified. Reference setters call a Fixup method that updates the other
 * end's Fac_compra collection, copies or clears the foreign key and records original values.
 * Collection getters create their TrackableCollection on first read and hook a fixup handler. The
 * shared ChangeTracker and the IsDeserializing flag tie these together: fixups do nothing while
 * deserializing, and moving to Deleted clears every navigation property.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    public partial class Fac_compra : IObjectWithChangeTracker, INotifyPropertyChanged, BelteFen.IDocumentoConDirecciones
    {
    	/// <summary>
    	/// Every scalar setter here follows one pattern: compare, assign, then call
    	/// OnPropertyChanged. Nothing happens if the value is unchanged, so setting the same postal
    	/// code twice raises one notification and marks the entity Modified at most once. String
    	/// comparison uses != on strings, which compares content, not identity.
    	/// </summary>
    	[DataMember]
    	public string Envio_codigo_postal
    	{
    		get { return _envio_codigo_postal; }
    		set
    		{
    			if (_envio_codigo_postal != value)
    			{
    				_envio_codigo_postal = value;
    				OnPropertyChanged("Envio_codigo_postal");
    			}
    		}
    	}
    	
    	[DataMember]
    	public string Envio_municipio
    	{
    		get { return _envio_municipio; }
    		set
    		{
    			if (_envio_municipio != value)
    			{
    				_envio_municipio = value;
    				OnPropertyChanged("Envio_municipio");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// The != on Nullable&lt;Guid&gt; is lifted, so null to null counts as no change and raises
    	/// nothing. Null to a Guid does count as a change.
    	/// </summary>
    	[DataMember]
    	public Nullable<Guid> Envio_fk_municipio
    	{
    		get { return _envio_fk_municipio; }
    		set
    		{
    			if (_envio_fk_municipio != value)
    			{
    				_envio_fk_municipio = value;
    				OnPropertyChanged("Envio_fk_municipio");
    			}
    		}
    	}
    	
    	[DataMember]
    	public string Envio_provincia
    	{
    		get { return _envio_provincia; }
    		set
    		{
    			if (_envio_provincia != value)
    			{
    				_envio_provincia = value;
    				OnPropertyChanged("Envio_provincia");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Unlike Envio_fk_municipio (a nullable Guid) and Envio_fk_pais (a nullable short), this
    	/// key is held as a string. It is compared by content.
    	/// </summary>
    	[DataMember]
    	public string Envio_fk_provincia
    	{
    		get { return _envio_fk_provincia; }
    		set
    		{
    			if (_envio_fk_provincia != value)
    			{
    				_envio_fk_provincia = value;
    				OnPropertyChanged("Envio_fk_provincia");
    			}
    		}
    	}
    	
    	[DataMember]
    	public string Envio_pais
    	{
    		get { return _envio_pais; }
    		set
    		{
    			if (_envio_pais != value)
    			{
    				_envio_pais = value;
    				OnPropertyChanged("Envio_pais");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Lifted comparison on a nullable short works the same way: 5 to 5 is skipped, while null
    	/// to 5 and 5 to null both notify.
    	/// </summary>
    	[DataMember]
    	public Nullable<short> Envio_fk_pais
    	{
    		get { return _envio_fk_pais; }
    		set
    		{
    			if (_envio_fk_pais != value)
    			{
    				_envio_fk_pais = value;
    				OnPropertyChanged("Envio_fk_pais");
    			}
    		}
    	}
    	
    	[DataMember]
    	public string Envio_telefono
    	{
    		get { return _envio_telefono; }
    		set
    		{
    			if (_envio_telefono != value)
    			{
    				_envio_telefono = value;
    				OnPropertyChanged("Envio_telefono");
    			}
    		}
    	}
    	
    	[DataMember]
    	public string Envio_email
    	{
    		get { return _envio_email; }
    		set
    		{
    			if (_envio_email != value)
    			{
    				_envio_email = value;
    				OnPropertyChanged("Envio_email");
    			}
    		}
    	}
    	
    	[DataMember]
    	public string Envio_cae
    	{
    		get { return _envio_cae; }
    		set
    		{
    			if (_envio_cae != value)
    			{
    				_envio_cae = value;
    				OnPropertyChanged("Envio_cae");
    			}
    		}
    	}
    	
    	[DataMember]
    	public string Envio_rc
    	{
    		get { return _envio_rc; }
    		set
    		{
    			if (_envio_rc != value)
    			{
    				_envio_rc = value;
    				OnPropertyChanged("Envio_rc");
    			}
    		}
    	}
    	
    	[DataMember]
    	public string Envio_warehouse
    	{
    		get { return _envio_warehouse; }
    		set
    		{
    			if (_envio_warehouse != value)
    			{
    				_envio_warehouse = value;
    				OnPropertyChanged("Envio_warehouse");
    			}
    		}
    	}
    	
    	[DataMember]
    	public string Envio_vat
    	{
    		get { return _envio_vat; }
    		set
    		{
    			if (_envio_vat != value)
    			{
    				_envio_vat = value;
    				OnPropertyChanged("Envio_vat");
    			}
    		}
    	}
    	
    	[DataMember]
    	public string Envio_horario_entrega
    	{
    		get { return _envio_horario_entrega; }
    		set
    		{
    			if (_envio_horario_entrega != value)
    			{
    				_envio_horario_entrega = value;
    				OnPropertyChanged("Envio_horario_entrega");
    			}
    		}
    	}
    	
    	[DataMember]
    	public string Envio_gln_receptor
    	{
    		get { return _envio_gln_receptor; }
    		set
    		{
    			if (_envio_gln_receptor != value)
    			{
    				_envio_gln_receptor = value;
    				OnPropertyChanged("Envio_gln_receptor");
    			}
    		}
    	}
    	
    	[DataMember]
    	public string Envio_codigo_chep
    	{
    		get { return _envio_codigo_chep; }
    		set
    		{
    			if (_envio_codigo_chep != value)
    			{
    				_envio_codigo_chep = value;
    				OnPropertyChanged("Envio_codigo_chep");
    			}
    		}
    	}
    	
    	[DataMember]
    	public string Envio_direccion_completa
    	{
    		get { return _envio_direccion_completa; }
    		set
    		{
    			if (_envio_direccion_completa != value)
    			{
    				_envio_direccion_completa = value;
    				OnPropertyChanged("Envio_direccion_completa");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// This is a non-nullable bool, so it starts false. Only a real toggle runs
    	/// OnPropertyChanged.
    	/// </summary>
    	[DataMember]
    	public bool Importes_linea_manuales
    	{
    		get { return _importes_linea_manuales; }
    		set
    		{
    			if (_importes_linea_manuales != value)
    			{
    				_importes_linea_manuales = value;
    				OnPropertyChanged("Importes_linea_manuales");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Every reference navigation setter compares with ReferenceEquals, so a different but
    	/// equal instance still counts as a change. The old value is captured before assignment
    	/// because the fixup needs it to detach this invoice from the previous principal. The
    	/// notification goes through OnNavigationPropertyChanged, which leaves the tracker state
    	/// alone; the relationship change is recorded in OriginalValues by the fixup instead.
    	/// </summary>
    	[DataMember]
    	[XmlIgnore]
    	public Asientos_cuentas_contables Asientos_cuentas_contables
    	{
    		get
    		{
    			return _asientos_cuentas_contables;
    		}
    		set
    		{
    			if (!ReferenceEquals(_asientos_cuentas_contables, value))
    			{
    				var previousValue = _asientos_cuentas_contables;
    				_asientos_cuentas_contables = value;
    				FixupAsientos_cuentas_contables(previousValue);
    				OnNavigationPropertyChanged("Asientos_cuentas_contables");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// This follows the same pattern as Asientos_cuentas_contables. Its fixup copies the
    	/// related entity's id rather than a Codigo into the foreign key.
    	/// </summary>
    	[DataMember]
    	[XmlIgnore]
    	public buzon_documento buzon_documento
    	{
    		get
    		{
    			return _buzon_documento;
    		}
    		set
    		{
    			if (!ReferenceEquals(_buzon_documento, value))
    			{
    				var previousValue = _buzon_documento;
    				_buzon_documento = value;
    				Fixupbuzon_documento(previousValue);
    				OnNavigationPropertyChanged("buzon_documento");
    			}
    		}
    	}
    	
    	[DataMember]
    	[XmlIgnore]
    	public Campañas Campañas
    	{
    		get
    		{
    			return _campañas;
    		}
    		set
    		{
    			if (!ReferenceEquals(_campañas, value))
    			{
    				var previousValue = _campañas;
    				_campañas = value;
    				FixupCampañas(previousValue);
    				OnNavigationPropertyChanged("Campañas");
    			}
    		}
    	}
    	
    	[DataMember]
    	[XmlIgnore]
    	public Cuentas_banco_empresa Cuentas_banco_empresa
    	{
    		get
    		{
    			return _cuentas_banco_empresa;
    		}
    		set
    		{
    			if (!ReferenceEquals(_cuentas_banco_empresa, value))
    			{
    				var previousValue = _cuentas_banco_empresa;
    				_cuentas_banco_empresa = value;
    				FixupCuentas_banco_empresa(previousValue);
    				OnNavigationPropertyChanged("Cuentas_banco_empresa");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// The property is named Divisa1 and has its own field and Fixup method. It follows the
    	/// reference navigation pattern above.
    	/// </summary>
    	[DataMember]
    	[XmlIgnore]
    	public Divisa Divisa1
    	{
    		get
    		{
    			return _divisa1;
    		}
    		set
    		{
    			if (!ReferenceEquals(_divisa1, value))
    			{
    				var previousValue = _divisa1;
    				_divisa1 = value;
    				FixupDivisa1(previousValue);
    				OnNavigationPropertyChanged("Divisa1");
    			}
    		}
    	}
    	
    	[DataMember]
    	[XmlIgnore]
    	public Seccione Seccione
    	{
    		get
    		{
    			return _seccione;
    		}
    		set
    		{
    			if (!ReferenceEquals(_seccione, value))
    			{
    				var previousValue = _seccione;
    				_seccione = value;
    				FixupSeccione(previousValue);
    				OnNavigationPropertyChanged("Seccione");
    			}
    		}
    	}
    	
    	[DataMember]
    	[XmlIgnore]
    	public Formas_de_pago Formas_de_pago
    	{
    		get
    		{
    			return _formas_de_pago;
    		}
    		set
    		{
    			if (!ReferenceEquals(_formas_de_pago, value))
    			{
    				var previousValue = _formas_de_pago;
    				_formas_de_pago = value;
    				FixupFormas_de_pago(previousValue);
    				OnNavigationPropertyChanged("Formas_de_pago");
    			}
    		}
    	}
    	
    	[DataMember]
    	[XmlIgnore]
    	public Formas_envio Formas_envio
    	{
    		get
    		{
    			return _formas_envio;
    		}
    		set
    		{
    			if (!ReferenceEquals(_formas_envio, value))
    			{
    				var previousValue = _formas_envio;
    				_formas_envio = value;
    				FixupFormas_envio(previousValue);
    				OnNavigationPropertyChanged("Formas_envio");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// The getter never returns null. The first read creates an empty TrackableCollection and
    	/// subscribes FixupFac_compra_impuestos, so later Add and Remove calls on it run that
    	/// fixup.
    	/// </summary>
    	[DataMember]
    	[XmlIgnore]
    	public TrackableCollection<Fac_compra_impuestos> Fac_compra_impuestos
    	{
    		get
    		{
    			if (_fac_compra_impuestos == null)
    			{
    				_fac_compra_impuestos = new TrackableCollection<Fac_compra_impuestos>();
    				_fac_compra_impuestos.CollectionChanged += FixupFac_compra_impuestos;
    			}
    			return _fac_compra_impuestos;
    		}
    		set
    		{
                if (!ReferenceEquals(_fac_compra_impuestos, value))
                {
                    // The whole collection can only be replaced while tracking is off. With
                    // tracking on, this throws, and callers must change the existing collection's
                    // contents instead.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // The handlers of the old collection are detached first. This covers its
                    // CollectionChanged fixup and each item's HandleCascadeDelete on this
                    // invoice's tracker, so items no longer attached would not be marked deleted
                    // when this invoice is deleted.
                    if (_fac_compra_impuestos != null)
                    {
                        _fac_compra_impuestos.CollectionChanged -= FixupFac_compra_impuestos;
                        foreach (var item in _fac_compra_impuestos)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _fac_compra_impuestos = value;
                    // The same two subscriptions are hooked onto the new collection and its
                    // current items. A null value leaves nothing subscribed, and a later read of
                    // the getter creates a fresh collection.
                    if (_fac_compra_impuestos != null)
                    {
                        _fac_compra_impuestos.CollectionChanged += FixupFac_compra_impuestos;
                        foreach (var item in _fac_compra_impuestos)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Fac_compra_impuestos");
                }
    		}
    	}
    	
    	/// <summary>
    	/// This uses the same lazy creation and replacement rules as Fac_compra_impuestos, with
    	/// FixupFac_compra_ivas as the collection handler.
    	/// </summary>
    	[DataMember]
    	[XmlIgnore]
    	public TrackableCollection<Fac_compra_ivas> Fac_compra_ivas
    	{
    		get
    		{
    			if (_fac_compra_ivas == null)
    			{
    				_fac_compra_ivas = new TrackableCollection<Fac_compra_ivas>();
    				_fac_compra_ivas.CollectionChanged += FixupFac_compra_ivas;
    			}
    			return _fac_compra_ivas;
    		}
    		set
    		{
                if (!ReferenceEquals(_fac_compra_ivas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_fac_compra_ivas != null)
                    {
                        _fac_compra_ivas.CollectionChanged -= FixupFac_compra_ivas;
                        foreach (var item in _fac_compra_ivas)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _fac_compra_ivas = value;
                    if (_fac_compra_ivas != null)
                    {
                        _fac_compra_ivas.CollectionChanged += FixupFac_compra_ivas;
                        foreach (var item in _fac_compra_ivas)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Fac_compra_ivas");
                }
    		}
    	}
    	
    	/// <summary>
    	/// This uses the same lazy creation and replacement rules, with FixupFac_compra_lineas as
    	/// the collection handler. Replacing it also moves each line's cascade-delete subscription.
    	/// </summary>
    	[DataMember]
    	[XmlIgnore]
    	public TrackableCollection<Fac_compra_lineas> Fac_compra_lineas
    	{
    		get
    		{
    			if (_fac_compra_lineas == null)
    			{
    				_fac_compra_lineas = new TrackableCollection<Fac_compra_lineas>();
    				_fac_compra_lineas.CollectionChanged += FixupFac_compra_lineas;
    			}
    			return _fac_compra_lineas;
    		}
    		set
    		{
                if (!ReferenceEquals(_fac_compra_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_fac_compra_lineas != null)
                    {
                        _fac_compra_lineas.CollectionChanged -= FixupFac_compra_lineas;
                        foreach (var item in _fac_compra_lineas)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _fac_compra_lineas = value;
                    if (_fac_compra_lineas != null)
                    {
                        _fac_compra_lineas.CollectionChanged += FixupFac_compra_lineas;
                        foreach (var item in _fac_compra_lineas)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Fac_compra_lineas");
                }
    		}
    	}
    	
    	[DataMember]
    	[XmlIgnore]
    	public Motivos_devolucion Motivos_devolucion
    	{
    		get
    		{
    			return _motivos_devolucion;
    		}
    		set
    		{
    			if (!ReferenceEquals(_motivos_devolucion, value))
    			{
    				var previousValue = _motivos_devolucion;
    				_motivos_devolucion = value;
    				FixupMotivos_devolucion(previousValue);
    				OnNavigationPropertyChanged("Motivos_devolucion");
    			}
    		}
    	}
    	
    	[DataMember]
    	[XmlIgnore]
    	public Porte Porte1
    	{
    		get
    		{
    			return _porte1;
    		}
    		set
    		{
    			if (!ReferenceEquals(_porte1, value))
    			{
    				var previousValue = _porte1;
    				_porte1 = value;
    				FixupPorte1(previousValue);
    				OnNavigationPropertyChanged("Porte1");
    			}
    		}
    	}
    	
    	[DataMember]
    	[XmlIgnore]
    	public Series_facturas_compra Series_facturas_compra
    	{
    		get
    		{
    			return _series_facturas_compra;
    		}
    		set
    		{
    			if (!ReferenceEquals(_series_facturas_compra, value))
    			{
    				// The series is part of an identifying relationship, so once tracked and not
    				// Added the invoice cannot be moved to a series with a different Serie. For
    				// example, an Unchanged invoice with Serie "A" throws when given a series
    				// whose Serie is "B". A series with the same Serie, or null, passes the check.
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null && Serie != value.Serie)
    				{
    					// This the dependent and we should be setting the principal
    					// unless we are doing fixup during add where the principal
    					// and thus the key was set first.
    					throw new InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
    				}
    				var previousValue = _series_facturas_compra;
    				_series_facturas_compra = value;
    				FixupSeries_facturas_compra(previousValue);
    				OnNavigationPropertyChanged("Series_facturas_compra");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// This uses the standard reference pattern. Assignment runs FixupEmpresa with the old
    	/// company, then notifies without changing the tracker state.
    	/// </summary>
    	[DataMember]
    	[XmlIgnore]
    	public Empresa Empresa
    	{
    		get
    		{
    			return _empresa;
    		}
    		set
    		{
    			if (!ReferenceEquals(_empresa, value))
    			{
    				var previousValue = _empresa;
    				_empresa = value;
    				FixupEmpresa(previousValue);
    				OnNavigationPropertyChanged("Empresa");
    			}
    		}
    	}
    	
    	[DataMember]
    	[XmlIgnore]
    	public Centro Centro
    	{
    		get
    		{
    			return _centro;
    		}
    		set
    		{
    			if (!ReferenceEquals(_centro, value))
    			{
    				var previousValue = _centro;
    				_centro = value;
    				FixupCentro(previousValue);
    				OnNavigationPropertyChanged("Centro");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Persona through Persona5, including Persona31, are separate references to the same
    	/// entity type. Each has its own field and Fixup method, so setting one never affects the
    	/// others.
    	/// </summary>
    	[DataMember]
    	[XmlIgnore]
    	public Persona Persona
    	{
    		get
    		{
    			return _persona;
    		}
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
    	
    	[DataMember]
    	[XmlIgnore]
    	public Persona Persona1
    	{
    		get
    		{
    			return _persona1;
    		}
    		set
    		{
    			if (!ReferenceEquals(_persona1, value))
    			{
    				var previousValue = _persona1;
    				_persona1 = value;
    				FixupPersona1(previousValue);
    				OnNavigationPropertyChanged("Persona1");
    			}
    		}
    	}
    	
    	[DataMember]
    	[XmlIgnore]
    	public Persona Persona2
    	{
    		get
    		{
    			return _persona2;
    		}
    		set
    		{
    			if (!ReferenceEquals(_persona2, value))
    			{
    				var previousValue = _persona2;
    				_persona2 = value;
    				FixupPersona2(previousValue);
    				OnNavigationPropertyChanged("Persona2");
    			}
    		}
    	}
    	
    	[DataMember]
    	[XmlIgnore]
    	public Persona Persona3
    	{
    		get
    		{
    			return _persona3;
    		}
    		set
    		{
    			if (!ReferenceEquals(_persona3, value))
    			{
    				var previousValue = _persona3;
    				_persona3 = value;
    				FixupPersona3(previousValue);
    				OnNavigationPropertyChanged("Persona3");
    			}
    		}
    	}
    	
    	[DataMember]
    	[XmlIgnore]
    	public Persona Persona31
    	{
    		get
    		{
    			return _persona31;
    		}
    		set
    		{
    			if (!ReferenceEquals(_persona31, value))
    			{
    				var previousValue = _persona31;
    				_persona31 = value;
    				FixupPersona31(previousValue);
    				OnNavigationPropertyChanged("Persona31");
    			}
    		}
    	}
    	
    	[DataMember]
    	[XmlIgnore]
    	public Persona Persona4
    	{
    		get
    		{
    			return _persona4;
    		}
    		set
    		{
    			if (!ReferenceEquals(_persona4, value))
    			{
    				var previousValue = _persona4;
    				_persona4 = value;
    				FixupPersona4(previousValue);
    				OnNavigationPropertyChanged("Persona4");
    			}
    		}
    	}
    	
    	[DataMember]
    	[XmlIgnore]
    	public Persona Persona5
    	{
    		get
    		{
    			return _persona5;
    		}
    		set
    		{
    			if (!ReferenceEquals(_persona5, value))
    			{
    				var previousValue = _persona5;
    				_persona5 = value;
    				FixupPersona5(previousValue);
    				OnNavigationPropertyChanged("Persona5");
    			}
    		}
    	}

        /// <summary>
        /// The state becomes Modified only from states other than Added and Deleted. For example,
        /// Unchanged becomes Modified, while an Added invoice stays Added so it is still inserted.
        /// The notification fires after the state change, and PuedeCerrar is then set to false on
        /// every scalar change.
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
        /// Unlike OnPropertyChanged, this touches neither ChangeTracker.State nor PuedeCerrar. It
        /// only raises the event.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// The interface event is implemented explicitly and forwards to the private event.
        /// Subscribers must go through an INotifyPropertyChanged reference, and both notify methods
        /// raise the same private event.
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
    
        /// <summary>
        /// The getter creates a tracker on first use and subscribes HandleObjectStateChanging. The
        /// setter moves that subscription from the old tracker to the new one, so only the current
        /// tracker can trigger navigation clearing. A null value leaves the getter to create a new
        /// tracker on the next read.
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
        /// Only a transition to Deleted reacts here. The invoice then detaches from all related
        /// entities through ClearNavigationProperties.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        
        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(Object sender, ObjectStateChangingEventArgs e)
        {
            // This is subscribed on the parent invoice's tracker by the collection setters, so the
            // sender is that tracker. Only a move to Deleted propagates, and it calls
            // MarkAsDeleted on this entity.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        /// <summary>
        /// Every fixup in this file reads this flag and returns at once while it is true. This
        /// stops relationships from being rewired while properties are restored one by one.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The serializer runs this before restoring members. From then on, fixups skip work until
        /// OnDeserializedMethod runs.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared before tracking is enabled, so the first change after
            // deserialization is both fixed up and recorded.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Setting each reference to null runs its setter and fixup, which removes this invoice
        /// from the old principal's Fac_compra and clears the foreign key. Clearing the collections
        /// fires their CollectionChanged fixups. Series_facturas_compra passes the
        /// identifying-relationship guard because that check only applies to non-null values.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.Activos.Clear();
            this.Asientos_cuentas_contables = null;
            this.buzon_documento = null;
            this.Campañas = null;
            this.Cuentas_banco_empresa = null;
            this.Divisa1 = null;
            this.Seccione = null;
            this.Formas_de_pago = null;
            this.Formas_envio = null;
            this.Fac_compra_impuestos.Clear();
            this.Fac_compra_ivas.Clear();
            this.Fac_compra_lineas.Clear();
            this.Motivos_devolucion = null;
            this.Porte1 = null;
            this.Series_facturas_compra = null;
            this.Empresa = null;
            this.Centro = null;
            this.Persona = null;
            this.Persona1 = null;
            this.Persona2 = null;
            this.Persona3 = null;
            this.Persona31 = null;
            this.Persona4 = null;
            this.Persona5 = null;
        }
    
        /// <summary>
        /// Every reference fixup follows the same steps: skip during deserialization, detach from
        /// the previous principal's Fac_compra, attach to the new one and copy its key, then record
        /// the original value. The Contains check avoids removing an invoice that the old principal
        /// does not hold.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fac_compra.Contains(this))
            {
                previousValue.Fac_compra.Remove(this);
            }
    
            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Fac_compra.Add(this);
                // The foreign key mirrors the new principal's Codigo, so the scalar key and the
                // reference stay consistent.
                Fk_c_contable_integrada = Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                // When skipKeys is true, clearing the reference keeps the existing foreign key
                // value. Otherwise the key is set to null along with the reference.
                Fk_c_contable_integrada = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the stored original equals the current reference, the change has been undone
                // and the record is dropped. For example, going A to B records A, and going back B
                // to A removes that record.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables")
                    && ChangeTracker.OriginalValues["Asientos_cuentas_contables"] == Asientos_cuentas_contables)
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables");
                }
                else
                {
                    // Otherwise the value held before this assignment is recorded as the original.
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables", previousValue);
                }
                // A newly attached principal that is not yet tracked starts tracking, so its own
                // changes are recorded from this point on.
                if (Asientos_cuentas_contables != null && !Asientos_cuentas_contables.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// This is the same fixup sequence as for Asientos_cuentas_contables. It applies to the
        /// buzon_documento reference and its Fac_compra collection.
        /// </summary>
        private void Fixupbuzon_documento(buzon_documento previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fac_compra.Contains(this))
            {
                previousValue.Fac_compra.Remove(this);
            }
    
            if (buzon_documento != null)
            {
                buzon_documento.Fac_compra.Add(this);
                // The key comes from the principal's id, not a Codigo.
                Fk_buzon_documentos = buzon_documento.id;
            }
            else if (!skipKeys)
            {
                Fk_buzon_documentos = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("buzon_documento")
                    && ChangeTracker.OriginalValues["buzon_documento"] == buzon_documento)
                {
                    ChangeTracker.OriginalValues.Remove("buzon_documento");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("buzon_documento", previousValue);
                }
                if (buzon_documento != null && !buzon_documento.ChangeTracker.ChangeTrackingEnabled)
                {
                    buzon_documento.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// This runs the same fixup sequence for Campañas, copying Campañas.Codigo into
        /// Fk_campanya. With skipKeys it keeps the key when the reference is cleared.
        /// </summary>
        private void FixupCampañas(Campañas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fac_compra.Contains(this))
            {
                previousValue.Fac_compra.Remove(this);
            }
    
            if (Campañas != null)
            {
                Campañas.Fac_compra.Add(this);
                Fk_campanya = Campañas.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_campanya = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Campañas")
                    && ChangeTracker.OriginalValues["Campañas"] == Campañas)
                {
                    ChangeTracker.OriginalValues.Remove("Campañas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Campañas", previousValue);
                }
                if (Campañas != null && !Campañas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Campañas.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// This runs the same fixup sequence for the company bank account, mirroring its Codigo
        /// into Fk_cuenta_banco_empresa. It records or drops the original value under the key
        /// "Cuentas_banco_empresa".
        /// </summary>
        private void FixupCuentas_banco_empresa(Cuentas_banco_empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fac_compra.Contains(this))
            {
                previousValue.Fac_compra.Remove(this);
            }
    
            if (Cuentas_banco_empresa != null)
            {
                Cuentas_banco_empresa.Fac_compra.Add(this);
                Fk_cuenta_banco_empresa = Cuentas_banco_empresa.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cuenta_banco_empresa = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Cuentas_banco_empresa")
                    && ChangeTracker.OriginalValues["Cuentas_banco_empresa"] == Cuentas_banco_empresa)
                {
                    ChangeTracker.OriginalValues.Remove("Cuentas_banco_empresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Cuentas_banco_empresa", previousValue);
                }
                if (Cuentas_banco_empresa != null && !Cuentas_banco_empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Cuentas_banco_empresa.StartTracking();
                }
            }
        }
    }
}
