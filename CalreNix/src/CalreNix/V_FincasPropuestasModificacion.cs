/*
 * Holds one row of property values as a serializable, self-tracking object that reports every
 * property change. Most properties come in pairs, one name plus the same name ending in _old, and
 * each pair is set independently. Every data setter that finds a different value stores it and
 * calls OnPropertyChanged. That call marks the attached ObjectChangeTracker as Modified unless the
 * object is Added or Deleted, raises PropertyChanged, and clears PuedeCerrar. The tracker is
 * created on first access if none was supplied. After data-contract deserialization, change
 * tracking is switched on, so edits made from then on are recorded.
 */
namespace CalreNix
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using log4net;

    /// <summary>
    /// With IsReference=true, the data-contract serializer writes an instance that is reachable
    /// twice in one graph only once and links later occurrences to it. The same instance is then
    /// shared again after deserialization.
    /// </summary>
    [System.Serializable]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	public class V_FincasPropuestasModificacion: IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
	{
		#region Primitive Properties
	
		/// <summary>
		/// Unlike the other setters, this one does not compare old and new values. Assigning the
		/// current value again still calls OnPropertyChanged, which marks the tracker Modified and
		/// clears PuedeCerrar.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool IsChecked
		{
			get
			{
				return _isChecked;
			}
			set
			{
					_isChecked = value;
					OnPropertyChanged("IsChecked");
			}
		}
		private bool _isChecked;

        /// <summary>
        /// Not a data member, so data-contract serialization does not carry it. It is reset only by
        /// code that assigns it.
        /// </summary>
        public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }

        /// <summary>
        /// Starts true on construction. OnPropertyChanged sets it to false after any change
        /// reported through it, and nothing in this class sets it back to true.
        /// </summary>
        bool _PuedeCerrar = true;

        /// <summary>
        /// The object's key. Unlike the other data properties, its setter can throw.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		public System.Guid Id
		{
			get
			{
				return _id;
			}
			set
			{
				// Assigning the Guid already stored returns without the tracking check, so
				// re-setting an unchanged key never throws, even on a tracked object.
				if (_id != value)
				{
					// The key may change only while tracking is off or the object is Added. For
					// example, an Unchanged object with tracking enabled throws here, but the same
					// object with ChangeTrackingEnabled false accepts the new key.
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
					{
						throw new System.InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
					}
					// The field is assigned before the notification, so handlers reading Id inside
					// PropertyChanged see the new key.
					_id = value;
					OnPropertyChanged("Id");
				}
			}
		}
		private System.Guid _id;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> Fk_finca
		{
			get
			{
				return _fk_finca;
			}
			set
			{
				// Lifted comparison on Nullable<int>: null against 5 counts as a change, and null
				// against null does not. So clearing an already-null value raises nothing.
				if (_fk_finca != value)
				{
					_fk_finca = value;
					OnPropertyChanged("Fk_finca");
				}
			}
		}
		private Nullable<int> _fk_finca;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> Sup_catastro_old
		{
			get
			{
				return _sup_catastro_old;
			}
			set
			{
				// Decimal equality ignores scale. If 1.0 is stored and 1.00 is assigned, the
				// values compare equal, so the stored value keeps its original scale and no event
				// is raised.
				if (_sup_catastro_old != value)
				{
					_sup_catastro_old = value;
					OnPropertyChanged("Sup_catastro_old");
				}
			}
		}
		private Nullable<decimal> _sup_catastro_old;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> Sup_catastro
		{
			get
			{
				return _sup_catastro;
			}
			set
			{
				// Same rule as the other surface values. Only a numerically different value, or a
				// switch between null and a number, reaches OnPropertyChanged.
				if (_sup_catastro != value)
				{
					_sup_catastro = value;
					OnPropertyChanged("Sup_catastro");
				}
			}
		}
		private Nullable<decimal> _sup_catastro;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> Sup_secano_old
		{
			get
			{
				return _sup_secano_old;
			}
			set
			{
				if (_sup_secano_old != value)
				{
					_sup_secano_old = value;
					OnPropertyChanged("Sup_secano_old");
				}
			}
		}
		private Nullable<decimal> _sup_secano_old;
	
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> Sup_secano
		{
			get
			{
				return _sup_secano;
			}
			set
			{
				if (_sup_secano != value)
				{
					_sup_secano = value;
					OnPropertyChanged("Sup_secano");
				}
			}
		}
		private Nullable<decimal> _sup_secano;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> Sup_regadio_old
		{
			get
			{
				return _sup_regadio_old;
			}
			set
			{
				if (_sup_regadio_old != value)
				{
					_sup_regadio_old = value;
					OnPropertyChanged("Sup_regadio_old");
				}
			}
		}
		private Nullable<decimal> _sup_regadio_old;
	
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> Sup_regadio
		{
			get
			{
				return _sup_regadio;
			}
			set
			{
				if (_sup_regadio != value)
				{
					_sup_regadio = value;
					OnPropertyChanged("Sup_regadio");
				}
			}
		}
		private Nullable<decimal> _sup_regadio;
	
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Paraje_old
		{
			get
			{
				return _paraje_old;
			}
			set
			{
				// String != compares contents ordinally, not references. A different instance with
				// the same characters is ignored, but null and an empty string count as different,
				// so switching between them raises a change.
				if (_paraje_old != value)
				{
					_paraje_old = value;
					OnPropertyChanged("Paraje_old");
				}
			}
		}
		private string _paraje_old;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Paraje
		{
			get
			{
				return _paraje;
			}
			set
			{
				// Case matters in the comparison. Changing only the letter case of the text counts
				// as a change and marks the object Modified.
				if (_paraje != value)
				{
					_paraje = value;
					OnPropertyChanged("Paraje");
				}
			}
		}
		private string _paraje;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Poligono_old
		{
			get
			{
				return _poligono_old;
			}
			set
			{
				if (_poligono_old != value)
				{
					_poligono_old = value;
					OnPropertyChanged("Poligono_old");
				}
			}
		}
		private string _poligono_old;
	
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Poligono
		{
			get
			{
				return _poligono;
			}
			set
			{
				if (_poligono != value)
				{
					_poligono = value;
					OnPropertyChanged("Poligono");
				}
			}
		}
		private string _poligono;
	
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Parcela_old
		{
			get
			{
				return _parcela_old;
			}
			set
			{
				if (_parcela_old != value)
				{
					_parcela_old = value;
					OnPropertyChanged("Parcela_old");
				}
			}
		}
		private string _parcela_old;
	
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Parcela
		{
			get
			{
				return _parcela;
			}
			set
			{
				if (_parcela != value)
				{
					_parcela = value;
					OnPropertyChanged("Parcela");
				}
			}
		}
		private string _parcela;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Sigpac_old
		{
			get
			{
				return _sigpac_old;
			}
			set
			{
				if (_sigpac_old != value)
				{
					_sigpac_old = value;
					OnPropertyChanged("Sigpac_old");
				}
			}
		}
		private string _sigpac_old;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Sigpac
		{
			get
			{
				return _sigpac;
			}
			set
			{
				if (_sigpac != value)
				{
					_sigpac = value;
					OnPropertyChanged("Sigpac");
				}
			}
		}
		private string _sigpac;
	
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<System.Guid> Codigo_municipio_old
		{
			get
			{
				return _codigo_municipio_old;
			}
			set
			{
				// Nullable<Guid> comparison treats null and Guid.Empty as different values. Moving
				// between them is reported as a change.
				if (_codigo_municipio_old != value)
				{
					_codigo_municipio_old = value;
					OnPropertyChanged("Codigo_municipio_old");
				}
			}
		}
		private Nullable<System.Guid> _codigo_municipio_old;
	
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<System.Guid> Codigo_municipio
		{
			get
			{
				return _codigo_municipio;
			}
			set
			{
				if (_codigo_municipio != value)
				{
					_codigo_municipio = value;
					OnPropertyChanged("Codigo_municipio");
				}
			}
		}
		private Nullable<System.Guid> _codigo_municipio;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NIF_old
		{
			get
			{
				return _nIF_old;
			}
			set
			{
				if (_nIF_old != value)
				{
					_nIF_old = value;
					OnPropertyChanged("NIF_old");
				}
			}
		}
		private string _nIF_old;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NIF
		{
			get
			{
				return _nIF;
			}
			set
			{
				if (_nIF != value)
				{
					_nIF = value;
					OnPropertyChanged("NIF");
				}
			}
		}
		private string _nIF;

		[System.Runtime.Serialization.DataMemberAttribute()]
        public string Nombre_persona {
            get {
                return _nombre_persona;
            }
            set {
                if (_nombre_persona != value) {
                    _nombre_persona = value;
                    OnPropertyChanged("Nombre_persona");
                }
            }
        }
        private string _nombre_persona;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Tipo_modif {
			get {
				return _tipo_modif;
			}
			set {
				// Same compare-then-notify pattern as the other string properties, so assigning
				// identical text leaves the tracker state and PuedeCerrar untouched.
				if(_tipo_modif != value) {
					_tipo_modif = value;
					OnPropertyChanged("Tipo_modif");
				}
			}
		}
		private string _tipo_modif;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<System.DateTime> Fecha
		{
			get
			{
				return _fecha;
			}
			set
			{
				// DateTime equality compares ticks only and ignores Kind. Assigning the same
				// instant with a different Kind, for example Utc instead of Local with equal
				// ticks, is treated as no change and the stored Kind stays as it was.
				if (_fecha != value)
				{
					_fecha = value;
					OnPropertyChanged("Fecha");
				}
			}
		}
		private Nullable<System.DateTime> _fecha;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<System.DateTime> Fecha_resolucion
		{
			get
			{
				return _fecha_resolucion;
			}
			set
			{
				// Kept independently of Fecha. The code enforces no ordering between the two
				// dates.
				if (_fecha_resolucion != value)
				{
					_fecha_resolucion = value;
					OnPropertyChanged("Fecha_resolucion");
				}
			}
		}
		private Nullable<System.DateTime> _fecha_resolucion;
	
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<bool> Aceptada
		{
			get
			{
				return _aceptada;
			}
			set
			{
				// Three possible states: null, true and false. Going from false to null, or from
				// null to false, is a change and is reported.
				if (_aceptada != value)
				{
					_aceptada = value;
					OnPropertyChanged("Aceptada");
				}
			}
		}
		private Nullable<bool> _aceptada;
	
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<bool> Nueva_persona
		{
			get
			{
				return _nueva_persona;
			}
			set
			{
				// Nullable flag with the same three-state comparison as the other Nullable<bool>
				// properties.
				if (_nueva_persona != value)
				{
					_nueva_persona = value;
					OnPropertyChanged("Nueva_persona");
				}
			}
		}
		private Nullable<bool> _nueva_persona;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Nombre_persona_old
		{
			get
			{
				return _nombre_persona_old;
			}
			set
			{
				if (_nombre_persona_old != value)
				{
					_nombre_persona_old = value;
					OnPropertyChanged("Nombre_persona_old");
				}
			}
		}
		private string _nombre_persona_old;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Observaciones
		{
			get
			{
				return _observaciones;
			}
			set
			{
				if (_observaciones != value)
				{
					_observaciones = value;
					OnPropertyChanged("Observaciones");
				}
			}
		}
		private string _observaciones;
	
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> Sup_total_old
		{
			get
			{
				return _sup_total_old;
			}
			set
			{
				if (_sup_total_old != value)
				{
					_sup_total_old = value;
					OnPropertyChanged("Sup_total_old");
				}
			}
		}
		private Nullable<decimal> _sup_total_old;
	
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> Sup_total
		{
			get
			{
				return _sup_total;
			}
			set
			{
				// Stored as assigned and never computed from the other surface properties in this
				// class. Keeping it consistent with them is the caller's job.
				if (_sup_total != value)
				{
					_sup_total = value;
					OnPropertyChanged("Sup_total");
				}
			}
		}
		private Nullable<decimal> _sup_total;
	
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Desc_municipio
		{
			get
			{
				return _desc_municipio;
			}
			set
			{
				if (_desc_municipio != value)
				{
					_desc_municipio = value;
					OnPropertyChanged("Desc_municipio");
				}
			}
		}
		private string _desc_municipio;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Desc_campaña
		{
			get
			{
				return _desc_campaña;
			}
			set
			{
				if (_desc_campaña != value)
				{
					_desc_campaña = value;
					OnPropertyChanged("Desc_campaña");
				}
			}
		}
		private string _desc_campaña;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Desc_municipio_old
		{
			get
			{
				return _desc_municipio_old;
			}
			set
			{
				if (_desc_municipio_old != value)
				{
					_desc_municipio_old = value;
					OnPropertyChanged("Desc_municipio_old");
				}
			}
		}
		private string _desc_municipio_old;
	
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NombreCompleto
		{
			get
			{
				return _nombreCompleto;
			}
			set
			{
				if (_nombreCompleto != value)
				{
					_nombreCompleto = value;
					OnPropertyChanged("NombreCompleto");
				}
			}
		}
		private string _nombreCompleto;
	
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> Campaña
		{
			get
			{
				return _campaña;
			}
			set
			{
				// Nullable<int> compared with lifted equality, like Fk_finca.
				if (_campaña != value)
				{
					_campaña = value;
					OnPropertyChanged("Campaña");
				}
			}
		}
		private Nullable<int> _campaña;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Fk_entidad
		{
			get
			{
				return _fk_entidad;
			}
			set
			{
				// A string here, while Fk_finca is an int?. Comparisons follow the string rules
				// above.
				if (_fk_entidad != value)
				{
					_fk_entidad = value;
					OnPropertyChanged("Fk_entidad");
				}
			}
		}
		private string _fk_entidad;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<byte> Tipo_agricultura_old
		{
			get
			{
				return _tipo_agricultura_old;
			}
			set
			{
				// Nullable<byte>, holding 0 to 255 or null. Assigning a value outside that range
				// fails at the caller's conversion, before this setter runs.
				if (_tipo_agricultura_old != value)
				{
					_tipo_agricultura_old = value;
					OnPropertyChanged("Tipo_agricultura_old");
				}
			}
		}
		private Nullable<byte> _tipo_agricultura_old;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<byte> Tipo_agricultura
		{
			get
			{
				return _tipo_agricultura;
			}
			set
			{
				if (_tipo_agricultura != value)
				{
					_tipo_agricultura = value;
					OnPropertyChanged("Tipo_agricultura");
				}
			}
		}
		private Nullable<byte> _tipo_agricultura;
	
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<byte> Regimen_propiedad_old
		{
			get
			{
				return _regimen_propiedad_old;
			}
			set
			{
				if (_regimen_propiedad_old != value)
				{
					_regimen_propiedad_old = value;
					OnPropertyChanged("Regimen_propiedad_old");
				}
			}
		}
		private Nullable<byte> _regimen_propiedad_old;
	
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<byte> Regimen_propiedad
		{
			get
			{
				return _regimen_propiedad;
			}
			set
			{
				if (_regimen_propiedad != value)
				{
					_regimen_propiedad = value;
					OnPropertyChanged("Regimen_propiedad");
				}
			}
		}
		private Nullable<byte> _regimen_propiedad;
	
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<bool> Persona_juridica_old
		{
			get
			{
				return _persona_juridica_old;
			}
			set
			{
				if (_persona_juridica_old != value)
				{
					_persona_juridica_old = value;
					OnPropertyChanged("Persona_juridica_old");
				}
			}
		}
		private Nullable<bool> _persona_juridica_old;
	
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<bool> Persona_juridica
		{
			get
			{
				return _persona_juridica;
			}
			set
			{
				// Paired with Persona_juridica_old and updated independently of it. Setting one
				// never changes the other.
				if (_persona_juridica != value)
				{
					_persona_juridica = value;
					OnPropertyChanged("Persona_juridica");
				}
			}
		}
		private Nullable<bool> _persona_juridica;
	
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<bool> Declara_DUN_old
		{
			get
			{
				return _declara_DUN_old;
			}
			set
			{
				if (_declara_DUN_old != value)
				{
					_declara_DUN_old = value;
					OnPropertyChanged("Declara_DUN_old");
				}
			}
		}
		private Nullable<bool> _declara_DUN_old;
	
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<bool> Declara_DUN
		{
			get
			{
				return _declara_DUN;
			}
			set
			{
				if (_declara_DUN != value)
				{
					_declara_DUN = value;
					OnPropertyChanged("Declara_DUN");
				}
			}
		}
		private Nullable<bool> _declara_DUN;
	
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Id_recinto_old
		{
			get
			{
				return _id_recinto_old;
			}
			set
			{
				if (_id_recinto_old != value)
				{
					_id_recinto_old = value;
					OnPropertyChanged("Id_recinto_old");
				}
			}
		}
		private string _id_recinto_old;
	
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Id_recinto
		{
			get
			{
				return _id_recinto;
			}
			set
			{
				// Ordinal string comparison applies, so leading or trailing spaces make a value
				// count as new.
				if (_id_recinto != value)
				{
					_id_recinto = value;
					OnPropertyChanged("Id_recinto");
				}
			}
		}
		private string _id_recinto;
	
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Fk_variedad_old
		{
			get
			{
				return _fk_variedad_old;
			}
			set
			{
				if (_fk_variedad_old != value)
				{
					_fk_variedad_old = value;
					OnPropertyChanged("Fk_variedad_old");
				}
			}
		}
		private string _fk_variedad_old;
	
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Fk_variedad
		{
			get
			{
				return _fk_variedad;
			}
			set
			{
				if (_fk_variedad != value)
				{
					_fk_variedad = value;
					OnPropertyChanged("Fk_variedad");
				}
			}
		}
		private string _fk_variedad;
	
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Variedad_old
		{
			get
			{
				return _variedad_old;
			}
			set
			{
				if (_variedad_old != value)
				{
					_variedad_old = value;
					OnPropertyChanged("Variedad_old");
				}
			}
		}
		private string _variedad_old;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Variedad
		{
			get
			{
				return _variedad;
			}
			set
			{
				if (_variedad != value)
				{
					_variedad = value;
					OnPropertyChanged("Variedad");
				}
			}
		}
		private string _variedad;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Nueva_variedad
		{
			get
			{
				return _nueva_variedad;
			}
			set
			{
				if (_nueva_variedad != value)
				{
					_nueva_variedad = value;
					OnPropertyChanged("Nueva_variedad");
				}
			}
		}
		private string _nueva_variedad;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Representant_old
		{
			get
			{
				return _representant_old;
			}
			set
			{
				if (_representant_old != value)
				{
					_representant_old = value;
					OnPropertyChanged("Representant_old");
				}
			}
		}
		private string _representant_old;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Representant
		{
			get
			{
				return _representant;
			}
			set
			{
				if (_representant != value)
				{
					_representant = value;
					OnPropertyChanged("Representant");
				}
			}
		}
		private string _representant;
	
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<byte> Genere_old
		{
			get
			{
				return _genere_old;
			}
			set
			{
				// Nullable<byte> with the same lifted comparison as the other byte properties.
				if (_genere_old != value)
				{
					_genere_old = value;
					OnPropertyChanged("Genere_old");
				}
			}
		}
		private Nullable<byte> _genere_old;
	
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<byte> Genere
		{
			get
			{
				return _genere;
			}
			set
			{
				if (_genere != value)
				{
					_genere = value;
					OnPropertyChanged("Genere");
				}
			}
		}
		private Nullable<byte> _genere;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Nombre_representante_old
		{
			get
			{
				return _nombre_representante_old;
			}
			set
			{
				if (_nombre_representante_old != value)
				{
					_nombre_representante_old = value;
					OnPropertyChanged("Nombre_representante_old");
				}
			}
		}
		private string _nombre_representante_old;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Nombre_representante
		{
			get
			{
				return _nombre_representante;
			}
			set
			{
				if (_nombre_representante != value)
				{
					_nombre_representante = value;
					OnPropertyChanged("Nombre_representante");
				}
			}
		}
		private string _nombre_representante;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<bool> Nuevo_representante
		{
			get
			{
				return _nuevo_representante;
			}
			set
			{
				if (_nuevo_representante != value)
				{
					_nuevo_representante = value;
					OnPropertyChanged("Nuevo_representante");
				}
			}
		}
		private Nullable<bool> _nuevo_representante;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Apellido1_persona
		{
			get
			{
				return _apellido1_persona;
			}
			set
			{
				if (_apellido1_persona != value)
				{
					_apellido1_persona = value;
					OnPropertyChanged("Apellido1_persona");
				}
			}
		}
		private string _apellido1_persona;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Apellido2_persona
		{
			get
			{
				return _apellido2_persona;
			}
			set
			{
				if (_apellido2_persona != value)
				{
					_apellido2_persona = value;
					OnPropertyChanged("Apellido2_persona");
				}
			}
		}
		private string _apellido2_persona;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Apellido1_representante
		{
			get
			{
				return _apellido1_representante;
			}
			set
			{
				if (_apellido1_representante != value)
				{
					_apellido1_representante = value;
					OnPropertyChanged("Apellido1_representante");
				}
			}
		}
		private string _apellido1_representante;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Apellido2_representante
		{
			get
			{
				return _apellido2_representante;
			}
			set
			{
				if (_apellido2_representante != value)
				{
					_apellido2_representante = value;
					OnPropertyChanged("Apellido2_representante");
				}
			}
		}
		private string _apellido2_representante;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte? Documentacion
        {
            get
            {
                return _documentacion;
            }
            set
            {
                // byte? is the same type as Nullable<byte>, so this behaves exactly like the other
                // byte properties despite the different spelling.
                if (_documentacion != value)
                {
                    _documentacion = value;
                    OnPropertyChanged("Documentacion");
                }
            }
        }
        private byte? _documentacion;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Documentacion_otros
        {
            get
            {
                return _documentacion_otros;
            }
            set
            {
                if (_documentacion_otros != value)
                {
                    _documentacion_otros = value;
                    OnPropertyChanged("Documentacion_otros");
                }
            }
        }
        private string _documentacion_otros;

        [System.Runtime.Serialization.DataMemberAttribute()]
		public string Desc_campaña_DUN
		{
			get
			{
				return _desc_campaña_DUN;
			}
			set
			{
				if (_desc_campaña_DUN != value)
				{
					_desc_campaña_DUN = value;
					OnPropertyChanged("Desc_campaña_DUN");
				}
			}
		}
		private string _desc_campaña_DUN;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Nombre_entidad_old
		{
			get
			{
				return _nombre_entidad_old;
			}
			set
			{
				if (_nombre_entidad_old != value)
				{
					_nombre_entidad_old = value;
					OnPropertyChanged("Nombre_entidad_old");
				}
			}
		}
		private string _nombre_entidad_old;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Fk_entidad_old
		{
			get
			{
				return _fk_entidad_old;
			}
			set
			{
				if (_fk_entidad_old != value)
				{
					_fk_entidad_old = value;
					OnPropertyChanged("Fk_entidad_old");
				}
			}
		}
		private string _fk_entidad_old;
	
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Ref_catastral_urbana_old
		{
			get
			{
				return _ref_catastral_urbana_old;
			}
			set
			{
				if (_ref_catastral_urbana_old != value)
				{
					_ref_catastral_urbana_old = value;
					OnPropertyChanged("Ref_catastral_urbana_old");
				}
			}
		}
		private string _ref_catastral_urbana_old;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Ref_catastral_urbana
		{
			get
			{
				return _ref_catastral_urbana;
			}
			set
			{
				if (_ref_catastral_urbana != value)
				{
					_ref_catastral_urbana = value;
					OnPropertyChanged("Ref_catastral_urbana");
				}
			}
		}
		private string _ref_catastral_urbana;

		[System.Runtime.Serialization.DataMemberAttribute()]
        public string Usuario {
            get {
                return _usuario;
            }
            set
            {
                // Follows the same compare-then-notify pattern, so an assignment is recorded only
                // when the text actually differs.
                if (_usuario != value)
                {
                    _usuario = value;
                    OnPropertyChanged("Usuario");
                }
            }
        }
        private string _usuario;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NombreCompletoPersona
        {
            get
            {
                return _nombreCompletoPersona;
            }
            set
            {
                // Stored as assigned. Nothing in this class builds it from the name and surname
                // properties, so it can disagree with them.
                if (_nombreCompletoPersona != value)
                {
                    _nombreCompletoPersona = value;
                    OnPropertyChanged("NombreCompletoPersona");
                }
            }
        }
        private string _nombreCompletoPersona;
        #endregion

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Central path for every data setter, and the order of its steps matters. The tracker
        /// state is updated first, then subscribers are told, and only after that is PuedeCerrar
        /// cleared. Handlers therefore still see the previous PuedeCerrar value while the event
        /// runs.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
		{
			// Added and Deleted are left as they are, so an edit does not turn a pending insert or
			// delete into an update. Any other state, such as Unchanged, becomes Modified. The
			// ChangeTracker getter creates a tracker if none exists, so this line never reaches a
			// null tracker.
			if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
			{
				ChangeTracker.State = ObjectState.Modified;
			}
			if (_propertyChanged != null)
			{
				// The sender is this object, and the event argument carries the property name
				// passed by the setter.
				_propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			// Any reported change clears this flag, including one from IsChecked, which reports
			// even when the value is unchanged.
			PuedeCerrar = false;
		}

		/// <summary>
		/// Only raises PropertyChanged. Unlike OnPropertyChanged, it leaves the tracker state and
		/// PuedeCerrar untouched.
		/// </summary>
		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
			if (_propertyChanged != null) 
			{ 
				_propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); 
			}
		}

		/// <summary>
		/// Explicit interface implementation, so code must subscribe through an
		/// INotifyPropertyChanged reference. Handlers are stored in the private _propertyChanged
		/// delegate.
		/// </summary>
		event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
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
		/// Null while no handler is subscribed, which is why both raising methods check for null
		/// before invoking it.
		/// </summary>
		event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
		#endregion
		#region ChangeTracking
	
		/// <summary>
		/// Serialized by the data-contract serializer but skipped by XmlSerializer. After XML
		/// deserialization, the getter therefore creates a fresh tracker.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlIgnore()]
		public ObjectChangeTracker ChangeTracker
		{
			get 
			{
				// lazy initialize the change tracker if it is deserialized without being initialized
				if (_changeTracker == null)
				{
					// A tracker created here is wired to HandleObjectStateChanging straight away,
					// so a later change to Deleted still clears navigation properties.
					_changeTracker = new ObjectChangeTracker();
					_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
				return _changeTracker;
			}
			set
			{
				// Unhooks the previous tracker first, so state changes on a tracker no longer
				// attached cannot reach this object. Assigning null is allowed, and the next get
				// then creates a new tracker.
				if (_changeTracker != null)
				{
					_changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
				}
				_changeTracker = value;
				if (_changeTracker != null)
				{
					_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
			}
		}
		private ObjectChangeTracker _changeTracker;

    
		/// <summary>
		/// Reacts only to a change to Deleted. Any other new state passes through without action.
		/// </summary>
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				// Calls the virtual hook, which is empty in this class, so only a derived class
				// that overrides it does any work here.
				ClearNavigationProperties();
			}
		}

		/// <summary>
		/// True only between the OnDeserializing and OnDeserialized callbacks. It is protected so
		/// derived classes can tell a deserializer's assignment from a user edit.
		/// </summary>
		protected bool IsDeserializing
		{
			get;
			private set;
		}

		[System.Runtime.Serialization.OnDeserializing]
		public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
		{
			// Runs before the serializer assigns any member.
			IsDeserializing = true;
		}

		[System.Runtime.Serialization.OnDeserialized]
		public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
		{
			// Cleared first, and then tracking is enabled through the getter. If no tracker was
			// deserialized, the getter creates one and enables it, so a deserialized object always
			// ends with tracking on.
			IsDeserializing = false;
			ChangeTracker.ChangeTrackingEnabled = true;
		}

		/// <summary>
		/// Empty virtual hook, called when the tracker moves to Deleted. A derived class that has
		/// navigation properties overrides it to release them.
		/// </summary>
		protected virtual void ClearNavigationProperties()
		{
		}
		#endregion
	}
}
