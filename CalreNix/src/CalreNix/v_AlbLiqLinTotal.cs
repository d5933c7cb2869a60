/*
 * Holds one flat row of data as more than a hundred DataContract-serialized properties and tracks
 * edits to it through an ObjectChangeTracker. Each property in the Primitive Properties region
 * compares the incoming value with its private field and does nothing when they are equal. On a
 * real change it stores the value and calls OnPropertyChanged, which moves the tracker to Modified
 * unless the row is Added or Deleted, raises PropertyChanged and clears PuedeCerrar. Serie,
 * Numero, Linea, Persona and Estado refuse changes while tracking is on and the state is not
 * Added. The deserialization callbacks set IsDeserializing around the read and turn tracking on
 * only afterwards, and a switch to Deleted calls ClearNavigationProperties.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// With IsReference set, the data contract serializer writes this object once and refers to it
    /// by id wherever else it appears in the same graph, so a row reached from two places is still
    /// one instance after a round trip. Only members marked DataMember are written and read;
    /// PuedeCerrar and the PropertyChanged subscriptions are not.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class V_AlbLiqLinTotal: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true, and OnPropertyChanged sets it to false on every real change to a property.
        /// Nothing in this class sets it back to true, so code that wants to reset it, for example
        /// after saving, has to assign PuedeCerrar itself.
        /// </summary>
        private bool _PuedeCerrar = true;
        /// <summary>
        /// Has no DataMember attribute, so data contract serialization neither writes nor reads it.
        /// The setter stores the value directly, with no equality check and no OnPropertyChanged
        /// call, so assigning it never marks the row Modified and raises no PropertyChanged.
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
        #region Primitive Properties
    
        /// <summary>
        /// Key member. Once tracking is on and the state is anything but Added, assigning a
        /// different value throws InvalidOperationException before the field is touched, so the
        /// stored key stays intact. Example: on a tracked Unchanged row, Serie "A" to "B" throws,
        /// while "A" to "A" fails the inequality test first and returns quietly.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                // String inequality here is ordinal and case-sensitive, so "a" and "A" count as
                // different. Null also differs from the empty string, so either of those changes
                // reaches the key guard below.
                if (_serie != value)
                {
                    // The only place this class enables tracking is OnDeserializedMethod. While
                    // ChangeTrackingEnabled is false, a key can be changed in any state. Reading
                    // ChangeTracker here also creates and hooks a tracker if the object has none
                    // yet.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _serie = value;
                    // The event is raised after the field is written, so handlers that read Serie
                    // see the new value. The name is passed as a string literal, so a renamed
                    // property must have its literal renamed too, or bindings will listen for a
                    // name that is never sent.
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        /// <summary>
        /// Same key rule as Serie, applied to a long. On a tracked row in the Modified state,
        /// changing 100 to 101 throws and _numero keeps 100. On an Added row the same assignment
        /// succeeds and raises "Numero".
        /// </summary>
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
    
        /// <summary>
        /// Plain int member with no key guard. A change from 0 to 3 calls OnPropertyChanged, which
        /// turns an Unchanged row into Modified. Assigning 3 again does nothing at all, and in that
        /// case PuedeCerrar is not cleared either.
        /// </summary>
        [DataMember]
        public int Fk_seccion
        {
            get { return _fk_seccion; }
            set
            {
                if (_fk_seccion != value)
                {
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }
        private int _fk_seccion;
    
        /// <summary>
        /// Can be changed in any tracking state, unlike the key members. A newly constructed object
        /// holds 0 here until it is assigned, and assigning 0 to a fresh object is therefore no
        /// change.
        /// </summary>
        [DataMember]
        public int Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int _fk_centro;
    
        /// <summary>
        /// Null to "" is a real change here: the setter stores "" and notifies, because the two
        /// compare unequal. The value is not trimmed, so " x" and "x" are also different values.
        /// </summary>
        [DataMember]
        public string Desc_centro
        {
            get { return _desc_centro; }
            set
            {
                if (_desc_centro != value)
                {
                    _desc_centro = value;
                    OnPropertyChanged("Desc_centro");
                }
            }
        }
        private string _desc_centro;
    
        /// <summary>
        /// Independent of Fk_seccion. Setting either one leaves the other unchanged, and each
        /// raises PropertyChanged only under its own name.
        /// </summary>
        [DataMember]
        public string Desc_seccion
        {
            get { return _desc_seccion; }
            set
            {
                if (_desc_seccion != value)
                {
                    _desc_seccion = value;
                    OnPropertyChanged("Desc_seccion");
                }
            }
        }
        private string _desc_seccion;
    
        /// <summary>
        /// Int member with no guard. Negative and zero values are stored as given, because the
        /// setter checks inequality only.
        /// </summary>
        [DataMember]
        public int Fk_campana
        {
            get { return _fk_campana; }
            set
            {
                if (_fk_campana != value)
                {
                    _fk_campana = value;
                    OnPropertyChanged("Fk_campana");
                }
            }
        }
        private int _fk_campana;
    
        /// <summary>
        /// Stored as assigned, with no link to Fk_campana. A caller that changes one and not the
        /// other gets a single PropertyChanged for the one it changed.
        /// </summary>
        [DataMember]
        public string Desc_campana
        {
            get { return _desc_campana; }
            set
            {
                if (_desc_campana != value)
                {
                    _desc_campana = value;
                    OnPropertyChanged("Desc_campana");
                }
            }
        }
        private string _desc_campana;
    
        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. Replacing a value with one of
        /// the same instant ticks but a different Kind, Local versus Utc, is therefore no change
        /// and raises nothing. A fresh instance holds DateTime.MinValue until it is set.
        /// </summary>
        [DataMember]
        public System.DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private System.DateTime _fecha;
    
        /// <summary>
        /// Lifted inequality on DateTime?: null to a date and a date to null both count as changes,
        /// and null to null does not. Two non-null values compare by ticks, as with Fecha.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_operacion
        {
            get { return _fecha_operacion; }
            set
            {
                if (_fecha_operacion != value)
                {
                    _fecha_operacion = value;
                    OnPropertyChanged("Fecha_operacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_operacion;
    
        /// <summary>
        /// TimeSpan? values compare by ticks. TimeSpan.FromMinutes(90) and new TimeSpan(1, 30, 0)
        /// are equal, so assigning one over the other raises nothing.
        /// </summary>
        [DataMember]
        public Nullable<System.TimeSpan> Hora_entrada
        {
            get { return _hora_entrada; }
            set
            {
                if (_hora_entrada != value)
                {
                    _hora_entrada = value;
                    OnPropertyChanged("Hora_entrada");
                }
            }
        }
        private Nullable<System.TimeSpan> _hora_entrada;
    
        /// <summary>
        /// No check ties this to Hora_entrada. A value earlier than Hora_entrada, or one present
        /// while Hora_entrada is null, is stored as given.
        /// </summary>
        [DataMember]
        public Nullable<System.TimeSpan> Hora_salida
        {
            get { return _hora_salida; }
            set
            {
                if (_hora_salida != value)
                {
                    _hora_salida = value;
                    OnPropertyChanged("Hora_salida");
                }
            }
        }
        private Nullable<System.TimeSpan> _hora_salida;
    
        /// <summary>
        /// Three distinct states: null, false and true. Moving from null to false is a change that
        /// marks an Unchanged row Modified, even though both may look "off" to a user.
        /// </summary>
        [DataMember]
        public Nullable<bool> Visto_web
        {
            get { return _visto_web; }
            set
            {
                if (_visto_web != value)
                {
                    _visto_web = value;
                    OnPropertyChanged("Visto_web");
                }
            }
        }
        private Nullable<bool> _visto_web;
    
        /// <summary>
        /// No format, length or trimming rule is applied. Any string, null included, is stored as
        /// given and notified if it differs.
        /// </summary>
        [DataMember]
        public string Portador_codigo
        {
            get { return _portador_codigo; }
            set
            {
                if (_portador_codigo != value)
                {
                    _portador_codigo = value;
                    OnPropertyChanged("Portador_codigo");
                }
            }
        }
        private string _portador_codigo;
    
        /// <summary>
        /// Independent of Portador_codigo. Assigning one does not fill or clear the other.
        /// </summary>
        [DataMember]
        public string Portador_nif
        {
            get { return _portador_nif; }
            set
            {
                if (_portador_nif != value)
                {
                    _portador_nif = value;
                    OnPropertyChanged("Portador_nif");
                }
            }
        }
        private string _portador_nif;
    
        /// <summary>
        /// Case-sensitive comparison means correcting only capitalisation, for example "ana" to
        /// "Ana", still counts as an edit and clears PuedeCerrar.
        /// </summary>
        [DataMember]
        public string Portador_nombre
        {
            get { return _portador_nombre; }
            set
            {
                if (_portador_nombre != value)
                {
                    _portador_nombre = value;
                    OnPropertyChanged("Portador_nombre");
                }
            }
        }
        private string _portador_nombre;
    
        /// <summary>
        /// Unlike Fk_seccion and Fk_centro this member is a string, so its unset value is null
        /// rather than 0.
        /// </summary>
        [DataMember]
        public string Fk_transportista
        {
            get { return _fk_transportista; }
            set
            {
                if (_fk_transportista != value)
                {
                    _fk_transportista = value;
                    OnPropertyChanged("Fk_transportista");
                }
            }
        }
        private string _fk_transportista;
    
        /// <summary>
        /// Set separately from Fk_transportista. Neither setter reads the other, so the pair stays
        /// as whatever was last assigned to each.
        /// </summary>
        [DataMember]
        public string Nombre_transportista
        {
            get { return _nombre_transportista; }
            set
            {
                if (_nombre_transportista != value)
                {
                    _nombre_transportista = value;
                    OnPropertyChanged("Nombre_transportista");
                }
            }
        }
        private string _nombre_transportista;
    
        /// <summary>
        /// Stored verbatim; "AB 12" and "AB12" are different values to the setter.
        /// </summary>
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
        private string _matricula;
    
        /// <summary>
        /// Not a key member even though it shares a stem with Serie. It has no guard and can change
        /// on a tracked Unchanged or Modified row.
        /// </summary>
        [DataMember]
        public string Serie_doc_origen
        {
            get { return _serie_doc_origen; }
            set
            {
                if (_serie_doc_origen != value)
                {
                    _serie_doc_origen = value;
                    OnPropertyChanged("Serie_doc_origen");
                }
            }
        }
        private string _serie_doc_origen;
    
        /// <summary>
        /// A string, unlike Doc_guia and Doc_relacion, which are int?; its unset value is null.
        /// </summary>
        [DataMember]
        public string Doc_origen
        {
            get { return _doc_origen; }
            set
            {
                if (_doc_origen != value)
                {
                    _doc_origen = value;
                    OnPropertyChanged("Doc_origen");
                }
            }
        }
        private string _doc_origen;
    
        /// <summary>
        /// Free text with no length check. Whatever string is assigned is kept and included in
        /// serialization through its DataMember.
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
        /// A short. Callers converting from int must cast, and values outside -32768 to 32767 do
        /// not fit; the setter itself compares the short values directly.
        /// </summary>
        [DataMember]
        public short Tipo_liq
        {
            get { return _tipo_liq; }
            set
            {
                if (_tipo_liq != value)
                {
                    _tipo_liq = value;
                    OnPropertyChanged("Tipo_liq");
                }
            }
        }
        private short _tipo_liq;
    
        /// <summary>
        /// Ordinary string member: a different value, including null after text, marks the row
        /// Modified unless it is Added or Deleted.
        /// </summary>
        [DataMember]
        public string Tarjeta_rvc_no_socios
        {
            get { return _tarjeta_rvc_no_socios; }
            set
            {
                if (_tarjeta_rvc_no_socios != value)
                {
                    _tarjeta_rvc_no_socios = value;
                    OnPropertyChanged("Tarjeta_rvc_no_socios");
                }
            }
        }
        private string _tarjeta_rvc_no_socios;
    
        /// <summary>
        /// Guid? compares by value. Two separately parsed Guids with the same value are equal and
        /// raise nothing, while null differs from every Guid value.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Municipio_no_socios
        {
            get { return _municipio_no_socios; }
            set
            {
                if (_municipio_no_socios != value)
                {
                    _municipio_no_socios = value;
                    OnPropertyChanged("Municipio_no_socios");
                }
            }
        }
        private Nullable<System.Guid> _municipio_no_socios;
    
        /// <summary>
        /// Independent of Municipio_no_socios. Changing the Guid does not refresh this text, and
        /// this text does not change the Guid.
        /// </summary>
        [DataMember]
        public string Desc_municipio_no_socios
        {
            get { return _desc_municipio_no_socios; }
            set
            {
                if (_desc_municipio_no_socios != value)
                {
                    _desc_municipio_no_socios = value;
                    OnPropertyChanged("Desc_municipio_no_socios");
                }
            }
        }
        private string _desc_municipio_no_socios;
    
        /// <summary>
        /// String member with no guard. Unlike Persona, it can be changed on a tracked row in any
        /// state.
        /// </summary>
        [DataMember]
        public string Socio2_codigo
        {
            get { return _socio2_codigo; }
            set
            {
                if (_socio2_codigo != value)
                {
                    _socio2_codigo = value;
                    OnPropertyChanged("Socio2_codigo");
                }
            }
        }
        private string _socio2_codigo;
    
        /// <summary>
        /// Example: 0 replacing null raises a change, even though both may read as "nothing" to a
        /// user. Null replacing null does not.
        /// </summary>
        [DataMember]
        public Nullable<int> Safata
        {
            get { return _safata; }
            set
            {
                if (_safata != value)
                {
                    _safata = value;
                    OnPropertyChanged("Safata");
                }
            }
        }
        private Nullable<int> _safata;
    
        /// <summary>
        /// Nullable short. Null, 0 and any short value are all distinct to the inequality test.
        /// </summary>
        [DataMember]
        public Nullable<short> Vector
        {
            get { return _vector; }
            set
            {
                if (_vector != value)
                {
                    _vector = value;
                    OnPropertyChanged("Vector");
                }
            }
        }
        private Nullable<short> _vector;
    
        /// <summary>
        /// Stored exactly as given, with no trimming.
        /// </summary>
        [DataMember]
        public string Su_referencia
        {
            get { return _su_referencia; }
            set
            {
                if (_su_referencia != value)
                {
                    _su_referencia = value;
                    OnPropertyChanged("Su_referencia");
                }
            }
        }
        private string _su_referencia;
    
        /// <summary>
        /// Set independently of Usuario_validacion. The class does not require both to be filled or
        /// cleared together.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_validacion
        {
            get { return _fecha_validacion; }
            set
            {
                if (_fecha_validacion != value)
                {
                    _fecha_validacion = value;
                    OnPropertyChanged("Fecha_validacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_validacion;
    
        /// <summary>
        /// A string, so clearing it to null after a value is a change and marks the row Modified.
        /// </summary>
        [DataMember]
        public string Usuario_validacion
        {
            get { return _usuario_validacion; }
            set
            {
                if (_usuario_validacion != value)
                {
                    _usuario_validacion = value;
                    OnPropertyChanged("Usuario_validacion");
                }
            }
        }
        private string _usuario_validacion;
    
        /// <summary>
        /// Key member stored as a short, with the same guard as Serie. Renumbering a line on a
        /// tracked Unchanged row, say 2 to 3, throws, so it must be done while the row is Added or
        /// while tracking is off.
        /// </summary>
        [DataMember]
        public short Linea
        {
            get { return _linea; }
            set
            {
                if (_linea != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Linea' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        private short _linea;
    
        /// <summary>
        /// Ordinary string member; changing it raises "Articulo" only. Desc_articulo,
        /// Desc_articulo_corta and Tags_articulo are not touched.
        /// </summary>
        [DataMember]
        public string Articulo
        {
            get { return _articulo; }
            set
            {
                if (_articulo != value)
                {
                    _articulo = value;
                    OnPropertyChanged("Articulo");
                }
            }
        }
        private string _articulo;
    
        /// <summary>
        /// No relation to Articulo is enforced; the value stays whatever was assigned last.
        /// </summary>
        [DataMember]
        public string Desc_articulo
        {
            get { return _desc_articulo; }
            set
            {
                if (_desc_articulo != value)
                {
                    _desc_articulo = value;
                    OnPropertyChanged("Desc_articulo");
                }
            }
        }
        private string _desc_articulo;
    
        /// <summary>
        /// Not a key member, although it holds a Guid. It has no guard and can be reassigned on a
        /// tracked row in any state.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Id_alb_liq_lin
        {
            get { return _id_alb_liq_lin; }
            set
            {
                if (_id_alb_liq_lin != value)
                {
                    _id_alb_liq_lin = value;
                    OnPropertyChanged("Id_alb_liq_lin");
                }
            }
        }
        private Nullable<System.Guid> _id_alb_liq_lin;
    
        /// <summary>
        /// Independent of Desc_articulo, with no length limit applied here.
        /// </summary>
        [DataMember]
        public string Desc_articulo_corta
        {
            get { return _desc_articulo_corta; }
            set
            {
                if (_desc_articulo_corta != value)
                {
                    _desc_articulo_corta = value;
                    OnPropertyChanged("Desc_articulo_corta");
                }
            }
        }
        private string _desc_articulo_corta;
    
        /// <summary>
        /// Stored as one plain string. The setter does not split, parse or normalise it.
        /// </summary>
        [DataMember]
        public string Tags_articulo
        {
            get { return _tags_articulo; }
            set
            {
                if (_tags_articulo != value)
                {
                    _tags_articulo = value;
                    OnPropertyChanged("Tags_articulo");
                }
            }
        }
        private string _tags_articulo;
    
        /// <summary>
        /// Kept as a string, so leading zeros survive: "01001" and "1001" are different values.
        /// </summary>
        [DataMember]
        public string C_postal
        {
            get { return _c_postal; }
            set
            {
                if (_c_postal != value)
                {
                    _c_postal = value;
                    OnPropertyChanged("C_postal");
                }
            }
        }
        private string _c_postal;
    
        /// <summary>
        /// int? member. Setting it does not update Desc_envase.
        /// </summary>
        [DataMember]
        public Nullable<int> Envase
        {
            get { return _envase; }
            set
            {
                if (_envase != value)
                {
                    _envase = value;
                    OnPropertyChanged("Envase");
                }
            }
        }
        private Nullable<int> _envase;
    
        /// <summary>
        /// String member paired by name only with Envase, with no code link between them.
        /// </summary>
        [DataMember]
        public string Desc_envase
        {
            get { return _desc_envase; }
            set
            {
                if (_desc_envase != value)
                {
                    _desc_envase = value;
                    OnPropertyChanged("Desc_envase");
                }
            }
        }
        private string _desc_envase;
    
        /// <summary>
        /// Negative counts are not rejected. The setter applies only the inequality test.
        /// </summary>
        [DataMember]
        public Nullable<int> Bultos
        {
            get { return _bultos; }
            set
            {
                if (_bultos != value)
                {
                    _bultos = value;
                    OnPropertyChanged("Bultos");
                }
            }
        }
        private Nullable<int> _bultos;
    
        /// <summary>
        /// Decimal equality ignores scale, so replacing 12.5m with 12.50m is no change and raises
        /// nothing. 12.5m to 12.51m is a change.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_con_tara
        {
            get { return _cantidad_con_tara; }
            set
            {
                if (_cantidad_con_tara != value)
                {
                    _cantidad_con_tara = value;
                    OnPropertyChanged("Cantidad_con_tara");
                }
            }
        }
        private Nullable<decimal> _cantidad_con_tara;
    
        /// <summary>
        /// No property here derives any Cantidad value from the others. Cantidad_con_tara,
        /// Cantidad_tara, Cantidad_bruta and Cantidad_neta each hold whatever was last assigned.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_tara
        {
            get { return _cantidad_tara; }
            set
            {
                if (_cantidad_tara != value)
                {
                    _cantidad_tara = value;
                    OnPropertyChanged("Cantidad_tara");
                }
            }
        }
        private Nullable<decimal> _cantidad_tara;
    
        /// <summary>
        /// Assigning this does not recalculate Cantidad_neta or Cantidad_bruta_socio.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_bruta
        {
            get { return _cantidad_bruta; }
            set
            {
                if (_cantidad_bruta != value)
                {
                    _cantidad_bruta = value;
                    OnPropertyChanged("Cantidad_bruta");
                }
            }
        }
        private Nullable<decimal> _cantidad_bruta;
    
        /// <summary>
        /// Null and 0m are distinct. Null to 0m raises "Cantidad_neta" and marks an Unchanged row
        /// Modified.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_neta
        {
            get { return _cantidad_neta; }
            set
            {
                if (_cantidad_neta != value)
                {
                    _cantidad_neta = value;
                    OnPropertyChanged("Cantidad_neta");
                }
            }
        }
        private Nullable<decimal> _cantidad_neta;
    
        /// <summary>
        /// Stored as a nullable decimal with no rounding, so 0.123456m is kept as assigned and
        /// compares unequal to 0.12m.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Precio
        {
            get { return _precio; }
            set
            {
                if (_precio != value)
                {
                    _precio = value;
                    OnPropertyChanged("Precio");
                }
            }
        }
        private Nullable<decimal> _precio;
    
        /// <summary>
        /// int? member with no guard. Setting it leaves Desc_finca, Parcela and Desc_parcela as
        /// they were.
        /// </summary>
        [DataMember]
        public Nullable<int> Finca
        {
            get { return _finca; }
            set
            {
                if (_finca != value)
                {
                    _finca = value;
                    OnPropertyChanged("Finca");
                }
            }
        }
        private Nullable<int> _finca;
    
        /// <summary>
        /// Separate from Finca; each raises its own notification.
        /// </summary>
        [DataMember]
        public string Desc_finca
        {
            get { return _desc_finca; }
            set
            {
                if (_desc_finca != value)
                {
                    _desc_finca = value;
                    OnPropertyChanged("Desc_finca");
                }
            }
        }
        private string _desc_finca;
    
        /// <summary>
        /// Independent of Finca. The class does not check that the two belong together.
        /// </summary>
        [DataMember]
        public Nullable<int> Parcela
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
        private Nullable<int> _parcela;
    
        /// <summary>
        /// Stored as given and notified only when it differs from the current string.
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
        /// A string, unlike Envase and Finca, so its unset value is null rather than a number.
        /// </summary>
        [DataMember]
        public string Almacen
        {
            get { return _almacen; }
            set
            {
                if (_almacen != value)
                {
                    _almacen = value;
                    OnPropertyChanged("Almacen");
                }
            }
        }
        private string _almacen;
    
        /// <summary>
        /// Not refreshed when Almacen changes.
        /// </summary>
        [DataMember]
        public string Desc_almacen
        {
            get { return _desc_almacen; }
            set
            {
                if (_desc_almacen != value)
                {
                    _desc_almacen = value;
                    OnPropertyChanged("Desc_almacen");
                }
            }
        }
        private string _desc_almacen;
    
        /// <summary>
        /// Case-sensitive: "l1" and "L1" are different values to the setter.
        /// </summary>
        [DataMember]
        public string Lote
        {
            get { return _lote; }
            set
            {
                if (_lote != value)
                {
                    _lote = value;
                    OnPropertyChanged("Lote");
                }
            }
        }
        private string _lote;
    
        /// <summary>
        /// Free text with no length check; null after text counts as a change.
        /// </summary>
        [DataMember]
        public string Obs_linea
        {
            get { return _obs_linea; }
            set
            {
                if (_obs_linea != value)
                {
                    _obs_linea = value;
                    OnPropertyChanged("Obs_linea");
                }
            }
        }
        private string _obs_linea;
    
        /// <summary>
        /// Nullable byte: either null or a value from 0 to 255. Larger numbers need an explicit
        /// cast by the caller and do not fit.
        /// </summary>
        [DataMember]
        public Nullable<byte> Destino_uva
        {
            get { return _destino_uva; }
            set
            {
                if (_destino_uva != value)
                {
                    _destino_uva = value;
                    OnPropertyChanged("Destino_uva");
                }
            }
        }
        private Nullable<byte> _destino_uva;
    
        /// <summary>
        /// int?; null and 0 are different values here.
        /// </summary>
        [DataMember]
        public Nullable<int> Doc_guia
        {
            get { return _doc_guia; }
            set
            {
                if (_doc_guia != value)
                {
                    _doc_guia = value;
                    OnPropertyChanged("Doc_guia");
                }
            }
        }
        private Nullable<int> _doc_guia;
    
        /// <summary>
        /// Independent of Doc_guia. Neither setter reads the other.
        /// </summary>
        [DataMember]
        public Nullable<int> Doc_relacion
        {
            get { return _doc_relacion; }
            set
            {
                if (_doc_relacion != value)
                {
                    _doc_relacion = value;
                    OnPropertyChanged("Doc_relacion");
                }
            }
        }
        private Nullable<int> _doc_relacion;
    
        /// <summary>
        /// Do_1 and Desc_Do1 are separate members. Setting one does not update the other, and each
        /// raises PropertyChanged under its own name only.
        /// </summary>
        [DataMember]
        public Nullable<short> Do_1
        {
            get { return _do_1; }
            set
            {
                if (_do_1 != value)
                {
                    _do_1 = value;
                    OnPropertyChanged("Do_1");
                }
            }
        }
        private Nullable<short> _do_1;
    
        /// <summary>
        /// String member; changes here never touch Do_1.
        /// </summary>
        [DataMember]
        public string Desc_Do1
        {
            get { return _desc_Do1; }
            set
            {
                if (_desc_Do1 != value)
                {
                    _desc_Do1 = value;
                    OnPropertyChanged("Desc_Do1");
                }
            }
        }
        private string _desc_Do1;
    
        /// <summary>
        /// Same shape as Do_1, with no link to Do_1 or Do_3.
        /// </summary>
        [DataMember]
        public Nullable<short> Do_2
        {
            get { return _do_2; }
            set
            {
                if (_do_2 != value)
                {
                    _do_2 = value;
                    OnPropertyChanged("Do_2");
                }
            }
        }
        private Nullable<short> _do_2;
    
        /// <summary>
        /// Independent of Do_2.
        /// </summary>
        [DataMember]
        public string Desc_Do2
        {
            get { return _desc_Do2; }
            set
            {
                if (_desc_Do2 != value)
                {
                    _desc_Do2 = value;
                    OnPropertyChanged("Desc_Do2");
                }
            }
        }
        private string _desc_Do2;
    
        /// <summary>
        /// Nullable short with no range check.
        /// </summary>
        [DataMember]
        public Nullable<short> Do_3
        {
            get { return _do_3; }
            set
            {
                if (_do_3 != value)
                {
                    _do_3 = value;
                    OnPropertyChanged("Do_3");
                }
            }
        }
        private Nullable<short> _do_3;
    
        /// <summary>
        /// Stored as assigned; null differs from "".
        /// </summary>
        [DataMember]
        public string Desc_Do3
        {
            get { return _desc_Do3; }
            set
            {
                if (_desc_Do3 != value)
                {
                    _desc_Do3 = value;
                    OnPropertyChanged("Desc_Do3");
                }
            }
        }
        private string _desc_Do3;
    
        /// <summary>
        /// Nullable bool with three states, null, false and true, each distinct.
        /// </summary>
        [DataMember]
        public Nullable<bool> Traspasado_rvc
        {
            get { return _traspasado_rvc; }
            set
            {
                if (_traspasado_rvc != value)
                {
                    _traspasado_rvc = value;
                    OnPropertyChanged("Traspasado_rvc");
                }
            }
        }
        private Nullable<bool> _traspasado_rvc;
    
        /// <summary>
        /// Independent of Traspasado_rvc. Neither setter looks at the other, so both can be true at
        /// once.
        /// </summary>
        [DataMember]
        public Nullable<bool> No_traspasar_rvc
        {
            get { return _no_traspasar_rvc; }
            set
            {
                if (_no_traspasar_rvc != value)
                {
                    _no_traspasar_rvc = value;
                    OnPropertyChanged("No_traspasar_rvc");
                }
            }
        }
        private Nullable<bool> _no_traspasar_rvc;
    
        /// <summary>
        /// Plain string member with no guard.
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
        /// Key member and a string, so case matters: "ab" to "AB" on a tracked, non-Added row is a
        /// different value and throws InvalidOperationException.
        /// </summary>
        [DataMember]
        public string Persona
        {
            get { return _persona; }
            set
            {
                if (_persona != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Persona' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _persona = value;
                    OnPropertyChanged("Persona");
                }
            }
        }
        private string _persona;
    
        /// <summary>
        /// Nullable decimal, stored without rounding or range check.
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
        /// Not derived from Cantidad_bruta or Particion. Each value is stored exactly as assigned.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_bruta_socio
        {
            get { return _cantidad_bruta_socio; }
            set
            {
                if (_cantidad_bruta_socio != value)
                {
                    _cantidad_bruta_socio = value;
                    OnPropertyChanged("Cantidad_bruta_socio");
                }
            }
        }
        private Nullable<decimal> _cantidad_bruta_socio;
    
        /// <summary>
        /// Independent of Cantidad_neta and Cantidad_bruta_socio; updating one leaves the others as
        /// they were.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_neta_socio
        {
            get { return _cantidad_neta_socio; }
            set
            {
                if (_cantidad_neta_socio != value)
                {
                    _cantidad_neta_socio = value;
                    OnPropertyChanged("Cantidad_neta_socio");
                }
            }
        }
        private Nullable<decimal> _cantidad_neta_socio;
    
        /// <summary>
        /// Nullable bool. Setting it to true does not change any other member or the key.
        /// </summary>
        [DataMember]
        public Nullable<bool> Liquidado
        {
            get { return _liquidado; }
            set
            {
                if (_liquidado != value)
                {
                    _liquidado = value;
                    OnPropertyChanged("Liquidado");
                }
            }
        }
        private Nullable<bool> _liquidado;
    
        /// <summary>
        /// Stored as an unparsed string.
        /// </summary>
        [DataMember]
        public string Control_visual_calidad
        {
            get { return _control_visual_calidad; }
            set
            {
                if (_control_visual_calidad != value)
                {
                    _control_visual_calidad = value;
                    OnPropertyChanged("Control_visual_calidad");
                }
            }
        }
        private string _control_visual_calidad;
    
        /// <summary>
        /// Nullable bool; null, false and true are each a distinct value.
        /// </summary>
        [DataMember]
        public Nullable<bool> Sucio
        {
            get { return _sucio; }
            set
            {
                if (_sucio != value)
                {
                    _sucio = value;
                    OnPropertyChanged("Sucio");
                }
            }
        }
        private Nullable<bool> _sucio;
    
        /// <summary>
        /// Nullable decimal. Equal values of different scale, such as 1m and 1.0m, raise nothing.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tamanyo_pequenyo
        {
            get { return _tamanyo_pequenyo; }
            set
            {
                if (_tamanyo_pequenyo != value)
                {
                    _tamanyo_pequenyo = value;
                    OnPropertyChanged("Tamanyo_pequenyo");
                }
            }
        }
        private Nullable<decimal> _tamanyo_pequenyo;
    
        /// <summary>
        /// No check relates this to Tamanyo_pequenyo.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tamanyo_grande
        {
            get { return _tamanyo_grande; }
            set
            {
                if (_tamanyo_grande != value)
                {
                    _tamanyo_grande = value;
                    OnPropertyChanged("Tamanyo_grande");
                }
            }
        }
        private Nullable<decimal> _tamanyo_grande;
    
        /// <summary>
        /// A string, unlike the neighbouring decimal members, so its unset value is null and
        /// comparison is ordinal.
        /// </summary>
        [DataMember]
        public string Capas_color
        {
            get { return _capas_color; }
            set
            {
                if (_capas_color != value)
                {
                    _capas_color = value;
                    OnPropertyChanged("Capas_color");
                }
            }
        }
        private string _capas_color;
    
        /// <summary>
        /// Each of the decimal members from here on stands alone. Setting one never recalculates or
        /// validates another.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Mezcla
        {
            get { return _mezcla; }
            set
            {
                if (_mezcla != value)
                {
                    _mezcla = value;
                    OnPropertyChanged("Mezcla");
                }
            }
        }
        private Nullable<decimal> _mezcla;
    
        /// <summary>
        /// Negative values are accepted, because the setter applies only the inequality test.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Fallado
        {
            get { return _fallado; }
            set
            {
                if (_fallado != value)
                {
                    _fallado = value;
                    OnPropertyChanged("Fallado");
                }
            }
        }
        private Nullable<decimal> _fallado;
    
        /// <summary>
        /// Nullable decimal stored as assigned.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Mal_peladas
        {
            get { return _mal_peladas; }
            set
            {
                if (_mal_peladas != value)
                {
                    _mal_peladas = value;
                    OnPropertyChanged("Mal_peladas");
                }
            }
        }
        private Nullable<decimal> _mal_peladas;
    
        /// <summary>
        /// Null and 0m are distinct, so clearing a measured 0m back to null counts as an edit.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Materia_grasa
        {
            get { return _materia_grasa; }
            set
            {
                if (_materia_grasa != value)
                {
                    _materia_grasa = value;
                    OnPropertyChanged("Materia_grasa");
                }
            }
        }
        private Nullable<decimal> _materia_grasa;
    
        /// <summary>
        /// Nullable decimal with no range check.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cascara
        {
            get { return _cascara; }
            set
            {
                if (_cascara != value)
                {
                    _cascara = value;
                    OnPropertyChanged("Cascara");
                }
            }
        }
        private Nullable<decimal> _cascara;
    
        /// <summary>
        /// Used under this exact spelling in the notification. Bindings must match
        /// "Actidez_total_sulfurica" as written.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Actidez_total_sulfurica
        {
            get { return _actidez_total_sulfurica; }
            set
            {
                if (_actidez_total_sulfurica != value)
                {
                    _actidez_total_sulfurica = value;
                    OnPropertyChanged("Actidez_total_sulfurica");
                }
            }
        }
        private Nullable<decimal> _actidez_total_sulfurica;
    
        /// <summary>
        /// Independent of Actidez_total_sulfurica.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Acidez_volatil
        {
            get { return _acidez_volatil; }
            set
            {
                if (_acidez_volatil != value)
                {
                    _acidez_volatil = value;
                    OnPropertyChanged("Acidez_volatil");
                }
            }
        }
        private Nullable<decimal> _acidez_volatil;
    
        /// <summary>
        /// Separate from Grado_laboratorio. Neither setter copies into the other.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Grado
        {
            get { return _grado; }
            set
            {
                if (_grado != value)
                {
                    _grado = value;
                    OnPropertyChanged("Grado");
                }
            }
        }
        private Nullable<decimal> _grado;
    
        /// <summary>
        /// Nullable decimal, stored without rounding.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Densidad
        {
            get { return _densidad; }
            set
            {
                if (_densidad != value)
                {
                    _densidad = value;
                    OnPropertyChanged("Densidad");
                }
            }
        }
        private Nullable<decimal> _densidad;
    
        /// <summary>
        /// Independent of Acidez_volatil and Actidez_total_sulfurica.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Acidez
        {
            get { return _acidez; }
            set
            {
                if (_acidez != value)
                {
                    _acidez = value;
                    OnPropertyChanged("Acidez");
                }
            }
        }
        private Nullable<decimal> _acidez;
    
        /// <summary>
        /// Not linked to Gluconico_laboratorio.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Gluconico
        {
            get { return _gluconico; }
            set
            {
                if (_gluconico != value)
                {
                    _gluconico = value;
                    OnPropertyChanged("Gluconico");
                }
            }
        }
        private Nullable<decimal> _gluconico;
    
        /// <summary>
        /// Nullable decimal with no range check.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Podrido
        {
            get { return _podrido; }
            set
            {
                if (_podrido != value)
                {
                    _podrido = value;
                    OnPropertyChanged("Podrido");
                }
            }
        }
        private Nullable<decimal> _podrido;
    
        /// <summary>
        /// Stored as given; 0m and null differ.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Humedad
        {
            get { return _humedad; }
            set
            {
                if (_humedad != value)
                {
                    _humedad = value;
                    OnPropertyChanged("Humedad");
                }
            }
        }
        private Nullable<decimal> _humedad;
    
        /// <summary>
        /// Rendimiento, Rendimiento_industrial and Estimacion_rendimiento_industrial are three
        /// separate members. None is computed from another.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Rendimiento
        {
            get { return _rendimiento; }
            set
            {
                if (_rendimiento != value)
                {
                    _rendimiento = value;
                    OnPropertyChanged("Rendimiento");
                }
            }
        }
        private Nullable<decimal> _rendimiento;
    
        /// <summary>
        /// Setting this leaves Estimacion_rendimiento_industrial unchanged.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Rendimiento_industrial
        {
            get { return _rendimiento_industrial; }
            set
            {
                if (_rendimiento_industrial != value)
                {
                    _rendimiento_industrial = value;
                    OnPropertyChanged("Rendimiento_industrial");
                }
            }
        }
        private Nullable<decimal> _rendimiento_industrial;
    
        /// <summary>
        /// Stored independently of Rendimiento_industrial.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Estimacion_rendimiento_industrial
        {
            get { return _estimacion_rendimiento_industrial; }
            set
            {
                if (_estimacion_rendimiento_industrial != value)
                {
                    _estimacion_rendimiento_industrial = value;
                    OnPropertyChanged("Estimacion_rendimiento_industrial");
                }
            }
        }
        private Nullable<decimal> _estimacion_rendimiento_industrial;
    
        /// <summary>
        /// Nullable decimal stored as assigned.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Aceite_sobre_seco
        {
            get { return _aceite_sobre_seco; }
            set
            {
                if (_aceite_sobre_seco != value)
                {
                    _aceite_sobre_seco = value;
                    OnPropertyChanged("Aceite_sobre_seco");
                }
            }
        }
        private Nullable<decimal> _aceite_sobre_seco;
    
        /// <summary>
        /// String member, compared ordinally; a change only in letter case still notifies.
        /// </summary>
        [DataMember]
        public string Nombre_socio
        {
            get { return _nombre_socio; }
            set
            {
                if (_nombre_socio != value)
                {
                    _nombre_socio = value;
                    OnPropertyChanged("Nombre_socio");
                }
            }
        }
        private string _nombre_socio;
    
        /// <summary>
        /// One plain string; the setter does not split or parse it.
        /// </summary>
        [DataMember]
        public string Tags_socio
        {
            get { return _tags_socio; }
            set
            {
                if (_tags_socio != value)
                {
                    _tags_socio = value;
                    OnPropertyChanged("Tags_socio");
                }
            }
        }
        private string _tags_socio;
    
        /// <summary>
        /// Separate from Cascallot; each raises its own notification.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cascall
        {
            get { return _cascall; }
            set
            {
                if (_cascall != value)
                {
                    _cascall = value;
                    OnPropertyChanged("Cascall");
                }
            }
        }
        private Nullable<decimal> _cascall;
    
        /// <summary>
        /// Nullable decimal with no link to Cascall.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cascallot
        {
            get { return _cascallot; }
            set
            {
                if (_cascallot != value)
                {
                    _cascallot = value;
                    OnPropertyChanged("Cascallot");
                }
            }
        }
        private Nullable<decimal> _cascallot;
    
        /// <summary>
        /// Nullable decimal with no range check.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Piedras
        {
            get { return _piedras; }
            set
            {
                if (_piedras != value)
                {
                    _piedras = value;
                    OnPropertyChanged("Piedras");
                }
            }
        }
        private Nullable<decimal> _piedras;
    
        /// <summary>
        /// Stored as assigned, like the other decimal members.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Otros
        {
            get { return _otros; }
            set
            {
                if (_otros != value)
                {
                    _otros = value;
                    OnPropertyChanged("Otros");
                }
            }
        }
        private Nullable<decimal> _otros;
    
        /// <summary>
        /// From here on the decimal members follow the same rule: null, 0m and any other value are
        /// distinct, and equal values of differing scale are not.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Apolilladas
        {
            get { return _apolilladas; }
            set
            {
                if (_apolilladas != value)
                {
                    _apolilladas = value;
                    OnPropertyChanged("Apolilladas");
                }
            }
        }
        private Nullable<decimal> _apolilladas;
    
        [DataMember]
        public Nullable<decimal> Engomadas
        {
            get { return _engomadas; }
            set
            {
                if (_engomadas != value)
                {
                    _engomadas = value;
                    OnPropertyChanged("Engomadas");
                }
            }
        }
        private Nullable<decimal> _engomadas;
    
        [DataMember]
        public Nullable<decimal> Rancias
        {
            get { return _rancias; }
            set
            {
                if (_rancias != value)
                {
                    _rancias = value;
                    OnPropertyChanged("Rancias");
                }
            }
        }
        private Nullable<decimal> _rancias;
    
        [DataMember]
        public Nullable<decimal> Florecidas
        {
            get { return _florecidas; }
            set
            {
                if (_florecidas != value)
                {
                    _florecidas = value;
                    OnPropertyChanged("Florecidas");
                }
            }
        }
        private Nullable<decimal> _florecidas;
    
        [DataMember]
        public Nullable<decimal> Gemelas
        {
            get { return _gemelas; }
            set
            {
                if (_gemelas != value)
                {
                    _gemelas = value;
                    OnPropertyChanged("Gemelas");
                }
            }
        }
        private Nullable<decimal> _gemelas;
    
        [DataMember]
        public Nullable<decimal> Rascadas
        {
            get { return _rascadas; }
            set
            {
                if (_rascadas != value)
                {
                    _rascadas = value;
                    OnPropertyChanged("Rascadas");
                }
            }
        }
        private Nullable<decimal> _rascadas;
    
        [DataMember]
        public Nullable<decimal> Viejas
        {
            get { return _viejas; }
            set
            {
                if (_viejas != value)
                {
                    _viejas = value;
                    OnPropertyChanged("Viejas");
                }
            }
        }
        private Nullable<decimal> _viejas;
    
        [DataMember]
        public Nullable<decimal> Peladas
        {
            get { return _peladas; }
            set
            {
                if (_peladas != value)
                {
                    _peladas = value;
                    OnPropertyChanged("Peladas");
                }
            }
        }
        private Nullable<decimal> _peladas;
    
        [DataMember]
        public Nullable<decimal> Migradas
        {
            get { return _migradas; }
            set
            {
                if (_migradas != value)
                {
                    _migradas = value;
                    OnPropertyChanged("Migradas");
                }
            }
        }
        private Nullable<decimal> _migradas;
    
        /// <summary>
        /// Nullable decimal stored without rounding, so very small values keep their full
        /// precision.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Aflatoxinas
        {
            get { return _aflatoxinas; }
            set
            {
                if (_aflatoxinas != value)
                {
                    _aflatoxinas = value;
                    OnPropertyChanged("Aflatoxinas");
                }
            }
        }
        private Nullable<decimal> _aflatoxinas;
    
        [DataMember]
        public Nullable<decimal> Trozo
        {
            get { return _trozo; }
            set
            {
                if (_trozo != value)
                {
                    _trozo = value;
                    OnPropertyChanged("Trozo");
                }
            }
        }
        private Nullable<decimal> _trozo;
    
        /// <summary>
        /// The identifier contains ñ, which C# allows. PropertyChanged carries exactly
        /// "Tamaño_bajo_9", so any binding must use the same character.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tamaño_bajo_9
        {
            get { return _tamaño_bajo_9; }
            set
            {
                if (_tamaño_bajo_9 != value)
                {
                    _tamaño_bajo_9 = value;
                    OnPropertyChanged("Tamaño_bajo_9");
                }
            }
        }
        private Nullable<decimal> _tamaño_bajo_9;
    
        /// <summary>
        /// Nothing checks that the Tamaño members add up to any total. Each holds its own value.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tamaño_9_10
        {
            get { return _tamaño_9_10; }
            set
            {
                if (_tamaño_9_10 != value)
                {
                    _tamaño_9_10 = value;
                    OnPropertyChanged("Tamaño_9_10");
                }
            }
        }
        private Nullable<decimal> _tamaño_9_10;
    
        [DataMember]
        public Nullable<decimal> Tamaño_10_11
        {
            get { return _tamaño_10_11; }
            set
            {
                if (_tamaño_10_11 != value)
                {
                    _tamaño_10_11 = value;
                    OnPropertyChanged("Tamaño_10_11");
                }
            }
        }
        private Nullable<decimal> _tamaño_10_11;
    
        [DataMember]
        public Nullable<decimal> Tamaño_11_12
        {
            get { return _tamaño_11_12; }
            set
            {
                if (_tamaño_11_12 != value)
                {
                    _tamaño_11_12 = value;
                    OnPropertyChanged("Tamaño_11_12");
                }
            }
        }
        private Nullable<decimal> _tamaño_11_12;
    
        [DataMember]
        public Nullable<decimal> Tamaño_12_13
        {
            get { return _tamaño_12_13; }
            set
            {
                if (_tamaño_12_13 != value)
                {
                    _tamaño_12_13 = value;
                    OnPropertyChanged("Tamaño_12_13");
                }
            }
        }
        private Nullable<decimal> _tamaño_12_13;
    
        [DataMember]
        public Nullable<decimal> Tamaño_13_14
        {
            get { return _tamaño_13_14; }
            set
            {
                if (_tamaño_13_14 != value)
                {
                    _tamaño_13_14 = value;
                    OnPropertyChanged("Tamaño_13_14");
                }
            }
        }
        private Nullable<decimal> _tamaño_13_14;
    
        [DataMember]
        public Nullable<decimal> Tamaño_14_15
        {
            get { return _tamaño_14_15; }
            set
            {
                if (_tamaño_14_15 != value)
                {
                    _tamaño_14_15 = value;
                    OnPropertyChanged("Tamaño_14_15");
                }
            }
        }
        private Nullable<decimal> _tamaño_14_15;
    
        [DataMember]
        public Nullable<decimal> Tamaño_15_16
        {
            get { return _tamaño_15_16; }
            set
            {
                if (_tamaño_15_16 != value)
                {
                    _tamaño_15_16 = value;
                    OnPropertyChanged("Tamaño_15_16");
                }
            }
        }
        private Nullable<decimal> _tamaño_15_16;
    
        [DataMember]
        public Nullable<decimal> Tamaño_16_17
        {
            get { return _tamaño_16_17; }
            set
            {
                if (_tamaño_16_17 != value)
                {
                    _tamaño_16_17 = value;
                    OnPropertyChanged("Tamaño_16_17");
                }
            }
        }
        private Nullable<decimal> _tamaño_16_17;
    
        [DataMember]
        public Nullable<decimal> Tamaño_17_18
        {
            get { return _tamaño_17_18; }
            set
            {
                if (_tamaño_17_18 != value)
                {
                    _tamaño_17_18 = value;
                    OnPropertyChanged("Tamaño_17_18");
                }
            }
        }
        private Nullable<decimal> _tamaño_17_18;
    
        /// <summary>
        /// Last of the Tamaño members, stored independently like the rest.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tamaño_sobre_18
        {
            get { return _tamaño_sobre_18; }
            set
            {
                if (_tamaño_sobre_18 != value)
                {
                    _tamaño_sobre_18 = value;
                    OnPropertyChanged("Tamaño_sobre_18");
                }
            }
        }
        private Nullable<decimal> _tamaño_sobre_18;
    
        /// <summary>
        /// Nullable bool: three distinct states.
        /// </summary>
        [DataMember]
        public Nullable<bool> Maquina
        {
            get { return _maquina; }
            set
            {
                if (_maquina != value)
                {
                    _maquina = value;
                    OnPropertyChanged("Maquina");
                }
            }
        }
        private Nullable<bool> _maquina;
    
        /// <summary>
        /// Nullable decimal with no range check.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Rancimat
        {
            get { return _rancimat; }
            set
            {
                if (_rancimat != value)
                {
                    _rancimat = value;
                    OnPropertyChanged("Rancimat");
                }
            }
        }
        private Nullable<decimal> _rancimat;
    
        /// <summary>
        /// Stored as assigned.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Piezas_onza
        {
            get { return _piezas_onza; }
            set
            {
                if (_piezas_onza != value)
                {
                    _piezas_onza = value;
                    OnPropertyChanged("Piezas_onza");
                }
            }
        }
        private Nullable<decimal> _piezas_onza;
    
        /// <summary>
        /// Non-nullable byte, so a new instance holds 0. Unlike Estado it has no key guard and can
        /// change in any state.
        /// </summary>
        [DataMember]
        public byte Tipo
        {
            get { return _tipo; }
            set
            {
                if (_tipo != value)
                {
                    _tipo = value;
                    OnPropertyChanged("Tipo");
                }
            }
        }
        private byte _tipo;
    
        /// <summary>
        /// Set separately from Fk_numero_padre. Assigning one leaves the other untouched, so either
        /// may be filled while the other is null.
        /// </summary>
        [DataMember]
        public string Fk_serie_padre
        {
            get { return _fk_serie_padre; }
            set
            {
                if (_fk_serie_padre != value)
                {
                    _fk_serie_padre = value;
                    OnPropertyChanged("Fk_serie_padre");
                }
            }
        }
        private string _fk_serie_padre;
    
        /// <summary>
        /// Nullable long. Null and 0 are distinct values.
        /// </summary>
        [DataMember]
        public Nullable<long> Fk_numero_padre
        {
            get { return _fk_numero_padre; }
            set
            {
                if (_fk_numero_padre != value)
                {
                    _fk_numero_padre = value;
                    OnPropertyChanged("Fk_numero_padre");
                }
            }
        }
        private Nullable<long> _fk_numero_padre;
    
        /// <summary>
        /// String member with no guard.
        /// </summary>
        [DataMember]
        public string Libro_tipo_mov
        {
            get { return _libro_tipo_mov; }
            set
            {
                if (_libro_tipo_mov != value)
                {
                    _libro_tipo_mov = value;
                    OnPropertyChanged("Libro_tipo_mov");
                }
            }
        }
        private string _libro_tipo_mov;
    
        /// <summary>
        /// Nullable long, independent of Libro_tipo_mov and Libro_linea.
        /// </summary>
        [DataMember]
        public Nullable<long> Libro_num_mov
        {
            get { return _libro_num_mov; }
            set
            {
                if (_libro_num_mov != value)
                {
                    _libro_num_mov = value;
                    OnPropertyChanged("Libro_num_mov");
                }
            }
        }
        private Nullable<long> _libro_num_mov;
    
        /// <summary>
        /// Nullable short, unlike the key member Linea, so it has no guard and may be null.
        /// </summary>
        [DataMember]
        public Nullable<short> Libro_linea
        {
            get { return _libro_linea; }
            set
            {
                if (_libro_linea != value)
                {
                    _libro_linea = value;
                    OnPropertyChanged("Libro_linea");
                }
            }
        }
        private Nullable<short> _libro_linea;
    
        /// <summary>
        /// Nullable Guid compared by value; null differs from every Guid.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Libro_Id
        {
            get { return _libro_Id; }
            set
            {
                if (_libro_Id != value)
                {
                    _libro_Id = value;
                    OnPropertyChanged("Libro_Id");
                }
            }
        }
        private Nullable<System.Guid> _libro_Id;
    
        /// <summary>
        /// Separate from Grado; neither setter writes the other.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Grado_laboratorio
        {
            get { return _grado_laboratorio; }
            set
            {
                if (_grado_laboratorio != value)
                {
                    _grado_laboratorio = value;
                    OnPropertyChanged("Grado_laboratorio");
                }
            }
        }
        private Nullable<decimal> _grado_laboratorio;
    
        /// <summary>
        /// Independent of Actidez_total_sulfurica.
        /// </summary>
        [DataMember]
        public Nullable<decimal> ATS_laboratorio
        {
            get { return _aTS_laboratorio; }
            set
            {
                if (_aTS_laboratorio != value)
                {
                    _aTS_laboratorio = value;
                    OnPropertyChanged("ATS_laboratorio");
                }
            }
        }
        private Nullable<decimal> _aTS_laboratorio;
    
        /// <summary>
        /// Not linked to Gluconico.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Gluconico_laboratorio
        {
            get { return _gluconico_laboratorio; }
            set
            {
                if (_gluconico_laboratorio != value)
                {
                    _gluconico_laboratorio = value;
                    OnPropertyChanged("Gluconico_laboratorio");
                }
            }
        }
        private Nullable<decimal> _gluconico_laboratorio;
    
        /// <summary>
        /// Nullable bool: null, false and true are each distinct.
        /// </summary>
        [DataMember]
        public Nullable<bool> Gastos_almacenaje
        {
            get { return _gastos_almacenaje; }
            set
            {
                if (_gastos_almacenaje != value)
                {
                    _gastos_almacenaje = value;
                    OnPropertyChanged("Gastos_almacenaje");
                }
            }
        }
        private Nullable<bool> _gastos_almacenaje;
    
        /// <summary>
        /// Nullable, unlike Fk_seccion and Fk_centro, so "unset" here is null rather than 0.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_empresa
        {
            get { return _fk_empresa; }
            set
            {
                if (_fk_empresa != value)
                {
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        private Nullable<int> _fk_empresa;
    
        /// <summary>
        /// Not refreshed when Fk_empresa changes.
        /// </summary>
        [DataMember]
        public string Desc_empresa
        {
            get { return _desc_empresa; }
            set
            {
                if (_desc_empresa != value)
                {
                    _desc_empresa = value;
                    OnPropertyChanged("Desc_empresa");
                }
            }
        }
        private string _desc_empresa;
    
        /// <summary>
        /// Plain string member; comparison is ordinal.
        /// </summary>
        [DataMember]
        public string Id_filtro
        {
            get { return _id_filtro; }
            set
            {
                if (_id_filtro != value)
                {
                    _id_filtro = value;
                    OnPropertyChanged("Id_filtro");
                }
            }
        }
        private string _id_filtro;
    
        /// <summary>
        /// Independent of Doc_origen and Serie_doc_origen.
        /// </summary>
        [DataMember]
        public string Socio_doc_origen
        {
            get { return _socio_doc_origen; }
            set
            {
                if (_socio_doc_origen != value)
                {
                    _socio_doc_origen = value;
                    OnPropertyChanged("Socio_doc_origen");
                }
            }
        }
        private string _socio_doc_origen;
    
        /// <summary>
        /// Nullable bool with three distinct states.
        /// </summary>
        [DataMember]
        public Nullable<bool> Bonificacion_transporte
        {
            get { return _bonificacion_transporte; }
            set
            {
                if (_bonificacion_transporte != value)
                {
                    _bonificacion_transporte = value;
                    OnPropertyChanged("Bonificacion_transporte");
                }
            }
        }
        private Nullable<bool> _bonificacion_transporte;
    
        /// <summary>
        /// Negative values are stored as given; the setter applies no range check.
        /// </summary>
        [DataMember]
        public Nullable<int> Dias_diferencia_deposito
        {
            get { return _dias_diferencia_deposito; }
            set
            {
                if (_dias_diferencia_deposito != value)
                {
                    _dias_diferencia_deposito = value;
                    OnPropertyChanged("Dias_diferencia_deposito");
                }
            }
        }
        private Nullable<int> _dias_diferencia_deposito;
    
        /// <summary>
        /// Key member held as a byte, with the same guard. Moving Estado from 1 to 2 on a tracked
        /// row whose state is Unchanged, Modified or Deleted throws InvalidOperationException.
        /// </summary>
        [DataMember]
        public byte Estado
        {
            get { return _estado; }
            set
            {
                if (_estado != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Estado' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
        private byte _estado;
    
        /// <summary>
        /// Nullable bool; the last primitive member, following the same compare-store-notify
        /// pattern.
        /// </summary>
        [DataMember]
        public Nullable<bool> Km0
        {
            get { return _km0; }
            set
            {
                if (_km0 != value)
                {
                    _km0 = value;
                    OnPropertyChanged("Km0");
                }
            }
        }
        private Nullable<bool> _km0;

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Called by each primitive setter only after the value has really changed. Added rows stay
        /// Added and Deleted rows stay Deleted; any other state becomes Modified, so Unchanged
        /// becomes Modified and Modified stays Modified. Handlers then run, and PuedeCerrar is
        /// cleared last, so a handler that reads PuedeCerrar during the event still sees its old
        /// value. A derived override that skips the base call skips all three steps.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // This method does not check ChangeTrackingEnabled itself. Reading ChangeTracker here
            // creates a tracker on first use, so even an object that was never deserialized gets
            // one.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The delegate is null when nobody has subscribed through INotifyPropertyChanged, and
            // this check avoids invoking a null delegate.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Runs even when no handler is attached, so any real property change clears the flag,
            // including one made while tracking is off.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Raises PropertyChanged only. Unlike OnPropertyChanged it leaves the tracker state and
        /// PuedeCerrar untouched, so a notification sent through here never makes the row Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit implementation: the event can be reached only through an INotifyPropertyChanged
        /// reference, which is how data binding uses it, and not as a public member of the class.
        /// Add and remove forward to the private delegate.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Backing delegate invoked by both OnPropertyChanged and OnNavigationPropertyChanged. It
        /// has no DataMember, so subscriptions are not carried through data contract serialization.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

    	/// <summary>
    	/// Null until the ChangeTracker getter first runs or the setter assigns a tracker.
    	/// </summary>
    	private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// DataMember, so the tracker and its state travel with the row under data contract
        /// serialization. XmlIgnore keeps XmlSerializer from writing it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
    	public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation: the first read, whether from a setter, OnPropertyChanged or
                // OnDeserializedMethod, builds a tracker and subscribes HandleObjectStateChanging,
                // so the delete hook is in place from the start.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The old tracker is unhooked first so it no longer calls into this object.
                // Otherwise a replaced tracker that later switched to Deleted would still trigger
                // ClearNavigationProperties here.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Null is accepted, and the next read of ChangeTracker then creates a fresh
                // tracker. During deserialization this setter may replace a tracker that earlier
                // property setters created lazily, and the hook moves to the incoming one.
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
    
        /// <summary>
        /// Reacts only to a change into Deleted; every other new state is ignored.
        /// ClearNavigationProperties is empty in this class, so the handler has no effect here
        /// unless a derived class overrides it.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod. The setter is private,
        /// so only those callbacks change it, while derived classes can read it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Called by the serializer before any member is read, so property setters that run during
        /// deserialization see IsDeserializing as true.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Called after all members have been read. Tracking is switched on only here, so the key
        /// guards in Serie, Numero, Linea, Persona and Estado do not block values being read in,
        /// provided the tracker is not already enabled when those setters run. From this point on,
        /// changing a key on a non-Added row throws.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Reading ChangeTracker creates and hooks a new tracker if the serialized data carried
            // none.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Empty hook: this class has no navigation properties of its own. It is virtual so that a
        /// derived class can clear related objects when the tracker switches to Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    
    }
}
