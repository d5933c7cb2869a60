/*
 * Holds one address row for a person as a flat set of data-contract properties that a client can
 * edit, bind to and send across service boundaries. Every property setter ignores an assignment of
 * an equal value. A real change stores the value and goes through OnPropertyChanged, which raises
 * PropertyChanged, moves the attached ObjectChangeTracker to Modified unless it is Added or
 * Deleted, and clears PuedeCerrar. The Codigo key refuses changes while tracking is on and the
 * object is not Added. The tracker is created on first use, its state-changing event clears
 * navigation properties on deletion, and the deserialization hooks switch tracking on once the
 * object is restored.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference=true makes DataContractSerializer keep object identity: an instance reached
    /// twice in one graph is written once and referenced by id after that, so it deserializes back
    /// to a single shared instance instead of two copies.
    /// </summary>
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class V_PersonasDirecciones : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the data-contract properties below. None has an initializer, so
        /// strings and nullable types start as null and plain bools start as false. In this class
        /// each field is written only inside its own property's setter, so every change to one of
        /// them passes through OnPropertyChanged.
        /// </summary>
        private System.Guid _codigo;
        private string _codigo_persona;
        private string _descripcion;
        private string _via_publica;
        private string _desc_via_publica;
        private string _direccion;
        private string _numero;
        private string _piso;
        private string _puerta;
        private string _municipio;
        private string _codigo_postal;
        /// <summary>
        /// These three flags are plain bool, so an address that never had them set reads false. The
        /// nullable flags further down are different: for them, null and false are distinct values.
        /// </summary>
        private bool _fiscal_habitual;
        private bool _envio_habitual;
        private bool _predeterminada;
        private string _fk_comarca;
        private string _fk_provincia;
        private Nullable<short> _fk_pais;
        private Nullable<System.Guid> _fk_municipio;
        private string _cae;
        private string _telefono;
        private string _email;
        private string _notas;
        private string _direccion2;
        private string _descripcion2;
        private string _pais;
        private string _comarca;
        private string _provincia;
        private string _warehouse;
        private string _id_auxiliar;
        private Nullable<int> _id_numero;
        private string _rc;
        private string _vat;
        private string _nombre;
        private string _email1;
        private string _telefono_particular;
        private string _telefono_trabajo;
        private string _identificacion;
        private string _estado_descripcion;
        private Nullable<byte> _tipo_direccion;
        private string _nombreCompleto;
        private Nullable<bool> _dir_postal_facturas;
        private string _codigo_chep;
        private string _codigos_ean;
        private string _dOs;
        private Nullable<bool> _no_confidencial;
        private string _fk_representante1;
        private Nullable<bool> _cliente;
        private Nullable<bool> _proveedor;
        private Nullable<bool> _transportista;
        private Nullable<bool> _representante;
        private Nullable<bool> _cliente_seccion_credito;
        private Nullable<bool> _socio;
        private Nullable<bool> _tercero;
        /// <summary>
        /// _inactiva is a plain bool, unlike the nullable role flags just above it, so it always
        /// has a definite value, false by default.
        /// </summary>
        private bool _inactiva;
        private Nullable<byte> _estado;
        private Nullable<System.DateTime> _fecha_estado;
        private string _usuario_estado;
        private string _identificacion_empresa1;
        private string _identificacion_empresa2;
        private string _fk_representante2;
        private string _fk_representante3;
        private string _fk_representante4;
        private string _fk_representante5;
        private string _bloque;
        private string _escalera;
        private string _horario_entrega;

        /// <summary>
        /// Starts true. OnPropertyChanged is the only code here that sets it to false, and nothing
        /// in this class sets it back to true. It carries no DataMember attribute, so it is not
        /// part of the data contract.
        /// </summary>
        private bool _PuedeCerrar = true;
    
        /// <summary>
        /// Both accessors go straight to the field. Setting PuedeCerrar neither raises
        /// PropertyChanged nor alters the tracker state, so writing true back leaves an earlier
        /// Modified state in place.
        /// </summary>
        public bool PuedeCerrar {
    
    
            get {
                return _PuedeCerrar;
            }
            set {
                _PuedeCerrar = value;
    
            }
        }
    
        /// <summary>
        /// Codigo is the one property whose setter checks the tracker before accepting a new value,
        /// because it forms the object's key.
        /// </summary>
        [DataMemberAttribute()]
        public System.Guid Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                // The equality test comes first, so assigning the key its current value is a no-op
                // and never throws, even on a tracked object that is not in the Added state.
                if (_codigo != value)
                {
                    // Trace: with tracking enabled and the state Modified, assigning a different
                    // Guid throws, and the field, the event and PuedeCerrar are left untouched.
                    // With tracking disabled, or with the state Added, the new key is accepted.
                    // Reading ChangeTracker here creates a tracker if the object has none yet.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The field is written only after the guard passes, so a rejected assignment
                    // keeps the old key.
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Codigo_persona
        {
            get
            {
                return _codigo_persona;
            }
            set
            {
                // For strings, != compares contents ordinally. A different string instance with
                // the same text therefore raises nothing, but null and the empty string count as
                // different, so changing null to "" marks the object Modified and clears
                // PuedeCerrar.
                if (_codigo_persona != value)
                {
                    _codigo_persona = value;
                    OnPropertyChanged("Codigo_persona");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    // The name passed to OnPropertyChanged must match the property name exactly,
                    // because it is what PropertyChanged listeners and bindings receive. Renaming
                    // a property without also changing this string silently breaks them.
                    OnPropertyChanged("Descripcion");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Via_publica
        {
            get
            {
                return _via_publica;
            }
            set
            {
                if (_via_publica != value)
                {
                    _via_publica = value;
                    OnPropertyChanged("Via_publica");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Desc_via_publica
        {
            get
            {
                return _desc_via_publica;
            }
            set
            {
                if (_desc_via_publica != value)
                {
                    _desc_via_publica = value;
                    OnPropertyChanged("Desc_via_publica");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Direccion
        {
            get
            {
                return _direccion;
            }
            set
            {
                if (_direccion != value)
                {
                    _direccion = value;
                    OnPropertyChanged("Direccion");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Piso
        {
            get
            {
                return _piso;
            }
            set
            {
                if (_piso != value)
                {
                    _piso = value;
                    OnPropertyChanged("Piso");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Puerta
        {
            get
            {
                return _puerta;
            }
            set
            {
                if (_puerta != value)
                {
                    _puerta = value;
                    OnPropertyChanged("Puerta");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Municipio
        {
            get
            {
                return _municipio;
            }
            set
            {
                if (_municipio != value)
                {
                    _municipio = value;
                    OnPropertyChanged("Municipio");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Codigo_postal
        {
            get
            {
                return _codigo_postal;
            }
            set
            {
                if (_codigo_postal != value)
                {
                    _codigo_postal = value;
                    OnPropertyChanged("Codigo_postal");
                }
            }
        }
    
        [DataMemberAttribute()]
        public bool Fiscal_habitual
        {
            get
            {
                return _fiscal_habitual;
            }
            set
            {
                // For a plain bool, only a real flip from false to true or back raises the event.
                // Setting false on a fresh object, whose field is already false, does nothing.
                if (_fiscal_habitual != value)
                {
                    _fiscal_habitual = value;
                    OnPropertyChanged("Fiscal_habitual");
                }
            }
        }
    
        [DataMemberAttribute()]
        public bool Envio_habitual
        {
            get
            {
                return _envio_habitual;
            }
            set
            {
                if (_envio_habitual != value)
                {
                    _envio_habitual = value;
                    OnPropertyChanged("Envio_habitual");
                }
            }
        }
    
        [DataMemberAttribute()]
        public bool Predeterminada
        {
            get
            {
                return _predeterminada;
            }
            set
            {
                if (_predeterminada != value)
                {
                    _predeterminada = value;
                    OnPropertyChanged("Predeterminada");
                }
            }
        }
    
        /// <summary>
        /// The fk_ properties hold raw identifiers next to the display strings Comarca, Provincia,
        /// Pais and Municipio. Each has its own setter, and nothing here keeps a code and its text
        /// in step.
        /// </summary>
        [DataMemberAttribute()]
        public string fk_comarca
        {
            get
            {
                return _fk_comarca;
            }
            set
            {
                if (_fk_comarca != value)
                {
                    _fk_comarca = value;
                    OnPropertyChanged("fk_comarca");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string fk_provincia
        {
            get
            {
                return _fk_provincia;
            }
            set
            {
                if (_fk_provincia != value)
                {
                    _fk_provincia = value;
                    OnPropertyChanged("fk_provincia");
                }
            }
        }
    
        /// <summary>
        /// For Nullable&lt;short&gt;, the lifted != returns true when exactly one side is null. So
        /// null→5 and 5→null each raise the event, while null→null and 5→5 do nothing.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<short> fk_pais
        {
            get
            {
                return _fk_pais;
            }
            set
            {
                if (_fk_pais != value)
                {
                    _fk_pais = value;
                    OnPropertyChanged("fk_pais");
                }
            }
        }
    
        /// <summary>
        /// fk_municipio compares Nullable&lt;Guid&gt; the same way: null against a value counts as
        /// a change, and two equal Guids do not.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<System.Guid> fk_municipio
        {
            get
            {
                return _fk_municipio;
            }
            set
            {
                if (_fk_municipio != value)
                {
                    _fk_municipio = value;
                    OnPropertyChanged("fk_municipio");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Cae
        {
            get
            {
                return _cae;
            }
            set
            {
                if (_cae != value)
                {
                    _cae = value;
                    OnPropertyChanged("Cae");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Telefono
        {
            get
            {
                return _telefono;
            }
            set
            {
                if (_telefono != value)
                {
                    _telefono = value;
                    OnPropertyChanged("Telefono");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string email
        {
            get
            {
                return _email;
            }
            set
            {
                if (_email != value)
                {
                    _email = value;
                    // The property name here is lower-case "email", while its neighbour below is
                    // "Email1". Listeners keyed on the name string must use this exact casing.
                    OnPropertyChanged("email");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Notas
        {
            get
            {
                return _notas;
            }
            set
            {
                if (_notas != value)
                {
                    _notas = value;
                    OnPropertyChanged("Notas");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Direccion2
        {
            get
            {
                return _direccion2;
            }
            set
            {
                if (_direccion2 != value)
                {
                    _direccion2 = value;
                    OnPropertyChanged("Direccion2");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Descripcion2
        {
            get
            {
                return _descripcion2;
            }
            set
            {
                if (_descripcion2 != value)
                {
                    _descripcion2 = value;
                    OnPropertyChanged("Descripcion2");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Pais
        {
            get
            {
                return _pais;
            }
            set
            {
                if (_pais != value)
                {
                    _pais = value;
                    OnPropertyChanged("Pais");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Comarca
        {
            get
            {
                return _comarca;
            }
            set
            {
                if (_comarca != value)
                {
                    _comarca = value;
                    OnPropertyChanged("Comarca");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Provincia
        {
            get
            {
                return _provincia;
            }
            set
            {
                if (_provincia != value)
                {
                    _provincia = value;
                    OnPropertyChanged("Provincia");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Warehouse
        {
            get
            {
                return _warehouse;
            }
            set
            {
                if (_warehouse != value)
                {
                    _warehouse = value;
                    OnPropertyChanged("Warehouse");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Id_auxiliar
        {
            get
            {
                return _id_auxiliar;
            }
            set
            {
                if (_id_auxiliar != value)
                {
                    _id_auxiliar = value;
                    OnPropertyChanged("Id_auxiliar");
                }
            }
        }
    
        /// <summary>
        /// Id_numero is a nullable int. Any value, including zero or a negative number, is stored
        /// as given, since the setter checks only for inequality.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> Id_numero
        {
            get
            {
                return _id_numero;
            }
            set
            {
                if (_id_numero != value)
                {
                    _id_numero = value;
                    OnPropertyChanged("Id_numero");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Rc
        {
            get
            {
                return _rc;
            }
            set
            {
                if (_rc != value)
                {
                    _rc = value;
                    OnPropertyChanged("Rc");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Vat
        {
            get
            {
                return _vat;
            }
            set
            {
                if (_vat != value)
                {
                    _vat = value;
                    OnPropertyChanged("Vat");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Nombre
        {
            get
            {
                return _nombre;
            }
            set
            {
                if (_nombre != value)
                {
                    _nombre = value;
                    OnPropertyChanged("Nombre");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Email1
        {
            get
            {
                return _email1;
            }
            set
            {
                if (_email1 != value)
                {
                    _email1 = value;
                    OnPropertyChanged("Email1");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Telefono_particular
        {
            get
            {
                return _telefono_particular;
            }
            set
            {
                if (_telefono_particular != value)
                {
                    _telefono_particular = value;
                    OnPropertyChanged("Telefono_particular");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Telefono_trabajo
        {
            get
            {
                return _telefono_trabajo;
            }
            set
            {
                if (_telefono_trabajo != value)
                {
                    _telefono_trabajo = value;
                    OnPropertyChanged("Telefono_trabajo");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Identificacion
        {
            get
            {
                return _identificacion;
            }
            set
            {
                if (_identificacion != value)
                {
                    _identificacion = value;
                    OnPropertyChanged("Identificacion");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Estado_descripcion
        {
            get
            {
                return _estado_descripcion;
            }
            set
            {
                if (_estado_descripcion != value)
                {
                    _estado_descripcion = value;
                    OnPropertyChanged("Estado_descripcion");
                }
            }
        }
    
        /// <summary>
        /// Tipo_direccion holds a byte or null. The setter applies no range or meaning check, so
        /// any value from 0 to 255 is accepted and raises the change.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<byte> Tipo_direccion
        {
            get
            {
                return _tipo_direccion;
            }
            set
            {
                if (_tipo_direccion != value)
                {
                    _tipo_direccion = value;
                    OnPropertyChanged("Tipo_direccion");
                }
            }
        }
    
        [DataMemberAttribute()]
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
    
        /// <summary>
        /// Dir_postal_facturas is tri-state. A change from null to false is a real change: it
        /// raises the event and marks the object Modified even though neither value is true.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<bool> Dir_postal_facturas
        {
            get
            {
                return _dir_postal_facturas;
            }
            set
            {
                if (_dir_postal_facturas != value)
                {
                    _dir_postal_facturas = value;
                    OnPropertyChanged("Dir_postal_facturas");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Codigo_chep
        {
            get
            {
                return _codigo_chep;
            }
            set
            {
                if (_codigo_chep != value)
                {
                    _codigo_chep = value;
                    OnPropertyChanged("Codigo_chep");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Codigos_ean
        {
            get
            {
                return _codigos_ean;
            }
            set
            {
                if (_codigos_ean != value)
                {
                    _codigos_ean = value;
                    OnPropertyChanged("Codigos_ean");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string DOs
        {
            get
            {
                return _dOs;
            }
            set
            {
                if (_dOs != value)
                {
                    _dOs = value;
                    OnPropertyChanged("DOs");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<bool> No_confidencial
        {
            get
            {
                return _no_confidencial;
            }
            set
            {
                if (_no_confidencial != value)
                {
                    _no_confidencial = value;
                    OnPropertyChanged("No_confidencial");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Fk_representante1
        {
            get
            {
                return _fk_representante1;
            }
            set
            {
                if (_fk_representante1 != value)
                {
                    _fk_representante1 = value;
                    OnPropertyChanged("Fk_representante1");
                }
            }
        }
    
        /// <summary>
        /// The role flags Cliente, Proveedor, Transportista, Representante,
        /// Cliente_seccion_credito, Socio and Tercero are set independently. No code in this class
        /// makes them exclusive, so several can be true at once.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<bool> Cliente
        {
            get
            {
                return _cliente;
            }
            set
            {
                if (_cliente != value)
                {
                    _cliente = value;
                    OnPropertyChanged("Cliente");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<bool> Proveedor
        {
            get
            {
                return _proveedor;
            }
            set
            {
                if (_proveedor != value)
                {
                    _proveedor = value;
                    OnPropertyChanged("Proveedor");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<bool> Transportista
        {
            get
            {
                return _transportista;
            }
            set
            {
                if (_transportista != value)
                {
                    _transportista = value;
                    OnPropertyChanged("Transportista");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<bool> Representante
        {
            get
            {
                return _representante;
            }
            set
            {
                if (_representante != value)
                {
                    _representante = value;
                    OnPropertyChanged("Representante");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<bool> Cliente_seccion_credito
        {
            get
            {
                return _cliente_seccion_credito;
            }
            set
            {
                if (_cliente_seccion_credito != value)
                {
                    _cliente_seccion_credito = value;
                    OnPropertyChanged("Cliente_seccion_credito");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<bool> Socio
        {
            get
            {
                return _socio;
            }
            set
            {
                if (_socio != value)
                {
                    _socio = value;
                    OnPropertyChanged("Socio");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<bool> Tercero
        {
            get
            {
                return _tercero;
            }
            set
            {
                if (_tercero != value)
                {
                    _tercero = value;
                    OnPropertyChanged("Tercero");
                }
            }
        }
    
        /// <summary>
        /// Inactiva is an ordinary tracked property. Setting it only stores the flag and reports
        /// the change; it does not affect the tracker state beyond the usual Modified.
        /// </summary>
        [DataMemberAttribute()]
        public bool Inactiva
        {
            get
            {
                return _inactiva;
            }
            set
            {
                if (_inactiva != value)
                {
                    _inactiva = value;
                    OnPropertyChanged("Inactiva");
                }
            }
        }
    
        /// <summary>
        /// Estado, Fecha_estado and Usuario_estado are separate setters. Changing Estado does not
        /// fill in the date or the user here, and setting all three raises three events.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<byte> Estado
        {
            get
            {
                return _estado;
            }
            set
            {
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha_estado
        {
            get
            {
                return _fecha_estado;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. Reassigning the same
                // instant with a different Kind therefore counts as no change and raises nothing.
                if (_fecha_estado != value)
                {
                    _fecha_estado = value;
                    OnPropertyChanged("Fecha_estado");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Usuario_estado
        {
            get
            {
                return _usuario_estado;
            }
            set
            {
                if (_usuario_estado != value)
                {
                    _usuario_estado = value;
                    OnPropertyChanged("Usuario_estado");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Identificacion_empresa1
        {
            get
            {
                return _identificacion_empresa1;
            }
            set
            {
                if (_identificacion_empresa1 != value)
                {
                    _identificacion_empresa1 = value;
                    OnPropertyChanged("Identificacion_empresa1");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Identificacion_empresa2
        {
            get
            {
                return _identificacion_empresa2;
            }
            set
            {
                if (_identificacion_empresa2 != value)
                {
                    _identificacion_empresa2 = value;
                    OnPropertyChanged("Identificacion_empresa2");
                }
            }
        }
    
        /// <summary>
        /// The five Fk_representante properties are independent string slots. Setting one does not
        /// shift or clear the others.
        /// </summary>
        [DataMemberAttribute()]
        public string Fk_representante2
        {
            get
            {
                return _fk_representante2;
            }
            set
            {
                if (_fk_representante2 != value)
                {
                    _fk_representante2 = value;
                    OnPropertyChanged("Fk_representante2");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Fk_representante3
        {
            get
            {
                return _fk_representante3;
            }
            set
            {
                if (_fk_representante3 != value)
                {
                    _fk_representante3 = value;
                    OnPropertyChanged("Fk_representante3");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Fk_representante4
        {
            get
            {
                return _fk_representante4;
            }
            set
            {
                if (_fk_representante4 != value)
                {
                    _fk_representante4 = value;
                    OnPropertyChanged("Fk_representante4");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Fk_representante5
        {
            get
            {
                return _fk_representante5;
            }
            set
            {
                if (_fk_representante5 != value)
                {
                    _fk_representante5 = value;
                    OnPropertyChanged("Fk_representante5");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Bloque
        {
            get
            {
                return _bloque;
            }
            set
            {
                if (_bloque != value)
                {
                    _bloque = value;
                    OnPropertyChanged("Bloque");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Escalera
        {
            get
            {
                return _escalera;
            }
            set
            {
                if (_escalera != value)
                {
                    _escalera = value;
                    OnPropertyChanged("Escalera");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Horario_entrega
        {
            get
            {
                return _horario_entrega;
            }
            set
            {
                // Horario_entrega follows the same pattern as the other properties: an equal value
                // is ignored, and a different one is stored and reported through
                // OnPropertyChanged.
                if (_horario_entrega != value)
                {
                    _horario_entrega = value;
                    OnPropertyChanged("Horario_entrega");
                }
            }
        }
    
        #region ChangeTracking
    
        /// <summary>
        /// Called after every successful scalar property change, including Codigo. It updates the
        /// tracker state, notifies listeners, and then clears PuedeCerrar, in that order.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // An Added object must stay Added and a Deleted one must stay Deleted. Any other
            // state, whatever it is, becomes Modified here. For example, editing an Added object
            // leaves it Added, while editing one in any other non-Deleted state makes it Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // _propertyChanged is null when nobody has subscribed, so the check avoids invoking a
            // missing delegate.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        // PuedeCerrar is cleared after the event is raised, so a handler that reads PuedeCerrar
        // during the notification still sees the value from before this change.
        PuedeCerrar = false;
        }
    
        /// <summary>
        /// Raises PropertyChanged only. Unlike OnPropertyChanged, it neither changes the tracker
        /// state nor touches PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// The event is implemented explicitly, so subscribers must go through an
        /// INotifyPropertyChanged reference. The handlers are kept in the private _propertyChanged
        /// delegate.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// _changeTracker stays null until ChangeTracker is first read or assigned. The getter and
        /// setter keep the HandleObjectStateChanging subscription tied to whichever tracker is
        /// current.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// ChangeTracker is part of the data contract, so its state travels with the object through
        /// DataContractSerializer, but XmlIgnore leaves it out of XmlSerializer output.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The first read of ChangeTracker when none is attached creates a new tracker, so
                // the property itself never returns null. OnPropertyChanged and the Codigo setter
                // rely on this when they read State and ChangeTrackingEnabled.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    // Subscribing at creation means a later move to Deleted on this tracker
                    // reaches HandleObjectStateChanging.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing the old tracker before replacing it stops that tracker from
                // clearing this object's navigation properties if it later moves to Deleted.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Assigning null is accepted. In that case no handler is attached, and the next
                // read of the getter creates and subscribes a fresh tracker.
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        
    
        /// <summary>
        /// Runs whenever the current tracker is about to change state. Only a move to Deleted
        /// triggers any work here.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // On deletion, ClearNavigationProperties is called. It does nothing in this class,
                // so the effect depends on any override.
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// IsDeserializing is true only between the two serialization callbacks below. The property
        /// setters in this class do not read it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// The serializer calls this before it restores any member, which marks the object as
        /// mid-deserialization.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        /// <summary>
        /// The serializer calls this after all members are restored. It clears the flag and then
        /// enables tracking.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Because this read goes through the ChangeTracker getter, a tracker is created if
            // none was deserialized. Either way the object comes out of deserialization with
            // tracking switched on, whatever the tracker held before.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Empty here and protected virtual, so deletion clears nothing unless a derived class
        /// overrides it.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion
    
    }
}
