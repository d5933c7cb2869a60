/*
 * Holds one header record as a serializable, self-tracking entity: every DataMember property
 * stores a value in its private field and, when the value really changes, calls OnPropertyChanged.
 * OnPropertyChanged ties three things together: it moves the lazily created ObjectChangeTracker to
 * Modified (unless the entity is Added or Deleted), raises INotifyPropertyChanged.PropertyChanged
 * with the property's name, and clears PuedeCerrar. Id is the key, so its setter rejects changes
 * while tracking is on unless the entity is Added. The deserialization callbacks bracket a load
 * with IsDeserializing and switch change tracking on only after all members have been assigned.
 * When the tracker announces a move to Deleted, the entity calls ClearNavigationProperties, which
 * derived classes can override.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace CalreNix
{
    /// <summary>
    /// [Serializable] and the data contract are separate opt-ins. With IsReference = true, the
    /// data-contract serializer writes each instance once and refers to it by id elsewhere in the
    /// graph, so shared references and cycles survive a round trip. Only DataMember members travel
    /// that way, so PuedeCerrar and IsDeserializing are not carried.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    public class V_HojasCargaCabecera: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the properties below. In this class each one is written only inside
        /// its own property setter, so every change goes through the equality check and
        /// OnPropertyChanged.
        /// </summary>
        private Guid _id;
        private string _serie;
        /// <summary>
        /// A long rather than an int, so the property setter compares full 64-bit values.
        /// </summary>
        private long _numero;
        /// <summary>
        /// A non-nullable int, unlike the int? and string foreign-key fields, so it starts at 0
        /// instead of null.
        /// </summary>
        private int _fk_centro;
        /// <summary>
        /// Nullable dates: the setters use lifted !=, so null to a date, a date to null and date to
        /// a different date all count as changes.
        /// </summary>
        private DateTime? _fecha_hora;
        private DateTime? _fecha_carga;
        private string _fk_transportista;
        private string _matricula1;
        private string _matricula2;
        private int? _fk_forma_envio;
        private string _fk_portes;
        private string _notas;
        private string _notas_internas;
        /// <summary>
        /// Nullable byte: holds null or 0 to 255; assigning a value outside that range fails at the
        /// caller's conversion, never here.
        /// </summary>
        private byte? _estado;
        private string _descCentro;
        private string _descFormaEnvio;
        private string _nombreCompleto;
        private string _descSerie;
        private string _descPortes;
        private string _descIncoterm;
        /// <summary>
        /// Totals and weights are nullable decimals, so "not set" (null) stays distinct from zero.
        /// </summary>
        private decimal? _cantidad_total;
        private decimal? _total_palets;
        private decimal? _peso_bruto;
        private decimal? _peso_neto;
        private decimal? _peso_total;
        /// <summary>
        /// Address and contact fields, all plain strings with no format checks in this class.
        /// </summary>
        private string _centro_via_publica;
        private string _centro_direccion;
        private string _centro_direccion_numero;
        private string _centro_puerta;
        private string _centro_municipio;
        private string _centro_codigo_postal;
        private string _centro_provincia;
        private string _centro_pais;
        private string _centro_telefono1;
        private string _centro_telefono2;
        private string _centro_movil;
        private string _centro_email1;
        private string _centro_email2;
        private string _centro_piso;
        /// <summary>
        /// Extra header fields listed in the region further down; they are ordinary tracked
        /// properties like the rest.
        /// </summary>
        private string _albaranes;
        private int? _prioridad;
        private string _pedidos;
        private string _codigos_clientes;
        private string _clientes;
        private string _codigo_autorizacion_ria;
        private bool? _impreso;
        private DateTime? _fecha_hora_carga_fin;
        private string _usuario_fin;
        private string _emcs_aduana;
        private string _emcs_precintos;
        private string _pais_emcs;
        private string _fk_destinatario;
        private string _nombre_destinatario;
        private string _dir_consig_desc;
        private string _dir_consig_via;
        private string _dir_consig_envio;
        private string _dir_consig_cp;
        private string _dir_consig_municipio;
        private string _dir_consig_comarca;
        private string _dir_consig_provincia;
        private string _dir_consig_pais;
        private string _dir_consig_cae;
        private string _dir_consig_warehouse;
        private string _dir_consig_rc;
        private string _usuario_creacion;
        private string _usuario_modificacion;
        private DateTime? _fecha_creacion;
        private DateTime? _fecha_modificacion;
        private byte? _estado_control_carga;
        /// <summary>
        /// Nullable int, kept apart from the decimal _total_palets; nothing in this class keeps the
        /// two in step.
        /// </summary>
        private int? _total_pales;
        /// <summary>
        /// Starts true for a new instance and is cleared by OnPropertyChanged on the first real
        /// change. In this class only the PuedeCerrar setter can make it true again.
        /// </summary>
        private bool _PuedeCerrar = true;

        /// <summary>
        /// A plain flag with no equality check, notification or tracking. Writing it does not mark
        /// the entity Modified or raise PropertyChanged. It carries no DataMember attribute, so the
        /// data-contract serializer does not transfer it.
        /// </summary>
        public bool PuedeCerrar
        {
            get
            {
                return _PuedeCerrar;
            }

            set
            {
                _PuedeCerrar = value;
            }
        }

        /// <summary>
        /// Key property. Because DataMember sits on the properties, a data-contract deserializer
        /// assigns values through these setters, so this guard and OnPropertyChanged also run while
        /// loading.
        /// </summary>
        [DataMember]
        public Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                // don't do change notification if no value change
                if (_id != value)
                {
                    // Throws only when both tests hold: tracking is on and the state is anything
                    // but Added. Example: with tracking on and state Modified, assigning a new
                    // Guid throws, and the field, the state and PuedeCerrar stay as they were.
                    if (ChangeTracker.ChangeTrackingEnabled == true
                        && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Reached when tracking is off or the entity is Added. An Added entity keeps
                    // Added after this change, because OnPropertyChanged leaves that state alone.
                    _id = value;
                    // The string passed must match the property name exactly; listeners such as
                    // data bindings match on it.
                    OnPropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// String setters use the != operator, which compares by ordinal value: "a" to "A" counts
        /// as a change, and null to "" also counts as a change.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                // don't do change notification if no value change
                if (_serie != value)
                {
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        
        /// <summary>
        /// Example: changing 7 to 8 stores 8, marks an unchanged tracked entity Modified, raises
        /// "Numero" and clears PuedeCerrar; assigning 8 again does nothing.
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
                // don't do change notification if no value change
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        
        /// <summary>
        /// Since the field defaults to 0, assigning 0 to a fresh instance is not a change and
        /// raises nothing.
        /// </summary>
        [DataMember]
        public int Fk_centro
        {
            get
            {
                return _fk_centro;
            }
            set
            {
                // don't do change notification if no value change
                if (_fk_centro != value)
                {
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        
        /// <summary>
        /// DateTime equality compares ticks only, so a value with the same ticks but a different
        /// Kind is treated as no change and raises nothing.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_hora
        {
            get
            {
                return _fecha_hora;
            }
            set
            {
                // don't do change notification if no value change
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        
        /// <summary>
        /// Same nullable-date comparison as Fecha_hora; a null-to-null assignment raises nothing.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_carga
        {
            get
            {
                return _fecha_carga;
            }
            set
            {
                // don't do change notification if no value change
                if (_fecha_carga != value)
                {
                    _fecha_carga = value;
                    OnPropertyChanged("Fecha_carga");
                }
            }
        }
        
        /// <summary>
        /// Stored as a string even though it is an fk field, so its changes follow ordinal string
        /// comparison.
        /// </summary>
        [DataMember]
        public string Fk_transportista
        {
            get
            {
                return _fk_transportista;
            }
            set
            {
                // don't do change notification if no value change
                if (_fk_transportista != value)
                {
                    _fk_transportista = value;
                    OnPropertyChanged("Fk_transportista");
                }
            }
        }
        
        [DataMember]
        public string Matricula1
        {
            get
            {
                return _matricula1;
            }
            set
            {
                // don't do change notification if no value change
                if (_matricula1 != value)
                {
                    _matricula1 = value;
                    OnPropertyChanged("Matricula1");
                }
            }
        }
        
        [DataMember]
        public string Matricula2
        {
            get
            {
                return _matricula2;
            }
            set
            {
                // don't do change notification if no value change
                if (_matricula2 != value)
                {
                    _matricula2 = value;
                    OnPropertyChanged("Matricula2");
                }
            }
        }
        
        /// <summary>
        /// Lifted int? comparison: null to 0 is a change, 0 to 0 is not.
        /// </summary>
        [DataMember]
        public int? Fk_forma_envio
        {
            get
            {
                return _fk_forma_envio;
            }
            set
            {
                // don't do change notification if no value change
                if (_fk_forma_envio != value)
                {
                    _fk_forma_envio = value;
                    OnPropertyChanged("Fk_forma_envio");
                }
            }
        }
        
        [DataMember]
        public string Fk_portes
        {
            get
            {
                return _fk_portes;
            }
            set
            {
                // don't do change notification if no value change
                if (_fk_portes != value)
                {
                    _fk_portes = value;
                    OnPropertyChanged("Fk_portes");
                }
            }
        }
        
        [DataMember]
        public string Notas
        {
            get
            {
                return _notas;
            }
            set
            {
                // don't do change notification if no value change
                if (_notas != value)
                {
                    _notas = value;
                    OnPropertyChanged("Notas");
                }
            }
        }
        
        [DataMember]
        public string Notas_internas
        {
            get
            {
                return _notas_internas;
            }
            set
            {
                // don't do change notification if no value change
                if (_notas_internas != value)
                {
                    _notas_internas = value;
                    OnPropertyChanged("Notas_internas");
                }
            }
        }
        
        /// <summary>
        /// byte? comparison: null to 0 notifies, 3 to 3 does not.
        /// </summary>
        [DataMember]
        public byte? Estado
        {
            get
            {
                return _estado;
            }
            set
            {
                // don't do change notification if no value change
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }

        /// <summary>
        /// Description fields such as this one are tracked like any other member; assigning them
        /// also marks the entity Modified and clears PuedeCerrar.
        /// </summary>
        [DataMember]
        public string DescCentro
        {
            get
            {
                return _descCentro;
            }
            set
            {
                // don't do change notification if no value change
                if (_descCentro != value)
                {
                    _descCentro = value;
                    OnPropertyChanged("DescCentro");
                }
            }
        }

        [DataMember]
        public string DescFormaEnvio
        {
            get
            {
                return _descFormaEnvio;
            }
            set
            {
                // don't do change notification if no value change
                if (_descFormaEnvio != value)
                {
                    _descFormaEnvio = value;
                    OnPropertyChanged("DescFormaEnvio");
                }
            }
        }

        [DataMember]
        public string NombreCompleto
        {
            get
            {
                return _nombreCompleto;
            }
            set
            {
                // don't do change notification if no value change
                if (_nombreCompleto != value)
                {
                    _nombreCompleto = value;
                    OnPropertyChanged("NombreCompleto");
                }
            }
        }

        [DataMember]
        public string DescSerie
        {
            get
            {
                return _descSerie;
            }
            set
            {
                // don't do change notification if no value change
                if (_descSerie != value)
                {
                    _descSerie = value;
                    OnPropertyChanged("DescSerie");
                }
            }
        }

        [DataMember]
        public string DescPortes
        {
            get
            {
                return _descPortes;
            }
            set
            {
                // don't do change notification if no value change
                if (_descPortes != value)
                {
                    _descPortes = value;
                    OnPropertyChanged("DescPortes");
                }
            }
        }

        [DataMember]
        public string DescIncoterm
        {
            get
            {
                return _descIncoterm;
            }
            set
            {
                // don't do change notification if no value change
                if (_descIncoterm != value)
                {
                    _descIncoterm = value;
                    OnPropertyChanged("DescIncoterm");
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores scale: replacing 5.0 with 5.00 compares equal, so the stored
        /// value keeps its old scale and no event is raised.
        /// </summary>
        [DataMember]
        public decimal? Cantidad_total
        {
            get
            {
                return _cantidad_total;
            }
            set
            {
                // don't do change notification if no value change
                if (_cantidad_total != value)
                {
                    _cantidad_total = value;
                    OnPropertyChanged("Cantidad_total");
                }
            }
        }

        /// <summary>
        /// Decimal counterpart of Total_pales; each is set independently.
        /// </summary>
        [DataMember]
        public decimal? Total_palets
        {
            get
            {
                return _total_palets;
            }
            set
            {
                // don't do change notification if no value change
                if (_total_palets != value)
                {
                    _total_palets = value;
                    OnPropertyChanged("Total_palets");
                }
            }
        }

        /// <summary>
        /// Same value-based decimal comparison as Cantidad_total; null to 0 counts as a change.
        /// </summary>
        [DataMember]
        public decimal? Peso_bruto
        {
            get
            {
                return _peso_bruto;
            }
            set
            {
                // don't do change notification if no value change
                if (_peso_bruto != value)
                {
                    _peso_bruto = value;
                    OnPropertyChanged("Peso_bruto");
                }
            }
        }

        [DataMember]
        public decimal? Peso_neto
        {
            get
            {
                return _peso_neto;
            }
            set
            {
                // don't do change notification if no value change
                if (_peso_neto != value)
                {
                    _peso_neto = value;
                    OnPropertyChanged("Peso_neto");
                }
            }
        }

        [DataMember]
        public decimal? Peso_total
        {
            get
            {
                return _peso_total;
            }
            set
            {
                // don't do change notification if no value change
                if (_peso_total != value)
                {
                    _peso_total = value;
                    OnPropertyChanged("Peso_total");
                }
            }
        }

        /// <summary>
        /// The Centro_ address and contact properties all share the same pattern: an ordinal string
        /// comparison, the assignment, then notification under their own name.
        /// </summary>
        [DataMember]
        public string Centro_via_publica
        {
            get
            {
                return _centro_via_publica;
            }
            set
            {
                // don't do change notification if no value change
                if (_centro_via_publica != value)
                {
                    _centro_via_publica = value;
                    OnPropertyChanged("Centro_via_publica");
                }
            }
        }

        [DataMember]
        public string Centro_direccion
        {
            get
            {
                return _centro_direccion;
            }
            set
            {
                // don't do change notification if no value change
                if (_centro_direccion != value)
                {
                    _centro_direccion = value;
                    OnPropertyChanged("Centro_direccion");
                }
            }
        }

        [DataMember]
        public string Centro_direccion_numero
        {
            get
            {
                return _centro_direccion_numero;
            }
            set
            {
                // don't do change notification if no value change
                if (_centro_direccion_numero != value)
                {
                    _centro_direccion_numero = value;
                    OnPropertyChanged("Centro_direccion_numero");
                }
            }
        }

        [DataMember]
        public string Centro_puerta
        {
            get
            {
                return _centro_puerta;
            }
            set
            {
                // don't do change notification if no value change
                if (_centro_puerta != value)
                {
                    _centro_puerta = value;
                    OnPropertyChanged("Centro_puerta");
                }
            }
        }

        [DataMember]
        public string Centro_municipio
        {
            get
            {
                return _centro_municipio;
            }
            set
            {
                // don't do change notification if no value change
                if (_centro_municipio != value)
                {
                    _centro_municipio = value;
                    OnPropertyChanged("Centro_municipio");
                }
            }
        }

        [DataMember]
        public string Centro_codigo_postal
        {
            get
            {
                return _centro_codigo_postal;
            }
            set
            {
                // don't do change notification if no value change
                if (_centro_codigo_postal != value)
                {
                    _centro_codigo_postal = value;
                    OnPropertyChanged("Centro_codigo_postal");
                }
            }
        }

        [DataMember]
        public string Centro_provincia
        {
            get
            {
                return _centro_provincia;
            }
            set
            {
                // don't do change notification if no value change
                if (_centro_provincia != value)
                {
                    _centro_provincia = value;
                    OnPropertyChanged("Centro_provincia");
                }
            }
        }

        [DataMember]
        public string Centro_pais
        {
            get
            {
                return _centro_pais;
            }
            set
            {
                // don't do change notification if no value change
                if (_centro_pais != value)
                {
                    _centro_pais = value;
                    OnPropertyChanged("Centro_pais");
                }
            }
        }

        /// <summary>
        /// Phone numbers are plain strings; no format is enforced here.
        /// </summary>
        [DataMember]
        public string Centro_telefono1
        {
            get
            {
                return _centro_telefono1;
            }
            set
            {
                // don't do change notification if no value change
                if (_centro_telefono1 != value)
                {
                    _centro_telefono1 = value;
                    OnPropertyChanged("Centro_telefono1");
                }
            }
        }

        [DataMember]
        public string Centro_telefono2
        {
            get
            {
                return _centro_telefono2;
            }
            set
            {
                // don't do change notification if no value change
                if (_centro_telefono2 != value)
                {
                    _centro_telefono2 = value;
                    OnPropertyChanged("Centro_telefono2");
                }
            }
        }

        [DataMember]
        public string Centro_movil
        {
            get
            {
                return _centro_movil;
            }
            set
            {
                // don't do change notification if no value change
                if (_centro_movil != value)
                {
                    _centro_movil = value;
                    OnPropertyChanged("Centro_movil");
                }
            }
        }

        /// <summary>
        /// Email values are stored as given, with no validation in this class.
        /// </summary>
        [DataMember]
        public string Centro_email1
        {
            get
            {
                return _centro_email1;
            }
            set
            {
                // don't do change notification if no value change
                if (_centro_email1 != value)
                {
                    _centro_email1 = value;
                    OnPropertyChanged("Centro_email1");
                }
            }
        }

        [DataMember]
        public string Centro_email2
        {
            get
            {
                return _centro_email2;
            }
            set
            {
                // don't do change notification if no value change
                if (_centro_email2 != value)
                {
                    _centro_email2 = value;
                    OnPropertyChanged("Centro_email2");
                }
            }
        }

        [DataMember]
        public string Centro_piso
        {
            get
            {
                return _centro_piso;
            }
            set
            {
                // don't do change notification if no value change
                if (_centro_piso != value)
                {
                    _centro_piso = value;
                    OnPropertyChanged("Centro_piso");
                }
            }
        }
        #region aparte de la entidad V_HojasCarga añadimos lo necesario para una cabecera

        /// <summary>
        /// Plain string property; any structure inside the text is not parsed here.
        /// </summary>
        [DataMember]
        public string Albaranes
        {
            get
            {
                return _albaranes;
            }
            set
            {
                // don't do change notification if no value change
                if (_albaranes != value)
                {
                    _albaranes = value;
                    OnPropertyChanged("Albaranes");
                }
            }
        }

        /// <summary>
        /// Nullable int: clearing it to null after a value raises "Prioridad" like any other
        /// change.
        /// </summary>
        [DataMember]
        public int? Prioridad
        {
            get
            {
                return _prioridad;
            }
            set
            {
                // don't do change notification if no value change
                if (_prioridad != value)
                {
                    _prioridad = value;
                    OnPropertyChanged("Prioridad");
                }
            }
        }



        /// <summary>
        /// Same string pattern as Albaranes.
        /// </summary>
        [DataMember]
        public string Pedidos
        {
            get
            {
                return _pedidos;
            }
            set
            {
                // don't do change notification if no value change
                if (_pedidos != value)
                {
                    _pedidos = value;
                    OnPropertyChanged("Pedidos");
                }
            }
        }

        /// <summary>
        /// Client codes and client names live in separate properties; this class does not check
        /// that they agree.
        /// </summary>
        [DataMember]
        public string Codigos_clientes
        {
            get
            {
                return _codigos_clientes;
            }
            set
            {
                // don't do change notification if no value change
                if (_codigos_clientes != value)
                {
                    _codigos_clientes = value;
                    OnPropertyChanged("Codigos_clientes");
                }
            }
        }

        [DataMember]
        public string Clientes
        {
            get
            {
                return _clientes;
            }
            set
            {
                // don't do change notification if no value change
                if (_clientes != value)
                {
                    _clientes = value;
                    OnPropertyChanged("Clientes");
                }
            }
        }

        #endregion

        /// <summary>
        /// A tracked string like the others; changing it marks the entity Modified unless it is
        /// Added or Deleted.
        /// </summary>
        [DataMember]
        public string Codigo_autorizacion_ria
        {
            get
            {
                return _codigo_autorizacion_ria;
            }
            set
            {
                // don't do change notification if no value change
                if (_codigo_autorizacion_ria != value)
                {
                    _codigo_autorizacion_ria = value;
                    OnPropertyChanged("Codigo_autorizacion_ria");
                }
            }
        }

        /// <summary>
        /// The property name starts with a lower-case letter, and the notification string uses the
        /// same spelling, so listeners must use "impreso". Nullable bool: null, true and false are
        /// three distinct values for the equality check.
        /// </summary>
        [DataMember]
        public bool? impreso
        {
            get
            {
                return _impreso;
            }
            set
            {
                // don't do change notification if no value change
                if (_impreso != value)
                {
                    _impreso = value;
                    OnPropertyChanged("impreso");
                }
            }
        }

        /// <summary>
        /// Nullable date with the same tick-only comparison as the other DateTime? setters.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_hora_carga_fin
        {
            get
            {
                return _fecha_hora_carga_fin;
            }
            set
            {
                // don't do change notification if no value change
                if (_fecha_hora_carga_fin != value)
                {
                    _fecha_hora_carga_fin = value;
                    OnPropertyChanged("Fecha_hora_carga_fin");
                }
            }
        }

        /// <summary>
        /// Plain string; nothing in this class links it to Fecha_hora_carga_fin.
        /// </summary>
        [DataMember]
        public string Usuario_fin
        {
            get
            {
                return _usuario_fin;
            }
            set
            {
                // don't do change notification if no value change
                if (_usuario_fin != value)
                {
                    _usuario_fin = value;
                    OnPropertyChanged("Usuario_fin");
                }
            }
        }

        /// <summary>
        /// Emcs_ properties are plain tracked strings with no validation here.
        /// </summary>
        [DataMember]
        public string Emcs_aduana
        {
            get
            {
                return _emcs_aduana;
            }
            set
            {
                // don't do change notification if no value change
                if (_emcs_aduana != value)
                {
                    _emcs_aduana = value;
                    OnPropertyChanged("Emcs_aduana");
                }
            }
        }

        [DataMember]
        public string Emcs_precintos
        {
            get
            {
                return _emcs_precintos;
            }
            set
            {
                // don't do change notification if no value change
                if (_emcs_precintos != value)
                {
                    _emcs_precintos = value;
                    OnPropertyChanged("Emcs_precintos");
                }
            }
        }

        [DataMember]
        public string Pais_emcs
        {
            get
            {
                return _pais_emcs;
            }
            set
            {
                // don't do change notification if no value change
                if (_pais_emcs != value)
                {
                    _pais_emcs = value;
                    OnPropertyChanged("Pais_emcs");
                }
            }
        }

        /// <summary>
        /// Stored as a string; nothing here checks it against Nombre_destinatario.
        /// </summary>
        [DataMember]
        public string Fk_destinatario
        {
            get
            {
                return _fk_destinatario;
            }
            set
            {
                // don't do change notification if no value change
                if (_fk_destinatario != value)
                {
                    _fk_destinatario = value;
                    OnPropertyChanged("Fk_destinatario");
                }
            }
        }

        [DataMember]
        public string Nombre_destinatario
        {
            get
            {
                return _nombre_destinatario;
            }
            set
            {
                // don't do change notification if no value change
                if (_nombre_destinatario != value)
                {
                    _nombre_destinatario = value;
                    OnPropertyChanged("Nombre_destinatario");
                }
            }
        }

        /// <summary>
        /// The Dir_consig_ address group follows the same tracked string pattern as the Centro_
        /// group.
        /// </summary>
        [DataMember]
        public string Dir_consig_desc
        {
            get
            {
                return _dir_consig_desc;
            }
            set
            {
                // don't do change notification if no value change
                if (_dir_consig_desc != value)
                {
                    _dir_consig_desc = value;
                    OnPropertyChanged("Dir_consig_desc");
                }
            }
        }

        [DataMember]
        public string Dir_consig_via
        {
            get
            {
                return _dir_consig_via;
            }
            set
            {
                // don't do change notification if no value change
                if (_dir_consig_via != value)
                {
                    _dir_consig_via = value;
                    OnPropertyChanged("Dir_consig_via");
                }
            }
        }

        [DataMember]
        public string Dir_consig_envio
        {
            get
            {
                return _dir_consig_envio;
            }
            set
            {
                // don't do change notification if no value change
                if (_dir_consig_envio != value)
                {
                    _dir_consig_envio = value;
                    OnPropertyChanged("Dir_consig_envio");
                }
            }
        }

        [DataMember]
        public string Dir_consig_cp
        {
            get
            {
                return _dir_consig_cp;
            }
            set
            {
                // don't do change notification if no value change
                if (_dir_consig_cp != value)
                {
                    _dir_consig_cp = value;
                    OnPropertyChanged("Dir_consig_cp");
                }
            }
        }

        [DataMember]
        public string Dir_consig_municipio
        {
            get
            {
                return _dir_consig_municipio;
            }
            set
            {
                // don't do change notification if no value change
                if (_dir_consig_municipio != value)
                {
                    _dir_consig_municipio = value;
                    OnPropertyChanged("Dir_consig_municipio");
                }
            }
        }

        [DataMember]
        public string Dir_consig_comarca
        {
            get
            {
                return _dir_consig_comarca;
            }
            set
            {
                // don't do change notification if no value change
                if (_dir_consig_comarca != value)
                {
                    _dir_consig_comarca = value;
                    OnPropertyChanged("Dir_consig_comarca");
                }
            }
        }

        [DataMember]
        public string Dir_consig_provincia
        {
            get
            {
                return _dir_consig_provincia;
            }
            set
            {
                // don't do change notification if no value change
                if (_dir_consig_provincia != value)
                {
                    _dir_consig_provincia = value;
                    OnPropertyChanged("Dir_consig_provincia");
                }
            }
        }

        [DataMember]
        public string Dir_consig_pais
        {
            get
            {
                return _dir_consig_pais;
            }
            set
            {
                // don't do change notification if no value change
                if (_dir_consig_pais != value)
                {
                    _dir_consig_pais = value;
                    OnPropertyChanged("Dir_consig_pais");
                }
            }
        }

        /// <summary>
        /// Each Dir_consig_ property raises its own name, so a single change notifies exactly one
        /// property.
        /// </summary>
        [DataMember]
        public string Dir_consig_cae
        {
            get
            {
                return _dir_consig_cae;
            }
            set
            {
                // don't do change notification if no value change
                if (_dir_consig_cae != value)
                {
                    _dir_consig_cae = value;
                    OnPropertyChanged("Dir_consig_cae");
                }
            }
        }

        [DataMember]
        public string Dir_consig_warehouse
        {
            get
            {
                return _dir_consig_warehouse;
            }
            set
            {
                // don't do change notification if no value change
                if (_dir_consig_warehouse != value)
                {
                    _dir_consig_warehouse = value;
                    OnPropertyChanged("Dir_consig_warehouse");
                }
            }
        }

        [DataMember]
        public string Dir_consig_rc
        {
            get
            {
                return _dir_consig_rc;
            }
            set
            {
                // don't do change notification if no value change
                if (_dir_consig_rc != value)
                {
                    _dir_consig_rc = value;
                    OnPropertyChanged("Dir_consig_rc");
                }
            }
        }

        /// <summary>
        /// Audit fields are not filled in automatically by this class. Assigning them is itself a
        /// tracked change, so it marks the entity Modified and clears PuedeCerrar.
        /// </summary>
        [DataMember]
        public string Usuario_creacion
        {
            get
            {
                return _usuario_creacion;
            }
            set
            {
                // don't do change notification if no value change
                if (_usuario_creacion != value)
                {
                    _usuario_creacion = value;
                    OnPropertyChanged("Usuario_creacion");
                }
            }
        }

        [DataMember]
        public string Usuario_modificacion
        {
            get
            {
                return _usuario_modificacion;
            }
            set
            {
                // don't do change notification if no value change
                if (_usuario_modificacion != value)
                {
                    _usuario_modificacion = value;
                    OnPropertyChanged("Usuario_modificacion");
                }
            }
        }

        /// <summary>
        /// Nullable date; setting it to the same ticks raises nothing.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_creacion
        {
            get
            {
                return _fecha_creacion;
            }
            set
            {
                // don't do change notification if no value change
                if (_fecha_creacion != value)
                {
                    _fecha_creacion = value;
                    OnPropertyChanged("Fecha_creacion");
                }
            }
        }

        [DataMember]
        public DateTime? Fecha_modificacion
        {
            get
            {
                return _fecha_modificacion;
            }
            set
            {
                // don't do change notification if no value change
                if (_fecha_modificacion != value)
                {
                    _fecha_modificacion = value;
                    OnPropertyChanged("Fecha_modificacion");
                }
            }
        }

        /// <summary>
        /// A byte? separate from Estado, compared and notified on its own.
        /// </summary>
        [DataMember]
        public byte? Estado_control_carga
        {
            get
            {
                return _estado_control_carga;
            }
            set
            {
                // don't do change notification if no value change
                if (_estado_control_carga != value)
                {
                    _estado_control_carga = value;
                    OnPropertyChanged("Estado_control_carga");
                }
            }
        }

        /// <summary>
        /// Integer counterpart of the decimal Total_palets.
        /// </summary>
        [DataMember]
        public int? Total_pales
        {
            get
            {
                return _total_pales;
            }
            set
            {
                // don't do change notification if no value change
                if (_total_pales != value)
                {
                    _total_pales = value;
                    OnPropertyChanged("Total_pales");
                }
            }
        }

        /// <summary>
        /// Called from every setter after the field is assigned, so listeners that read the
        /// property back see the new value. Example: an entity in any state other than Added or
        /// Deleted becomes Modified, handlers receive the name, and PuedeCerrar goes false.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are left as they are, so a new entity keeps Added and a removed
            // one keeps Deleted whatever is edited. Reading ChangeTracker here creates a tracker
            // if none exists. The state is set whether or not ChangeTrackingEnabled is on.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // Only the private event is raised; with no subscribers the call is skipped.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            // Cleared on every real change, including changes made while deserializing, because
            // the setters run then too.
            this.PuedeCerrar = false;
        }

        /// <summary>
        /// Raises the event only: unlike OnPropertyChanged, it changes neither the tracker state
        /// nor PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation, so subscribers must go through an INotifyPropertyChanged
        /// reference. Add and remove forward to the private event that the raise methods use.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// The backing event that both OnPropertyChanged and OnNavigationPropertyChanged invoke.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Tracks an entity's state and its modified properties.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // Created lazily on first read, so ChangeTracker never returns null to a caller, even
            // after null was assigned.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    // Subscribes so that a later move to Deleted reaches
                    // HandleObjectStateChanging.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Swaps trackers without leaving the old one wired to this entity; null is accepted
            // and replaced by a fresh tracker on the next read.
            set
            {
                if (_changeTracker != null)
                {
                    // Unhooks the old tracker first, so its later state changes no longer call
                    // into this entity.
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    // Hooks the new tracker so that Deleted transitions still reach this entity.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        /// <summary>
        /// Backing field for ChangeTracker. It carries no DataMember attribute itself; the tracker
        /// is serialized through the property.
        /// </summary>
        ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Reacts only to a move to Deleted; every other transition is ignored here.
        /// </summary>
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // Runs while the state is changing, so overrides see the entity just as it is
                // being deleted.
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True if this object is sitting inside an object graph being reconstructed from serialized data.
        /// </summary>
        protected bool IsDeserializing
        {
            // True between OnDeserializingMethod and OnDeserializedMethod; derived classes can
            // read it to tell loading from user edits.
            get;
            private set;
        }

        /// <summary>
        /// Called by the serializer before any member is assigned, which opens the IsDeserializing
        /// window.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Called after all members are assigned. It closes the window and turns tracking on, so
        /// from then on the Id guard applies unless the entity is Added.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Goes through the ChangeTracker getter, so a tracker is created if deserialization
            // did not supply one.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Empty in this class, so a move to Deleted clears nothing here unless a derived class
        /// overrides it.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

    }

}
