/*
 * Holds the order's shipping strings and its links to related entities, and keeps both ends of
 * each link in step with self-tracking change state. Setting a scalar property goes through
 * OnPropertyChanged, which marks the order Modified and raises PropertyChanged. Setting a
 * reference property stores the new object, then passes the old one to its Fixup method. That
 * method moves this order from the old object's Ped_venta collection to the new one's, copies the
 * new object's key into the matching foreign-key property, and records the old reference in
 * ChangeTracker.OriginalValues. While IsDeserializing is true, fixups do nothing;
 * OnDeserializedMethod then turns tracking on, and a move to the Deleted state clears every link
 * through ClearNavigationProperties.
 */
using System;
using System.Data.Entity;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using BelteFen;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace CalreNix
{
	[KnownType(typeof(Cuentas_banco_empresa))]
	[KnownType(typeof(Divisa))]
	[KnownType(typeof(Empresa))]
	[KnownType(typeof(Formas_de_pago))]
	[KnownType(typeof(Formas_envio))]
	[KnownType(typeof(FT_canales))]
	[KnownType(typeof(Incoterm))]
	[KnownType(typeof(Ped_venta_impuestos))]
	[KnownType(typeof(Ped_venta_ivas))]
	[KnownType(typeof(Ped_venta_lineas))]
	[KnownType(typeof(Ped_venta_previo))]
	[KnownType(typeof(Porte))]
	[KnownType(typeof(Series_pedidos_venta))]
	[KnownType(typeof(Zonas_reparto))]
	[KnownType(typeof(Centro))]
	[KnownType(typeof(Personas_direcciones))]
	[KnownType(typeof(Persona))]
	[KnownType(typeof(Calidad))]
    [Serializable()]
	[DataContract(IsReference=true)]
	public partial class Ped_venta: IObjectWithChangeTracker, INotifyPropertyChanged, BelteFen.IDocumentoConDirecciones
	{
		#region Primitive Properties
	    /// <summary>
	    /// Values are compared with string equality, so assigning an equal string raises no event
	    /// and leaves the tracking state alone; a different value goes through OnPropertyChanged,
	    /// which can move the order to Modified.
	    /// </summary>
	    [DataMember]
		public string Envio_cae
		{
			get { return _envio_cae; }
			set
			{
				// The same equality guard in each scalar setter keeps repeated assignments of an
				// unchanged value from marking the order Modified.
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

	    #endregion

		#region Navigation Properties
	    /// <summary>
	    /// Compares by reference, so assigning the instance already held does nothing, while a
	    /// different but equal-looking instance still runs the fixup.
	    /// </summary>
	    [DataMember]
	    [XmlIgnore()] 
		public Cuentas_banco_empresa Cuentas_banco_empresa
		{
			get { return _cuentas_banco_empresa; }
			set
			{
				if (!ReferenceEquals(_cuentas_banco_empresa, value))
				{
					// The old reference must be captured before the field is overwritten, because
					// FixupCuentas_banco_empresa needs it to detach this order from the old
					// principal and to record it as the original value.
					var previousValue = _cuentas_banco_empresa;
					_cuentas_banco_empresa = value;
					FixupCuentas_banco_empresa(previousValue);
					// Navigation changes only raise PropertyChanged; the tracking state is not set
					// to Modified here, as the fixup records the relationship change in
					// OriginalValues instead.
					OnNavigationPropertyChanged("Cuentas_banco_empresa");
				}
			}
		}
	    /// <summary>
	    /// Divisa1 is the navigation end; its fixup writes the foreign key into the scalar property
	    /// Divisa.
	    /// </summary>
	    [DataMember]
	    [XmlIgnore()] 
		public Divisa Divisa1
		{
			get { return _divisa1; }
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
	    [XmlIgnore()] 
		public Empresa Empresa
		{
			get { return _empresa; }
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
	    [XmlIgnore()] 
		public Formas_de_pago Formas_de_pago
		{
			get { return _formas_de_pago; }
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
	    [XmlIgnore()] 
		public Formas_envio Formas_envio
		{
			get { return _formas_envio; }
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
	    [DataMember]
	    [XmlIgnore()] 
		public FT_canales FT_canales
		{
			get { return _fT_canales; }
			set
			{
				if (!ReferenceEquals(_fT_canales, value))
				{
					var previousValue = _fT_canales;
					_fT_canales = value;
					FixupFT_canales(previousValue);
					OnNavigationPropertyChanged("FT_canales");
				}
			}
		}
	    [DataMember]
	    [XmlIgnore()] 
		public Incoterm Incoterm
		{
			get { return _incoterm; }
			set
			{
				if (!ReferenceEquals(_incoterm, value))
				{
					var previousValue = _incoterm;
					_incoterm = value;
					FixupIncoterm(previousValue);
					OnNavigationPropertyChanged("Incoterm");
				}
			}
		}
	    /// <summary>
	    /// The getter creates the collection on first read and subscribes FixupPed_venta_impuestos,
	    /// so callers never get null and every Add or Remove reaches the fixup handler.
	    /// </summary>
	    [DataMember]
	    [XmlIgnore()] 
		public TrackableCollection<Ped_venta_impuestos> Ped_venta_impuestos
		{
			get
			{
				if (_ped_venta_impuestos == null)
				{
					_ped_venta_impuestos = new TrackableCollection<Ped_venta_impuestos>();
					_ped_venta_impuestos.CollectionChanged += FixupPed_venta_impuestos;
				}
				return _ped_venta_impuestos;
			}
			set
			{
				if (!ReferenceEquals(_ped_venta_impuestos, value))
				{
					// Replacing the whole collection is refused once tracking is on; while
					// tracking is enabled, contents must be changed through Add, Remove or Clear
					// so each item passes through the CollectionChanged fixup.
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}

					// Unhooking the old collection stops it from firing fixups on this order after
					// it has been replaced.
					if (_ped_venta_impuestos != null)
					{
						_ped_venta_impuestos.CollectionChanged -= FixupPed_venta_impuestos;
					}
					_ped_venta_impuestos = value;
					if (_ped_venta_impuestos != null)
					{
						_ped_venta_impuestos.CollectionChanged += FixupPed_venta_impuestos;
					}
					OnNavigationPropertyChanged("Ped_venta_impuestos");
				}
			}
		}
	    [DataMember]
	    [XmlIgnore()] 
		public TrackableCollection<Ped_venta_ivas> Ped_venta_ivas
		{
			get
			{
				if (_ped_venta_ivas == null)
				{
					_ped_venta_ivas = new TrackableCollection<Ped_venta_ivas>();
					_ped_venta_ivas.CollectionChanged += FixupPed_venta_ivas;
				}
				return _ped_venta_ivas;
			}
			set
			{
				if (!ReferenceEquals(_ped_venta_ivas, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}

					if (_ped_venta_ivas != null)
					{
						_ped_venta_ivas.CollectionChanged -= FixupPed_venta_ivas;
						// Unlike Ped_venta_impuestos, each IVA item listens to this order's
						// ObjectStateChanging through HandleCascadeDelete, so the old items are
						// unhooked here before the collection is replaced.
						foreach (var item in _ped_venta_ivas)
						{
							ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
						}
					}
					_ped_venta_ivas = value;
					if (_ped_venta_ivas != null)
					{
						_ped_venta_ivas.CollectionChanged += FixupPed_venta_ivas;
						// Hooking every item of the new collection means that when this order
						// moves to Deleted, each of these items marks itself deleted as well.
						foreach (var item in _ped_venta_ivas)
						{
							ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
						}
					}
					OnNavigationPropertyChanged("Ped_venta_ivas");
				}
			}
		}
	    /// <summary>
	    /// Works like Ped_venta_ivas: the collection is created lazily, and each line is wired for
	    /// cascade delete when a whole collection is assigned.
	    /// </summary>
	    [DataMember]
	    [XmlIgnore()]
		public TrackableCollection<Ped_venta_lineas> Ped_venta_lineas
		{
			get
			{
				if (_ped_venta_lineas == null)
				{
					_ped_venta_lineas = new TrackableCollection<Ped_venta_lineas>();
					_ped_venta_lineas.CollectionChanged += FixupPed_venta_lineas;
				}
				return _ped_venta_lineas;
			}
			set
			{
				if (!ReferenceEquals(_ped_venta_lineas, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}

					if (_ped_venta_lineas != null)
					{
						_ped_venta_lineas.CollectionChanged -= FixupPed_venta_lineas;
						foreach (var item in _ped_venta_lineas)
						{
							ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
						}
					}
					_ped_venta_lineas = value;
					if (_ped_venta_lineas != null)
					{
						_ped_venta_lineas.CollectionChanged += FixupPed_venta_lineas;
						foreach (var item in _ped_venta_lineas)
						{
							ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
						}
					}
					OnNavigationPropertyChanged("Ped_venta_lineas");
				}
			}
		}
	    /// <summary>
	    /// The fixup for this link copies the principal's Id, not a Codigo, into Fk_prepedido.
	    /// </summary>
	    [DataMember]
	    [XmlIgnore()] 
		public Ped_venta_previo Ped_venta_previo
		{
			get { return _ped_venta_previo; }
			set
			{
				if (!ReferenceEquals(_ped_venta_previo, value))
				{
					var previousValue = _ped_venta_previo;
					_ped_venta_previo = value;
					FixupPed_venta_previo(previousValue);
					OnNavigationPropertyChanged("Ped_venta_previo");
				}
			}
		}
	    [DataMember]
	    [XmlIgnore()] 
		public Porte Porte1
		{
			get { return _porte1; }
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
	    /// <summary>
	    /// This link is part of the order's identity, so once the order is tracked and is not
	    /// Added, it can only point to a series with the same Serie.
	    /// </summary>
	    [DataMember]
	    [XmlIgnore()] 
		public Series_pedidos_venta Series_pedidos_venta
		{
			get { return _series_pedidos_venta; }
			set
			{
				if (!ReferenceEquals(_series_pedidos_venta, value))
				{
					// For example, a tracked Unchanged order whose Serie differs from value.Serie
					// throws here, while assigning null, or a series with the same Serie, passes
					// and runs the fixup; an Added order may change series freely.
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null && Serie != value.Serie)
					{
						throw new InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
					}
					var previousValue = _series_pedidos_venta;
					_series_pedidos_venta = value;
					FixupSeries_pedidos_venta(previousValue);
					OnNavigationPropertyChanged("Series_pedidos_venta");
				}
			}
		}
	    [DataMember]
	    [XmlIgnore()] 
		public Zonas_reparto Zonas_reparto
		{
			get { return _zonas_reparto; }
			set
			{
				if (!ReferenceEquals(_zonas_reparto, value))
				{
					var previousValue = _zonas_reparto;
					_zonas_reparto = value;
					FixupZonas_reparto(previousValue);
					OnNavigationPropertyChanged("Zonas_reparto");
				}
			}
		}
	    [DataMember]
	    [XmlIgnore()] 
		public Centro Centro
		{
			get { return _centro; }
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
	    [DataMember]
	    [XmlIgnore()] 
		public Personas_direcciones Personas_direcciones
		{
			get { return _personas_direcciones; }
			set
			{
				if (!ReferenceEquals(_personas_direcciones, value))
				{
					var previousValue = _personas_direcciones;
					_personas_direcciones = value;
					FixupPersonas_direcciones(previousValue);
					OnNavigationPropertyChanged("Personas_direcciones");
				}
			}
		}
	    /// <summary>
	    /// Several references to Persona exist (Persona through Persona6 and Persona41), each with
	    /// its own field and fixup, so changing one leaves the others untouched.
	    /// </summary>
	    [DataMember]
	    [XmlIgnore()] 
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
	    [DataMember]
	    [XmlIgnore()] 
		public Persona Persona1
		{
			get { return _persona1; }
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
	    [XmlIgnore()] 
		public Persona Persona2
		{
			get { return _persona2; }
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
	    [XmlIgnore()] 
		public Persona Persona3
		{
			get { return _persona3; }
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
	    [XmlIgnore()] 
		public Persona Persona4
		{
			get { return _persona4; }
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
	    [XmlIgnore()] 
		public Calidad Calidad
		{
			get { return _calidad; }
			set
			{
				if (!ReferenceEquals(_calidad, value))
				{
					var previousValue = _calidad;
					_calidad = value;
					FixupCalidad(previousValue);
					OnNavigationPropertyChanged("Calidad");
				}
			}
		}
	    [DataMember]
	    [XmlIgnore()] 
		public Persona Persona41
		{
			get { return _persona41; }
			set
			{
				if (!ReferenceEquals(_persona41, value))
				{
					var previousValue = _persona41;
					_persona41 = value;
					FixupPersona41(previousValue);
					OnNavigationPropertyChanged("Persona41");
				}
			}
		}
	    [DataMember]
	    [XmlIgnore()] 
		public Persona Persona5
		{
			get { return _persona5; }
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
	    [DataMember]
	    [XmlIgnore()] 
		public Persona Persona6
		{
			get { return _persona6; }
			set
			{
				if (!ReferenceEquals(_persona6, value))
				{
					var previousValue = _persona6;
					_persona6 = value;
					FixupPersona6(previousValue);
					OnNavigationPropertyChanged("Persona6");
				}
			}
		}

		#endregion

        #region ChangeTracking

        #region INotifyPropertyChanged implementation

        /// <summary>
        /// An Added order stays Added and a Deleted order stays Deleted; any other state, such as
        /// Unchanged, becomes Modified on the first scalar change.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // When properties are set, we need to update our state to Modified
            if (ChangeTracker.State != ObjectState.Added && 
                ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // PuedeCerrar is cleared after every scalar change that gets this far, whatever the
            // tracking state was.
            PuedeCerrar = false;
        }

        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is implemented explicitly, so handlers can only subscribe through an
        /// INotifyPropertyChanged reference; both OnPropertyChanged and OnNavigationPropertyChanged
        /// raise the private backing event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;

        #endregion

        #region IObjectWithChangeTracker implementation
        /// <summary>
        /// The getter creates a tracker on first use, so ChangeTracker never returns null even when
        /// nothing was deserialized into it.
        /// </summary>
        [DataMember]
        [XmlIgnore()] 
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
                // The HandleObjectStateChanging subscription moves from the old tracker to the new
                // one, so only state changes on the current tracker can clear this order's links.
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
        /// Reacts only to a move into Deleted; other transitions leave the links intact.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) 
        { 
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True between OnDeserializingMethod and OnDeserializedMethod; during that window every
        /// fixup returns at once, so values being filled in by the serializer do not trigger
        /// collection edits or original-value records.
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
            // The flag is reset before tracking is enabled, so any fixup that runs after this
            // point records changes normally.
            IsDeserializing = false;
            // From here on, the collection setters throw, and later link changes are written to
            // OriginalValues.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        #endregion
    
        #region Association Fixup
        
        /// <summary>
        /// When the tracker this handler is attached to reports a move into Deleted, this order
        /// marks itself deleted through MarkAsDeleted.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
        
        /// <summary>
        /// Each link is cleared through its setter so the fixups detach this order from the old
        /// principals; collections are emptied with Clear rather than set to null, because their
        /// setters throw while tracking is enabled.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Cuentas_banco_empresa = null;
            Divisa1 = null;
            Empresa = null;
            Formas_de_pago = null;
            Formas_envio = null;
            FT_canales = null;
            Incoterm = null;
            Ped_venta_impuestos.Clear();
            Ped_venta_ivas.Clear();
            Ped_venta_lineas.Clear();
            Ped_venta_previo = null;
            Porte1 = null;
            // Setting null passes the identifying-relationship check in the setter, since that
            // check only applies when value is not null.
            Series_pedidos_venta = null;
            Zonas_reparto = null;
            Centro = null;
            Personas_direcciones = null;
            Persona = null;
            Persona1 = null;
            Persona2 = null;
            Persona3 = null;
            Persona4 = null;
            Calidad = null;
            Persona41 = null;
            Persona5 = null;
            Persona6 = null;
        }

        /// <summary>
        /// Removes this order from the previous principal's Ped_venta collection, adds it to the
        /// new one's, and copies the new Codigo into Fk_cuenta_banco_empresa. With skipKeys true
        /// and a null new value, the foreign key is kept; the setters always pass the default
        /// false, which clears it.
        /// </summary>
        private void FixupCuentas_banco_empresa(Cuentas_banco_empresa previousValue, bool skipKeys = false)
        {
            // Returning early during deserialization leaves both ends and the keys exactly as the
            // serializer wrote them.
            if (IsDeserializing)
            {
                return;
            }

            // The Contains check means Remove runs only if this order is actually in the old
            // principal's list.
            if (previousValue != null && previousValue.Ped_venta.Contains(this))
            {
                previousValue.Ped_venta.Remove(this);
            }

            if (Cuentas_banco_empresa != null)
            {
                Cuentas_banco_empresa.Ped_venta.Add(this);
                Fk_cuenta_banco_empresa = Cuentas_banco_empresa.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cuenta_banco_empresa = null;
            }

            // Example: a link changed from A to B has no entry yet, so A is recorded; changing it
            // back to A finds the stored A equal to the current A and removes the entry, so the
            // link no longer counts as changed.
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
                // Starting tracking on the new principal means later edits to it are tracked as
                // well, instead of being lost because it was attached untracked.
                if (Cuentas_banco_empresa != null && !Cuentas_banco_empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Cuentas_banco_empresa.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Follows the same steps as FixupCuentas_banco_empresa; the foreign key written is the
        /// scalar property Divisa, set from Divisa1.Codigo or cleared to null.
        /// </summary>
        private void FixupDivisa1(Divisa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_venta.Contains(this))
            {
                previousValue.Ped_venta.Remove(this);
            }
    
            if (Divisa1 != null)
            {
                Divisa1.Ped_venta.Add(this);
                Divisa = Divisa1.Codigo;
            }
            else if(!skipKeys)
            {
                Divisa = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The reference comparison with == treats the link as reverted only when it is the
                // exact instance stored as the original.
                if (ChangeTracker.OriginalValues.ContainsKey("Divisa1")
                    && ChangeTracker.OriginalValues["Divisa1"] == Divisa1)
                {
                    ChangeTracker.OriginalValues.Remove("Divisa1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Divisa1", previousValue);
                }
                if (Divisa1 != null && !Divisa1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Divisa1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Keeps Fk_empresa in step with Empresa.Codigo and moves this order between the Ped_venta
        /// collections of the old and new Empresa.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_venta.Contains(this))
            {
                previousValue.Ped_venta.Remove(this);
            }
    
            if (Empresa != null)
            {
                Empresa.Ped_venta.Add(this);
                Fk_empresa = Empresa.Codigo;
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
                if (Empresa != null && !Empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Empresa.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// The foreign key written is Forma_pago, taken from Formas_de_pago.Codigo; a null new
        /// value clears it unless skipKeys is true.
        /// </summary>
        private void FixupFormas_de_pago(Formas_de_pago previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_venta.Contains(this))
            {
                previousValue.Ped_venta.Remove(this);
            }
    
            if (Formas_de_pago != null)
            {
                Formas_de_pago.Ped_venta.Add(this);
                Forma_pago = Formas_de_pago.Codigo;
            }
            else if (!skipKeys)
            {
                Forma_pago = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Formas_de_pago")
                    && ChangeTracker.OriginalValues["Formas_de_pago"] == Formas_de_pago)
                {
                    ChangeTracker.OriginalValues.Remove("Formas_de_pago");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Formas_de_pago", previousValue);
                }
                if (Formas_de_pago != null && !Formas_de_pago.ChangeTracker.ChangeTrackingEnabled)
                {
                    Formas_de_pago.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// The foreign key written is Forma_envio, taken from Formas_envio.Codigo, with the same
        /// rules for removal, addition and original values as the other reference fixups.
        /// </summary>
        private void FixupFormas_envio(Formas_envio previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_venta.Contains(this))
            {
                previousValue.Ped_venta.Remove(this);
            }
    
            if (Formas_envio != null)
            {
                Formas_envio.Ped_venta.Add(this);
                Forma_envio = Formas_envio.Codigo;
            }
            else if (!skipKeys)
            {
                Forma_envio = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Formas_envio")
                    && ChangeTracker.OriginalValues["Formas_envio"] == Formas_envio)
                {
                    ChangeTracker.OriginalValues.Remove("Formas_envio");
                }
                else  
                {
                    ChangeTracker.RecordOriginalValue("Formas_envio", previousValue);
                }
                if (Formas_envio != null && !Formas_envio.ChangeTracker.ChangeTrackingEnabled)
                {
                    Formas_envio.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// The foreign key written is Fk_canal, taken from FT_canales.Codigo.
        /// </summary>
        private void FixupFT_canales(FT_canales previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_venta.Contains(this))
            {
                previousValue.Ped_venta.Remove(this);
            }
    
            if (FT_canales != null)
            {
                FT_canales.Ped_venta.Add(this);
                Fk_canal = FT_canales.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_canal = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("FT_canales")
                    && ChangeTracker.OriginalValues["FT_canales"] == FT_canales)
                {
                    ChangeTracker.OriginalValues.Remove("FT_canales");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("FT_canales", previousValue);
                }
                if (FT_canales != null && !FT_canales.ChangeTracker.ChangeTrackingEnabled)
                {
                    FT_canales.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// The foreign key written is Fk_incoterm, taken from Incoterm.Codigo; the new Incoterm
        /// starts tracking if it was not already tracking.
        /// </summary>
        private void FixupIncoterm(Incoterm previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_venta.Contains(this))
            {
                previousValue.Ped_venta.Remove(this);
            }
    
            if (Incoterm != null)
            {
                Incoterm.Ped_venta.Add(this);
                Fk_incoterm = Incoterm.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_incoterm = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Incoterm")
                    && ChangeTracker.OriginalValues["Incoterm"] == Incoterm)
                {
                    ChangeTracker.OriginalValues.Remove("Incoterm");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Incoterm", previousValue);
                }
                if (Incoterm != null && !Incoterm.ChangeTracker.ChangeTrackingEnabled)
                {
                    Incoterm.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// The principal's Id, not a Codigo, becomes Fk_prepedido; otherwise the steps match the
        /// other reference fixups.
        /// </summary>
        private void FixupPed_venta_previo(Ped_venta_previo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_venta.Contains(this))
            {
                previousValue.Ped_venta.Remove(this);
            }
    
            if (Ped_venta_previo != null)
            {
                Ped_venta_previo.Ped_venta.Add(this);
                Fk_prepedido = Ped_venta_previo.Id;
            }
            else if (!skipKeys)
            {
                Fk_prepedido = null;
            }
    
            // Original values are only recorded while tracking is enabled, so link changes made
            // before tracking starts leave no entry in OriginalValues.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Ped_venta_previo")
                    && ChangeTracker.OriginalValues["Ped_venta_previo"] == Ped_venta_previo)
                {
                    ChangeTracker.OriginalValues.Remove("Ped_venta_previo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Ped_venta_previo", previousValue);
                }
                if (Ped_venta_previo != null && !Ped_venta_previo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Ped_venta_previo.StartTracking();
                }
            }
        }

        #endregion

        #endregion
    }
}
