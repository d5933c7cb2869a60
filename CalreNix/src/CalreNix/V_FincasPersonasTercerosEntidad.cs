/*
 * Holds one flat record of scalar values for data-contract serialization: strings, whole numbers,
 * nullable decimals, dates, flags and a Guid, with no navigation properties. Each property except
 * the auto-property PuedeCerrar works the same way. Its setter compares the new value with its
 * backing field and, only on a real change, stores it and calls OnPropertyChanged. That call marks
 * the lazily created ChangeTracker Modified unless it is Added or Deleted, raises PropertyChanged
 * and clears PuedeCerrar. IdAuto is guarded as a key, and the serialization hooks switch tracking
 * on once deserialization ends, so a deserialized object rejects key changes from then on.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    public class V_FincasPersonasTercerosEntidad : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged after any real value change,
        /// including on Added or Deleted objects; within this class it only moves from true to
        /// false. It is not marked [DataMember], so it is not part of the data contract the other
        /// properties travel in.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;


        /// <summary>
        /// Key property with an extra guard before the usual change handling. Example: on a tracked
        /// object in the Modified state, changing IdAuto from "A" to "B" throws and "A" is kept.
        /// The same change on an Added object, or with tracking disabled, is stored and reported.
        /// </summary>
        [DataMember]
        public string IdAuto
        {
            get { return _idAuto; }
            set
            {
                // The equality test runs before the key guard, so assigning the value IdAuto
                // already holds never throws, even on a tracked, unchanged object, and raises no
                // event. String comparison is by content and is case-sensitive, so "a" to "A"
                // counts as a change.
                if (_idAuto != value)
                {
                    // Reading ChangeTracker here creates a tracker if none exists yet. A change is
                    // allowed only when tracking is off or the object is still Added.
                    // OnDeserializedMethod turns tracking on, so objects that came through the
                    // serializer fall under this check.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // Thrown before the assignment, so a rejected key change leaves _idAuto
                        // and the tracker state untouched and raises no PropertyChanged.
                        throw new InvalidOperationException("The property 'IdAuto' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Stored only after the guard passes. The following OnPropertyChanged then
                    // sees the new value if a handler reads IdAuto.
                    _idAuto = value;
                    OnPropertyChanged("IdAuto");
                }
            }
        }
        /// <summary>
        /// Backing field for the key; null until first set. Null and an empty string are different
        /// values here, so moving between them counts as a change and passes through the key guard.
        /// </summary>
        private string _idAuto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Codigo_provincia
        {
            get { return _codigo_provincia; }
            set
            {
                // Plain content comparison on strings: null to "" or "x" to "X" are changes and
                // fire the notification. Reassigning an equal string, even a different instance,
                // does nothing.
                if (_codigo_provincia != value)
                {
                    _codigo_provincia = value;
                    OnPropertyChanged("Codigo_provincia");
                }
            }
        }
        private string _codigo_provincia;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int Codigo
        {
            get { return _codigo; }
            set
            {
                // Non-nullable int, so an object starts with 0. Setting 0 on a fresh object is not
                // a change: it raises no event and leaves the tracker state as it was.
                if (_codigo != value)
                {
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private int _codigo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Sup_sumar_facturar
        {
            get { return _sup_sumar_facturar; }
            set
            {
                // Lifted decimal comparison: null equals null, null differs from 0, and 1.0 equals
                // 1.00 because decimal compares numeric value. Setting 1.00 over a stored 1.0
                // therefore fires nothing and keeps the old scale in the field.
                if (_sup_sumar_facturar != value)
                {
                    // Each nullable decimal below follows this pattern, with the property name
                    // passed to OnPropertyChanged as a literal. Renaming a property without
                    // updating that literal makes PropertyChanged carry the old name.
                    _sup_sumar_facturar = value;
                    OnPropertyChanged("Sup_sumar_facturar");
                }
            }
        }
        private Nullable<decimal> _sup_sumar_facturar;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Dif_catastro_sup_total
        {
            get { return _dif_catastro_sup_total; }
            set
            {
                // Same lifted comparison as the other nullable decimals. Going from 5 to null is a
                // change, and so is null to 0.
                if (_dif_catastro_sup_total != value)
                {
                    _dif_catastro_sup_total = value;
                    OnPropertyChanged("Dif_catastro_sup_total");
                }
            }
        }
        private Nullable<decimal> _dif_catastro_sup_total;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Sup_catastro
        {
            get { return _sup_catastro; }
            set
            {
                if (_sup_catastro != value)
                {
                    _sup_catastro = value;
                    OnPropertyChanged("Sup_catastro");
                }
            }
        }
        private Nullable<decimal> _sup_catastro;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Sup_secano
        {
            get { return _sup_secano; }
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Sup_regadio
        {
            get { return _sup_regadio; }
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Sup_total
        {
            get { return _sup_total; }
            set
            {
                // Each of these decimal values is stored as given; no setter here derives one from
                // another or checks a range. A negative or inconsistent total is kept as assigned.
                if (_sup_total != value)
                {
                    _sup_total = value;
                    OnPropertyChanged("Sup_total");
                }
            }
        }
        private Nullable<decimal> _sup_total;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<decimal> SuperficiePersona
        {
            get { return _superficiePersona; }
            set
            {
                if (_superficiePersona != value)
                {
                    _superficiePersona = value;
                    OnPropertyChanged("SuperficiePersona");
                }
            }
        }
        private Nullable<decimal> _superficiePersona;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<decimal> SuperficieParcela
        {
            get { return _superficieParcela; }
            set
            {
                if (_superficieParcela != value)
                {
                    _superficieParcela = value;
                    OnPropertyChanged("SuperficieParcela");
                }
            }
        }
        private Nullable<decimal> _superficieParcela;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Id_finca
        {
            get { return _id_finca; }
            set
            {
                // Stored as an independent string; nothing in this class checks that it matches
                // any other value it may relate to.
                if (_id_finca != value)
                {
                    _id_finca = value;
                    OnPropertyChanged("Id_finca");
                }
            }
        }
        private string _id_finca;
    
        /// <summary>
        /// No Metadata Documentation available.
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
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Paraje
        {
            get { return _paraje; }
            set
            {
                if (_paraje != value)
                {
                    _paraje = value;
                    OnPropertyChanged("Paraje");
                }
            }
        }
        private string _paraje;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_baja
        {
            get { return _fecha_baja; }
            set
            {
                // Nullable DateTime comparison looks only at ticks, not at DateTimeKind. Setting
                // the same clock value with a different Kind counts as no change, so the stored
                // Kind stays the old one and no event fires.
                if (_fecha_baja != value)
                {
                    _fecha_baja = value;
                    OnPropertyChanged("Fecha_baja");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_baja;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Observaciones
        {
            get { return _observaciones; }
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Poligono
        {
            get { return _poligono; }
            set
            {
                // String setters treat whitespace as significant: "12" and "12 " differ, so
                // trimming a value elsewhere and assigning it back marks the object Modified.
                if (_poligono != value)
                {
                    _poligono = value;
                    OnPropertyChanged("Poligono");
                }
            }
        }
        private string _poligono;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Parcela
        {
            get { return _parcela; }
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Ref_catastral_urbana
        {
            get { return _ref_catastral_urbana; }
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Direccion_sigpac
        {
            get { return _direccion_sigpac; }
            set
            {
                if (_direccion_sigpac != value)
                {
                    _direccion_sigpac = value;
                    OnPropertyChanged("Direccion_sigpac");
                }
            }
        }
        private string _direccion_sigpac;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Codigo_municipio
        {
            get { return _codigo_municipio; }
            set
            {
                // Nullable Guid: Guid.Empty and null are different values, so switching between
                // them counts as a change and fires the notification.
                if (_codigo_municipio != value)
                {
                    _codigo_municipio = value;
                    OnPropertyChanged("Codigo_municipio");
                }
            }
        }
        private Nullable<System.Guid> _codigo_municipio;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Codigo_postal
        {
            get { return _codigo_postal; }
            set
            {
                // Kept as a string, so leading zeros such as "08001" survive, and "8001" is a
                // different value that triggers a change.
                if (_codigo_postal != value)
                {
                    _codigo_postal = value;
                    OnPropertyChanged("Codigo_postal");
                }
            }
        }
        private string _codigo_postal;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string DescMunicipio
        {
            get { return _descMunicipio; }
            set
            {
                if (_descMunicipio != value)
                {
                    _descMunicipio = value;
                    OnPropertyChanged("DescMunicipio");
                }
            }
        }
        private string _descMunicipio;
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Sigpac
        {
            get { return _sigpac; }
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<int> Id_parcela
        {
            get { return _id_parcela; }
            set
            {
                // Nullable int: null and 0 are distinct, so setting 0 on a fresh object, whose
                // value is null, marks it Modified.
                if (_id_parcela != value)
                {
                    _id_parcela = value;
                    OnPropertyChanged("Id_parcela");
                }
            }
        }
        private Nullable<int> _id_parcela;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Tipo_seccion
        {
            get { return _tipo_seccion; }
            set
            {
                if (_tipo_seccion != value)
                {
                    _tipo_seccion = value;
                    OnPropertyChanged("Tipo_seccion");
                }
            }
        }
        private string _tipo_seccion;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Desc_parcela
        {
            get { return _desc_parcela; }
            set
            {
                if (_desc_parcela != value)
                {
                    _desc_parcela = value;
                    OnPropertyChanged("Desc_parcela");
                }
            }
        }
        private string _desc_parcela;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<byte> Regimen_tenencia
        {
            get { return _regimen_tenencia; }
            set
            {
                // Nullable byte, limited by its type to 0 to 255 or null. No other range is
                // enforced here, and null versus 0 counts as a change.
                if (_regimen_tenencia != value)
                {
                    _regimen_tenencia = value;
                    OnPropertyChanged("Regimen_tenencia");
                }
            }
        }
        private Nullable<byte> _regimen_tenencia;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string NombreCompleto
        {
            get { return _nombreCompleto; }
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string IdentificacionPersona
        {
            get { return _identificacionPersona; }
            set
            {
                if (_identificacionPersona != value)
                {
                    _identificacionPersona = value;
                    OnPropertyChanged("IdentificacionPersona");
                }
            }
        }
        private string _identificacionPersona;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Fk_entidad
        {
            get { return _fk_entidad; }
            set
            {
                if (_fk_entidad != value)
                {
                    _fk_entidad = value;
                    OnPropertyChanged("Fk_entidad");
                }
            }
        }
        private string _fk_entidad;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string NombreCompletoEntidad
        {
            get { return _nombreCompletoEntidad; }
            set
            {
                if (_nombreCompletoEntidad != value)
                {
                    _nombreCompletoEntidad = value;
                    OnPropertyChanged("NombreCompletoEntidad");
                }
            }
        }
        private string _nombreCompletoEntidad;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string IdentificacionEntidad
        {
            get { return _identificacionEntidad; }
            set
            {
                if (_identificacionEntidad != value)
                {
                    _identificacionEntidad = value;
                    OnPropertyChanged("IdentificacionEntidad");
                }
            }
        }
        private string _identificacionEntidad;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Desc_variedad
        {
            get { return _desc_variedad; }
            set
            {
                if (_desc_variedad != value)
                {
                    _desc_variedad = value;
                    OnPropertyChanged("Desc_variedad");
                }
            }
        }
        private string _desc_variedad;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Fk_variedad
        {
            get { return _fk_variedad; }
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Particion
        {
            get { return _particion; }
            set
            {
                if (_particion != value)
                {
                    _particion = value;
                    OnPropertyChanged("Particion");
                }
            }
        }
        private Nullable<decimal> _particion;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Fk_entidad2
        {
            get { return _fk_entidad2; }
            set
            {
                if (_fk_entidad2 != value)
                {
                    _fk_entidad2 = value;
                    OnPropertyChanged("Fk_entidad2");
                }
            }
        }
        private string _fk_entidad2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string NombreCompletoEntidad2
        {
            get { return _nombreCompletoEntidad2; }
            set
            {
                if (_nombreCompletoEntidad2 != value)
                {
                    _nombreCompletoEntidad2 = value;
                    OnPropertyChanged("NombreCompletoEntidad2");
                }
            }
        }
        private string _nombreCompletoEntidad2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string IdentificacionEntidad2
        {
            get { return _identificacionEntidad2; }
            set
            {
                if (_identificacionEntidad2 != value)
                {
                    _identificacionEntidad2 = value;
                    OnPropertyChanged("IdentificacionEntidad2");
                }
            }
        }
        private string _identificacionEntidad2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tipo_agricultura
        {
            get { return _tipo_agricultura; }
            set
            {
                if (_tipo_agricultura != value)
                {
                    // Assignment and notification follow the same order as in every setter: field
                    // first, then OnPropertyChanged, so handlers read the new value.
                    _tipo_agricultura = value;
                    OnPropertyChanged("Tipo_agricultura");
                }
            }
        }

        private Nullable<byte> _tipo_agricultura;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<bool> Persona_juridica
        {
            get { return _persona_juridica; }
            set
            {
                // Nullable bool has three states, null, false and true. Each move between them,
                // including null to false, counts as a change.
                if (_persona_juridica != value)
                {
                    _persona_juridica = value;
                    OnPropertyChanged("Persona_juridica");
                }
            }
        }
        private Nullable<bool> _persona_juridica;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<bool> Declara_DUN
        {
            get { return _declara_DUN; }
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Id_recinto
        {
            get { return _id_recinto; }
            set
            {
                // Stored as a string like the other identifier-style values. No format or
                // uniqueness check is made, and only IdAuto has the key guard.
                if (_id_recinto != value)
                {
                    _id_recinto = value;
                    OnPropertyChanged("Id_recinto");
                }
            }
        }
        private string _id_recinto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<byte> Sexo_codigo
        {
            get { return _sexo_codigo; }
            set
            {
                // Nullable byte with no check beyond its type range. Any value from 0 to 255, or
                // null, is accepted.
                if (_sexo_codigo != value)
                {
                    _sexo_codigo = value;
                    OnPropertyChanged("Sexo_codigo");
                }
            }
        }

        private Nullable<byte> _sexo_codigo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Fk_representante1
        {
            get { return _fk_representante1; }
            set
            {
                if (_fk_representante1 != value)
                {
                    _fk_representante1 = value;
                    OnPropertyChanged("Fk_representante1");
                }
            }
        }
        private string _fk_representante1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string NombreRepresentante
        {
            get { return _nombreRepresentante; }
            set
            {
                if (_nombreRepresentante != value)
                {
                    _nombreRepresentante = value;
                    OnPropertyChanged("NombreRepresentante");
                }
            }
        }
        private string _nombreRepresentante;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Nombre
        {
            get { return _nombre; }
            set
            {
                if (_nombre != value)
                {
                    _nombre = value;
                    OnPropertyChanged("Nombre");
                }
            }
        }
        private string _nombre;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Apellido1
        {
            get { return _apellido1; }
            set
            {
                if (_apellido1 != value)
                {
                    _apellido1 = value;
                    OnPropertyChanged("Apellido1");
                }
            }
        }
        private string _apellido1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Apellido2
        {
            get { return _apellido2; }
            set
            {
                if (_apellido2 != value)
                {
                    _apellido2 = value;
                    OnPropertyChanged("Apellido2");
                }
            }
        }
        private string _apellido2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<int> Año_plantacion_finca
        {
            get { return _año_plantacion_finca; }
            set
            {
                // The nullable int is stored without a range check, so negative or future values
                // are accepted. Going to or from null counts as a change.
                if (_año_plantacion_finca != value)
                {
                    _año_plantacion_finca = value;
                    OnPropertyChanged("Año_plantacion_finca");
                }
            }
        }
        private Nullable<int> _año_plantacion_finca;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<int> Año_plantacion_parcela
        {
            get { return _año_plantacion_parcela; }
            set
            {
                if (_año_plantacion_parcela != value)
                {
                    _año_plantacion_parcela = value;
                    OnPropertyChanged("Año_plantacion_parcela");
                }
            }
        }
        private Nullable<int> _año_plantacion_parcela;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Diff
        {
            get { return _diff; }
            set
            {
                // Stored as assigned and not computed from the other decimal properties here.
                // Keeping it consistent with them is up to whoever sets it.
                if (_diff != value)
                {
                    _diff = value;
                    OnPropertyChanged("Diff");
                }
            }
        }
        private Nullable<decimal> _diff;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<int> Num_elementos
        {
            get { return _num_elementos; }
            set
            {
                // Nullable int with no lower bound, so a negative count is stored as given.
                if (_num_elementos != value)
                {
                    _num_elementos = value;
                    OnPropertyChanged("Num_elementos");
                }
            }
        }
        private Nullable<int> _num_elementos;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<bool> CGS_finca
        {
            get { return _cGS_finca; }
            set
            {
                if (_cGS_finca != value)
                {
                    _cGS_finca = value;
                    OnPropertyChanged("CGS_finca");
                }
            }
        }
        private Nullable<bool> _cGS_finca;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<bool> CGS_parcela
        {
            get { return _cGS_parcela; }
            set
            {
                if (_cGS_parcela != value)
                {
                    _cGS_parcela = value;
                    OnPropertyChanged("CGS_parcela");
                }
            }
        }
        private Nullable<bool> _cGS_parcela;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Codigo_pv_rvc_finca
        {
            get { return _codigo_pv_rvc_finca; }
            set
            {
                if (_codigo_pv_rvc_finca != value)
                {
                    _codigo_pv_rvc_finca = value;
                    OnPropertyChanged("Codigo_pv_rvc_finca");
                }
            }
        }
        private string _codigo_pv_rvc_finca;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Codigo_pv_rvc_parcela
        {
            get { return _codigo_pv_rvc_parcela; }
            set
            {
                if (_codigo_pv_rvc_parcela != value)
                {
                    _codigo_pv_rvc_parcela = value;
                    OnPropertyChanged("Codigo_pv_rvc_parcela");
                }
            }
        }
        private string _codigo_pv_rvc_parcela;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Usuario_creacion
        {
            get { return _usuario_creacion; }
            set
            {
                // Plain data like every other field. Setting it goes through the same change
                // tracking and so also marks the object Modified and clears PuedeCerrar.
                if (_usuario_creacion != value)
                {
                    _usuario_creacion = value;
                    OnPropertyChanged("Usuario_creacion");
                }
            }
        }
        private string _usuario_creacion;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
        private string _usuario_modificacion;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_creacion
        {
            get { return _fecha_creacion; }
            set
            {
                // Same tick-only DateTime comparison as the other date properties; nothing here
                // fills this value automatically.
                if (_fecha_creacion != value)
                {
                    _fecha_creacion = value;
                    OnPropertyChanged("Fecha_creacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_creacion;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
        private Nullable<System.DateTime> _fecha_modificacion;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public byte Estado
        {
            get { return _estado; }
            set
            {
                // Non-nullable byte, so a new object holds 0. Setting 0 again is ignored, while
                // any other value marks the object Modified like an ordinary field, with no key
                // guard.
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
        private byte _estado;

        #endregion
        #region Navigation Properties
        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Called by every setter after a real change. The order matters: the tracker state is
        /// updated first, so handlers of PropertyChanged already see Modified, and PuedeCerrar is
        /// cleared last, so during a handler it still holds its previous value.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are left alone so that a new object still counts as new and a
            // deleted one stays deleted. Example: an Unchanged object becomes Modified, a Modified
            // one stays Modified, and an Added one stays Added after any edit.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The null test covers an object with no subscribers, where invoking the event would
            // throw. Handlers run synchronously before PuedeCerrar is cleared.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared after any accepted change, whatever the tracker state, so even editing a
            // deleted or newly added object sets it to false.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Raises PropertyChanged only. Unlike OnPropertyChanged, it leaves both the tracker state
        /// and PuedeCerrar untouched.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation, so subscribers must reach the event through an
        /// INotifyPropertyChanged reference. Add and remove simply forward to the private
        /// _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }

        /// <summary>
        /// Backing event for the explicit interface member. It is not a data member, so
        /// subscriptions are not carried through data-contract serialization.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Null until the first read or set of ChangeTracker. The getter fills it on demand, so
        /// code should go through the property rather than this field.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Serialized with the object through the data contract, so the state travels with it, but
        /// excluded from XmlSerializer output by [XmlIgnore].
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // Reading the property has a side effect: the first read creates a tracker and hooks
            // HandleObjectStateChanging. Every setter and OnPropertyChanged reads it, so any
            // change creates one.
            get 
            {
                // Lazy creation means ChangeTracker never returns null to callers, even after it
                // was set to null, because the next read builds a fresh tracker.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker; 
            }
            set
            {
                // Unhooking the old tracker first means its later state changes no longer reach
                // this object. Assigning the same tracker again unhooks and rehooks it, so the
                // handler is attached once, not twice.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Null is accepted. The next read of ChangeTracker then creates a new tracker,
                // which loses the previous state.
                _changeTracker = value;
                // Only a non-null tracker is hooked, so a tracker that moves to Deleted triggers
                // ClearNavigationProperties on this object.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
    
        /// <summary>
        /// Reacts to a single transition: only a move to Deleted calls ClearNavigationProperties,
        /// and every other new state is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod. The property setters
        /// do not check it, so values assigned during that window still go through
        /// OnPropertyChanged.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Runs before the serializer fills in any data member, so the flag is already set while
        /// values are being assigned.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Runs after every data member has been filled in. It clears the flag and then enables
        /// change tracking.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Reading ChangeTracker here creates a tracker if none came through deserialization.
            // Once tracking is enabled, changing IdAuto throws unless the state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Empty because this class has no navigation properties, so a move to Deleted clears
        /// nothing here. A derived class can override it to drop its own references.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    }
}
