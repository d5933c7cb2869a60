/*
 * Holds one company bank account as a serializable entity that tracks its own changes and keeps
 * its links to related entities consistent in both directions. Scalar setters report through
 * OnPropertyChanged, which marks the tracker Modified and clears PuedeCerrar. Foreign-key setters
 * also record the old key and drop a loaded reference whose Codigo no longer matches. Reference
 * setters call a Fixup method that moves this account from the old parent's collection to the new
 * one and copies the parent's Codigo into the key, while each collection's CollectionChanged
 * handler points added items back at this account and detaches removed ones. All fixups and
 * reference clearing are skipped while IsDeserializing is true, OnDeserializedMethod then turns
 * change tracking on, and a move to the Deleted state clears every navigation property.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;


namespace CalreNix
{
	#region DTO


	[DataContract(IsReference = true)]
	[KnownType(typeof(Asientos_cuentas_contables))]
	[KnownType(typeof(Formas_de_pago))]
	[KnownType(typeof(Sepa_cabecera))]
	[KnownType(typeof(Alb_venta))]
	[KnownType(typeof(cartera_vencimientos))]
	[KnownType(typeof(Facturas_venta))]
	[KnownType(typeof(Ped_venta))]
	[KnownType(typeof(Fac_compra))]
	[KnownType(typeof(Liquidacione))]
	[KnownType(typeof(Empresa))]
	[KnownType(typeof(Persona))]
	[Serializable]
	public partial class Cuentas_banco_empresa : IObjectWithChangeTracker, INotifyPropertyChanged
	{
		#region Primitive Properties
		/// <summary>
		/// Starts true, and OnPropertyChanged sets it to false on every scalar change; navigation
		/// changes leave it alone. It is not a DataMember, so it does not travel with serialized
		/// data, and DataContractSerializer does not run field initializers, so a deserialized copy
		/// starts with false.
		/// </summary>
		bool _PuedeCerrar = true;

		public bool PuedeCerrar
		{
			get { return _PuedeCerrar; }
			set { _PuedeCerrar = value; }
		}
		/// <summary>
		/// Codigo is the entity key. Unlike the foreign-key setters, this setter records no
		/// original value before it overwrites the field.
		/// </summary>
		[DataMember]
		public string Codigo
		{
			get { return _codigo; }
			set
			{
				{
					// Assigning the value already held is a no-op: no exception, no event and no
					// state change.
					if (_codigo != value)
					{
						// The key is locked once tracking is on, unless the entity is still Added.
						// For example, a loaded account with tracking enabled and state Unchanged
						// throws here, while a new Added account, or any account before tracking
						// starts, can still change its key.
						if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
						{
							throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
						}
						_codigo = value;
						OnPropertyChanged("Codigo");
					}
				}
			}
		}
		private string _codigo;

		/// <summary>
		/// Entidad and the plain scalar properties after it follow one pattern: compare with the
		/// field, assign, then call OnPropertyChanged. Setting an equal value raises nothing and
		/// leaves the tracker state as it is.
		/// </summary>
		[DataMember]
		public string Entidad
		{
			get { return _entidad; }
			set
			{
				if (_entidad != value)
				{
					_entidad = value;
					OnPropertyChanged("Entidad");
				}
			}
		}
		private string _entidad;

		[DataMember]
		public string Oficina
		{
			get { return _oficina; }
			set
			{
				if (_oficina != value)
				{
					_oficina = value;
					OnPropertyChanged("Oficina");
				}
			}
		}
		private string _oficina;

		[DataMember]
		public string Digito_control
		{
			get { return _digito_control; }
			set
			{
				if (_digito_control != value)
				{
					_digito_control = value;
					OnPropertyChanged("Digito_control");
				}
			}
		}
		private string _digito_control;

		[DataMember]
		public string Cuenta
		{
			get { return _cuenta; }
			set
			{
				if (_cuenta != value)
				{
					_cuenta = value;
					OnPropertyChanged("Cuenta");
				}
			}
		}
		private string _cuenta;

		/// <summary>
		/// Foreign key that mirrors Asientos_cuentas_contables.Codigo;
		/// FixupAsientos_cuentas_contables writes it whenever the reference changes.
		/// </summary>
		[DataMember]
		public string Fk_cuenta_contable
		{
			get { return _fk_cuenta_contable; }
			set
			{
				if (_fk_cuenta_contable != value)
				{
					// Recorded before the field is overwritten, so the tracker receives the key as
					// it was before this change.
					ChangeTracker.RecordOriginalValue("Fk_cuenta_contable", _fk_cuenta_contable);
					// During deserialization, the key and the reference arrive separately from the
					// stream, so clearing is skipped and neither can erase the other, whichever
					// member is read first.
					if (!IsDeserializing)
					{
						// Trace: the reference has Codigo "A" and the key is set to "B". The
						// reference is cleared, which runs the fixup, and that fixup sets this key
						// to null through a nested call to this setter. Because the key that fixup
						// copies equals the reference's Codigo, a fixup-driven write never clears
						// the reference here.
						if (Asientos_cuentas_contables != null && Asientos_cuentas_contables.Codigo != value)
						{
							Asientos_cuentas_contables = null;
						}
					}
					// Written after the clearing above, so the nested null write from the fixup is
					// replaced and the key ends as the new value ("B" in the trace above) with a
					// null reference.
					_fk_cuenta_contable = value;
					OnPropertyChanged("Fk_cuenta_contable");
				}
			}
		}
		private string _fk_cuenta_contable;

		[DataMember]
		public bool Alta_automatica_n43
		{
			get { return _alta_automatica_n43; }
			set
			{
				if (_alta_automatica_n43 != value)
				{
					_alta_automatica_n43 = value;
					OnPropertyChanged("Alta_automatica_n43");
				}
			}
		}
		private bool _alta_automatica_n43;

		/// <summary>
		/// Nullable comparison with != treats null and null as equal and null versus any date as
		/// different, so clearing an already empty date raises nothing.
		/// </summary>
		[DataMember]
		public Nullable<System.DateTime> Fecha_apertura
		{
			get { return _fecha_apertura; }
			set
			{
				if (_fecha_apertura != value)
				{
					_fecha_apertura = value;
					OnPropertyChanged("Fecha_apertura");
				}
			}
		}
		private Nullable<System.DateTime> _fecha_apertura;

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

		[DataMember]
		public string Iban
		{
			get { return _iban; }
			set
			{
				if (_iban != value)
				{
					_iban = value;
					OnPropertyChanged("Iban");
				}
			}
		}
		private string _iban;

		[DataMember]
		public string Swift
		{
			get { return _swift; }
			set
			{
				if (_swift != value)
				{
					_swift = value;
					OnPropertyChanged("Swift");
				}
			}
		}
		private string _swift;

		/// <summary>
		/// Second foreign key to the same kind of account, paired with Asientos_cuentas_contables1
		/// and the parent's Cuentas_banco_empresa1 collection. It uses the same recording and
		/// clearing steps as Fk_cuenta_contable.
		/// </summary>
		[DataMember]
		public string Fk_cuenta_contable2
		{
			get { return _fk_cuenta_contable2; }
			set
			{
				if (_fk_cuenta_contable2 != value)
				{
					ChangeTracker.RecordOriginalValue("Fk_cuenta_contable2", _fk_cuenta_contable2);
					if (!IsDeserializing)
					{
						if (Asientos_cuentas_contables1 != null && Asientos_cuentas_contables1.Codigo != value)
						{
							Asientos_cuentas_contables1 = null;
						}
					}
					_fk_cuenta_contable2 = value;
					OnPropertyChanged("Fk_cuenta_contable2");
				}
			}
		}
		private string _fk_cuenta_contable2;

		[DataMember]
		public string Sufijo_identificador_persona_sepa
		{
			get { return _sufijo_identificador_persona_sepa; }
			set
			{
				if (_sufijo_identificador_persona_sepa != value)
				{
					_sufijo_identificador_persona_sepa = value;
					OnPropertyChanged("Sufijo_identificador_persona_sepa");
				}
			}
		}
		private string _sufijo_identificador_persona_sepa;

		[DataMember]
		public Nullable<System.DateTime> Fecha_cierre
		{
			get { return _fecha_cierre; }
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
		/// Nullable int key paired with the Empresa reference. A mismatch with Empresa.Codigo drops
		/// the reference, and the key is written afterwards, as in Fk_cuenta_contable.
		/// </summary>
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
		private Nullable<int> _fk_empresa;

		/// <summary>
		/// Decimal equality ignores trailing zeros, so changing 1.5m to 1.50m counts as equal and
		/// raises no change.
		/// </summary>
		[DataMember]
		public Nullable<decimal> Importe_concedido_poliza
		{
			get { return _importe_concedido_poliza; }
			set
			{
				if (_importe_concedido_poliza != value)
				{
					_importe_concedido_poliza = value;
					OnPropertyChanged("Importe_concedido_poliza");
				}
			}
		}
		private Nullable<decimal> _importe_concedido_poliza;

		/// <summary>
		/// Nullable byte, so it holds null or a value from 0 to 255.
		/// </summary>
		[DataMember]
		public Nullable<byte> Liquidacion_cada
		{
			get { return _liquidacion_cada; }
			set
			{
				if (_liquidacion_cada != value)
				{
					_liquidacion_cada = value;
					OnPropertyChanged("Liquidacion_cada");
				}
			}
		}
		private Nullable<byte> _liquidacion_cada;

		[DataMember]
		public Nullable<decimal> Interes_corriente
		{
			get { return _interes_corriente; }
			set
			{
				if (_interes_corriente != value)
				{
					_interes_corriente = value;
					OnPropertyChanged("Interes_corriente");
				}
			}
		}
		private Nullable<decimal> _interes_corriente;

		[DataMember]
		public Nullable<decimal> Interes_excedido
		{
			get { return _interes_excedido; }
			set
			{
				if (_interes_excedido != value)
				{
					_interes_excedido = value;
					OnPropertyChanged("Interes_excedido");
				}
			}
		}
		private Nullable<decimal> _interes_excedido;

		/// <summary>
		/// Non-nullable byte, so a new object starts at 0 rather than null.
		/// </summary>
		[DataMember]
		public byte Sistema_conciliacion
		{
			get { return _sistema_conciliacion; }
			set
			{
				if (_sistema_conciliacion != value)
				{
					_sistema_conciliacion = value;
					OnPropertyChanged("Sistema_conciliacion");
				}
			}
		}
		private byte _sistema_conciliacion;

		[DataMember]
		public byte Conciliacion_aceptar_auto
		{
			get { return _conciliacion_aceptar_auto; }
			set
			{
				if (_conciliacion_aceptar_auto != value)
				{
					_conciliacion_aceptar_auto = value;
					OnPropertyChanged("Conciliacion_aceptar_auto");
				}
			}
		}
		private byte _conciliacion_aceptar_auto;

		/// <summary>
		/// Plain bools start false on a new object; only a real flip raises a change.
		/// </summary>
		[DataMember]
		public bool Sepa_cobros_apunte_conjunto
		{
			get { return _sepa_cobros_apunte_conjunto; }
			set
			{
				if (_sepa_cobros_apunte_conjunto != value)
				{
					_sepa_cobros_apunte_conjunto = value;
					OnPropertyChanged("Sepa_cobros_apunte_conjunto");
				}
			}
		}
		private bool _sepa_cobros_apunte_conjunto;

		[DataMember]
		public bool Sepa_pagos_apunte_separado
		{
			get { return _sepa_pagos_apunte_separado; }
			set
			{
				if (_sepa_pagos_apunte_separado != value)
				{
					_sepa_pagos_apunte_separado = value;
					OnPropertyChanged("Sepa_pagos_apunte_separado");
				}
			}
		}
		private bool _sepa_pagos_apunte_separado;

		[DataMember]
		public byte Conciliacion_agrupacion_asiento
		{
			get { return _conciliacion_agrupacion_asiento; }
			set
			{
				if (_conciliacion_agrupacion_asiento != value)
				{
					_conciliacion_agrupacion_asiento = value;
					OnPropertyChanged("Conciliacion_agrupacion_asiento");
				}
			}
		}
		private byte _conciliacion_agrupacion_asiento;

		#endregion
		#region Navigation Properties

		/// <summary>
		/// Equality is by reference, so assigning a different instance with the same Codigo still
		/// runs the fixup.
		/// </summary>
		[DataMember]
		[XmlIgnoreAttribute]
		public Asientos_cuentas_contables Asientos_cuentas_contables
		{
			get { return _asientos_cuentas_contables; }
			set
			{
				if (!ReferenceEquals(_asientos_cuentas_contables, value))
				{
					var previousValue = _asientos_cuentas_contables;
					// The new value is stored before the fixup runs, because the fixup reads the
					// property to find the new parent and gets the old one only through its
					// parameter.
					_asientos_cuentas_contables = value;
					FixupAsientos_cuentas_contables(previousValue);
					// Navigation notifications do not mark the entity Modified or clear
					// PuedeCerrar. Any key change made inside the fixup goes through
					// OnPropertyChanged and does both.
					OnNavigationPropertyChanged("Asientos_cuentas_contables");
				}
			}
		}
		private Asientos_cuentas_contables _asientos_cuentas_contables;

		/// <summary>
		/// Created on first read and hooked to its fixup handler, so the getter never returns null,
		/// even after null has been assigned through the setter.
		/// </summary>
		[DataMember]
		[XmlIgnoreAttribute]
		public TrackableCollection<Formas_de_pago> Formas_de_pago
		{
			get
			{
				if (_formas_de_pago == null)
				{
					_formas_de_pago = new TrackableCollection<Formas_de_pago>();
					_formas_de_pago.CollectionChanged += FixupFormas_de_pago;
				}
				return _formas_de_pago;
			}
			set
			{
				// Replacing the collection is allowed only while tracking is off. Any replacement,
				// including null, throws once tracking is on.
				if (!ReferenceEquals(_formas_de_pago, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}

					if (_formas_de_pago != null)
					{
						// Unhooked so edits to the old collection stop patching this account.
						// Swapping collections raises no CollectionChanged, so items already in
						// the new collection keep whatever back-reference they had.
						_formas_de_pago.CollectionChanged -= FixupFormas_de_pago;
					}
					_formas_de_pago = value;
					if (_formas_de_pago != null)
					{
						_formas_de_pago.CollectionChanged += FixupFormas_de_pago;
					}
					OnNavigationPropertyChanged("Formas_de_pago");
				}
			}
		}
		private TrackableCollection<Formas_de_pago> _formas_de_pago;

		/// <summary>
		/// Second reference to the same entity type, kept in step with Fk_cuenta_contable2 and with
		/// the parent's Cuentas_banco_empresa1 collection rather than its Cuentas_banco_empresa
		/// collection.
		/// </summary>
		[DataMember]
		[XmlIgnoreAttribute]
		public Asientos_cuentas_contables Asientos_cuentas_contables1
		{
			get { return _asientos_cuentas_contables1; }
			set
			{
				if (!ReferenceEquals(_asientos_cuentas_contables1, value))
				{
					var previousValue = _asientos_cuentas_contables1;
					_asientos_cuentas_contables1 = value;
					FixupAsientos_cuentas_contables1(previousValue);
					OnNavigationPropertyChanged("Asientos_cuentas_contables1");
				}
			}
		}
		private Asientos_cuentas_contables _asientos_cuentas_contables1;

		/// <summary>
		/// Same lazy creation, tracking-off replacement rule and handler rewiring as
		/// Formas_de_pago.
		/// </summary>
		[DataMember]
		[XmlIgnoreAttribute]
		public TrackableCollection<Sepa_cabecera> Sepa_cabecera
		{
			get
			{
				if (_sepa_cabecera == null)
				{
					_sepa_cabecera = new TrackableCollection<Sepa_cabecera>();
					_sepa_cabecera.CollectionChanged += FixupSepa_cabecera;
				}
				return _sepa_cabecera;
			}
			set
			{
				if (!ReferenceEquals(_sepa_cabecera, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}

					if (_sepa_cabecera != null)
					{
						_sepa_cabecera.CollectionChanged -= FixupSepa_cabecera;
					}
					_sepa_cabecera = value;
					if (_sepa_cabecera != null)
					{
						_sepa_cabecera.CollectionChanged += FixupSepa_cabecera;
					}
					OnNavigationPropertyChanged("Sepa_cabecera");
				}
			}
		}
		private TrackableCollection<Sepa_cabecera> _sepa_cabecera;

		[DataMember]
		[XmlIgnoreAttribute]
		public TrackableCollection<Alb_venta> Alb_venta
		{
			get
			{
				if (_alb_venta == null)
				{
					_alb_venta = new TrackableCollection<Alb_venta>();
					_alb_venta.CollectionChanged += FixupAlb_venta;
				}
				return _alb_venta;
			}
			set
			{
				if (!ReferenceEquals(_alb_venta, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}

					if (_alb_venta != null)
					{
						_alb_venta.CollectionChanged -= FixupAlb_venta;
					}
					_alb_venta = value;
					if (_alb_venta != null)
					{
						_alb_venta.CollectionChanged += FixupAlb_venta;
					}
					OnNavigationPropertyChanged("Alb_venta");
				}
			}
		}
		private TrackableCollection<Alb_venta> _alb_venta;

		/// <summary>
		/// Lower-case property name; the same string is used for change notification and for the
		/// tracker's collection records.
		/// </summary>
		[DataMember]
		[XmlIgnoreAttribute]
		public TrackableCollection<cartera_vencimientos> cartera_vencimientos
		{
			get
			{
				if (_cartera_vencimientos == null)
				{
					_cartera_vencimientos = new TrackableCollection<cartera_vencimientos>();
					_cartera_vencimientos.CollectionChanged += Fixupcartera_vencimientos;
				}
				return _cartera_vencimientos;
			}
			set
			{
				if (!ReferenceEquals(_cartera_vencimientos, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}

					if (_cartera_vencimientos != null)
					{
						_cartera_vencimientos.CollectionChanged -= Fixupcartera_vencimientos;
					}
					_cartera_vencimientos = value;
					if (_cartera_vencimientos != null)
					{
						_cartera_vencimientos.CollectionChanged += Fixupcartera_vencimientos;
					}
					OnNavigationPropertyChanged("cartera_vencimientos");
				}
			}
		}
		private TrackableCollection<cartera_vencimientos> _cartera_vencimientos;

		[DataMember]
		[XmlIgnoreAttribute]
		public TrackableCollection<Facturas_venta> Facturas_venta
		{
			get
			{
				if (_facturas_venta == null)
				{
					_facturas_venta = new TrackableCollection<Facturas_venta>();
					_facturas_venta.CollectionChanged += FixupFacturas_venta;
				}
				return _facturas_venta;
			}
			set
			{
				if (!ReferenceEquals(_facturas_venta, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}

					if (_facturas_venta != null)
					{
						_facturas_venta.CollectionChanged -= FixupFacturas_venta;
					}
					_facturas_venta = value;
					if (_facturas_venta != null)
					{
						_facturas_venta.CollectionChanged += FixupFacturas_venta;
					}
					OnNavigationPropertyChanged("Facturas_venta");
				}
			}
		}
		private TrackableCollection<Facturas_venta> _facturas_venta;

		[DataMember]
		[XmlIgnoreAttribute]
		public TrackableCollection<Ped_venta> Ped_venta
		{
			get
			{
				if (_ped_venta == null)
				{
					_ped_venta = new TrackableCollection<Ped_venta>();
					_ped_venta.CollectionChanged += FixupPed_venta;
				}
				return _ped_venta;
			}
			set
			{
				if (!ReferenceEquals(_ped_venta, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}

					if (_ped_venta != null)
					{
						_ped_venta.CollectionChanged -= FixupPed_venta;
					}
					_ped_venta = value;
					if (_ped_venta != null)
					{
						_ped_venta.CollectionChanged += FixupPed_venta;
					}
					OnNavigationPropertyChanged("Ped_venta");
				}
			}
		}
		private TrackableCollection<Ped_venta> _ped_venta;

		[DataMember]
		[XmlIgnoreAttribute]
		public TrackableCollection<Fac_compra> Fac_compra
		{
			get
			{
				if (_fac_compra == null)
				{
					_fac_compra = new TrackableCollection<Fac_compra>();
					_fac_compra.CollectionChanged += FixupFac_compra;
				}
				return _fac_compra;
			}
			set
			{
				if (!ReferenceEquals(_fac_compra, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}

					if (_fac_compra != null)
					{
						_fac_compra.CollectionChanged -= FixupFac_compra;
					}
					_fac_compra = value;
					if (_fac_compra != null)
					{
						_fac_compra.CollectionChanged += FixupFac_compra;
					}
					OnNavigationPropertyChanged("Fac_compra");
				}
			}
		}
		private TrackableCollection<Fac_compra> _fac_compra;

		[DataMember]
		[XmlIgnoreAttribute]
		public TrackableCollection<Liquidacione> Liquidaciones
		{
			get
			{
				if (_liquidaciones == null)
				{
					_liquidaciones = new TrackableCollection<Liquidacione>();
					_liquidaciones.CollectionChanged += FixupLiquidaciones;
				}
				return _liquidaciones;
			}
			set
			{
				if (!ReferenceEquals(_liquidaciones, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}

					if (_liquidaciones != null)
					{
						_liquidaciones.CollectionChanged -= FixupLiquidaciones;
					}
					_liquidaciones = value;
					if (_liquidaciones != null)
					{
						_liquidaciones.CollectionChanged += FixupLiquidaciones;
					}
					OnNavigationPropertyChanged("Liquidaciones");
				}
			}
		}
		private TrackableCollection<Liquidacione> _liquidaciones;

		/// <summary>
		/// Kept in step with Fk_empresa and with the parent's Cuentas_banco_empresa collection.
		/// </summary>
		[DataMember]
		[XmlIgnoreAttribute]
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
		private Empresa _empresa;

		/// <summary>
		/// Items added here get their Cuentas_banco_empresa set to this account. Items added to
		/// Personas1 get Cuentas_banco_empresa1 instead.
		/// </summary>
		[DataMember]
		[XmlIgnoreAttribute]
		public TrackableCollection<Persona> Personas
		{
			get
			{
				if (_personas == null)
				{
					_personas = new TrackableCollection<Persona>();
					_personas.CollectionChanged += FixupPersonas;
				}
				return _personas;
			}
			set
			{
				if (!ReferenceEquals(_personas, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}

					if (_personas != null)
					{
						_personas.CollectionChanged -= FixupPersonas;
					}
					_personas = value;
					if (_personas != null)
					{
						_personas.CollectionChanged += FixupPersonas;
					}
					OnNavigationPropertyChanged("Personas");
				}
			}
		}
		private TrackableCollection<Persona> _personas;

		[DataMember]
		[XmlIgnoreAttribute]
		public TrackableCollection<Persona> Personas1
		{
			get
			{
				if (_personas1 == null)
				{
					_personas1 = new TrackableCollection<Persona>();
					_personas1.CollectionChanged += FixupPersonas1;
				}
				return _personas1;
			}
			set
			{
				if (!ReferenceEquals(_personas1, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
					}

					if (_personas1 != null)
					{
						_personas1.CollectionChanged -= FixupPersonas1;
					}
					_personas1 = value;
					if (_personas1 != null)
					{
						_personas1.CollectionChanged += FixupPersonas1;
					}
					OnNavigationPropertyChanged("Personas1");
				}
			}
		}
		private TrackableCollection<Persona> _personas1;

		/// <summary>
		/// Items added here get their Cuentas_banco_empresa1 set to this account. This is a
		/// separate link from the Empresa reference, which uses the parent's Cuentas_banco_empresa
		/// collection.
		/// </summary>
		[DataMember]
		[XmlIgnoreAttribute]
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

		#endregion
		#region ChangeTracking

		/// <summary>
		/// This runs whether or not tracking is enabled. Unchanged becomes Modified, Modified stays
		/// Modified, and Added or Deleted are kept, so a scalar edit never turns a pending insert
		/// or delete into an update.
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

			// Cleared after the event is raised, so handlers still see the previous PuedeCerrar
			// value while they run.
			PuedeCerrar = false;
		}

		/// <summary>
		/// Only raises the event; unlike OnPropertyChanged, it leaves the tracker state and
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
		/// Implemented explicitly, so subscribers must go through an INotifyPropertyChanged
		/// reference; handlers are kept in the private _propertyChanged event.
		/// </summary>
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}
		private event PropertyChangedEventHandler _propertyChanged;
		private ObjectChangeTracker _changeTracker;

		/// <summary>
		/// Created on first read and subscribed to state changes. Because it is a DataMember, a
		/// tracker read from serialized data replaces this one through the setter.
		/// </summary>
		[DataMember]
		[XmlIgnoreAttribute]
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
				// The setter moves the subscription, so a tracker assigned by deserialization
				// still triggers HandleObjectStateChanging. Assigning null leaves the next read to
				// create a fresh tracker.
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
		/// Only a move to Deleted acts. It unlinks the account from every parent and child before
		/// the state changes.
		/// </summary>
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}
		/// <summary>
		/// Set only by the two serialization callbacks below. While true, every fixup returns at
		/// once and foreign-key setters do not clear references.
		/// </summary>
		protected bool IsDeserializing { get; private set; }

		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}

		/// <summary>
		/// Tracking starts only once the whole object has been read. From then on, Codigo is locked
		/// unless the entity is Added, and collection setters throw.
		/// </summary>
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			ChangeTracker.ChangeTrackingEnabled = true;
		}

		/// <summary>
		/// Setting each reference to null runs its fixup, which removes this account from the
		/// parent's collection and, since skipKeys is false, sets Fk_cuenta_contable,
		/// Fk_cuenta_contable2 and Fk_empresa to null. Clear on each collection reaches the fixup
		/// handlers only for items the collection reports in OldItems.
		/// </summary>
		protected virtual void ClearNavigationProperties()
		{
			Asientos_cuentas_contables = null;
			Formas_de_pago.Clear();
			Asientos_cuentas_contables1 = null;
			Sepa_cabecera.Clear();
			Alb_venta.Clear();
			cartera_vencimientos.Clear();
			Facturas_venta.Clear();
			Ped_venta.Clear();
			Fac_compra.Clear();
			Liquidaciones.Clear();
			Empresa = null;
			Personas.Clear();
			Personas1.Clear();
			Empresas.Clear();
		}

		#endregion
		#region Association Fixup

		/// <summary>
		/// With skipKeys true, a null reference leaves Fk_cuenta_contable unchanged; with false,
		/// the default, the key is set to null.
		/// </summary>
		private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
		{
			// No back-links, key writes or original-value records are made while deserializing.
			if (IsDeserializing)
			{
				return;
			}

			// The Contains check keeps Remove from running when this account is not in the old
			// parent's collection.
			if (previousValue != null && previousValue.Cuentas_banco_empresa.Contains(this))
			{
				previousValue.Cuentas_banco_empresa.Remove(this);
			}

			if (Asientos_cuentas_contables != null)
			{
				Asientos_cuentas_contables.Cuentas_banco_empresa.Add(this);
				// The key is copied from the parent; because it then equals the parent's Codigo,
				// the key setter keeps the reference.
				Fk_cuenta_contable = Asientos_cuentas_contables.Codigo;
			}
			else if (!skipKeys)
			{
				Fk_cuenta_contable = null;
			}

			if (ChangeTracker.ChangeTrackingEnabled)
			{
				// Example: changing the reference from A to B records A as original; changing it
				// back to A finds A recorded and equal to the new value, so the entry is removed
				// and the reference no longer shows as changed.
				if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables")
					&& (ChangeTracker.OriginalValues["Asientos_cuentas_contables"] == Asientos_cuentas_contables))
				{
					ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables", previousValue);
				}
				// A parent attached to a tracked account is switched to tracking too, so tracking
				// spreads through the linked graph.
				if (Asientos_cuentas_contables != null && !Asientos_cuentas_contables.ChangeTracker.ChangeTrackingEnabled)
				{
					Asientos_cuentas_contables.StartTracking();
				}
			}
		}

		/// <summary>
		/// Same steps as FixupAsientos_cuentas_contables, but for the second link: the parent's
		/// Cuentas_banco_empresa1 collection and Fk_cuenta_contable2.
		/// </summary>
		private void FixupAsientos_cuentas_contables1(Asientos_cuentas_contables previousValue, bool skipKeys = false)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (previousValue != null && previousValue.Cuentas_banco_empresa1.Contains(this))
			{
				previousValue.Cuentas_banco_empresa1.Remove(this);
			}

			if (Asientos_cuentas_contables1 != null)
			{
				Asientos_cuentas_contables1.Cuentas_banco_empresa1.Add(this);
				Fk_cuenta_contable2 = Asientos_cuentas_contables1.Codigo;
			}
			else if (!skipKeys)
			{
				Fk_cuenta_contable2 = null;
			}

			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables1")
					&& (ChangeTracker.OriginalValues["Asientos_cuentas_contables1"] == Asientos_cuentas_contables1))
				{
					ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables1");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables1", previousValue);
				}
				if (Asientos_cuentas_contables1 != null && !Asientos_cuentas_contables1.ChangeTracker.ChangeTrackingEnabled)
				{
					Asientos_cuentas_contables1.StartTracking();
				}
			}
		}

		/// <summary>
		/// Same steps for Empresa, using the parent's Cuentas_banco_empresa collection and
		/// Fk_empresa.
		/// </summary>
		private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (previousValue != null && previousValue.Cuentas_banco_empresa.Contains(this))
			{
				previousValue.Cuentas_banco_empresa.Remove(this);
			}

			if (Empresa != null)
			{
				Empresa.Cuentas_banco_empresa.Add(this);
				Fk_empresa = Empresa.Codigo;
			}
			else if (!skipKeys)
			{
				Fk_empresa = null;
			}

			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("Empresa")
					&& (ChangeTracker.OriginalValues["Empresa"] == Empresa))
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
		/// Handles every CollectionChanged event of Formas_de_pago. A Replace event carries both
		/// lists, and new items are processed before old ones.
		/// </summary>
		private void FixupFormas_de_pago(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (e.NewItems != null)
			{
				foreach (Formas_de_pago item in e.NewItems)
				{
					// Points each added item back at this account, whatever account it referenced
					// before.
					item.Cuentas_banco_empresa = this;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							item.StartTracking();
						}
						// The item starts tracking first, then the addition is recorded under the
						// property name used by this collection.
						ChangeTracker.RecordAdditionToCollectionProperties("Formas_de_pago", item);
					}
				}
			}

			if (e.OldItems != null)
			{
				foreach (Formas_de_pago item in e.OldItems)
				{
					// The back-reference is cleared only if it still points here, so an item
					// already moved to another account keeps its new owner.
					if (ReferenceEquals(item.Cuentas_banco_empresa, this))
					{
						item.Cuentas_banco_empresa = null;
					}
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						// The removal is recorded whenever tracking is on, even when the item's
						// back-reference had already moved elsewhere.
						ChangeTracker.RecordRemovalFromCollectionProperties("Formas_de_pago", item);
					}
				}
			}
		}

		/// <summary>
		/// Same add and remove handling as FixupFormas_de_pago, recorded under "Sepa_cabecera".
		/// </summary>
		private void FixupSepa_cabecera(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (e.NewItems != null)
			{
				foreach (Sepa_cabecera item in e.NewItems)
				{
					item.Cuentas_banco_empresa = this;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							item.StartTracking();
						}
						ChangeTracker.RecordAdditionToCollectionProperties("Sepa_cabecera", item);
					}
				}
			}

			if (e.OldItems != null)
			{
				foreach (Sepa_cabecera item in e.OldItems)
				{
					if (ReferenceEquals(item.Cuentas_banco_empresa, this))
					{
						item.Cuentas_banco_empresa = null;
					}
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("Sepa_cabecera", item);
					}
				}
			}
		}

		/// <summary>
		/// Same handling for Alb_venta items, recorded under "Alb_venta".
		/// </summary>
		private void FixupAlb_venta(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (e.NewItems != null)
			{
				foreach (Alb_venta item in e.NewItems)
				{
					item.Cuentas_banco_empresa = this;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							item.StartTracking();
						}
						ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta", item);
					}
				}
			}

			if (e.OldItems != null)
			{
				foreach (Alb_venta item in e.OldItems)
				{
					if (ReferenceEquals(item.Cuentas_banco_empresa, this))
					{
						item.Cuentas_banco_empresa = null;
					}
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta", item);
					}
				}
			}
		}

		/// <summary>
		/// Same handling for cartera_vencimientos items; the records use the lower-case property
		/// name.
		/// </summary>
		private void Fixupcartera_vencimientos(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (e.NewItems != null)
			{
				foreach (cartera_vencimientos item in e.NewItems)
				{
					
					item.Cuentas_banco_empresa = this;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							item.StartTracking();
						}
						ChangeTracker.RecordAdditionToCollectionProperties("cartera_vencimientos", item);
					}
				}
			}

			if (e.OldItems != null)
			{
				foreach (cartera_vencimientos item in e.OldItems)
				{
					if (ReferenceEquals(item.Cuentas_banco_empresa, this))
					{
						item.Cuentas_banco_empresa = null;
					}
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("cartera_vencimientos", item);
					}
				}
			}
		}

		/// <summary>
		/// Same handling for Facturas_venta items, recorded under "Facturas_venta".
		/// </summary>
		private void FixupFacturas_venta(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (e.NewItems != null)
			{
				foreach (Facturas_venta item in e.NewItems)
				{
					item.Cuentas_banco_empresa = this;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							item.StartTracking();
						}
						ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta", item);
					}
				}
			}

			if (e.OldItems != null)
			{
				foreach (Facturas_venta item in e.OldItems)
				{
					if (ReferenceEquals(item.Cuentas_banco_empresa, this))
					{
						item.Cuentas_banco_empresa = null;
					}
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta", item);
					}
				}
			}
		}

		/// <summary>
		/// Same handling for Ped_venta items, recorded under "Ped_venta".
		/// </summary>
		private void FixupPed_venta(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (e.NewItems != null)
			{
				foreach (Ped_venta item in e.NewItems)
				{
					item.Cuentas_banco_empresa = this;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							item.StartTracking();
						}
						ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta", item);
					}
				}
			}

			if (e.OldItems != null)
			{
				foreach (Ped_venta item in e.OldItems)
				{
					if (ReferenceEquals(item.Cuentas_banco_empresa, this))
					{
						item.Cuentas_banco_empresa = null;
					}
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta", item);
					}
				}
			}
		}

		/// <summary>
		/// Same handling for Fac_compra items, recorded under "Fac_compra".
		/// </summary>
		private void FixupFac_compra(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (e.NewItems != null)
			{
				foreach (Fac_compra item in e.NewItems)
				{
					item.Cuentas_banco_empresa = this;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							item.StartTracking();
						}
						ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra", item);
					}
				}
			}

			if (e.OldItems != null)
			{
				foreach (Fac_compra item in e.OldItems)
				{
					if (ReferenceEquals(item.Cuentas_banco_empresa, this))
					{
						item.Cuentas_banco_empresa = null;
					}
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra", item);
					}
				}
			}
		}

		/// <summary>
		/// Same handling for Liquidacione items, recorded under "Liquidaciones", the collection's
		/// property name.
		/// </summary>
		private void FixupLiquidaciones(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (e.NewItems != null)
			{
				foreach (Liquidacione item in e.NewItems)
				{
					item.Cuentas_banco_empresa = this;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							item.StartTracking();
						}
						ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones", item);
					}
				}
			}

			if (e.OldItems != null)
			{
				foreach (Liquidacione item in e.OldItems)
				{
					if (ReferenceEquals(item.Cuentas_banco_empresa, this))
					{
						item.Cuentas_banco_empresa = null;
					}
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones", item);
					}
				}
			}
		}

		/// <summary>
		/// Persona items added here point back through Cuentas_banco_empresa, the first of their
		/// two links to this type.
		/// </summary>
		private void FixupPersonas(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (e.NewItems != null)
			{
				foreach (Persona item in e.NewItems)
				{
					item.Cuentas_banco_empresa = this;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							item.StartTracking();
						}
						ChangeTracker.RecordAdditionToCollectionProperties("Personas", item);
					}
				}
			}

			if (e.OldItems != null)
			{
				foreach (Persona item in e.OldItems)
				{
					if (ReferenceEquals(item.Cuentas_banco_empresa, this))
					{
						item.Cuentas_banco_empresa = null;
					}
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("Personas", item);
					}
				}
			}
		}

		/// <summary>
		/// Same Persona type as FixupPersonas, but it works on the items' Cuentas_banco_empresa1
		/// link, so one person can point at two different accounts.
		/// </summary>
		private void FixupPersonas1(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (e.NewItems != null)
			{
				foreach (Persona item in e.NewItems)
				{
					item.Cuentas_banco_empresa1 = this;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							item.StartTracking();
						}
						ChangeTracker.RecordAdditionToCollectionProperties("Personas1", item);
					}
				}
			}

			if (e.OldItems != null)
			{
				foreach (Persona item in e.OldItems)
				{
					if (ReferenceEquals(item.Cuentas_banco_empresa1, this))
					{
						item.Cuentas_banco_empresa1 = null;
					}
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("Personas1", item);
					}
				}
			}
		}

		/// <summary>
		/// Empresa items added here point back through Cuentas_banco_empresa1, and removal clears
		/// that link only if it still references this account.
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
					item.Cuentas_banco_empresa1 = this;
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
					if (ReferenceEquals(item.Cuentas_banco_empresa1, this))
					{
						item.Cuentas_banco_empresa1 = null;
					}
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("Empresas", item);
					}
				}
			}
		}

		#endregion


		private string _displayValue;

		/// <summary>
		/// The getter builds the text from Codigo, Descripcion and _iban on every read. Assigning
		/// goes through OnPropertyChanged with no equality check, so any assignment marks an
		/// Unchanged entity Modified and clears PuedeCerrar.
		/// </summary>
		[DataMember]
		public string DisplayValue

		{
			get
			{
				// Example: Codigo "01", Descripcion "Caja" and a null Iban give "01 - Caja - ". A
				// null or empty Descripcion gives "01 -  - " followed by the Iban.
				return string.Format("{0} - {1} - {2}", this.Codigo, !(string.IsNullOrEmpty(this.Descripcion)) ? this.Descripcion : string.Empty, _iban);
			}
			set
			{
				_displayValue = value;
				OnPropertyChanged("DisplayValue");
			}
		}
	}
		#endregion
}
