/*
 * Models an address row that tracks its own changes and keeps its links to related entities
 * consistent from both ends. Scalar setters store a value and call OnPropertyChanged, which moves
 * a tracked entity to Modified. Foreign-key setters also record the old value and detach a loaded
 * object whose key no longer matches. Reference setters call a Fixup method that moves this
 * address between the related objects' Personas_direcciones lists and copies the key back.
 * Collection fixups set or clear each item's back-reference and record the change. Fixups are
 * skipped while deserializing, and a move to Deleted clears every navigation.
 */
namespace CalreNix
{
    using Globales;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Self-tracking address entity. DataContract(IsReference = true) serializes shared objects
    /// once and by reference, which lets the two-way links to Persona, Comarca, Provincia and the
    /// rest survive a round trip without looping. The KnownType list names every related type the
    /// serializer may meet in the graph. A related type missing from the list fails to deserialize.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Alb_compra))]
    [KnownType(typeof(Alb_venta))]
    [KnownType(typeof(Comarca))]
    [KnownType(typeof(Expediente))]
    [KnownType(typeof(Expedientes_direcciones))]
    [KnownType(typeof(Facturas_venta))]
    [KnownType(typeof(Hoja_carga_cabecera))]
    [KnownType(typeof(Hoja_carga_linea))]
    [KnownType(typeof(Liquidacione))]
    [KnownType(typeof(Municipio))]
    [KnownType(typeof(Pais))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Ped_compra))]
    [KnownType(typeof(Ped_venta))]
    [KnownType(typeof(Personas_direcciones_actividades))]
    [KnownType(typeof(Personas_direcciones_DOs))]
    [KnownType(typeof(Provincia))]
    [KnownType(typeof(vias_publicas))]
    [KnownType(typeof(Persona))]
    public partial class Personas_direcciones : IObjectWithChangeTracker, INotifyPropertyChanged
    {
		#region Métodos
		private string _displayValue;

	    /// <summary>
	    /// Serialized like the other members, so the stream carries the text computed at that
	    /// moment. On deserialization the serializer writes it back through the setter below, so
	    /// that path runs the full OnPropertyChanged logic, PuedeCerrar included.
	    /// </summary>
	    [DataMember]
	    public string DisplayValue
	    {
		    get
		    {
			    // Computed on every read and never taken from _displayValue. When Descripcion
			    // fails HasValue(), Descripcion2 is shown instead, even if that is null.
			    return Descripcion.HasValue() ? Descripcion : Descripcion2;
		    }
		    // Stores the value and notifies under the name DisplayValue. Through OnPropertyChanged
		    // it can also move the entity to Modified and clears PuedeCerrar. Later reads still
		    // come from Descripcion or Descripcion2, not from what was assigned here.
		    set { _displayValue = value; OnPropertyChanged("DisplayValue"); }
	    }

	    /// <summary>
	    /// Starts true and goes false on the first scalar change through OnPropertyChanged.
	    /// Navigation changes alone do not clear it. It is not a DataMember. DataContractSerializer
	    /// does not run field initializers, so a deserialized copy does not start true here.
	    /// </summary>
	    private bool _PuedeCerrar = true;
	    /// <summary>
	    /// Not serialized and raises no event. It shows whether any scalar setter has run since the
	    /// object was built, or since code last set it back to true. Reading it does not reset it.
	    /// </summary>
	    public bool PuedeCerrar
	    {
		    get
		    {
			    return _PuedeCerrar;
		    }

		    set
		    {
			    // Only stores the flag. Setting it to true does not touch ChangeTracker.State, so
			    // an entity can be Modified while PuedeCerrar reads true again.
			    _PuedeCerrar = value;

			    
		    }
	    }
		#endregion

		#region Primitive Properties
	
		/// <summary>
		/// Primary key, compared by value. Assigning a Guid equal to the current one returns at
		/// once, raises nothing and never throws, even on a tracked Unchanged entity.
		/// </summary>
		[DataMember]
		public System.Guid Codigo
		{
			get { return _codigo; }
			set
			{
				if (_codigo != value)
				{
					// Once tracking is on, the key can change only while the entity is still
					// Added. Untracked objects, including those being deserialized before
					// OnDeserializedMethod, can set it freely. No original value is recorded for
					// the key.
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
					{
						// Example: a tracked Unchanged address given a different Guid throws here
						// before _codigo is written. The key, PuedeCerrar and the tracker state
						// all stay as they were, and no PropertyChanged is raised.
						throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
					}
					_codigo = value;
					// For an Added address OnPropertyChanged leaves the state alone, so a row that
					// is still Added stays Added after its key is changed.
					OnPropertyChanged("Codigo");
				}
			}
		}
		private System.Guid _codigo;
	
		[DataMember]
		public string Codigo_persona
		{
			get { return _codigo_persona; }
			set
			{
				// String != is an ordinal, case-sensitive comparison. So 'p1' to 'P1' counts as a
				// change: the original is recorded, and a loaded Persona whose Codigo is 'p1' is
				// detached.
				if (_codigo_persona != value)
				{
					// Foreign-key scalars record their prior value before changing, so the tracker
					// can report what the row held. Non-key scalars below do not do this.
					ChangeTracker.RecordOriginalValue("Codigo_persona", _codigo_persona);
					if (!IsDeserializing)
					{
						// Keeps the foreign key and the loaded Persona consistent. If the new code
						// no longer matches the attached Persona, the Persona is detached. Skipped
						// while deserializing, because the graph is still half built.
						if (Persona != null && Persona.Codigo != value)
						{
							// FixupPersona has no branch for a null Persona, so this does not
							// touch Codigo_persona. The assignment below then stores the new
							// value.
							Persona = null;
						}
					}
					// Assigned after the detach, so the requested value is what remains. Example:
					// Persona with Codigo 'A' is loaded and the key is set to 'B'. 'A' is
					// recorded, Persona goes null and this address leaves that Persona's list,
					// then 'B' is stored here.
					_codigo_persona = value;
					// FixupPersona also lands in this setter when a new Persona is attached. If
					// that Persona's Codigo differs from the key, the state becomes Modified here.
					// If it is equal, the early test above skips everything and the state is left
					// alone.
					OnPropertyChanged("Codigo_persona");
				}
			}
		}
		private string _codigo_persona;
	
		/// <summary>
		/// Plain scalar: no original value is recorded and there are no related objects to keep in
		/// step. The change only goes through OnPropertyChanged.
		/// </summary>
		[DataMember]
		public string Descripcion
		{
			get { return _descripcion; }
			set
			{
				// Raises PropertyChanged under Descripcion only. DisplayValue, which is computed
				// from this field, gets no separate notification.
				if (_descripcion != value)
				{
					_descripcion = value;
					OnPropertyChanged("Descripcion");
				}
			}
		}
		private string _descripcion;
	
		[DataMember]
		public string Via_publica
		{
			get { return _via_publica; }
			set
			{
				if (_via_publica != value)
				{
					// Example with vias_publicas loaded and key 'A', set to 'B': 'A' is recorded,
					// and the detach below nulls vias_publicas. Its fixup assigns null to
					// Via_publica, which re-enters this setter, records 'A' again and stores null.
					// This outer call then stores 'B'.
					ChangeTracker.RecordOriginalValue("Via_publica", _via_publica);
					if (!IsDeserializing)
					{
						// Via_publica holds the foreign key to vias_publicas.Codigo. A mismatching
						// attached vias_publicas is detached here.
						if (this.vias_publicas != null && this.vias_publicas.Codigo != value)
						{
							this.vias_publicas = null;
						}
					}
					// Because of that re-entry, a call that detaches vias_publicas while the old
					// key is not null raises PropertyChanged for Via_publica twice: first with the
					// field null, then with the requested value.
					_via_publica = value;
					OnPropertyChanged("Via_publica");
				}
			}
		}
		private string _via_publica;
	
		[DataMember]
		public string Direccion
		{
			// Free text stored exactly as given. Like Numero, Piso, Puerta and Direccion2, it goes
			// through no trimming or checks and has no related object to keep in step.
			get { return _direccion; }
			set
			{
				if (_direccion != value)
				{
					_direccion = value;
					OnPropertyChanged("Direccion");
				}
			}
		}
		private string _direccion;
	
		[DataMember]
		public string Numero
		{
			get { return _numero; }
			set
			{
				if (_numero != value)
				{
					_numero = value;
					OnPropertyChanged("Numero");
				}
			}
		}
		private string _numero;
	
		[DataMember]
		public string Piso
		{
			get { return _piso; }
			set
			{
				if (_piso != value)
				{
					_piso = value;
					OnPropertyChanged("Piso");
				}
			}
		}
		private string _piso;
	
		[DataMember]
		public string Puerta
		{
			get { return _puerta; }
			set
			{
				if (_puerta != value)
				{
					_puerta = value;
					OnPropertyChanged("Puerta");
				}
			}
		}
		private string _puerta;
	
		/// <summary>
		/// Text stored on the row, apart from fk_municipio and Municipio1. Setting Municipio1 does
		/// not write this field, and writing this field leaves fk_municipio and Municipio1 alone.
		/// </summary>
		[DataMember]
		public string Municipio
		{
			get { return _municipio; }
			set
			{
				if (_municipio != value)
				{
					_municipio = value;
					OnPropertyChanged("Municipio");
				}
			}
		}
		private string _municipio;
	
		[DataMember]
		public string Codigo_postal
		{
			get { return _codigo_postal; }
			set
			{
				if (_codigo_postal != value)
				{
					_codigo_postal = value;
					OnPropertyChanged("Codigo_postal");
				}
			}
		}
		private string _codigo_postal;
	
		/// <summary>
		/// Text stored apart from fk_comarca and Comarca1. No fixup reads or writes it, so it can
		/// disagree with the linked Comarca.
		/// </summary>
		[DataMember]
		public string Comarca
		{
			get { return _comarca; }
			set
			{
				if (_comarca != value)
				{
					_comarca = value;
					OnPropertyChanged("Comarca");
				}
			}
		}
		private string _comarca;
	
		/// <summary>
		/// Text stored apart from fk_provincia and Provincia1, and kept separate from them in the
		/// same way as Comarca.
		/// </summary>
		[DataMember]
		public string Provincia
		{
			get { return _provincia; }
			set
			{
				if (_provincia != value)
				{
					_provincia = value;
					OnPropertyChanged("Provincia");
				}
			}
		}
		private string _provincia;
	
		/// <summary>
		/// Text stored apart from fk_pais and Pais1. FixupPais1 neither reads nor writes it.
		/// </summary>
		[DataMember]
		public string Pais
		{
			get { return _pais; }
			set
			{
				if (_pais != value)
				{
					_pais = value;
					OnPropertyChanged("Pais");
				}
			}
		}
		private string _pais;
	
		/// <summary>
		/// Stored on this row only. Changing it does not look at the other addresses in the
		/// Persona's Personas_direcciones list. Envio_habitual and Predeterminada below behave the
		/// same way.
		/// </summary>
		[DataMember]
		public bool Fiscal_habitual
		{
			get { return _fiscal_habitual; }
			set
			{
				if (_fiscal_habitual != value)
				{
					_fiscal_habitual = value;
					OnPropertyChanged("Fiscal_habitual");
				}
			}
		}
		private bool _fiscal_habitual;
	
		[DataMember]
		public bool Envio_habitual
		{
			get { return _envio_habitual; }
			set
			{
				if (_envio_habitual != value)
				{
					_envio_habitual = value;
					OnPropertyChanged("Envio_habitual");
				}
			}
		}
		private bool _envio_habitual;
	
		/// <summary>
		/// Like Fiscal_habitual, this setter changes only this row. Setting it true leaves the same
		/// flag on sibling addresses as it was.
		/// </summary>
		[DataMember]
		public bool Predeterminada
		{
			get { return _predeterminada; }
			set
			{
				if (_predeterminada != value)
				{
					_predeterminada = value;
					OnPropertyChanged("Predeterminada");
				}
			}
		}
		private bool _predeterminada;
	
		[DataMember]
		public string fk_comarca
		{
			get { return _fk_comarca; }
			set
			{
				if (_fk_comarca != value)
				{
					// Example with tracking on: fk_comarca is 'X' and the loaded Comarca1.Codigo
					// is 'X'. Setting 'Y' records 'X' and nulls Comarca1, which records the old
					// Comarca1 reference. The nested call stores null, and then 'Y' is stored.
					ChangeTracker.RecordOriginalValue("fk_comarca", _fk_comarca);
					if (!IsDeserializing)
					{
						// Setting Comarca1 to null runs FixupComarca1, which sets fk_comarca to
						// null and so re-enters this setter once. The re-entry sees Comarca1
						// already null and stops there.
						if (Comarca1 != null && Comarca1.Codigo != value)
						{
							Comarca1 = null;
						}
					}
					// Must stay after the detach above. The nested call has just stored null, and
					// this line overwrites it with the requested value.
					_fk_comarca = value;
					// On the detach path, PropertyChanged for fk_comarca is raised twice, first
					// with the field null and then with the new value. Handlers that react to it
					// may see the null briefly.
					OnPropertyChanged("fk_comarca");
				}
			}
		}
		private string _fk_comarca;
	
		[DataMember]
		public string fk_provincia
		{
			get { return _fk_provincia; }
			set
			{
				if (_fk_provincia != value)
				{
					ChangeTracker.RecordOriginalValue("fk_provincia", _fk_provincia);
					if (!IsDeserializing)
					{
						// Same detach as fk_comarca. Nulling Provincia1 runs FixupProvincia1,
						// which stores null in fk_provincia through this setter. The assignment
						// below then overwrites that null with the requested value.
						if (Provincia1 != null && Provincia1.Codigo != value)
						{
							Provincia1 = null;
						}
					}
					_fk_provincia = value;
					OnPropertyChanged("fk_provincia");
				}
			}
		}
		private string _fk_provincia;
	
		[DataMember]
		public Nullable<short> fk_pais
		{
			get { return _fk_pais; }
			set
			{
				// Lifted comparison of short?: null to null is equal and returns early, while null
				// to 5, or 5 to 6, counts as a change and records the old value.
				if (_fk_pais != value)
				{
					ChangeTracker.RecordOriginalValue("fk_pais", _fk_pais);
					if (!IsDeserializing)
					{
						// Compares against Pais1.Id_isonum as a lifted nullable comparison. A null
						// value never equals a loaded Pais1, so setting fk_pais to null always
						// detaches it.
						if (Pais1 != null && Pais1.Id_isonum != value)
						{
							Pais1 = null;
						}
					}
					_fk_pais = value;
					OnPropertyChanged("fk_pais");
				}
			}
		}
		private Nullable<short> _fk_pais;
	
		[DataMember]
		public Nullable<System.Guid> fk_municipio
		{
			get { return _fk_municipio; }
			set
			{
				// Guid? comparison by value. The same Guid in a new Nullable is equal and does
				// nothing, while null against any Guid counts as a change.
				if (_fk_municipio != value)
				{
					ChangeTracker.RecordOriginalValue("fk_municipio", _fk_municipio);
					if (!IsDeserializing)
					{
						// Same rule for Municipio1, matched on Municipio1.Id.
						if (Municipio1 != null && Municipio1.Id != value)
						{
							// Setting Municipio1 to null runs FixupMunicipio1. That stores null in
							// fk_municipio through this setter before the requested value is
							// stored below.
							Municipio1 = null;
						}
					}
					_fk_municipio = value;
					OnPropertyChanged("fk_municipio");
				}
			}
		}
		private Nullable<System.Guid> _fk_municipio;
	
		[DataMember]
		public string Cae
		{
			get { return _cae; }
			set
			{
				if (_cae != value)
				{
					_cae = value;
					OnPropertyChanged("Cae");
				}
			}
		}
		private string _cae;
	
		[DataMember]
		public string Telefono
		{
			get { return _telefono; }
			set
			{
				if (_telefono != value)
				{
					_telefono = value;
					OnPropertyChanged("Telefono");
				}
			}
		}
		private string _telefono;
	
		/// <summary>
		/// Stored as given. No format check is done here, and the field is independent of Telefono
		/// and the other contact text.
		/// </summary>
		[DataMember]
		public string email
		{
			get { return _email; }
			set
			{
				if (_email != value)
				{
					_email = value;
					OnPropertyChanged("email");
				}
			}
		}
		private string _email;
	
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
		public string Direccion2
		{
			get { return _direccion2; }
			set
			{
				if (_direccion2 != value)
				{
					_direccion2 = value;
					OnPropertyChanged("Direccion2");
				}
			}
		}
		private string _direccion2;
	
		[DataMember]
		public string Descripcion2
		{
			get { return _descripcion2; }
			set
			{
				if (_descripcion2 != value)
				{
					_descripcion2 = value;
					OnPropertyChanged("Descripcion2");
				}
			}
		}
		private string _descripcion2;
	
		[DataMember]
		public string Warehouse
		{
			get { return _warehouse; }
			set
			{
				if (_warehouse != value)
				{
					_warehouse = value;
					OnPropertyChanged("Warehouse");
				}
			}
		}
		private string _warehouse;
	
		[DataMember]
		public string Rc
		{
			get { return _rc; }
			set
			{
				if (_rc != value)
				{
					_rc = value;
					OnPropertyChanged("Rc");
				}
			}
		}
		private string _rc;
	
		/// <summary>
		/// Nullable byte with no range check here. Any value from 0 to 255, or null, is stored and
		/// counts as a change when it differs.
		/// </summary>
		[DataMember]
		public Nullable<byte> Tipo_direccion
		{
			get { return _tipo_direccion; }
			set
			{
				if (_tipo_direccion != value)
				{
					_tipo_direccion = value;
					OnPropertyChanged("Tipo_direccion");
				}
			}
		}
		private Nullable<byte> _tipo_direccion;
	
		[DataMember]
		public string Vat
		{
			get { return _vat; }
			set
			{
				if (_vat != value)
				{
					_vat = value;
					OnPropertyChanged("Vat");
				}
			}
		}
		private string _vat;
	
		[DataMember]
		public bool Inactiva
		{
			get { return _inactiva; }
			set
			{
				if (_inactiva != value)
				{
					_inactiva = value;
					OnPropertyChanged("Inactiva");
				}
			}
		}
		private bool _inactiva;
	
		/// <summary>
		/// Three-valued: null, false and true are all distinct. Moving from null to false counts as
		/// a change and marks a tracked entity Modified.
		/// </summary>
		[DataMember]
		public Nullable<bool> Dir_postal_facturas
		{
			get { return _dir_postal_facturas; }
			set
			{
				if (_dir_postal_facturas != value)
				{
					_dir_postal_facturas = value;
					OnPropertyChanged("Dir_postal_facturas");
				}
			}
		}
		private Nullable<bool> _dir_postal_facturas;
	
		[DataMember]
		public string Id_auxiliar
		{
			get { return _id_auxiliar; }
			set
			{
				if (_id_auxiliar != value)
				{
					_id_auxiliar = value;
					OnPropertyChanged("Id_auxiliar");
				}
			}
		}
		private string _id_auxiliar;
	
		[DataMember]
		public string Codigo_chep
		{
			get { return _codigo_chep; }
			set
			{
				if (_codigo_chep != value)
				{
					_codigo_chep = value;
					OnPropertyChanged("Codigo_chep");
				}
			}
		}
		private string _codigo_chep;
	
		/// <summary>
		/// Nullable int. Null and 0 are different values, so going from 0 to null, or back, is a
		/// change.
		/// </summary>
		[DataMember]
		public Nullable<int> Id_numero
		{
			get { return _id_numero; }
			set
			{
				if (_id_numero != value)
				{
					_id_numero = value;
					OnPropertyChanged("Id_numero");
				}
			}
		}
		private Nullable<int> _id_numero;
	
		[DataMember]
		public string Codigos_ean
		{
			get { return _codigos_ean; }
			set
			{
				if (_codigos_ean != value)
				{
					_codigos_ean = value;
					OnPropertyChanged("Codigos_ean");
				}
			}
		}
		private string _codigos_ean;
	
		/// <summary>
		/// Nullable byte with no range check. Changing it does not write Fecha_estado or
		/// Usuario_estado; each of the three has its own setter and must be set separately.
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
	
		/// <summary>
		/// Set independently of Estado. Comparing two DateTime? values is by value, so the same
		/// instant assigned again does nothing.
		/// </summary>
		[DataMember]
		public Nullable<System.DateTime> Fecha_estado
		{
			get { return _fecha_estado; }
			set
			{
				if (_fecha_estado != value)
				{
					_fecha_estado = value;
					OnPropertyChanged("Fecha_estado");
				}
			}
		}
		private Nullable<System.DateTime> _fecha_estado;
	
		[DataMember]
		public string Usuario_estado
		{
			get { return _usuario_estado; }
			set
			{
				if (_usuario_estado != value)
				{
					_usuario_estado = value;
					OnPropertyChanged("Usuario_estado");
				}
			}
		}
		private string _usuario_estado;
	
		[DataMember]
		public string Gln_receptor_mercancia
		{
			get { return _gln_receptor_mercancia; }
			set
			{
				if (_gln_receptor_mercancia != value)
				{
					_gln_receptor_mercancia = value;
					OnPropertyChanged("Gln_receptor_mercancia");
				}
			}
		}
		private string _gln_receptor_mercancia;
	
		[DataMember]
		public string Bloque
		{
			get { return _bloque; }
			set
			{
				if (_bloque != value)
				{
					_bloque = value;
					OnPropertyChanged("Bloque");
				}
			}
		}
		private string _bloque;
	
		[DataMember]
		public string Escalera
		{
			get { return _escalera; }
			set
			{
				if (_escalera != value)
				{
					_escalera = value;
					OnPropertyChanged("Escalera");
				}
			}
		}
		private string _escalera;
	
		[DataMember]
		public string Horario_entrega
		{
			get { return _horario_entrega; }
			set
			{
				if (_horario_entrega != value)
				{
					_horario_entrega = value;
					OnPropertyChanged("Horario_entrega");
				}
			}
		}
		private string _horario_entrega;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Collection navigation. The getter never returns null: the first read creates an empty
        /// collection and hooks the fixup handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra> Alb_compra
        {
            get
            {
                if (_alb_compra == null)
                {
                    _alb_compra = new TrackableCollection<Alb_compra>();
                    _alb_compra.CollectionChanged += FixupAlb_compra;
                }
                return _alb_compra;
            }
            set
            {
                // ReferenceEquals: assigning the collection already held returns here. That case
                // never throws, even with tracking on.
                if (!ReferenceEquals(_alb_compra, value))
                {
                    // Replacing the collection object is allowed only while tracking is off. Once
                    // tracked, items must be added to or removed from the existing collection.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // Moves the fixup handler to the new collection, so changes to a discarded
                    // collection no longer alter this address. Items already in the new collection
                    // raise no change event and get no fixup.
                    if (_alb_compra != null)
                    {
                        _alb_compra.CollectionChanged -= FixupAlb_compra;
                    }
                    _alb_compra = value;
                    if (_alb_compra != null)
                    {
                        _alb_compra.CollectionChanged += FixupAlb_compra;
                    }
                    // Only PropertyChanged is raised. Tracking is off on this path, so nothing is
                    // recorded and the tracker state does not change.
                    OnNavigationPropertyChanged("Alb_compra");
                }
            }
        }
        /// <summary>
        /// Null until the first read or an assignment. The setter may store null, and the next read
        /// then builds a fresh empty collection with the handler attached.
        /// </summary>
        private TrackableCollection<Alb_compra> _alb_compra;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_venta> Alb_venta
        {
            // Same lazy creation and swap rules as Alb_compra. FixupAlb_venta points each added
            // item's Personas_direcciones at this address.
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
        /// Reference navigation. ReferenceEquals means a different instance with the same key still
        /// counts as a change and runs the fixup.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Comarca Comarca1
        {
            get { return _comarca1; }
            set
            {
                if (!ReferenceEquals(_comarca1, value))
                {
                    // The previous value is captured before the assignment, so the fixup can
                    // remove this address from the old object's collection.
                    var previousValue = _comarca1;
                    // The field is written before the fixup. FixupComarca1 reads the new object
                    // through Comarca1 and sees the old one only as previousValue.
                    _comarca1 = value;
                    FixupComarca1(previousValue);
                    // Raised after the fixup. By the time these handlers run, fk_comarca already
                    // holds the new key and its own PropertyChanged has been raised.
                    OnNavigationPropertyChanged("Comarca1");
                }
            }
        }
        private Comarca _comarca1;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Expediente> Expedientes
        {
            // Same lazy creation and swap rules. FixupExpedientes sets Personas_direcciones on
            // each added Expediente.
            get
            {
                if (_expedientes == null)
                {
                    _expedientes = new TrackableCollection<Expediente>();
                    _expedientes.CollectionChanged += FixupExpedientes;
                }
                return _expedientes;
            }
            set
            {
                if (!ReferenceEquals(_expedientes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_expedientes != null)
                    {
                        _expedientes.CollectionChanged -= FixupExpedientes;
                    }
                    _expedientes = value;
                    if (_expedientes != null)
                    {
                        _expedientes.CollectionChanged += FixupExpedientes;
                    }
                    OnNavigationPropertyChanged("Expedientes");
                }
            }
        }
        private TrackableCollection<Expediente> _expedientes;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Expedientes_direcciones> Expedientes_direcciones
        {
            // Same rules. FixupExpedientes_direcciones links each item through its
            // Personas_direcciones property.
            get
            {
                if (_expedientes_direcciones == null)
                {
                    _expedientes_direcciones = new TrackableCollection<Expedientes_direcciones>();
                    _expedientes_direcciones.CollectionChanged += FixupExpedientes_direcciones;
                }
                return _expedientes_direcciones;
            }
            set
            {
                if (!ReferenceEquals(_expedientes_direcciones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_expedientes_direcciones != null)
                    {
                        _expedientes_direcciones.CollectionChanged -= FixupExpedientes_direcciones;
                    }
                    _expedientes_direcciones = value;
                    if (_expedientes_direcciones != null)
                    {
                        _expedientes_direcciones.CollectionChanged += FixupExpedientes_direcciones;
                    }
                    OnNavigationPropertyChanged("Expedientes_direcciones");
                }
            }
        }
        private TrackableCollection<Expedientes_direcciones> _expedientes_direcciones;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_venta> Facturas_venta
        {
            // Same rules. Items of Facturas_venta are linked back through their
            // Personas_direcciones property.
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
        [XmlIgnore]
        public TrackableCollection<Hoja_carga_cabecera> Hoja_carga_cabecera
        {
            // Same rules. Items are linked back through Personas_direcciones by
            // FixupHoja_carga_cabecera.
            get
            {
                if (_hoja_carga_cabecera == null)
                {
                    _hoja_carga_cabecera = new TrackableCollection<Hoja_carga_cabecera>();
                    _hoja_carga_cabecera.CollectionChanged += FixupHoja_carga_cabecera;
                }
                return _hoja_carga_cabecera;
            }
            set
            {
                if (!ReferenceEquals(_hoja_carga_cabecera, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_hoja_carga_cabecera != null)
                    {
                        _hoja_carga_cabecera.CollectionChanged -= FixupHoja_carga_cabecera;
                    }
                    _hoja_carga_cabecera = value;
                    if (_hoja_carga_cabecera != null)
                    {
                        _hoja_carga_cabecera.CollectionChanged += FixupHoja_carga_cabecera;
                    }
                    OnNavigationPropertyChanged("Hoja_carga_cabecera");
                }
            }
        }
        private TrackableCollection<Hoja_carga_cabecera> _hoja_carga_cabecera;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Hoja_carga_linea> Hoja_carga_linea
        {
            // Linked through each item's Personas_direcciones. The same Hoja_carga_linea type also
            // appears in Hoja_carga_linea1, where the link is Personas_direcciones1.
            get
            {
                if (_hoja_carga_linea == null)
                {
                    _hoja_carga_linea = new TrackableCollection<Hoja_carga_linea>();
                    _hoja_carga_linea.CollectionChanged += FixupHoja_carga_linea;
                }
                return _hoja_carga_linea;
            }
            set
            {
                if (!ReferenceEquals(_hoja_carga_linea, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_hoja_carga_linea != null)
                    {
                        _hoja_carga_linea.CollectionChanged -= FixupHoja_carga_linea;
                    }
                    _hoja_carga_linea = value;
                    if (_hoja_carga_linea != null)
                    {
                        _hoja_carga_linea.CollectionChanged += FixupHoja_carga_linea;
                    }
                    OnNavigationPropertyChanged("Hoja_carga_linea");
                }
            }
        }
        private TrackableCollection<Hoja_carga_linea> _hoja_carga_linea;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidacione> Liquidaciones
        {
            // Linked through each Liquidacione's Personas_direcciones. Liquidaciones1 uses the
            // item's Personas_direcciones1 instead.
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
        /// Separate association to Liquidacione from Liquidaciones. Its fixup writes
        /// Personas_direcciones1 on each item.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidacione> Liquidaciones1
        {
            get
            {
                if (_liquidaciones1 == null)
                {
                    _liquidaciones1 = new TrackableCollection<Liquidacione>();
                    _liquidaciones1.CollectionChanged += FixupLiquidaciones1;
                }
                return _liquidaciones1;
            }
            set
            {
                if (!ReferenceEquals(_liquidaciones1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_liquidaciones1 != null)
                    {
                        _liquidaciones1.CollectionChanged -= FixupLiquidaciones1;
                    }
                    _liquidaciones1 = value;
                    if (_liquidaciones1 != null)
                    {
                        _liquidaciones1.CollectionChanged += FixupLiquidaciones1;
                    }
                    OnNavigationPropertyChanged("Liquidaciones1");
                }
            }
        }
        private TrackableCollection<Liquidacione> _liquidaciones1;
    
        [DataMember]
        [XmlIgnore]
        public Municipio Municipio1
        {
            get { return _municipio1; }
            set
            {
                // Same order as Comarca1: store the new object, run FixupMunicipio1 with the old
                // one, then notify.
                if (!ReferenceEquals(_municipio1, value))
                {
                    var previousValue = _municipio1;
                    _municipio1 = value;
                    FixupMunicipio1(previousValue);
                    OnNavigationPropertyChanged("Municipio1");
                }
            }
        }
        private Municipio _municipio1;
    
        [DataMember]
        [XmlIgnore]
        public Pais Pais1
        {
            get { return _pais1; }
            set
            {
                // A different Pais instance with the same Id_isonum still counts as a change. The
                // address moves between the two Personas_direcciones lists, and fk_pais is
                // reassigned an equal value, so it does not change. With tracking on, the old
                // reference is recorded.
                if (!ReferenceEquals(_pais1, value))
                {
                    var previousValue = _pais1;
                    _pais1 = value;
                    FixupPais1(previousValue);
                    OnNavigationPropertyChanged("Pais1");
                }
            }
        }
        private Pais _pais1;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros
        {
            // Same rules. FixupParametros links each item through its Personas_direcciones
            // property.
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
        /// Separate association to Parametro from Parametros. Its fixup writes
        /// Personas_direcciones1 on each item.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros1
        {
            get
            {
                if (_parametros1 == null)
                {
                    _parametros1 = new TrackableCollection<Parametro>();
                    _parametros1.CollectionChanged += FixupParametros1;
                }
                return _parametros1;
            }
            set
            {
                if (!ReferenceEquals(_parametros1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_parametros1 != null)
                    {
                        _parametros1.CollectionChanged -= FixupParametros1;
                    }
                    _parametros1 = value;
                    if (_parametros1 != null)
                    {
                        _parametros1.CollectionChanged += FixupParametros1;
                    }
                    OnNavigationPropertyChanged("Parametros1");
                }
            }
        }
        private TrackableCollection<Parametro> _parametros1;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_compra> Ped_compra
        {
            // Same rules. FixupPed_compra sets Personas_direcciones on each added Ped_compra.
            get
            {
                if (_ped_compra == null)
                {
                    _ped_compra = new TrackableCollection<Ped_compra>();
                    _ped_compra.CollectionChanged += FixupPed_compra;
                }
                return _ped_compra;
            }
            set
            {
                if (!ReferenceEquals(_ped_compra, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_ped_compra != null)
                    {
                        _ped_compra.CollectionChanged -= FixupPed_compra;
                    }
                    _ped_compra = value;
                    if (_ped_compra != null)
                    {
                        _ped_compra.CollectionChanged += FixupPed_compra;
                    }
                    OnNavigationPropertyChanged("Ped_compra");
                }
            }
        }
        private TrackableCollection<Ped_compra> _ped_compra;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_venta> Ped_venta
        {
            // Same rules. FixupPed_venta sets Personas_direcciones on each added Ped_venta.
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
    
        /// <summary>
        /// Besides the fixup handler, this setter moves each item's cascade-delete subscription
        /// from the old collection's items to the new one's.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Personas_direcciones_actividades> Personas_direcciones_actividades
        {
            get
            {
                if (_personas_direcciones_actividades == null)
                {
                    _personas_direcciones_actividades = new TrackableCollection<Personas_direcciones_actividades>();
                    _personas_direcciones_actividades.CollectionChanged += FixupPersonas_direcciones_actividades;
                }
                return _personas_direcciones_actividades;
            }
            set
            {
                if (!ReferenceEquals(_personas_direcciones_actividades, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_personas_direcciones_actividades != null)
                    {
                        _personas_direcciones_actividades.CollectionChanged -= FixupPersonas_direcciones_actividades;
                        // Items of the discarded collection stop receiving this address's state
                        // changes.
                        foreach (var item in _personas_direcciones_actividades)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    // Assigned between the two loops, so the first loop walks the old items and
                    // the second walks the new ones.
                    _personas_direcciones_actividades = value;
                    if (_personas_direcciones_actividades != null)
                    {
                        _personas_direcciones_actividades.CollectionChanged += FixupPersonas_direcciones_actividades;
                        foreach (var item in _personas_direcciones_actividades)
                        {
                            // Items already in the new collection get no CollectionChanged event,
                            // so they are subscribed here instead.
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Personas_direcciones_actividades");
                }
            }
        }
        private TrackableCollection<Personas_direcciones_actividades> _personas_direcciones_actividades;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Personas_direcciones_DOs> Personas_direcciones_DOs
        {
            get
            {
                if (_personas_direcciones_DOs == null)
                {
                    _personas_direcciones_DOs = new TrackableCollection<Personas_direcciones_DOs>();
                    _personas_direcciones_DOs.CollectionChanged += FixupPersonas_direcciones_DOs;
                }
                return _personas_direcciones_DOs;
            }
            set
            {
                // Same handler moves as Personas_direcciones_actividades. The fixup handler and
                // each item's cascade subscription go from the old collection to the new one.
                if (!ReferenceEquals(_personas_direcciones_DOs, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_personas_direcciones_DOs != null)
                    {
                        _personas_direcciones_DOs.CollectionChanged -= FixupPersonas_direcciones_DOs;
                        foreach (var item in _personas_direcciones_DOs)
                        {
                            // Unsubscribed while the old collection is still held. After the
                            // assignment its items could no longer be reached from here.
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _personas_direcciones_DOs = value;
                    if (_personas_direcciones_DOs != null)
                    {
                        _personas_direcciones_DOs.CollectionChanged += FixupPersonas_direcciones_DOs;
                        foreach (var item in _personas_direcciones_DOs)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Personas_direcciones_DOs");
                }
            }
        }
        private TrackableCollection<Personas_direcciones_DOs> _personas_direcciones_DOs;
    
        [DataMember]
        [XmlIgnore]
        public Provincia Provincia1
        {
            get { return _provincia1; }
            set
            {
                // Same order as Comarca1. FixupProvincia1 copies Provincia1.Codigo into
                // fk_provincia.
                if (!ReferenceEquals(_provincia1, value))
                {
                    var previousValue = _provincia1;
                    _provincia1 = value;
                    FixupProvincia1(previousValue);
                    OnNavigationPropertyChanged("Provincia1");
                }
            }
        }
        private Provincia _provincia1;
    
        [DataMember]
        [XmlIgnore]
        public vias_publicas vias_publicas
        {
            get { return _vias_publicas; }
            set
            {
                // The fixup copies the key into Via_publica, which is the foreign-key property for
                // this navigation.
                if (!ReferenceEquals(_vias_publicas, value))
                {
                    var previousValue = _vias_publicas;
                    _vias_publicas = value;
                    Fixupvias_publicas(previousValue);
                    OnNavigationPropertyChanged("vias_publicas");
                }
            }
        }
        private vias_publicas _vias_publicas;
    
        /// <summary>
        /// Separate association to Hoja_carga_linea from Hoja_carga_linea. Its fixup writes
        /// Personas_direcciones1 on each item.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Hoja_carga_linea> Hoja_carga_linea1
        {
            get
            {
                if (_hoja_carga_linea1 == null)
                {
                    _hoja_carga_linea1 = new TrackableCollection<Hoja_carga_linea>();
                    _hoja_carga_linea1.CollectionChanged += FixupHoja_carga_linea1;
                }
                return _hoja_carga_linea1;
            }
            set
            {
                if (!ReferenceEquals(_hoja_carga_linea1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_hoja_carga_linea1 != null)
                    {
                        _hoja_carga_linea1.CollectionChanged -= FixupHoja_carga_linea1;
                    }
                    _hoja_carga_linea1 = value;
                    if (_hoja_carga_linea1 != null)
                    {
                        _hoja_carga_linea1.CollectionChanged += FixupHoja_carga_linea1;
                    }
                    OnNavigationPropertyChanged("Hoja_carga_linea1");
                }
            }
        }
        private TrackableCollection<Hoja_carga_linea> _hoja_carga_linea1;
    
        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                // A different Persona instance with the same Codigo still runs FixupPersona. This
                // address moves to the new Persona's list, Codigo_persona is unchanged, and the
                // entity state is not touched.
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

        #region Change Tracking
    
        #region INotifyPropertyChanged Members
    
        /// <summary>
        /// Implemented explicitly, so the event can only be subscribed through an
        /// INotifyPropertyChanged reference, not through Personas_direcciones itself.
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
        /// <summary>
        /// Null while no handler is attached. Both raise methods check for that before invoking it.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Example on a tracked Unchanged address: setting Notas moves it to Modified. A second
        /// change assigns Modified again, and an Added address stays Added.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted states are left as they are. Any other state, Unchanged included,
            // is asked to become Modified on every scalar change.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                // Raised synchronously after the state update, so handlers already see the new
                // tracker state. A handler that sets another property re-enters this method before
                // it returns.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            // Runs after the event is raised, so PropertyChanged handlers still see the old
            // PuedeCerrar value. Nothing in this class sets it back to true.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Raises the event only. It neither changes ChangeTracker.State nor clears PuedeCerrar.
        /// The entity becomes Modified only through the foreign-key setter that the fixup then
        /// calls, and only if that key value actually changes.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            // Callers invoke this after the navigation field and its fixup have run. Handlers
            // therefore see the linked keys already updated.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        #endregion
    
        #region ObjectWithChangeTracker Members
        
        /// <summary>
        /// Created on first access. Every tracker attached to this entity carries the delete
        /// handler that clears the navigations.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    // Because the getter creates a tracker on demand, any setter, fixup or
                    // OnDeserializedMethod that reads ChangeTracker gets one with
                    // HandleObjectStateChanging attached.
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moves the delete handler from the old tracker to the new one. The children's
                // cascade subscriptions are not moved here.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Null may be stored. The next read of ChangeTracker then builds a new tracker and
                // hooks the handler again.
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Deleting this address unlinks it from every related entity, through the fixups, before
        /// the state change completes.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move to Deleted acts here. Other state changes pass through without touching
            // the navigations.
            if (e.NewState == ObjectState.Deleted)
            {
                // Runs inside the state-change event. When tracking is on, the fixups record the
                // removals in the same tracker whose state is changing.
                ClearNavigationProperties();
            }
        }
        #endregion
        #region ComplexObject Members
        /// <summary>
        /// True only between OnDeserializing and OnDeserialized. Every fixup returns early while it
        /// is set, and the key setters skip their detach step.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Set before any member is read from the stream, so the setters that run during
        /// deserialization skip their fixups.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Cleared first, so setters called by later code run their fixups again. Links read
            // from the stream were stored without fixups, so both ends come from the serialized
            // graph.
            IsDeserializing = false;
            // Every deserialized copy comes back with tracking switched on. After that, collection
            // navigations can no longer be replaced through their setters.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Reference navigations set to null go through their fixups, which also null fk_comarca,
        /// fk_municipio, fk_pais, fk_provincia and Via_publica. Codigo_persona keeps its value,
        /// because FixupPersona clears no key.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            // Reading each collection property creates it if it was null, so after a delete every
            // collection here exists and is empty. Each Clear goes through that collection's fixup
            // handler.
            this.Alb_compra.Clear();
            this.Alb_venta.Clear();
            // Runs FixupComarca1, which removes this address from the Comarca's list and writes
            // null to fk_comarca.
            Comarca1 = null;
            Expedientes.Clear();
            this.Expedientes_direcciones.Clear();
            this.Facturas_venta.Clear();
            this.Hoja_carga_cabecera.Clear();
            this.Hoja_carga_linea.Clear();
            Liquidaciones.Clear();
            Liquidaciones1.Clear();
            Municipio1 = null;
            Pais1 = null;
            Parametros.Clear();
            Parametros1.Clear();
            this.Ped_compra.Clear();
            this.Ped_venta.Clear();
            // The fixups of these two collections also detach each removed child's
            // HandleCascadeDelete from this tracker.
            this.Personas_direcciones_actividades.Clear();
            this.Personas_direcciones_DOs.Clear();
            Provincia1 = null;
            this.vias_publicas = null;
            Hoja_carga_linea1.Clear();
            // Removes this address from the Persona's Personas_direcciones list.
            this.Persona = null;
        }
        #endregion
    
        #region Association Fixup
        
        /// <summary>
        /// Keeps both ends of the Comarca1 link in step: it moves this address between the
        /// Personas_direcciones collections, copies the key and records the original reference.
        /// Does nothing while deserializing.
        /// </summary>
        private void FixupComarca1(Comarca previousValue, bool skipKeys = false)
        {
            // Skipped while deserializing, so the Comarca's list and fk_comarca are kept as they
            // came from the stream.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check keeps Remove from running when the previous Comarca no longer
            // lists this address.
            if (previousValue != null && previousValue.Personas_direcciones.Contains(this))
            {
                previousValue.Personas_direcciones.Remove(this);
            }
    
            if (Comarca1 != null)
            {
                // The field already holds the new Comarca. The fk_comarca setter called next finds
                // its Codigo matching and does not detach it again.
                Comarca1.Personas_direcciones.Add(this);
                // Copies the key from the new object, so fk_comarca always follows Comarca1 after
                // a reference change.
                fk_comarca = Comarca1.Codigo;
            }
            else if (!skipKeys)
            {
                // With skipKeys left at its default of false, clearing Comarca1 also clears
                // fk_comarca.
                fk_comarca = null;
            }
    
            // Without tracking, the link still moves both ways, but nothing is recorded and the
            // new Comarca is not started.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Undoes the record when the reference returns to its original. Example: A→B
                // records A; B→A then finds A == Comarca1 and removes the entry, so no change is
                // reported. The == here compares references.
                if (ChangeTracker.OriginalValues.ContainsKey("Comarca1")
                    && ChangeTracker.OriginalValues["Comarca1"] == Comarca1)
                {
                    ChangeTracker.OriginalValues.Remove("Comarca1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Comarca1", previousValue);
                }
                // A related object reached from a tracked address is also put under tracking, so
                // its own changes are captured.
                if (Comarca1 != null && !Comarca1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Comarca1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupComarca1, for Municipio1 and fk_municipio.
        /// </summary>
        private void FixupMunicipio1(Municipio previousValue, bool skipKeys = false)
        {
            // Every caller in this class passes only previousValue, so skipKeys stays false for
            // all five reference fixups that take it.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Personas_direcciones.Contains(this))
            {
                previousValue.Personas_direcciones.Remove(this);
            }
    
            if (Municipio1 != null)
            {
                Municipio1.Personas_direcciones.Add(this);
                // Municipio1.Id, a Guid, is stored into the Guid? key. The fk setter then finds
                // Municipio1.Id equal and keeps Municipio1 linked.
                fk_municipio = Municipio1.Id;
            }
            else if (!skipKeys)
            {
                // Example: Municipio1 is set to null while fk_municipio holds g1. The fk setter
                // records g1, finds Municipio1 already null and stores null.
                fk_municipio = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Municipio1")
                    && ChangeTracker.OriginalValues["Municipio1"] == Municipio1)
                {
                    ChangeTracker.OriginalValues.Remove("Municipio1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Municipio1", previousValue);
                }
                if (Municipio1 != null && !Municipio1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Municipio1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupComarca1, for Pais1 and fk_pais.
        /// </summary>
        private void FixupPais1(Pais previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Personas_direcciones.Contains(this))
            {
                previousValue.Personas_direcciones.Remove(this);
            }
    
            if (Pais1 != null)
            {
                Pais1.Personas_direcciones.Add(this);
                // fk_pais takes Pais1.Id_isonum, not a Codigo like the other lookups.
                fk_pais = Pais1.Id_isonum;
            }
            else if (!skipKeys)
            {
                // Example: Pais1 is cleared while fk_pais is 5. The fk setter records 5, sees
                // Pais1 already null and stores null, so the row refers to no Pais.
                fk_pais = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Pais1")
                    && ChangeTracker.OriginalValues["Pais1"] == Pais1)
                {
                    ChangeTracker.OriginalValues.Remove("Pais1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Pais1", previousValue);
                }
                if (Pais1 != null && !Pais1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Pais1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupComarca1, for Provincia1 and fk_provincia.
        /// </summary>
        private void FixupProvincia1(Provincia previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Personas_direcciones.Contains(this))
            {
                previousValue.Personas_direcciones.Remove(this);
            }
    
            if (Provincia1 != null)
            {
                Provincia1.Personas_direcciones.Add(this);
                // The fk_provincia setter finds Provincia1 already matching this Codigo, so the
                // new link survives the key update.
                fk_provincia = Provincia1.Codigo;
            }
            else if (!skipKeys)
            {
                // Clearing Provincia1 also writes null to fk_provincia, so the row no longer
                // refers to any Provincia.
                fk_provincia = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Provincia1")
                    && ChangeTracker.OriginalValues["Provincia1"] == Provincia1)
                {
                    ChangeTracker.OriginalValues.Remove("Provincia1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Provincia1", previousValue);
                }
                if (Provincia1 != null && !Provincia1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Provincia1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupComarca1, for vias_publicas and Via_publica.
        /// </summary>
        private void Fixupvias_publicas(vias_publicas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Personas_direcciones.Contains(this))
            {
                previousValue.Personas_direcciones.Remove(this);
            }
    
            if (this.vias_publicas != null)
            {
                this.vias_publicas.Personas_direcciones.Add(this);
                // For vias_publicas the key property is Via_publica. Setting it runs the
                // Via_publica setter, which records its original value.
                Via_publica = this.vias_publicas.Codigo;
            }
            else if (!skipKeys)
            {
                // Writing null into Via_publica records the old key and raises PropertyChanged for
                // it, like any other foreign-key change.
                Via_publica = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("vias_publicas")
                    && ChangeTracker.OriginalValues["vias_publicas"] == this.vias_publicas)
                {
                    ChangeTracker.OriginalValues.Remove("vias_publicas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("vias_publicas", previousValue);
                }
                if (this.vias_publicas != null && !this.vias_publicas.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.vias_publicas.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same pattern as the other reference fixups, with one difference: it has no skipKeys
        /// parameter and no branch for a null Persona. Detaching a Persona leaves Codigo_persona
        /// unchanged.
        /// </summary>
        private void FixupPersona(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Personas_direcciones.Contains(this))
            {
                previousValue.Personas_direcciones.Remove(this);
            }
    
            if (this.Persona != null)
            {
                this.Persona.Personas_direcciones.Add(this);
                // Assigning the key runs the Codigo_persona setter. The Persona there already has
                // the same Codigo, so it is not detached again.
                Codigo_persona = Persona.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && ChangeTracker.OriginalValues["Persona"] == this.Persona)
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    // With tracking on, detaching a Persona is recorded only as an original
                    // reference, because no key changes on that path.
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                if (this.Persona != null && !this.Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Persona.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Keeps the many side in step with Alb_compra: each added item points back to this
        /// address, and each removed item is released. New items are handled before old ones in the
        /// same event.
        /// </summary>
        private void FixupAlb_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Returns before touching any item while deserializing, so items read from the stream
            // keep the back-references they were serialized with.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_compra item in e.NewItems)
                {
                    // Sets the item's back-reference on every add, even if it already pointed
                    // elsewhere. The last collection an item is added to wins.
                    item.Personas_direcciones = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An untracked item added to a tracked address starts tracking, so the
                        // addition and its later edits are both captured.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recorded under the name 'Alb_compra', which matches the property, after
                        // the item has started tracking.
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_compra item in e.OldItems)
                {
                    // Clears the back-reference only if it still points here. An item already
                    // moved to another address keeps its new owner.
                    if (ReferenceEquals(item.Personas_direcciones, this))
                    {
                        item.Personas_direcciones = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removal is recorded even when the back-reference belonged to another
                        // address.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupAlb_compra, for Alb_venta. New items run before old ones in one
        /// event. So a Replace of A by B points B here first and then releases A.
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
                    item.Personas_direcciones = this;
    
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
                    if (ReferenceEquals(item.Personas_direcciones, this))
                    {
                        item.Personas_direcciones = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removals are recorded only when this address is tracked. An untracked
                        // address releases items without any record.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same steps, for Expedientes, linked through each item's Personas_direcciones.
        /// </summary>
        private void FixupExpedientes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Expediente item in e.NewItems)
                {
                    item.Personas_direcciones = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Expedientes", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Expediente item in e.OldItems)
                {
                    if (ReferenceEquals(item.Personas_direcciones, this))
                    {
                        item.Personas_direcciones = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Expedientes", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same steps, for Expedientes_direcciones, linked through Personas_direcciones.
        /// </summary>
        private void FixupExpedientes_direcciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Expedientes_direcciones item in e.NewItems)
                {
                    item.Personas_direcciones = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Expedientes_direcciones", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Expedientes_direcciones item in e.OldItems)
                {
                    if (ReferenceEquals(item.Personas_direcciones, this))
                    {
                        item.Personas_direcciones = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Expedientes_direcciones", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same steps, for Facturas_venta. An item added while this address is untracked is linked
        /// but not started, and no addition is recorded.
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
                    item.Personas_direcciones = this;
    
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
                    if (ReferenceEquals(item.Personas_direcciones, this))
                    {
                        item.Personas_direcciones = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same steps, for Hoja_carga_cabecera. Removing an item that another address has already
        /// taken leaves that item's reference on the other address.
        /// </summary>
        private void FixupHoja_carga_cabecera(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Hoja_carga_cabecera item in e.NewItems)
                {
                    item.Personas_direcciones = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Hoja_carga_cabecera", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Hoja_carga_cabecera item in e.OldItems)
                {
                    if (ReferenceEquals(item.Personas_direcciones, this))
                    {
                        item.Personas_direcciones = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Hoja_carga_cabecera", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Writes Personas_direcciones on each item. FixupHoja_carga_linea1 writes
        /// Personas_direcciones1 on the same type.
        /// </summary>
        private void FixupHoja_carga_linea(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Hoja_carga_linea item in e.NewItems)
                {
                    item.Personas_direcciones = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Hoja_carga_linea", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Hoja_carga_linea item in e.OldItems)
                {
                    if (ReferenceEquals(item.Personas_direcciones, this))
                    {
                        item.Personas_direcciones = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Hoja_carga_linea", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Writes Personas_direcciones on each Liquidacione. Liquidaciones1 handles the second link
        /// on the same type.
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
                    item.Personas_direcciones = this;
    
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
                    if (ReferenceEquals(item.Personas_direcciones, this))
                    {
                        item.Personas_direcciones = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Second association to Liquidacione. Items here are linked through Personas_direcciones1,
        /// independently of the Liquidaciones collection.
        /// </summary>
        private void FixupLiquidaciones1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Liquidacione item in e.NewItems)
                {
                    // Only Personas_direcciones1 is set. The same Liquidacione can point to
                    // different addresses through its two properties.
                    item.Personas_direcciones1 = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Liquidacione item in e.OldItems)
                {
                    // Checked against Personas_direcciones1. An item whose other link points here
                    // keeps that other link.
                    if (ReferenceEquals(item.Personas_direcciones1, this))
                    {
                        item.Personas_direcciones1 = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same steps, for Parametros, through each item's Personas_direcciones.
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
                    item.Personas_direcciones = this;
    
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
                    if (ReferenceEquals(item.Personas_direcciones, this))
                    {
                        item.Personas_direcciones = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Second association to Parametro, linked through Personas_direcciones1.
        /// </summary>
        private void FixupParametros1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    // Only Personas_direcciones1 is written. A Parametro can be in Parametros of
                    // one address and in Parametros1 of another.
                    item.Personas_direcciones1 = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Personas_direcciones1, this))
                    {
                        item.Personas_direcciones1 = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same steps, for Ped_compra, through each item's Personas_direcciones.
        /// </summary>
        private void FixupPed_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_compra item in e.NewItems)
                {
                    item.Personas_direcciones = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Personas_direcciones, this))
                    {
                        item.Personas_direcciones = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same steps, for Ped_venta, through each item's Personas_direcciones.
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
                    item.Personas_direcciones = this;
    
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
                    if (ReferenceEquals(item.Personas_direcciones, this))
                    {
                        item.Personas_direcciones = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Like the other collection fixups, but each child is also subscribed to this address's
        /// state changes. Deleting the address then reaches every child still in the collection.
        /// </summary>
        private void FixupPersonas_direcciones_actividades(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Personas_direcciones_actividades item in e.NewItems)
                {
                    item.Personas_direcciones = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas_direcciones_actividades", item);
                    }
                    // Subscribed whether or not tracking is enabled, so the cascade works for
                    // untracked graphs too.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Personas_direcciones_actividades item in e.OldItems)
                {
                    if (ReferenceEquals(item.Personas_direcciones, this))
                    {
                        item.Personas_direcciones = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas_direcciones_actividades", item);
                    }
                    // Unsubscribed on removal, so deleting this address later no longer reaches a
                    // child that has left the collection.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Same cascade subscription rule as Personas_direcciones_actividades.
        /// </summary>
        private void FixupPersonas_direcciones_DOs(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Personas_direcciones_DOs item in e.NewItems)
                {
                    item.Personas_direcciones = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas_direcciones_DOs", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Personas_direcciones_DOs item in e.OldItems)
                {
                    if (ReferenceEquals(item.Personas_direcciones, this))
                    {
                        item.Personas_direcciones = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas_direcciones_DOs", item);
                    }
                    // Removed even when the item's back-reference pointed elsewhere, because the
                    // subscription belongs to this address's tracker.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Second association to Hoja_carga_linea, linked through Personas_direcciones1 rather than
        /// Personas_direcciones.
        /// </summary>
        private void FixupHoja_carga_linea1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Hoja_carga_linea item in e.NewItems)
                {
                    // Only Personas_direcciones1 is written. The item's Personas_direcciones link,
                    // kept by the Hoja_carga_linea collection, is not touched.
                    item.Personas_direcciones1 = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Hoja_carga_linea1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Hoja_carga_linea item in e.OldItems)
                {
                    if (ReferenceEquals(item.Personas_direcciones1, this))
                    {
                        item.Personas_direcciones1 = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Recorded under 'Hoja_carga_linea1', separately from removals recorded
                        // for Hoja_carga_linea.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Hoja_carga_linea1", item);
                    }
                }
            }
        }

        #endregion

        #endregion

    }
}
