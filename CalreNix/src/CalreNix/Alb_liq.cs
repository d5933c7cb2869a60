using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Transactions;
using System.Xml.Serialization;
using Globales;

namespace CalreNix
{
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Campañas))]
    [KnownType(typeof(Alb_liq))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Alb_liq_lin))]
    [KnownType(typeof(Municipio))]
    [KnownType(typeof(Seccione))]
    [KnownType(typeof(Safata))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Marca))]
    public partial class Alb_liq : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Starts true and is set to false inside OnPropertyChanged, so any scalar property change
        /// that gets past its setter's equality check clears it. Reference changes go through
        /// OnNavigationPropertyChanged and leave it alone, unless the Fixup method they trigger
        /// writes a key property. It is not a DataMember, so data-contract serialization does not
        /// carry it.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;

        /// <summary>
        /// Serie and Numero together form the key. A change throws when tracking is enabled and the
        /// state is anything other than Added. For example, a tracked entity in state Unchanged
        /// rejects Serie = "B", but one just marked Added accepts it, and so does one whose
        /// tracking has been stopped, as GenerateCamposDuplicados does. Assigning the current value
        /// returns at the equality check before the guard, so it never throws.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        /// <summary>
        /// Same key guard as Serie. ActualizaSerieNumeroCascada and GenerateCamposDuplicados copy
        /// this value, together with Serie, into the lines and their child rows.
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
        /// Foreign key behind Seccione. The old value is recorded with the tracker first. Then,
        /// unless deserializing, a loaded Seccione whose Codigo differs from the new value is
        /// detached, so the reference and the key cannot disagree. FixupSeccione does not clear
        /// this non-nullable int, so detaching leaves the key alone, and the new value is written
        /// afterwards. Example: with Seccione.Codigo 4, assigning 7 sets Seccione to null and
        /// Fk_seccion to 7. Assigning 7 a second time stops at the equality check.
        /// </summary>
        [DataMember]
        public int Fk_seccion
        {
            get { return _fk_seccion; }
            set
            {
                if (_fk_seccion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion);
                    // While IsDeserializing is true the serializer is still filling members one at
                    // a time. The reference-versus-key comparison is skipped, so whatever values
                    // arrive are kept as they come.
                    if (!IsDeserializing)
                    {
                        if (Seccione != null && Seccione.Codigo != value)
                        {
                            Seccione = null;
                        }
                    }
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }
        private int _fk_seccion;
    
        /// <summary>
        /// Same pattern as Fk_seccion, paired with the Campañas reference. FixupCampañas does not
        /// reset this non-nullable key when Campañas becomes null.
        /// </summary>
        [DataMember]
        public int Fk_campaña
        {
            get { return _fk_campaña; }
            set
            {
                if (_fk_campaña != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_campaña", _fk_campaña);
                    if (!IsDeserializing)
                    {
                        if (Campañas != null && Campañas.Codigo != value)
                        {
                            Campañas = null;
                        }
                    }
                    _fk_campaña = value;
                    OnPropertyChanged("Fk_campaña");
                }
            }
        }
        private int _fk_campaña;
    
        /// <summary>
        /// Plain scalar pattern used by most properties below. The equality check means that
        /// assigning the same value again raises no notification, leaves the tracker state alone
        /// and keeps PuedeCerrar. GenerateCamposDuplicados rebuilds this value from its own day
        /// plus the current time of day.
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
        /// Foreign key behind Persona1. If the mismatch check sets Persona1 to null, FixupPersona1
        /// runs with skipKeys false and re-enters this setter to write null before this call stores
        /// the new value. Listeners therefore see two changes. Example: with Persona1.Codigo "P1",
        /// assigning "P2" gives Persona1 null, then Portador_codigo null from the nested call, then
        /// Portador_codigo "P2".
        /// </summary>
        [DataMember]
        public string Portador_codigo
        {
            get { return _portador_codigo; }
            set
            {
                if (_portador_codigo != value)
                {
                    ChangeTracker.RecordOriginalValue("Portador_codigo", _portador_codigo);
                    if (!IsDeserializing)
                    {
                        // String inequality here compares contents, so a Persona1 whose Codigo
                        // already equals the new code stays attached.
                        if (Persona1 != null && Persona1.Codigo != value)
                        {
                            Persona1 = null;
                        }
                    }
                    _portador_codigo = value;
                    OnPropertyChanged("Portador_codigo");
                }
            }
        }
        private string _portador_codigo;
    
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
        /// Independent nullable number. The Centro1 reference is linked to Fk_centro, not to this
        /// property.
        /// </summary>
        [DataMember]
        public Nullable<int> Centro
        {
            get { return _centro; }
            set
            {
                if (_centro != value)
                {
                    _centro = value;
                    OnPropertyChanged("Centro");
                }
            }
        }
        private Nullable<int> _centro;
    
        [DataMember]
        public string Notas_internas
        {
            get { return _notas_internas; }
            set
            {
                if (_notas_internas != value)
                {
                    _notas_internas = value;
                    OnPropertyChanged("Notas_internas");
                }
            }
        }
        private string _notas_internas;
    
        [DataMember]
        public Nullable<long> Centro_trabajo
        {
            get { return _centro_trabajo; }
            set
            {
                if (_centro_trabajo != value)
                {
                    _centro_trabajo = value;
                    OnPropertyChanged("Centro_trabajo");
                }
            }
        }
        private Nullable<long> _centro_trabajo;
    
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
    
        [DataMember]
        public string Aux_codigo
        {
            get { return _aux_codigo; }
            set
            {
                if (_aux_codigo != value)
                {
                    _aux_codigo = value;
                    OnPropertyChanged("Aux_codigo");
                }
            }
        }
        private string _aux_codigo;
    
        /// <summary>
        /// Foreign key behind Municipio, matched against Municipio.Id. It follows the
        /// Portador_codigo pattern: detaching Municipio makes FixupMunicipio write null through
        /// this setter before the new Guid is stored.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Municipio_no_socios
        {
            get { return _municipio_no_socios; }
            set
            {
                if (_municipio_no_socios != value)
                {
                    ChangeTracker.RecordOriginalValue("Municipio_no_socios", _municipio_no_socios);
                    if (!IsDeserializing)
                    {
                        if (Municipio != null && Municipio.Id != value)
                        {
                            Municipio = null;
                        }
                    }
                    _municipio_no_socios = value;
                    OnPropertyChanged("Municipio_no_socios");
                }
            }
        }
        private Nullable<System.Guid> _municipio_no_socios;
    
        /// <summary>
        /// Foreign key behind Centro1. Like Fk_seccion it is a non-nullable int, and FixupCentro1
        /// never clears it.
        /// </summary>
        [DataMember]
        public int Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    if (!IsDeserializing)
                    {
                        if (Centro1 != null && Centro1.Codigo != value)
                        {
                            Centro1 = null;
                        }
                    }
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int _fk_centro;
    
        /// <summary>
        /// One of the dates that GenerateCamposDuplicados sets back to null when it turns this
        /// instance into a new record.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_cierre_inv
        {
            get { return _fecha_cierre_inv; }
            set
            {
                if (_fecha_cierre_inv != value)
                {
                    _fecha_cierre_inv = value;
                    OnPropertyChanged("Fecha_cierre_inv");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_cierre_inv;
    
        /// <summary>
        /// Foreign key behind Persona2, with the same double write as Portador_codigo when a
        /// mismatching Persona2 is detached. Each of the three Persona references uses its own key
        /// and its own inverse collection on Persona.
        /// </summary>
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
                        if (Persona2 != null && Persona2.Codigo != value)
                        {
                            Persona2 = null;
                        }
                    }
                    _fk_transportista = value;
                    OnPropertyChanged("Fk_transportista");
                }
            }
        }
        private string _fk_transportista;
    
        /// <summary>
        /// Foreign key behind Persona, the reference whose inverse collection is Persona.Alb_liq.
        /// It behaves like Portador_codigo.
        /// </summary>
        [DataMember]
        public string Fk_corredor
        {
            get { return _fk_corredor; }
            set
            {
                if (_fk_corredor != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_corredor", _fk_corredor);
                    if (!IsDeserializing)
                    {
                        if (Persona != null && Persona.Codigo != value)
                        {
                            Persona = null;
                        }
                    }
                    _fk_corredor = value;
                    OnPropertyChanged("Fk_corredor");
                }
            }
        }
        private string _fk_corredor;
    
        /// <summary>
        /// The != test on a byte array compares references. Assigning a new array with identical
        /// bytes still counts as a change, raises a notification and marks the entity Modified.
        /// </summary>
        [DataMember]
        public byte[] Bloqueo
        {
            get { return _bloqueo; }
            set
            {
                if (_bloqueo != value)
                {
                    _bloqueo = value;
                    OnPropertyChanged("Bloqueo");
                }
            }
        }
        private byte[] _bloqueo;
    
        /// <summary>
        /// Unlike Serie and Numero, Id has no tracking guard, so it can be changed in any state.
        /// GenerateCamposDuplicados assigns a fresh Guid here and on every line.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_actualizacion_externa
        {
            get { return _fecha_actualizacion_externa; }
            set
            {
                if (_fecha_actualizacion_externa != value)
                {
                    _fecha_actualizacion_externa = value;
                    OnPropertyChanged("Fecha_actualizacion_externa");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_actualizacion_externa;
    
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
        /// Nullable number with no link in this class to the Safatas collection.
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
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_safata
        {
            get { return _fecha_safata; }
            set
            {
                if (_fecha_safata != value)
                {
                    _fecha_safata = value;
                    OnPropertyChanged("Fecha_safata");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_safata;
    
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
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_actualizacion_internet
        {
            get { return _fecha_actualizacion_internet; }
            set
            {
                if (_fecha_actualizacion_internet != value)
                {
                    _fecha_actualizacion_internet = value;
                    OnPropertyChanged("Fecha_actualizacion_internet");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_actualizacion_internet;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_consolidacion_inventario
        {
            get { return _fecha_consolidacion_inventario; }
            set
            {
                if (_fecha_consolidacion_inventario != value)
                {
                    _fecha_consolidacion_inventario = value;
                    OnPropertyChanged("Fecha_consolidacion_inventario");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_consolidacion_inventario;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_cerrado
        {
            get { return _fecha_cerrado; }
            set
            {
                if (_fecha_cerrado != value)
                {
                    _fecha_cerrado = value;
                    OnPropertyChanged("Fecha_cerrado");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_cerrado;
    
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
        /// One half of the composite key to the parent Alb_liq2; Fk_numero_padre is the other half.
        /// On a mismatch the setter does not use the Alb_liq2 setter. It clears the backing field
        /// directly and calls FixupAlb_liq2 with skipKeys true, so the parent loses this child from
        /// its Alb_liq1 without both key halves being nulled. Example: with parent A/10 loaded,
        /// assigning "B" detaches the parent, Fk_numero_padre stays 10 and Fk_serie_padre becomes
        /// "B".
        /// </summary>
        [DataMember]
        public string Fk_serie_padre
        {
            get { return _fk_serie_padre; }
            set
            {
                if (_fk_serie_padre != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_serie_padre", _fk_serie_padre);
                    if (!IsDeserializing)
                    {
                        if (Alb_liq2 != null && Alb_liq2.Serie != value)
                        {
                            var previousValue = _alb_liq2;
                            _alb_liq2 = null;
                            FixupAlb_liq2(previousValue, skipKeys: true);
                            // The property setter was bypassed, so the navigation notification is
                            // raised here by hand.
                            OnNavigationPropertyChanged("Alb_liq2");
                        }
                    }
                    _fk_serie_padre = value;
                    OnPropertyChanged("Fk_serie_padre");
                }
            }
        }
        private string _fk_serie_padre;
    
        /// <summary>
        /// Second half of the parent key, with the same direct detach as Fk_serie_padre. The
        /// parent's Numero is a non-nullable long, so assigning null here never matches it. A
        /// loaded parent is therefore detached while Fk_serie_padre keeps its value.
        /// </summary>
        [DataMember]
        public Nullable<long> Fk_numero_padre
        {
            get { return _fk_numero_padre; }
            set
            {
                if (_fk_numero_padre != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_numero_padre", _fk_numero_padre);
                    if (!IsDeserializing)
                    {
                        if (Alb_liq2 != null && Alb_liq2.Numero != value)
                        {
                            var previousValue = _alb_liq2;
                            _alb_liq2 = null;
                            FixupAlb_liq2(previousValue, skipKeys: true);
                            OnNavigationPropertyChanged("Alb_liq2");
                        }
                    }
                    _fk_numero_padre = value;
                    OnPropertyChanged("Fk_numero_padre");
                }
            }
        }
        private Nullable<long> _fk_numero_padre;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_validacion_cooperativa
        {
            get { return _fecha_validacion_cooperativa; }
            set
            {
                if (_fecha_validacion_cooperativa != value)
                {
                    _fecha_validacion_cooperativa = value;
                    OnPropertyChanged("Fecha_validacion_cooperativa");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_validacion_cooperativa;
    
        [DataMember]
        public string Fk_serie_variedad_pri
        {
            get { return _fk_serie_variedad_pri; }
            set
            {
                if (_fk_serie_variedad_pri != value)
                {
                    _fk_serie_variedad_pri = value;
                    OnPropertyChanged("Fk_serie_variedad_pri");
                }
            }
        }
        private string _fk_serie_variedad_pri;
    
        [DataMember]
        public Nullable<long> Fk_numero_variedad_pri
        {
            get { return _fk_numero_variedad_pri; }
            set
            {
                if (_fk_numero_variedad_pri != value)
                {
                    _fk_numero_variedad_pri = value;
                    OnPropertyChanged("Fk_numero_variedad_pri");
                }
            }
        }
        private Nullable<long> _fk_numero_variedad_pri;
    
        [DataMember]
        public string Fk_serie_variedad_ori
        {
            get { return _fk_serie_variedad_ori; }
            set
            {
                if (_fk_serie_variedad_ori != value)
                {
                    _fk_serie_variedad_ori = value;
                    OnPropertyChanged("Fk_serie_variedad_ori");
                }
            }
        }
        private string _fk_serie_variedad_ori;
    
        [DataMember]
        public Nullable<long> Fk_numero_variedad_ori
        {
            get { return _fk_numero_variedad_ori; }
            set
            {
                if (_fk_numero_variedad_ori != value)
                {
                    _fk_numero_variedad_ori = value;
                    OnPropertyChanged("Fk_numero_variedad_ori");
                }
            }
        }
        private Nullable<long> _fk_numero_variedad_ori;
    
        /// <summary>
        /// Nullable foreign key behind Empresa. When a mismatching Empresa is detached,
        /// FixupEmpresa runs with skipKeys false and writes null through this setter, then this
        /// call stores the new value. Example: with Empresa.Codigo 1, assigning 2 produces the
        /// sequence null, then 2, and two notifications.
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
        private string _usuario_creacion;
    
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
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_creacion
        {
            get { return _fecha_creacion; }
            set
            {
                if (_fecha_creacion != value)
                {
                    _fecha_creacion = value;
                    OnPropertyChanged("Fecha_creacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_creacion;
    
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
    
        [DataMember]
        public string Serie_safata
        {
            get { return _serie_safata; }
            set
            {
                if (_serie_safata != value)
                {
                    _serie_safata = value;
                    OnPropertyChanged("Serie_safata");
                }
            }
        }
        private string _serie_safata;
    
        [DataMember]
        public Nullable<bool> Bascula
        {
            get { return _bascula; }
            set
            {
                if (_bascula != value)
                {
                    _bascula = value;
                    OnPropertyChanged("Bascula");
                }
            }
        }
        private Nullable<bool> _bascula;
    
        [DataMember]
        public string Tipo_doc_asociado
        {
            get { return _tipo_doc_asociado; }
            set
            {
                if (_tipo_doc_asociado != value)
                {
                    _tipo_doc_asociado = value;
                    OnPropertyChanged("Tipo_doc_asociado");
                }
            }
        }
        private string _tipo_doc_asociado;
    
        [DataMember]
        public string Serie_doc_asociado
        {
            get { return _serie_doc_asociado; }
            set
            {
                if (_serie_doc_asociado != value)
                {
                    _serie_doc_asociado = value;
                    OnPropertyChanged("Serie_doc_asociado");
                }
            }
        }
        private string _serie_doc_asociado;
    
        [DataMember]
        public Nullable<long> Numero_doc_asociado
        {
            get { return _numero_doc_asociado; }
            set
            {
                if (_numero_doc_asociado != value)
                {
                    _numero_doc_asociado = value;
                    OnPropertyChanged("Numero_doc_asociado");
                }
            }
        }
        private Nullable<long> _numero_doc_asociado;
    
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
    
        [DataMember]
        public string Fk_serie_liq_def
        {
            get { return _fk_serie_liq_def; }
            set
            {
                if (_fk_serie_liq_def != value)
                {
                    _fk_serie_liq_def = value;
                    OnPropertyChanged("Fk_serie_liq_def");
                }
            }
        }
        private string _fk_serie_liq_def;
    
        [DataMember]
        public Nullable<long> Fk_numero_liq_def
        {
            get { return _fk_numero_liq_def; }
            set
            {
                if (_fk_numero_liq_def != value)
                {
                    _fk_numero_liq_def = value;
                    OnPropertyChanged("Fk_numero_liq_def");
                }
            }
        }
        private Nullable<long> _fk_numero_liq_def;
    
        [DataMember]
        public Nullable<bool> Provisional
        {
            get { return _provisional; }
            set
            {
                if (_provisional != value)
                {
                    _provisional = value;
                    OnPropertyChanged("Provisional");
                }
            }
        }
        private Nullable<bool> _provisional;
    
        [DataMember]
        public string Volante_eco
        {
            get { return _volante_eco; }
            set
            {
                if (_volante_eco != value)
                {
                    _volante_eco = value;
                    OnPropertyChanged("Volante_eco");
                }
            }
        }
        private string _volante_eco;
    
        [DataMember]
        public string Volante_otros
        {
            get { return _volante_otros; }
            set
            {
                if (_volante_otros != value)
                {
                    _volante_otros = value;
                    OnPropertyChanged("Volante_otros");
                }
            }
        }
        private string _volante_otros;
    
        [DataMember]
        public Nullable<bool> No_requiere_rend
        {
            get { return _no_requiere_rend; }
            set
            {
                if (_no_requiere_rend != value)
                {
                    _no_requiere_rend = value;
                    OnPropertyChanged("No_requiere_rend");
                }
            }
        }
        private Nullable<bool> _no_requiere_rend;
    
        [DataMember]
        public Nullable<bool> Contrato
        {
            get { return _contrato; }
            set
            {
                if (_contrato != value)
                {
                    _contrato = value;
                    OnPropertyChanged("Contrato");
                }
            }
        }
        private Nullable<bool> _contrato;
    
        [DataMember]
        public string Matricula2
        {
            get { return _matricula2; }
            set
            {
                if (_matricula2 != value)
                {
                    _matricula2 = value;
                    OnPropertyChanged("Matricula2");
                }
            }
        }
        private string _matricula2;
    
        [DataMember]
        public byte Estado_desglose_albaranes
        {
            get { return _estado_desglose_albaranes; }
            set
            {
                if (_estado_desglose_albaranes != value)
                {
                    _estado_desglose_albaranes = value;
                    OnPropertyChanged("Estado_desglose_albaranes");
                }
            }
        }
        private byte _estado_desglose_albaranes;
    
        [DataMember]
        public string Replica_serie
        {
            get { return _replica_serie; }
            set
            {
                if (_replica_serie != value)
                {
                    _replica_serie = value;
                    OnPropertyChanged("Replica_serie");
                }
            }
        }
        private string _replica_serie;
    
        [DataMember]
        public Nullable<long> Replica_numero
        {
            get { return _replica_numero; }
            set
            {
                if (_replica_numero != value)
                {
                    _replica_numero = value;
                    OnPropertyChanged("Replica_numero");
                }
            }
        }
        private Nullable<long> _replica_numero;
    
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
    
        [DataMember]
        public string Asociacion_compra
        {
            get { return _asociacion_compra; }
            set
            {
                if (_asociacion_compra != value)
                {
                    _asociacion_compra = value;
                    OnPropertyChanged("Asociacion_compra");
                }
            }
        }
        private string _asociacion_compra;
    
        [DataMember]
        public string Venta_deposito_serie
        {
            get { return _venta_deposito_serie; }
            set
            {
                if (_venta_deposito_serie != value)
                {
                    _venta_deposito_serie = value;
                    OnPropertyChanged("Venta_deposito_serie");
                }
            }
        }
        private string _venta_deposito_serie;
    
        [DataMember]
        public Nullable<int> Venta_deposito_numero
        {
            get { return _venta_deposito_numero; }
            set
            {
                if (_venta_deposito_numero != value)
                {
                    _venta_deposito_numero = value;
                    OnPropertyChanged("Venta_deposito_numero");
                }
            }
        }
        private Nullable<int> _venta_deposito_numero;
    
        [DataMember]
        public string Venta_deposito_seccion_albaran
        {
            get { return _venta_deposito_seccion_albaran; }
            set
            {
                if (_venta_deposito_seccion_albaran != value)
                {
                    _venta_deposito_seccion_albaran = value;
                    OnPropertyChanged("Venta_deposito_seccion_albaran");
                }
            }
        }
        private string _venta_deposito_seccion_albaran;
    
        [DataMember]
        public Nullable<int> Venta_deposito_numero_albaran
        {
            get { return _venta_deposito_numero_albaran; }
            set
            {
                if (_venta_deposito_numero_albaran != value)
                {
                    _venta_deposito_numero_albaran = value;
                    OnPropertyChanged("Venta_deposito_numero_albaran");
                }
            }
        }
        private Nullable<int> _venta_deposito_numero_albaran;
    
        [DataMember]
        public Nullable<short> Venta_deposito_numero_linea_albaran
        {
            get { return _venta_deposito_numero_linea_albaran; }
            set
            {
                if (_venta_deposito_numero_linea_albaran != value)
                {
                    _venta_deposito_numero_linea_albaran = value;
                    OnPropertyChanged("Venta_deposito_numero_linea_albaran");
                }
            }
        }
        private Nullable<short> _venta_deposito_numero_linea_albaran;
    
        [DataMember]
        public Nullable<System.DateTime> Venta_deposito_fecha_almacen
        {
            get { return _venta_deposito_fecha_almacen; }
            set
            {
                if (_venta_deposito_fecha_almacen != value)
                {
                    _venta_deposito_fecha_almacen = value;
                    OnPropertyChanged("Venta_deposito_fecha_almacen");
                }
            }
        }
        private Nullable<System.DateTime> _venta_deposito_fecha_almacen;
    
        [DataMember]
        public Nullable<bool> Venta_deposito_almacen
        {
            get { return _venta_deposito_almacen; }
            set
            {
                if (_venta_deposito_almacen != value)
                {
                    _venta_deposito_almacen = value;
                    OnPropertyChanged("Venta_deposito_almacen");
                }
            }
        }
        private Nullable<bool> _venta_deposito_almacen;
    
        [DataMember]
        public string Numero_EMCS
        {
            get { return _numero_EMCS; }
            set
            {
                if (_numero_EMCS != value)
                {
                    _numero_EMCS = value;
                    OnPropertyChanged("Numero_EMCS");
                }
            }
        }
        private string _numero_EMCS;
    
        [DataMember]
        public string Id_gen_otra_empresa
        {
            get { return _id_gen_otra_empresa; }
            set
            {
                if (_id_gen_otra_empresa != value)
                {
                    _id_gen_otra_empresa = value;
                    OnPropertyChanged("Id_gen_otra_empresa");
                }
            }
        }
        private string _id_gen_otra_empresa;
    
        [DataMember]
        public Nullable<decimal> Precio_transportista
        {
            get { return _precio_transportista; }
            set
            {
                if (_precio_transportista != value)
                {
                    _precio_transportista = value;
                    OnPropertyChanged("Precio_transportista");
                }
            }
        }
        private Nullable<decimal> _precio_transportista;
    
        /// <summary>
        /// Reset to 0 by GenerateCamposDuplicados, as is Estado_desglose_albaranes.
        /// </summary>
        [DataMember]
        public byte Estado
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
        private byte _estado;
    
        [DataMember]
        public string Usuario_anulacion
        {
            get { return _usuario_anulacion; }
            set
            {
                if (_usuario_anulacion != value)
                {
                    _usuario_anulacion = value;
                    OnPropertyChanged("Usuario_anulacion");
                }
            }
        }
        private string _usuario_anulacion;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_anulacion
        {
            get { return _fecha_anulacion; }
            set
            {
                if (_fecha_anulacion != value)
                {
                    _fecha_anulacion = value;
                    OnPropertyChanged("Fecha_anulacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_anulacion;
    
        [DataMember]
        public string Precintos
        {
            get { return _precintos; }
            set
            {
                if (_precintos != value)
                {
                    _precintos = value;
                    OnPropertyChanged("Precintos");
                }
            }
        }
        private string _precintos;
    
        [DataMember]
        public Nullable<bool> Repartido
        {
            get { return _repartido; }
            set
            {
                if (_repartido != value)
                {
                    _repartido = value;
                    OnPropertyChanged("Repartido");
                }
            }
        }
        private Nullable<bool> _repartido;
    
        [DataMember]
        public Nullable<int> Fk_buzon_documentos
        {
            get { return _fk_buzon_documentos; }
            set
            {
                if (_fk_buzon_documentos != value)
                {
                    _fk_buzon_documentos = value;
                    OnPropertyChanged("Fk_buzon_documentos");
                }
            }
        }
        private Nullable<int> _fk_buzon_documentos;
    
        [DataMember]
        public string Analizador_ticket
        {
            get { return _analizador_ticket; }
            set
            {
                if (_analizador_ticket != value)
                {
                    _analizador_ticket = value;
                    OnPropertyChanged("Analizador_ticket");
                }
            }
        }
        private string _analizador_ticket;
    
        [DataMember]
        public string Fk_socio_primer_grado
        {
            get { return _fk_socio_primer_grado; }
            set
            {
                if (_fk_socio_primer_grado != value)
                {
                    _fk_socio_primer_grado = value;
                    OnPropertyChanged("Fk_socio_primer_grado");
                }
            }
        }
        private string _fk_socio_primer_grado;
    
        /// <summary>
        /// Foreign key behind Marca, using the same detach and double-write pattern as Fk_empresa.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_marca
        {
            get { return _fk_marca; }
            set
            {
                if (_fk_marca != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_marca", _fk_marca);
                    if (!IsDeserializing)
                    {
                        if (Marca != null && Marca.Codigo != value)
                        {
                            Marca = null;
                        }
                    }
                    _fk_marca = value;
                    OnPropertyChanged("Fk_marca");
                }
            }
        }
        private Nullable<int> _fk_marca;

        #endregion Primitive Properties

        #region Navigation Properties

        /// <summary>
        /// Reference pattern shared by every single-object navigation below. The ReferenceEquals
        /// guard makes any re-assignment of the current instance return immediately, including one
        /// made from another object's Fixup code. The previous object is captured before the field
        /// changes, so FixupCampañas can unlink it from its inverse collection.
        /// OnNavigationPropertyChanged only notifies; any switch to Modified comes from the key
        /// copy inside the Fixup method.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Campañas Campañas
        {
            get { return _campañas; }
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
        private Campañas _campañas;
    
        /// <summary>
        /// Children whose Alb_liq2 points to this instance. The getter creates the collection on
        /// first read and attaches FixupAlb_liq1, so reading the property is enough to get a
        /// working collection; ClearNavigationProperties relies on this. The setter refuses a
        /// different collection while tracking is enabled, and moves the handler from the old
        /// collection to the new one. Items already in the new collection are not passed through
        /// FixupAlb_liq1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_liq> Alb_liq1
        {
            get
            {
                if (_alb_liq1 == null)
                {
                    _alb_liq1 = new TrackableCollection<Alb_liq>();
                    _alb_liq1.CollectionChanged += FixupAlb_liq1;
                }
                return _alb_liq1;
            }
            set
            {
                if (!ReferenceEquals(_alb_liq1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_alb_liq1 != null)
                    {
                        _alb_liq1.CollectionChanged -= FixupAlb_liq1;
                    }
                    _alb_liq1 = value;
                    if (_alb_liq1 != null)
                    {
                        _alb_liq1.CollectionChanged += FixupAlb_liq1;
                    }
                    OnNavigationPropertyChanged("Alb_liq1");
                }
            }
        }
        private TrackableCollection<Alb_liq> _alb_liq1;
    
        /// <summary>
        /// Parent reference in the self-relationship; its inverse is the parent's Alb_liq1 and its
        /// key is Fk_serie_padre plus Fk_numero_padre. Setting it runs FixupAlb_liq2 with skipKeys
        /// false, so assigning null clears both key halves.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Alb_liq Alb_liq2
        {
            get { return _alb_liq2; }
            set
            {
                if (!ReferenceEquals(_alb_liq2, value))
                {
                    var previousValue = _alb_liq2;
                    _alb_liq2 = value;
                    FixupAlb_liq2(previousValue);
                    OnNavigationPropertyChanged("Alb_liq2");
                }
            }
        }
        /// <summary>
        /// Written directly by the two parent-key setters so that they can detach the parent
        /// without going through the key-clearing path of the property setter.
        /// </summary>
        private Alb_liq _alb_liq2;
    
        /// <summary>
        /// Reference kept in step with Fk_empresa. Assigning null also clears Fk_empresa, because
        /// FixupEmpresa is called here without skipKeys.
        /// </summary>
        [DataMember]
        [XmlIgnore]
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
        /// Lines collection. Besides lazy creation and the tracking guard, every line it holds has
        /// its HandleCascadeDelete subscribed to this entity's ObjectStateChanging event. When a
        /// different collection is assigned, each old line is unsubscribed and each new line
        /// subscribed, so only current lines receive this object's state changes.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_liq_lin> Alb_liq_lin
        {
            get
            {
                if (_alb_liq_lin == null)
                {
                    _alb_liq_lin = new TrackableCollection<Alb_liq_lin>();
                    _alb_liq_lin.CollectionChanged += FixupAlb_liq_lin;
                }
                return _alb_liq_lin;
            }
            set
            {
                if (!ReferenceEquals(_alb_liq_lin, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_alb_liq_lin != null)
                    {
                        _alb_liq_lin.CollectionChanged -= FixupAlb_liq_lin;
                        foreach (var item in _alb_liq_lin)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _alb_liq_lin = value;
                    if (_alb_liq_lin != null)
                    {
                        _alb_liq_lin.CollectionChanged += FixupAlb_liq_lin;
                        foreach (var item in _alb_liq_lin)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Alb_liq_lin");
                }
            }
        }
        private TrackableCollection<Alb_liq_lin> _alb_liq_lin;
    
        /// <summary>
        /// Reference matched to Municipio_no_socios through its Id. Assigning null clears that key
        /// through FixupMunicipio.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Municipio Municipio
        {
            get { return _municipio; }
            set
            {
                if (!ReferenceEquals(_municipio, value))
                {
                    var previousValue = _municipio;
                    _municipio = value;
                    FixupMunicipio(previousValue);
                    OnNavigationPropertyChanged("Municipio");
                }
            }
        }
        private Municipio _municipio;
    
        /// <summary>
        /// Reference matched to Fk_seccion through Codigo. Assigning null keeps Fk_seccion, because
        /// FixupSeccione has no key-clearing branch.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Seccione Seccione
        {
            get { return _seccione; }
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
        private Seccione _seccione;
    
        /// <summary>
        /// Collection handled like Alb_liq1, except that the back reference on each item is
        /// Safata.Alb_liq and changes go through FixupSafatas.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Safata> Safatas
        {
            get
            {
                if (_safatas == null)
                {
                    _safatas = new TrackableCollection<Safata>();
                    _safatas.CollectionChanged += FixupSafatas;
                }
                return _safatas;
            }
            set
            {
                if (!ReferenceEquals(_safatas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_safatas != null)
                    {
                        _safatas.CollectionChanged -= FixupSafatas;
                    }
                    _safatas = value;
                    if (_safatas != null)
                    {
                        _safatas.CollectionChanged += FixupSafatas;
                    }
                    OnNavigationPropertyChanged("Safatas");
                }
            }
        }
        private TrackableCollection<Safata> _safatas;
    
        /// <summary>
        /// Reference matched to Fk_centro. Assigning null keeps the non-nullable key unchanged.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro1
        {
            get { return _centro1; }
            set
            {
                if (!ReferenceEquals(_centro1, value))
                {
                    var previousValue = _centro1;
                    _centro1 = value;
                    FixupCentro1(previousValue);
                    OnNavigationPropertyChanged("Centro1");
                }
            }
        }
        private Centro _centro1;
    
        /// <summary>
        /// Persona reference stored in Fk_corredor and listed in Persona.Alb_liq.
        /// </summary>
        [DataMember]
        [XmlIgnore]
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
        private Persona _persona;
    
        /// <summary>
        /// Persona reference stored in Portador_codigo and listed in Persona.Alb_liq1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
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
        private Persona _persona1;
    
        /// <summary>
        /// Persona reference stored in Fk_transportista and listed in Persona.Alb_liq2.
        /// </summary>
        [DataMember]
        [XmlIgnore]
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
        private Persona _persona2;
    
        /// <summary>
        /// Reference matched to Fk_marca. Assigning null clears that key through FixupMarca.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Marca Marca
        {
            get { return _marca; }
            set
            {
                if (!ReferenceEquals(_marca, value))
                {
                    var previousValue = _marca;
                    _marca = value;
                    FixupMarca(previousValue);
                    OnNavigationPropertyChanged("Marca");
                }
            }
        }
        private Marca _marca;

        #endregion Navigation Properties

        #region ChangeTracking

        #region INotifyPropertyChanged Members

        /// <summary>
        /// An entity in state Added or Deleted keeps that state, so a new record stays an insert
        /// and a deleted one is not turned back into an update. Any other state becomes Modified.
        /// Reading ChangeTracker here creates a tracker if none exists yet. PuedeCerrar is cleared
        /// after listeners have been notified.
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
        /// Raises the event only; it neither changes the tracker state nor clears PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation, so handlers can be attached only through an
        /// INotifyPropertyChanged reference; they are stored in the private event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Null while no handler is attached, which is why both raise methods test it first.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion

        /// <summary>
        /// The getter creates a tracker on first use and wires HandleObjectStateChanging to it. The
        /// setter unwires the old tracker and wires the new one, so a tracker supplied by
        /// deserialization or by assignment still clears the references on deletion. Assigning null
        /// is accepted, and the next read creates a fresh tracker.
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
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Handles the object state changing.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ObjectStateChangingEventArgs"/> instance containing the event data.</param>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Reacts only to a move to Deleted, when ClearNavigationProperties detaches every
            // related object and empties the collections.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        [DataMember]
        private bool _esPruebaCancelarTransaccion;

        [DataMember]
        public bool EsPruebaCancelarTransaccion
        {
            get { return _esPruebaCancelarTransaccion; }
            set { _esPruebaCancelarTransaccion = value; }
        }

        [DataMember]
        public bool NoCambiarLoteAlGuardar { get; set; } = false;

        /// <summary>
        /// True if this instance is deserializing.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Called when [deserializing method].
        /// </summary>
        /// <param name="context">The context.</param>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before any member is filled in. Key setters skip the mismatch check and every
            // Fixup method returns at once, so the related objects and keys stay exactly as
            // serialized.
            IsDeserializing = true;
        }

        /// <summary>
        /// Called when [deserialized method].
        /// </summary>
        /// <param name="context">The context.</param>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Cleared once every member is in place, and tracking is then switched on. From this
            // point Serie and Numero reject changes unless the state is Added, and assigning a new
            // collection throws.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Clears the navigation properties.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            // Each reference set to null goes through its setter and Fixup method, which removes
            // this instance from the related object's inverse collection. Fk_empresa,
            // Municipio_no_socios, both parent keys, Fk_corredor, Portador_codigo,
            // Fk_transportista and Fk_marca become null, while Fk_campaña, Fk_seccion and
            // Fk_centro keep their values. Each collection getter builds an empty collection if
            // none existed, so Clear needs no null check.
            Campañas = null;
            Alb_liq1.Clear();
            Alb_liq2 = null;
            Empresa = null;
            Alb_liq_lin.Clear();
            Municipio = null;
            Seccione = null;
            Safatas.Clear();
            Centro1 = null;
            Persona = null;
            Persona1 = null;
            Persona2 = null;
            Marca = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Returns at once while deserializing. Otherwise it removes this instance from the
        /// previous Campañas' Alb_liq if it is there, adds it to the new one and copies Codigo into
        /// Fk_campaña. That key setter compares against the same Campañas and finds a match, so the
        /// reference is not detached again. When Campañas is null the int key is left as it was.
        /// </summary>
        private void FixupCampañas(Campañas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Alb_liq.Contains(this))
            {
                previousValue.Alb_liq.Remove(this);
            }

            if (Campañas != null)
            {
                Campañas.Alb_liq.Add(this);
                Fk_campaña = Campañas.Codigo;
            }

            // Original values are kept only while tracking. If the stored original is the same
            // object as the current one, the change has been undone and the entry is removed;
            // otherwise the previous object is recorded. Example: original A, set to B, records A;
            // setting back to A finds A stored, equal to the current value, and drops the entry.
            // The new related object also starts tracking if it was not already.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Campañas")
                    && (ChangeTracker.OriginalValues["Campañas"] == Campañas))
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
        /// Same steps as FixupCampañas for the parent, but two key halves are copied. When the
        /// parent becomes null, skipKeys decides whether both halves are nulled. The Alb_liq2
        /// setter passes false, so they are cleared; the two key setters pass true, because each is
        /// about to store its own value.
        /// </summary>
        private void FixupAlb_liq2(Alb_liq previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Alb_liq1.Contains(this))
            {
                previousValue.Alb_liq1.Remove(this);
            }

            if (Alb_liq2 != null)
            {
                Alb_liq2.Alb_liq1.Add(this);
                // Each half goes through its key setter, whose mismatch check compares with this
                // same parent and finds a match, so the parent stays attached.
                Fk_serie_padre = Alb_liq2.Serie;
                Fk_numero_padre = Alb_liq2.Numero;
            }
            else if (!skipKeys)
            {
                Fk_serie_padre = null;
                Fk_numero_padre = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Alb_liq2")
                    && (ChangeTracker.OriginalValues["Alb_liq2"] == Alb_liq2))
                {
                    ChangeTracker.OriginalValues.Remove("Alb_liq2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Alb_liq2", previousValue);
                }
                if (Alb_liq2 != null && !Alb_liq2.ChangeTracker.ChangeTrackingEnabled)
                {
                    Alb_liq2.StartTracking();
                }
            }
        }

        /// <summary>
        /// Works like FixupCampañas, plus a null branch that clears Fk_empresa. In this class it is
        /// called only from the Empresa setter with the default skipKeys false.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Alb_liq.Contains(this))
            {
                previousValue.Alb_liq.Remove(this);
            }

            if (Empresa != null)
            {
                Empresa.Alb_liq.Add(this);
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
        /// Links through Municipio.Alb_liq and copies Municipio.Id into Municipio_no_socios,
        /// clearing that key when the reference becomes null.
        /// </summary>
        private void FixupMunicipio(Municipio previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Alb_liq.Contains(this))
            {
                previousValue.Alb_liq.Remove(this);
            }

            if (Municipio != null)
            {
                Municipio.Alb_liq.Add(this);
                Municipio_no_socios = Municipio.Id;
            }
            else if (!skipKeys)
            {
                Municipio_no_socios = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Municipio")
                    && (ChangeTracker.OriginalValues["Municipio"] == Municipio))
                {
                    ChangeTracker.OriginalValues.Remove("Municipio");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Municipio", previousValue);
                }
                if (Municipio != null && !Municipio.ChangeTracker.ChangeTrackingEnabled)
                {
                    Municipio.StartTracking();
                }
            }
        }

        /// <summary>
        /// Has no skipKeys parameter and no null branch, because Fk_seccion is a non-nullable int
        /// and has nothing to clear.
        /// </summary>
        private void FixupSeccione(Seccione previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Alb_liq.Contains(this))
            {
                previousValue.Alb_liq.Remove(this);
            }

            if (Seccione != null)
            {
                Seccione.Alb_liq.Add(this);
                Fk_seccion = Seccione.Codigo;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Seccione")
                    && (ChangeTracker.OriginalValues["Seccione"] == Seccione))
                {
                    ChangeTracker.OriginalValues.Remove("Seccione");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Seccione", previousValue);
                }
                if (Seccione != null && !Seccione.ChangeTracker.ChangeTrackingEnabled)
                {
                    Seccione.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same shape as FixupSeccione, using Centro.Alb_liq and the non-nullable Fk_centro.
        /// </summary>
        private void FixupCentro1(Centro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Alb_liq.Contains(this))
            {
                previousValue.Alb_liq.Remove(this);
            }

            if (Centro1 != null)
            {
                Centro1.Alb_liq.Add(this);
                Fk_centro = Centro1.Codigo;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centro1")
                    && (ChangeTracker.OriginalValues["Centro1"] == Centro1))
                {
                    ChangeTracker.OriginalValues.Remove("Centro1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centro1", previousValue);
                }
                if (Centro1 != null && !Centro1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centro1.StartTracking();
                }
            }
        }

        /// <summary>
        /// Uses Persona.Alb_liq and Fk_corredor. The two methods that follow repeat this shape with
        /// Persona.Alb_liq1 and Portador_codigo, and with Persona.Alb_liq2 and Fk_transportista, so
        /// one Persona can hold this record in three different roles.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Alb_liq.Contains(this))
            {
                previousValue.Alb_liq.Remove(this);
            }

            if (Persona != null)
            {
                Persona.Alb_liq.Add(this);
                Fk_corredor = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_corredor = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && (ChangeTracker.OriginalValues["Persona"] == Persona))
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

        private void FixupPersona1(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Alb_liq1.Contains(this))
            {
                previousValue.Alb_liq1.Remove(this);
            }

            if (Persona1 != null)
            {
                Persona1.Alb_liq1.Add(this);
                Portador_codigo = Persona1.Codigo;
            }
            else if (!skipKeys)
            {
                Portador_codigo = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona1")
                    && (ChangeTracker.OriginalValues["Persona1"] == Persona1))
                {
                    ChangeTracker.OriginalValues.Remove("Persona1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona1", previousValue);
                }
                if (Persona1 != null && !Persona1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona1.StartTracking();
                }
            }
        }

        private void FixupPersona2(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Alb_liq2.Contains(this))
            {
                previousValue.Alb_liq2.Remove(this);
            }

            if (Persona2 != null)
            {
                Persona2.Alb_liq2.Add(this);
                Fk_transportista = Persona2.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_transportista = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona2")
                    && (ChangeTracker.OriginalValues["Persona2"] == Persona2))
                {
                    ChangeTracker.OriginalValues.Remove("Persona2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona2", previousValue);
                }
                if (Persona2 != null && !Persona2.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona2.StartTracking();
                }
            }
        }

        /// <summary>
        /// Uses Marca.Alb_liq and Fk_marca, clearing the key when the reference becomes null.
        /// </summary>
        private void FixupMarca(Marca previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Alb_liq.Contains(this))
            {
                previousValue.Alb_liq.Remove(this);
            }

            if (Marca != null)
            {
                Marca.Alb_liq.Add(this);
                Fk_marca = Marca.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_marca = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Marca")
                    && (ChangeTracker.OriginalValues["Marca"] == Marca))
                {
                    ChangeTracker.OriginalValues.Remove("Marca");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Marca", previousValue);
                }
                if (Marca != null && !Marca.ChangeTracker.ChangeTrackingEnabled)
                {
                    Marca.StartTracking();
                }
            }
        }

        /// <summary>
        /// Handles adds and removes on the children collection. For each added child, assigning its
        /// Alb_liq2 runs the child's own FixupAlb_liq2, which copies this Serie and Numero into the
        /// child's parent key. While tracking, the child is started if needed and the addition is
        /// recorded under "Alb_liq1".
        /// </summary>
        private void FixupAlb_liq1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Alb_liq item in e.NewItems)
                {
                    item.Alb_liq2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_liq1", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Alb_liq item in e.OldItems)
                {
                    // The back reference is cleared only if it still points here, so a child that
                    // was moved to another parent before leaving this collection keeps its new
                    // parent.
                    if (ReferenceEquals(item.Alb_liq2, this))
                    {
                        item.Alb_liq2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_liq1", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same add and remove logic for lines, plus cascade wiring. Each added line subscribes its
        /// HandleCascadeDelete to this entity's state changes, and each removed line is
        /// unsubscribed, whether or not tracking is enabled.
        /// </summary>
        private void FixupAlb_liq_lin(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Alb_liq_lin item in e.NewItems)
                {
                    item.Alb_liq = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_liq_lin", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Alb_liq_lin item in e.OldItems)
                {
                    if (ReferenceEquals(item.Alb_liq, this))
                    {
                        item.Alb_liq = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_liq_lin", item);
                        // While tracking, a removed line that is not in state Added is marked
                        // deleted. A line still in state Added is only dropped from the
                        // collection.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// Same pattern as FixupAlb_liq1, using Safata.Alb_liq as the back reference; removal does
        /// not mark an item deleted.
        /// </summary>
        private void FixupSafatas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Safata item in e.NewItems)
                {
                    item.Alb_liq = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Safatas", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Safata item in e.OldItems)
                {
                    if (ReferenceEquals(item.Alb_liq, this))
                    {
                        item.Alb_liq = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Safatas", item);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Detaches the header's Campañas and Seccione references and, on each line, the references
        /// behind Articulo, Fk_articulo_repartir, Almacen, Do_1, Do_2 and Do_3, while keeping every
        /// one of those key values. StopTracking is called first and nothing here restarts it.
        /// Other references, such as Empresa and the three Persona ones, stay attached.
        /// </summary>
        public void AceptaFKs()
        {
            this.StopTracking();
            // The key is read before the reference is dropped and written back after it, so
            // Fk_campaña ends with the value it started with. Seccione is dropped directly;
            // FixupSeccione does not change Fk_seccion.
            int idCamp = Fk_campaña;
            Campañas = null;
            Fk_campaña = idCamp;
            Seccione = null;
            for (int i = 0; i < Alb_liq_lin.Count; i++)
            {
                // Each line repeats read, drop, write back for three string keys and three short?
                // keys. Whatever the line's own Fixup code does to a key when its reference is
                // dropped, the saved value is restored. Example: with Articulo "A1", Articulo1
                // becomes null and Articulo is set back to "A1".
                var lin = Alb_liq_lin[i];
                string fkart = lin.Articulo;
                lin.Articulo1 = null;
                lin.Articulo = fkart;
                fkart = lin.Fk_articulo_repartir;
                lin.Articulo2 = null;
                lin.Fk_articulo_repartir = fkart;
                fkart = lin.Almacen;
                lin.Almacene = null;
                lin.Almacen = fkart;
                short? fkarto = lin.Do_1;
                lin.Denom_origen = null;
                lin.Do_1 = fkarto;
                fkarto = lin.Do_2;
                lin.Denom_origen1 = null;
                lin.Do_2 = fkarto;
                fkarto = lin.Do_3;
                lin.Denom_origen2 = null;
                lin.Do_3 = fkarto;
            }
        }

        /// <summary>
        /// Pushes the header key down the graph. Each line first takes Serie and Numero; its parts
        /// and parameters then copy from the already-updated line, together with its Linea.
        /// Example: for header B/17 and a line with Linea 3, every part and parameter of that line
        /// becomes B/17/3. With no lines nothing happens, and only key values are touched.
        /// </summary>
        public void ActualizaSerieNumeroCascada()
        {
            for (int i = 0; i < Alb_liq_lin.Count; i++)
            {
                Alb_liq_lin[i].Serie = Serie;
                Alb_liq_lin[i].Numero = Numero;
                for (int j = 0; j < Alb_liq_lin[i].Alb_liq_lin_part.Count; j++)
                {
                    Alb_liq_lin[i].Alb_liq_lin_part[j].Serie = Alb_liq_lin[i].Serie;
                    Alb_liq_lin[i].Alb_liq_lin_part[j].Numero = Alb_liq_lin[i].Numero;
                    Alb_liq_lin[i].Alb_liq_lin_part[j].Linea = Alb_liq_lin[i].Linea;
                }
                for (int j = 0; j < Alb_liq_lin[i].Alb_liq_lin_param.Count; j++)
                {
                    Alb_liq_lin[i].Alb_liq_lin_param[j].Serie = Alb_liq_lin[i].Serie;
                    Alb_liq_lin[i].Alb_liq_lin_param[j].Numero = Alb_liq_lin[i].Numero;
                    Alb_liq_lin[i].Alb_liq_lin_param[j].Linea = Alb_liq_lin[i].Linea;
                }
            }
        }

        /// <summary>
        /// Turns this instance and its lines, parameters and parts into a new record. Each object
        /// is marked Added, receives new key values and has its state-specific fields cleared. With
        /// abono true the quantities are also negated. With the default arguments Serie becomes ""
        /// and Numero 0.
        /// </summary>
        public void GenerateCamposDuplicados(bool abono = false, string serie = "", long? numero = null)
        {
            // Marking Added and stopping tracking lets the key guard in Serie and Numero accept
            // the new values. OnPropertyChanged then leaves the state at Added instead of
            // switching it to Modified.
            this.MarkAsAdded();
            this.StopTracking();
            this.Id = Guid.NewGuid();
            // Built before Serie, Numero and Fecha are overwritten, so the text names the source
            // record. Example: Serie "A" and Numero 12 give "ABONO DE A-12 de fecha " followed by
            // Fecha in dd/MM/yyyy. Without abono, Observaciones is kept.
            if (abono)
                this.Observaciones = $"ABONO DE {this.Serie}-{this.Numero} de fecha {this.Fecha.ToString("dd/MM/yyyy")}";
            // A serie that passes IsNullOrEmptyOrWhiteSpace, including a whitespace-only one, is
            // stored as "".
            this.Serie = serie.IsNullOrEmptyOrWhiteSpace() ? "" : serie;
            // A null numero becomes 0; any other value is stored unchanged.
            this.Numero = numero.HasValue ? numero.Value : 0;
            // Takes the calendar day from the existing Fecha through ToDateTime and adds the
            // current time of day.
            this.Fecha = (Fecha as DateTime?).ToDateTime().Date + DateTime.Now.TimeOfDay;
            // Clears the closing, consolidation, validation and closed dates, both Estado fields,
            // the cancellation data, Visto_web, Numero_EMCS and every Venta_deposito field. Fields
            // not set here, such as the parent keys, Safata and Fk_empresa, carry over unchanged.
            this.Fecha_cierre_inv = null;
            this.Fecha_consolidacion_inventario = null;
            this.Fecha_validacion = null;
            this.Fecha_cerrado = null;
            this.Estado = 0;
            this.Estado_desglose_albaranes = 0;
            this.Usuario_anulacion = null;
            this.Fecha_anulacion = null;
            this.Visto_web = null;
            this.Numero_EMCS = null;
            this.Venta_deposito_serie = null;
            this.Venta_deposito_numero = null;
            this.Venta_deposito_seccion_albaran = null;
            this.Venta_deposito_numero_albaran = null;
            this.Venta_deposito_numero_linea_albaran = null;
            this.Venta_deposito_fecha_almacen = null;
            this.Venta_deposito_almacen = null;
            foreach (var lin in this.Alb_liq_lin)
            {
                lin.MarkAsAdded();
                this.StopTracking();
                // Each line gets its own new Id and the header's new Serie and Numero, keeps its
                // Linea, and has its rvc fields reset: Traspasado_rvc false, Rvc_estado 0 and the
                // rest null.
                lin.Id = Guid.NewGuid();
                lin.Serie = this.Serie;
                lin.Numero = this.Numero;
                lin.Traspasado_rvc = false;
                lin.Codigo_rvc = null;
                lin.Fecha_ult_envio_rvc = null;
                lin.Rvc_estado = 0;
                lin.Rvc_error = null;
                lin.Rvc_numero_pesada = null;
                // Nine quantity fields change sign, so a Cantidad_neta of 1500 becomes -1500 and
                // summing the original and the new record gives zero.
                if (abono)
                {
                    lin.Cantidad_bruta = -lin.Cantidad_bruta;
                    lin.Cantidad_bruta_original = -lin.Cantidad_bruta_original;
                    lin.Cantidad_con_tara = -lin.Cantidad_con_tara;
                    lin.Cantidad_finca_1 = -lin.Cantidad_finca_1;
                    lin.Cantidad_finca_2 = -lin.Cantidad_finca_2;
                    lin.Cantidad_finca_3 = -lin.Cantidad_finca_3;
                    lin.Cantidad_finca_4 = -lin.Cantidad_finca_4;
                    lin.Cantidad_neta = -lin.Cantidad_neta;
                    lin.Cantidad_neta_original = -lin.Cantidad_neta_original;
                }
                // Each parameter is marked Added and has tracking stopped, takes the line's new
                // Serie and Numero, and has tracking restarted; its Linea is not changed.
                foreach (var art in lin.Alb_liq_lin_param)
                {
                    art.MarkAsAdded();
                    art.StopTracking();
                    art.Serie = lin.Serie;
                    art.Numero = lin.Numero;
                    art.StartTracking();
                }
                // Parts get the same treatment as parameters, and under abono four of their
                // quantities are negated as well.
                foreach (var pes in lin.Alb_liq_lin_part)
                {
                    pes.MarkAsAdded();
                    pes.StopTracking();
                    pes.Serie = lin.Serie;
                    pes.Numero = lin.Numero;
                    if (abono)
                    {
                        pes.Cantidad_bruta = -pes.Cantidad_bruta;
                        pes.Cantidad_bruta_corregida = -pes.Cantidad_bruta_corregida;
                        pes.Cantidad_neta = -pes.Cantidad_neta;
                        pes.Cantidad_neta_corregida = -pes.Cantidad_neta_corregida;
                    }
                    pes.StartTracking();
                }
                this.StartTracking();
            }
            // Tracking on the header is restarted only after the whole graph has been rewritten.
            this.StartTracking();
        }
    }
}
