/*
 * Represents one incidencia as a serializable entity that records its own edits through an
 * ObjectChangeTracker. Scalar setters all pass through OnPropertyChanged, which moves the entity
 * to Modified when it is neither Added nor Deleted, raises PropertyChanged and clears PuedeCerrar.
 * Most foreign-key properties are paired with a reference property. Assigning the reference runs a
 * Fixup method that moves this object from the old related entity's collection to the new one's,
 * copies the related key into the foreign key and records the original reference. Assigning a
 * foreign key that no longer matches drops the reference. Fixups are skipped while IsDeserializing
 * is set, and a switch to Deleted clears every link.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Data.Entity.Spatial;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference=true makes the data contract serializer write each object once and refer back to
    /// it later. The graph needs this because an incidencia and its related entities point at each
    /// other: Proyecto.Incidencias holds this object while this object's Proyecto holds the
    /// project. The KnownType list names the related types that can appear in a serialized graph,
    /// including Incidencia itself, because of the parent and child links between incidencias.
    /// Serializable additionally marks the fields for runtime serialization.
    /// </summary>
    [DataContract(IsReference=true)]
    [KnownType(typeof(Proyecto))]
    [KnownType(typeof(User))]
    [KnownType(typeof(Tipo_incidencia))]
    [KnownType(typeof(Incidencia_acciones))]
    [KnownType(typeof(Asientos_codigos_reparto))]
    [KnownType(typeof(Maquina))]
    [KnownType(typeof(Operacione))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Procesos_tiquets))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Incidencia))]
    [KnownType(typeof(Contacto))]
    [Serializable]
    public class Incidencia : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Primary key. Its setter refuses changes once tracking is on unless the object is still
        /// in the Added state. Unlike the foreign keys, it records no original value and clears no
        /// reference.
        /// </summary>
        private long _id;
        /// <summary>
        /// Foreign-key fields such as this one hold the key of a related entity, and null means no
        /// related entity. Each one whose setter calls RecordOriginalValue is kept in step with a
        /// navigation field further down. For example, _fk_cliente pairs with _persona,
        /// _fk_cliente2 with _persona1 and _fk_representante with _persona2, even though the names
        /// differ.
        /// </summary>
        private string _fk_cliente;
        private System.Nullable<System.DateTime> _fecha_inicio;
        private System.Nullable<System.DateTime> _fecha_fin;
        private System.Nullable<int> _fk_usuario;
        private string _fk_proyecto;
        private string _fk_tipo_incidencia;
        private System.Nullable<bool> _visita;
        private System.Nullable<System.DateTime> _fecha_aviso;
        private string _nota;
        private string _nota_interna;
        private System.Nullable<decimal> _tiempo_facturado;
        private string _tags;
        /// <summary>
        /// Stored as a byte array. The Hora setter compares references, not contents, so assigning
        /// a new array with identical bytes still counts as a change and marks the entity Modified.
        /// </summary>
        private byte[] _hora;
        private System.Nullable<decimal> _importe;
        private string _documento;
        private System.Nullable<short> _fk_codigo_reparto;
        private System.Nullable<decimal> _tiempo_actividad;
        private System.Nullable<System.DateTime> _fecha_cierre;
        private System.Nullable<decimal> _kilometros;
        private System.Nullable<decimal> _dietas;
        private System.Nullable<decimal> _peajes;
        private System.Nullable<System.DateTime> _fecha_control;
        private System.Nullable<bool> _notificar;
        private System.Nullable<bool> _checkin;
        private System.Nullable<System.DateTime> _fecha_ultima_modificacion;
        private System.Nullable<System.DateTime> _fecha_creacion;
        private string _persona_contacto;
        private string _fk_cliente2;
        private string _fk_articulo;
        private System.Nullable<int> _fk_usuario2;
        private System.Nullable<bool> _no_mostrar_en_calendario;
        private System.Nullable<byte> _tipo_registro;
        private string _serieTipoDoc;
        private string _tipo_doc;
        private System.Nullable<long> _numero_doc;
        private string _resolucion;
        private string _fk_tipo_resolucion;
        private System.Nullable<decimal> _cantidad;
        private System.Nullable<decimal> _bultos;
        private string _usuario_creacion;
        private string _usuario_modificacion;
        private System.Nullable<byte> _prioridad;
        private string _fk_maquina;
        private string _fk_operacion;
        private System.Nullable<int> _fk_centro;
        private System.Nullable<bool> _interna;
        private System.Nullable<long> _fk_proceso_tiquet;
        private System.Nullable<bool> _eliminada;
        private System.Nullable<long> _remesa;
        private System.Nullable<long> _fk_incidencia;
        private System.Nullable<int> _fk_contacto;
        private System.Nullable<long> _fk_oportunidad;
        private string _fk_representante;
        /// <summary>
        /// Es_tarea is the only non-nullable bool among the scalar fields, so a new object starts
        /// with false here rather than null.
        /// </summary>
        private bool _es_tarea;
        private System.Nullable<System.DateTime> _fecha_vencimiento;
        private string _email_proveedor;
        private string _email_mensaje_id;
        private string _email_url_web;
        private string _email_remitente;
        private string _email_destinatarios;
        private string _email_asunto;
        private string _email_snapshot_html;
        private System.Nullable<System.DateTime> _email_fecha_mensaje;
        private string _calendar_event_id;
        private string _calendar_proveedor;
        private string _fk_cuenta_contable;
        private System.Nullable<System.Guid> _serie_id;
        private string _serie_regla;
        private System.Nullable<System.DateTime> _fecha_validacion;
        private string _usuario_validacion;
        private System.Nullable<int> _fk_tarjeta;
        /// <summary>
        /// Navigation fields. Outside its own setter, each reference field is changed only through
        /// its property, so that the matching Fixup method runs. Writing a field directly would
        /// leave the foreign key, the related entity's collection and the tracker's original value
        /// out of step.
        /// </summary>
        private Proyecto _proyecto;
        private User _user;
        /// <summary>
        /// _user and _user1 both hold a User but are separate links. _user pairs with _fk_usuario
        /// and User.Incidencias; _user1 pairs with _fk_usuario2 and User.Incidencias1.
        /// </summary>
        private User _user1;
        private Tipo_incidencia _tipo_incidencia;
        /// <summary>
        /// Second link to the same Tipo_incidencia type. It pairs with _fk_tipo_resolucion and with
        /// the Incidencias1 collection of the assigned Tipo_incidencia, not with its Incidencias.
        /// </summary>
        private Tipo_incidencia _tipo_incidencia1;
        /// <summary>
        /// Child collection. It stays null until the Incidencia_acciones getter first creates it
        /// and hooks FixupIncidencia_acciones to it.
        /// </summary>
        private TrackableCollection<Incidencia_acciones> _incidencia_acciones;
        private Asientos_codigos_reparto _asientos_codigos_reparto;
        private Maquina _maquina;
        private Operacione _operacione;
        private Articulo _articulo;
        private Centro _centro;
        private Procesos_tiquets _procesos_tiquets;
        private Persona _persona;
        /// <summary>
        /// Three Persona links exist side by side: _persona with _fk_cliente and Incidencias,
        /// _persona1 with _fk_cliente2 and Incidencias1, and _persona2 with _fk_representante and
        /// Incidencias2.
        /// </summary>
        private Persona _persona1;
        /// <summary>
        /// Self-referencing link. _incidencia1 holds the child incidencias whose Fk_incidencia
        /// carries this object's Id, and _incidencia2 holds the parent. FixupIncidencia1 and
        /// FixupIncidencia2 keep the two sides consistent.
        /// </summary>
        private TrackableCollection<Incidencia> _incidencia1;
        private Incidencia _incidencia2;

        private Contacto _contacto;
        private Persona _persona2;
        /// <summary>
        /// Starts true. OnPropertyChanged sets it to false on the first scalar or foreign-key
        /// change, and nothing in this class sets it back, so any caller that needs it true again
        /// must assign it. It is not a DataMember, so the data contract serializer neither writes
        /// nor reads it.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return this._PuedeCerrar; }                
            set { this._PuedeCerrar = value; }
        }

        #region Primitive Properties
    
        [DataMember]
        public long Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Example: an object that has come through OnDeserializedMethod has tracking
                    // on. If its state is anything other than Added, assigning a different Id
                    // throws. An object that is not yet tracked, or one still Added, accepts the
                    // new key. Assigning the current value returns before this check, so it never
                    // throws.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                       throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// Foreign key for the Persona link. Trace: Persona has Codigo "A" and this property is set
        /// to "B". The setter records "A", sees the mismatch and sets Persona to null. FixupPersona
        /// removes this object from the old Persona's Incidencias and, because skipKeys is false,
        /// re-enters this setter with null. The field therefore becomes null and raises a change
        /// before the outer call stores "B" and raises a second change.
        /// </summary>
        [DataMember]
        public string Fk_cliente
        {
            get { return _fk_cliente; }
            set
            {
                if (_fk_cliente != value)
                {
                    // The old key is recorded before anything else changes, so the tracker sees
                    // the value held before this assignment, including before the nested null
                    // written by FixupPersona.
                    ChangeTracker.RecordOriginalValue("Fk_cliente", _fk_cliente);
                    // While IsDeserializing is set, the reference is not compared or cleared, so
                    // keys and references read from the stream are stored as given.
                    if (!IsDeserializing)
                    {
                        // When the new key equals the reference's Codigo, the reference is kept.
                        // This is the case when FixupPersona copies Persona.Codigo into this
                        // property after a new Persona is assigned.
                        if (Persona != null && Persona.Codigo != value)
                        {
                            Persona = null;
                        }
                    }
                    _fk_cliente = value;
                    OnPropertyChanged("Fk_cliente");
                }
            }
        }
        /// <summary>
        /// Plain scalar setter. An equal value returns with no side effects. A different value is
        /// stored and passed to OnPropertyChanged, which may mark the entity Modified and always
        /// clears PuedeCerrar. The nullable comparison treats two nulls as equal, so assigning null
        /// to an already-null date raises nothing.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_inicio
        {
            get { return _fecha_inicio; }
            set
            {
                if (_fecha_inicio != value)
                {
                    _fecha_inicio = value;
                    OnPropertyChanged("Fecha_inicio");
                }
            }
        }
        [DataMember]
        public Nullable<System.DateTime> Fecha_fin
        {
            get { return _fecha_fin; }
            set
            {
                if (_fecha_fin != value)
                {
                    _fecha_fin = value;
                    OnPropertyChanged("Fecha_fin");
                }
            }
        }
        /// <summary>
        /// Same pattern as Fk_cliente, applied to the User link. The old key is recorded, and User
        /// is dropped when its Codigo differs from the new value. That in turn runs FixupUser,
        /// which removes this object from that user's Incidencias.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_usuario
        {
            get { return _fk_usuario; }
            set
            {
                if (_fk_usuario != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_usuario", _fk_usuario);
                    if (!IsDeserializing)
                    {
                        if (User != null && User.Codigo != value)
                        {
                            User = null;
                        }
                    }
                    _fk_usuario = value;
                    OnPropertyChanged("Fk_usuario");
                }
            }
        }
        /// <summary>
        /// Pairs with Proyecto. Fk_proyecto_null at the end of the class writes through this setter
        /// after turning an empty string into null, so the same reference check applies to values
        /// set that way.
        /// </summary>
        [DataMember]
        public string Fk_proyecto
        {
            get { return _fk_proyecto; }
            set
            {
                if (_fk_proyecto != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_proyecto", _fk_proyecto);
                    if (!IsDeserializing)
                    {
                        if (Proyecto != null && Proyecto.Codigo != value)
                        {
                            Proyecto = null;
                        }
                    }
                    _fk_proyecto = value;
                    OnPropertyChanged("Fk_proyecto");
                }
            }
        }
        /// <summary>
        /// Pairs with Tipo_incidencia and its Incidencias collection. The other link to the same
        /// type is kept by Fk_tipo_resolucion.
        /// </summary>
        [DataMember]
        public string Fk_tipo_incidencia
        {
            get { return _fk_tipo_incidencia; }
            set
            {
                if (_fk_tipo_incidencia != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_tipo_incidencia", _fk_tipo_incidencia);
                    if (!IsDeserializing)
                    {
                        if (Tipo_incidencia != null && Tipo_incidencia.Codigo != value)
                        {
                            Tipo_incidencia = null;
                        }
                    }
                    _fk_tipo_incidencia = value;
                    OnPropertyChanged("Fk_tipo_incidencia");
                }
            }
        }
        [DataMember]
        public Nullable<bool> Visita
        {
            get { return _visita; }
            set
            {
                if (_visita != value)
                {
                    _visita = value;
                    OnPropertyChanged("Visita");
                }
            }
        }
        [DataMember]
        public Nullable<System.DateTime> Fecha_aviso
        {
            get { return _fecha_aviso; }
            set
            {
                if (_fecha_aviso != value)
                {
                    _fecha_aviso = value;
                    OnPropertyChanged("Fecha_aviso");
                }
            }
        }
        [DataMember]
        public string Nota
        {
            get { return _nota; }
            set
            {
                if (_nota != value)
                {
                    _nota = value;
                    OnPropertyChanged("Nota");
                }
            }
        }
        [DataMember]
        public string Nota_interna
        {
            get { return _nota_interna; }
            set
            {
                if (_nota_interna != value)
                {
                    _nota_interna = value;
                    OnPropertyChanged("Nota_interna");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Tiempo_facturado
        {
            get { return _tiempo_facturado; }
            set
            {
                if (_tiempo_facturado != value)
                {
                    _tiempo_facturado = value;
                    OnPropertyChanged("Tiempo_facturado");
                }
            }
        }
        [DataMember]
        public string Tags
        {
            get { return _tags; }
            set
            {
                if (_tags != value)
                {
                    _tags = value;
                    OnPropertyChanged("Tags");
                }
            }
        }
        /// <summary>
        /// Reference comparison on an array: only a different array instance, or null versus
        /// non-null, counts as a change.
        /// </summary>
        [DataMember]
        public byte[] Hora
        {
            get { return _hora; }
            set
            {
                if (_hora != value)
                {
                    _hora = value;
                    OnPropertyChanged("Hora");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Importe
        {
            get { return _importe; }
            set
            {
                if (_importe != value)
                {
                    _importe = value;
                    OnPropertyChanged("Importe");
                }
            }
        }
        [DataMember]
        public string Documento
        {
            get { return _documento; }
            set
            {
                if (_documento != value)
                {
                    _documento = value;
                    OnPropertyChanged("Documento");
                }
            }
        }
        /// <summary>
        /// Compared against Asientos_codigos_reparto.codigo, which is written in lower case on that
        /// type. A mismatch drops the reference exactly as in the other foreign-key setters.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_codigo_reparto
        {
            get { return _fk_codigo_reparto; }
            set
            {
                if (_fk_codigo_reparto != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_codigo_reparto", _fk_codigo_reparto);
                    if (!IsDeserializing)
                    {
                        if (Asientos_codigos_reparto != null && Asientos_codigos_reparto.codigo != value)
                        {
                            Asientos_codigos_reparto = null;
                        }
                    }
                    _fk_codigo_reparto = value;
                    OnPropertyChanged("Fk_codigo_reparto");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Tiempo_actividad
        {
            get { return _tiempo_actividad; }
            set
            {
                if (_tiempo_actividad != value)
                {
                    _tiempo_actividad = value;
                    OnPropertyChanged("Tiempo_actividad");
                }
            }
        }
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
        [DataMember]
        public Nullable<decimal> Kilometros
        {
            get { return _kilometros; }
            set
            {
                if (_kilometros != value)
                {
                    _kilometros = value;
                    OnPropertyChanged("Kilometros");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Dietas
        {
            get { return _dietas; }
            set
            {
                if (_dietas != value)
                {
                    _dietas = value;
                    OnPropertyChanged("Dietas");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Peajes
        {
            get { return _peajes; }
            set
            {
                if (_peajes != value)
                {
                    _peajes = value;
                    OnPropertyChanged("Peajes");
                }
            }
        }
        [DataMember]
        public Nullable<System.DateTime> Fecha_control
        {
            get { return _fecha_control; }
            set
            {
                if (_fecha_control != value)
                {
                    _fecha_control = value;
                    OnPropertyChanged("Fecha_control");
                }
            }
        }
        [DataMember]
        public Nullable<bool> Notificar
        {
            get { return _notificar; }
            set
            {
                if (_notificar != value)
                {
                    _notificar = value;
                    OnPropertyChanged("Notificar");
                }
            }
        }
        [DataMember]
        public Nullable<bool> Checkin
        {
            get { return _checkin; }
            set
            {
                if (_checkin != value)
                {
                    _checkin = value;
                    OnPropertyChanged("Checkin");
                }
            }
        }
        [DataMember]
        public Nullable<System.DateTime> Fecha_ultima_modificacion
        {
            get { return _fecha_ultima_modificacion; }
            set
            {
                if (_fecha_ultima_modificacion != value)
                {
                    _fecha_ultima_modificacion = value;
                    OnPropertyChanged("Fecha_ultima_modificacion");
                }
            }
        }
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
        [DataMember]
        public string Persona_contacto
        {
            get { return _persona_contacto; }
            set
            {
                if (_persona_contacto != value)
                {
                    _persona_contacto = value;
                    OnPropertyChanged("Persona_contacto");
                }
            }
        }
        /// <summary>
        /// Key of the second Persona link. A mismatch with Persona1.Codigo drops Persona1, which
        /// removes this object from that Persona's Incidencias1, not its Incidencias.
        /// </summary>
        [DataMember]
        public string Fk_cliente2
        {
            get { return _fk_cliente2; }
            set
            {
                if (_fk_cliente2 != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cliente2", _fk_cliente2);
                    if (!IsDeserializing)
                    {
                        if (Persona1 != null && Persona1.Codigo != value)
                        {
                            Persona1 = null;
                        }
                    }
                    _fk_cliente2 = value;
                    OnPropertyChanged("Fk_cliente2");
                }
            }
        }
        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    if (!IsDeserializing)
                    {
                        if (Articulo != null && Articulo.Codigo != value)
                        {
                            Articulo = null;
                        }
                    }
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        /// <summary>
        /// Key of the second User link. A mismatch with User1.Codigo drops User1, and FixupUser1
        /// then takes this object out of that user's Incidencias1.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_usuario2
        {
            get { return _fk_usuario2; }
            set
            {
                if (_fk_usuario2 != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_usuario2", _fk_usuario2);
                    if (!IsDeserializing)
                    {
                        if (User1 != null && User1.Codigo != value)
                        {
                            User1 = null;
                        }
                    }
                    _fk_usuario2 = value;
                    OnPropertyChanged("Fk_usuario2");
                }
            }
        }
        [DataMember]
        public Nullable<bool> No_mostrar_en_calendario
        {
            get { return _no_mostrar_en_calendario; }
            set
            {
                if (_no_mostrar_en_calendario != value)
                {
                    _no_mostrar_en_calendario = value;
                    OnPropertyChanged("No_mostrar_en_calendario");
                }
            }
        }
        [DataMember]
        public Nullable<byte> Tipo_registro
        {
            get { return _tipo_registro; }
            set
            {
                if (_tipo_registro != value)
                {
                    _tipo_registro = value;
                    OnPropertyChanged("Tipo_registro");
                }
            }
        }

        [DataMember]
        public string SerieTipoDoc
        {
            get { return _serieTipoDoc; }
            set
            {
                if (_serieTipoDoc != value)
                {
                    _serieTipoDoc = value;
                    OnPropertyChanged("SerieTipoDoc");
                }
            }
        }

        [DataMember]
        public string Tipo_doc
        {
            get { return _tipo_doc; }
            set
            {
                if (_tipo_doc != value)
                {
                    _tipo_doc = value;
                    OnPropertyChanged("Tipo_doc");
                }
            }
        }
        [DataMember]
        public Nullable<long> Numero_doc
        {
            get { return _numero_doc; }
            set
            {
                if (_numero_doc != value)
                {
                    _numero_doc = value;
                    OnPropertyChanged("Numero_doc");
                }
            }
        }
        [DataMember]
        public string Resolucion
        {
            get { return _resolucion; }
            set
            {
                if (_resolucion != value)
                {
                    _resolucion = value;
                    OnPropertyChanged("Resolucion");
                }
            }
        }
        /// <summary>
        /// The resolution type is the second Tipo_incidencia link. Its key is checked against
        /// Tipo_incidencia1.Codigo, and clearing it leaves the first link, Tipo_incidencia,
        /// untouched.
        /// </summary>
        [DataMember]
        public string Fk_tipo_resolucion
        {
            get { return _fk_tipo_resolucion; }
            set
            {
                if (_fk_tipo_resolucion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_tipo_resolucion", _fk_tipo_resolucion);
                    if (!IsDeserializing)
                    {
                        if (Tipo_incidencia1 != null && Tipo_incidencia1.Codigo != value)
                        {
                            Tipo_incidencia1 = null;
                        }
                    }
                    _fk_tipo_resolucion = value;
                    OnPropertyChanged("Fk_tipo_resolucion");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Bultos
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
        [DataMember]
        public Nullable<byte> Prioridad
        {
            get { return _prioridad; }
            set
            {
                if (_prioridad != value)
                {
                    _prioridad = value;
                    OnPropertyChanged("Prioridad");
                }
            }
        }
        /// <summary>
        /// Pairs with Maquina. The mismatch check and the recorded original follow the same order
        /// as in Fk_cliente.
        /// </summary>
        [DataMember]
        public string Fk_maquina
        {
            get { return _fk_maquina; }
            set
            {
                if (_fk_maquina != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_maquina", _fk_maquina);
                    if (!IsDeserializing)
                    {
                        if (Maquina != null && Maquina.Codigo != value)
                        {
                            Maquina = null;
                        }
                    }
                    _fk_maquina = value;
                    OnPropertyChanged("Fk_maquina");
                }
            }
        }
        /// <summary>
        /// Pairs with the Operacione reference. Its key is compared with Operacione.Codigo.
        /// </summary>
        [DataMember]
        public string Fk_operacion
        {
            get { return _fk_operacion; }
            set
            {
                if (_fk_operacion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_operacion", _fk_operacion);
                    if (!IsDeserializing)
                    {
                        if (Operacione != null && Operacione.Codigo != value)
                        {
                            Operacione = null;
                        }
                    }
                    _fk_operacion = value;
                    OnPropertyChanged("Fk_operacion");
                }
            }
        }
        /// <summary>
        /// Nullable int key checked against Centro.Codigo. Assigning null while a Centro is loaded
        /// drops the Centro when its Codigo differs from null.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    if (!IsDeserializing)
                    {
                        if (Centro != null && Centro.Codigo != value)
                        {
                            Centro = null;
                        }
                    }
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        [DataMember]
        public Nullable<bool> Interna
        {
            get { return _interna; }
            set
            {
                if (_interna != value)
                {
                    _interna = value;
                    OnPropertyChanged("Interna");
                }
            }
        }
        /// <summary>
        /// This key is matched against Procesos_tiquets.Numero rather than a Codigo member, and
        /// FixupProcesos_tiquets copies Numero back into it.
        /// </summary>
        [DataMember]
        public Nullable<long> Fk_proceso_tiquet
        {
            get { return _fk_proceso_tiquet; }
            set
            {
                if (_fk_proceso_tiquet != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_proceso_tiquet", _fk_proceso_tiquet);
                    if (!IsDeserializing)
                    {
                        if (Procesos_tiquets != null && Procesos_tiquets.Numero != value)
                        {
                            Procesos_tiquets = null;
                        }
                    }
                    _fk_proceso_tiquet = value;
                    OnPropertyChanged("Fk_proceso_tiquet");
                }
            }
        }
        [DataMember]
        public Nullable<bool> Eliminada
        {
            get { return _eliminada; }
            set
            {
                if (_eliminada != value)
                {
                    _eliminada = value;
                    OnPropertyChanged("Eliminada");
                }
            }
        }
        [DataMember]
        public Nullable<long> Remesa
        {
            get { return _remesa; }
            set
            {
                if (_remesa != value)
                {
                    _remesa = value;
                    OnPropertyChanged("Remesa");
                }
            }
        }
        /// <summary>
        /// Holds the parent incidencia's Id. A mismatch with Incidencia2.Id drops the parent, which
        /// removes this object from the parent's Incidencia1 collection.
        /// </summary>
        [DataMember]
        public Nullable<long> Fk_incidencia
        {
            get { return _fk_incidencia; }
            set
            {
                if (_fk_incidencia != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_incidencia", _fk_incidencia);
                    if (!IsDeserializing)
                    {
                        if (Incidencia2 != null && Incidencia2.Id != value)
                        {
                            Incidencia2 = null;
                        }
                    }
                    _fk_incidencia = value;
                    OnPropertyChanged("Fk_incidencia");
                }
            }
        }
        /// <summary>
        /// Pairs with Contacto. FixupContacto writes Contacto.Codigo here, and a different value
        /// assigned here clears Contacto.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_contacto
        {
            get { return _fk_contacto; }
            set
            {
                if (_fk_contacto != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_contacto", _fk_contacto);
                    if (!IsDeserializing)
                    {
                        if (Contacto != null && Contacto.Codigo != value)
                        {
                            Contacto = null;
                        }
                    }
                    _fk_contacto = value;
                    OnPropertyChanged("Fk_contacto");
                }
            }
        }
        /// <summary>
        /// No navigation property pairs with this key, so the setter only stores the value and
        /// calls OnPropertyChanged. No original value is recorded here and no reference is cleared.
        /// </summary>
        [DataMember]
        public Nullable<long> Fk_oportunidad
        {
            get { return _fk_oportunidad; }
            set
            {
                if (_fk_oportunidad != value)
                {
                    _fk_oportunidad = value;
                    OnPropertyChanged("Fk_oportunidad");
                }
            }
        }
        /// <summary>
        /// Key of the third Persona link. It is compared with Persona2.Codigo, and clearing the
        /// reference removes this object from that Persona's Incidencias2.
        /// </summary>
        [DataMember]
        public string Fk_representante
        {
            get { return _fk_representante; }
            set
            {
                if (_fk_representante != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_representante", _fk_representante);
                    if (!IsDeserializing)
                    {
                        if (Persona2 != null && Persona2.Codigo != value)
                        {
                            Persona2 = null;
                        }
                    }
                    _fk_representante = value;
                    OnPropertyChanged("Fk_representante");
                }
            }
        }
        /// <summary>
        /// Non-nullable, so the comparison is a plain bool test and the property can never be set
        /// to null.
        /// </summary>
        [DataMember]
        public bool Es_tarea
        {
            get { return _es_tarea; }
            set
            {
                if (_es_tarea != value)
                {
                    _es_tarea = value;
                    OnPropertyChanged("Es_tarea");
                }
            }
        }
        [DataMember]
        public Nullable<System.DateTime> Fecha_vencimiento
        {
            get { return _fecha_vencimiento; }
            set
            {
                if (_fecha_vencimiento != value)
                {
                    _fecha_vencimiento = value;
                    OnPropertyChanged("Fecha_vencimiento");
                }
            }
        }
        /// <summary>
        /// The Email_* properties are plain scalars with no reference partner. A change to any of
        /// them reaches the tracker only through OnPropertyChanged.
        /// </summary>
        [DataMember]
        public string Email_proveedor
        {
            get { return _email_proveedor; }
            set
            {
                if (_email_proveedor != value)
                {
                    _email_proveedor = value;
                    OnPropertyChanged("Email_proveedor");
                }
            }
        }
        [DataMember]
        public string Email_mensaje_id
        {
            get { return _email_mensaje_id; }
            set
            {
                if (_email_mensaje_id != value)
                {
                    _email_mensaje_id = value;
                    OnPropertyChanged("Email_mensaje_id");
                }
            }
        }
        [DataMember]
        public string Email_url_web
        {
            get { return _email_url_web; }
            set
            {
                if (_email_url_web != value)
                {
                    _email_url_web = value;
                    OnPropertyChanged("Email_url_web");
                }
            }
        }
        [DataMember]
        public string Email_remitente
        {
            get { return _email_remitente; }
            set
            {
                if (_email_remitente != value)
                {
                    _email_remitente = value;
                    OnPropertyChanged("Email_remitente");
                }
            }
        }
        [DataMember]
        public string Email_destinatarios
        {
            get { return _email_destinatarios; }
            set
            {
                if (_email_destinatarios != value)
                {
                    _email_destinatarios = value;
                    OnPropertyChanged("Email_destinatarios");
                }
            }
        }
        [DataMember]
        public string Email_asunto
        {
            get { return _email_asunto; }
            set
            {
                if (_email_asunto != value)
                {
                    _email_asunto = value;
                    OnPropertyChanged("Email_asunto");
                }
            }
        }
        [DataMember]
        public string Email_snapshot_html
        {
            get { return _email_snapshot_html; }
            set
            {
                if (_email_snapshot_html != value)
                {
                    _email_snapshot_html = value;
                    OnPropertyChanged("Email_snapshot_html");
                }
            }
        }
        [DataMember]
        public Nullable<System.DateTime> Email_fecha_mensaje
        {
            get { return _email_fecha_mensaje; }
            set
            {
                if (_email_fecha_mensaje != value)
                {
                    _email_fecha_mensaje = value;
                    OnPropertyChanged("Email_fecha_mensaje");
                }
            }
        }
        /// <summary>
        /// Calendar fields follow the plain scalar pattern. Equal strings, compared by value, raise
        /// no change.
        /// </summary>
        [DataMember]
        public string Calendar_event_id
        {
            get { return _calendar_event_id; }
            set
            {
                if (_calendar_event_id != value)
                {
                    _calendar_event_id = value;
                    OnPropertyChanged("Calendar_event_id");
                }
            }
        }
        [DataMember]
        public string Calendar_proveedor
        {
            get { return _calendar_proveedor; }
            set
            {
                if (_calendar_proveedor != value)
                {
                    _calendar_proveedor = value;
                    OnPropertyChanged("Calendar_proveedor");
                }
            }
        }
        /// <summary>
        /// Like Fk_oportunidad, this key has no reference property in the class, so the setter
        /// neither records an original value nor clears anything.
        /// </summary>
        [DataMember]
        public string Fk_cuenta_contable
        {
            get { return _fk_cuenta_contable; }
            set
            {
                if (_fk_cuenta_contable != value)
                {
                    _fk_cuenta_contable = value;
                    OnPropertyChanged("Fk_cuenta_contable");
                }
            }
        }
        [DataMember]
        public Nullable<System.Guid> Serie_id
        {
            get { return _serie_id; }
            set
            {
                if (_serie_id != value)
                {
                    _serie_id = value;
                    OnPropertyChanged("Serie_id");
                }
            }
        }
        [DataMember]
        public string Serie_regla
        {
            get { return _serie_regla; }
            set
            {
                if (_serie_regla != value)
                {
                    _serie_regla = value;
                    OnPropertyChanged("Serie_regla");
                }
            }
        }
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
        /// <summary>
        /// Stored and notified like any plain scalar. It has no related reference here.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_tarjeta
        {
            get { return _fk_tarjeta; }
            set
            {
                if (_fk_tarjeta != value)
                {
                    _fk_tarjeta = value;
                    OnPropertyChanged("Fk_tarjeta");
                }
            }
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Reference link to a Proyecto. XmlIgnore keeps XmlSerializer from following it into
        /// Proyecto.Incidencias and back. DataMember still includes it in data contract
        /// serialization, where IsReference handles the cycle.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Proyecto Proyecto
        {
            get { return _proyecto; }
            set
            {
                // Compares by reference, so reassigning the object already held returns at once.
                // This ends re-entrant chains such as a child collection handler assigning a
                // parent that is already set.
                if (!ReferenceEquals(_proyecto, value))
                {
                    // The field is written before FixupProyecto runs, because the fixup reads the
                    // new value through the Proyecto property and receives only the old one as its
                    // argument. Calling the fixup first would add this object to the old project's
                    // collection.
                    var previousValue = _proyecto;
                    _proyecto = value;
                    FixupProyecto(previousValue);
                    // Unlike OnPropertyChanged, this does not touch the tracker state or
                    // PuedeCerrar. Those changes come from the Fk_proyecto assignment made inside
                    // the fixup, which is skipped when skipKeys keeps a null reference's key.
                    OnNavigationPropertyChanged("Proyecto");
                }
            }
        }
        [DataMember]
        [XmlIgnore]
        public User User
        {
            get { return _user; }
            set
            {
                if (!ReferenceEquals(_user, value))
                {
                    var previousValue = _user;
                    _user = value;
                    FixupUser(previousValue);
                    OnNavigationPropertyChanged("User");
                }
            }
        }
        /// <summary>
        /// Second User link, kept separate from User by its own fixup, foreign key and tracker
        /// entry name.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public User User1
        {
            get { return _user1; }
            set
            {
                if (!ReferenceEquals(_user1, value))
                {
                    var previousValue = _user1;
                    _user1 = value;
                    FixupUser1(previousValue);
                    OnNavigationPropertyChanged("User1");
                }
            }
        }
        [DataMember]
        [XmlIgnore]
        public Tipo_incidencia Tipo_incidencia
        {
            get { return _tipo_incidencia; }
            set
            {
                if (!ReferenceEquals(_tipo_incidencia, value))
                {
                    var previousValue = _tipo_incidencia;
                    _tipo_incidencia = value;
                    FixupTipo_incidencia(previousValue);
                    OnNavigationPropertyChanged("Tipo_incidencia");
                }
            }
        }
        [DataMember]
        [XmlIgnore]
        public Tipo_incidencia Tipo_incidencia1
        {
            get { return _tipo_incidencia1; }
            set
            {
                if (!ReferenceEquals(_tipo_incidencia1, value))
                {
                    var previousValue = _tipo_incidencia1;
                    _tipo_incidencia1 = value;
                    FixupTipo_incidencia1(previousValue);
                    OnNavigationPropertyChanged("Tipo_incidencia1");
                }
            }
        }
        /// <summary>
        /// Reading this property never returns null. The first read creates an empty
        /// TrackableCollection and hooks FixupIncidencia_acciones, so actions added through the
        /// returned collection get their Incidencia pointed back at this object.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Incidencia_acciones> Incidencia_acciones
        {
            get
            {
                if (_incidencia_acciones == null)
                {
                    _incidencia_acciones = new TrackableCollection<Incidencia_acciones>();
                    _incidencia_acciones.CollectionChanged += FixupIncidencia_acciones;
                }
                return _incidencia_acciones;
            }
            set
            {
                if (!ReferenceEquals(_incidencia_acciones, value))
                {
                    // Replacing the whole collection is refused once tracking is on. This setter
                    // records no per-item additions or removals, so a swap would leave the tracker
                    // unaware of the change. Before tracking starts, the swap is allowed.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // The handler is moved from the old collection to the new one, so later edits
                    // to the discarded collection no longer fix up this object. Assigning null
                    // leaves the field null until the getter next recreates an empty collection.
                    if (_incidencia_acciones != null)
                    {
                        _incidencia_acciones.CollectionChanged -= FixupIncidencia_acciones;
                    }
                    _incidencia_acciones = value;
                    if (_incidencia_acciones != null)
                    {
                        _incidencia_acciones.CollectionChanged += FixupIncidencia_acciones;
                    }
                    OnNavigationPropertyChanged("Incidencia_acciones");
                }
            }
        }
        [DataMember]
        [XmlIgnore]
        public Asientos_codigos_reparto Asientos_codigos_reparto
        {
            get { return _asientos_codigos_reparto; }
            set
            {
                if (!ReferenceEquals(_asientos_codigos_reparto, value))
                {
                    var previousValue = _asientos_codigos_reparto;
                    _asientos_codigos_reparto = value;
                    FixupAsientos_codigos_reparto(previousValue);
                    OnNavigationPropertyChanged("Asientos_codigos_reparto");
                }
            }
        }
        [DataMember]
        [XmlIgnore]
        public Maquina Maquina
        {
            get { return _maquina; }
            set
            {
                if (!ReferenceEquals(_maquina, value))
                {
                    var previousValue = _maquina;
                    _maquina = value;
                    FixupMaquina(previousValue);
                    OnNavigationPropertyChanged("Maquina");
                }
            }
        }
        [DataMember]
        [XmlIgnore]
        public Operacione Operacione
        {
            get { return _operacione; }
            set
            {
                if (!ReferenceEquals(_operacione, value))
                {
                    var previousValue = _operacione;
                    _operacione = value;
                    FixupOperacione(previousValue);
                    OnNavigationPropertyChanged("Operacione");
                }
            }
        }
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        [DataMember]
        [XmlIgnore]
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
        [XmlIgnore]
        public Procesos_tiquets Procesos_tiquets
        {
            get { return _procesos_tiquets; }
            set
            {
                if (!ReferenceEquals(_procesos_tiquets, value))
                {
                    var previousValue = _procesos_tiquets;
                    _procesos_tiquets = value;
                    FixupProcesos_tiquets(previousValue);
                    OnNavigationPropertyChanged("Procesos_tiquets");
                }
            }
        }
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
        /// <summary>
        /// Child incidencias of this one. The getter creates the collection lazily and hooks
        /// FixupIncidencia1, so adding a child through it sets the child's Incidencia2 and
        /// Fk_incidencia.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Incidencia> Incidencia1
        {
            get
            {
                if (_incidencia1 == null)
                {
                    _incidencia1 = new TrackableCollection<Incidencia>();
                    _incidencia1.CollectionChanged += FixupIncidencia1;
                }
                return _incidencia1;
            }
            set
            {
                if (!ReferenceEquals(_incidencia1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_incidencia1 != null)
                    {
                        _incidencia1.CollectionChanged -= FixupIncidencia1;
                    }
                    _incidencia1 = value;
                    if (_incidencia1 != null)
                    {
                        _incidencia1.CollectionChanged += FixupIncidencia1;
                    }
                    OnNavigationPropertyChanged("Incidencia1");
                }
            }
        }
        /// <summary>
        /// Parent incidencia. Its fixup adds this object to the parent's Incidencia1 and writes the
        /// parent's Id into Fk_incidencia.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Incidencia Incidencia2
        {
            get { return _incidencia2; }
            set
            {
                if (!ReferenceEquals(_incidencia2, value))
                {
                    var previousValue = _incidencia2;
                    _incidencia2 = value;
                    FixupIncidencia2(previousValue);
                    OnNavigationPropertyChanged("Incidencia2");
                }
            }
        }
        [DataMember]
        [XmlIgnore]
        public Contacto Contacto
        {
            get { return _contacto; }
            set
            {
                if (!ReferenceEquals(_contacto, value))
                {
                    var previousValue = _contacto;
                    _contacto = value;
                    FixupContacto(previousValue);
                    OnNavigationPropertyChanged("Contacto");
                }
            }
        }
        /// <summary>
        /// Third Persona link, the one paired with Fk_representante and Persona.Incidencias2.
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
        
        #endregion
    
        #region ChangeTracking
    
        #pragma warning disable 0067
        /// <summary>
        /// Backing delegate for PropertyChanged. The event is implemented explicitly, so
        /// subscribers must reach it through an INotifyPropertyChanged reference. OnPropertyChanged
        /// and OnNavigationPropertyChanged both raise it.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        #pragma warning restore 0067
    
        /// <summary>
        /// Common hook for scalar and foreign-key changes. Example: an entity that is neither Added
        /// nor Deleted becomes Modified on its first edit, while an Added entity stays Added and a
        /// Deleted one stays Deleted. The state is set before listeners run, so a PropertyChanged
        /// handler already sees Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // This runs after listeners have been notified, so a PropertyChanged handler still
            // reads the previous PuedeCerrar value.
            this.PuedeCerrar = false;
        }
    
        /// <summary>
        /// Used by reference and collection setters. It only notifies listeners. Any state change
        /// comes from the foreign-key assignment that the fixup makes.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// DataMember, so the tracker's state and recorded originals travel with the entity.
        /// XmlIgnore keeps it out of XmlSerializer output.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first access, so every caller that reads ChangeTracker, including
                // each foreign-key setter and OnPropertyChanged, gets a tracker with the Deleted
                // handler already attached.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;                    
                }
                return _changeTracker;
            }
            set 
            { 
                // Moves the ObjectStateChanging subscription from the old tracker to the new one,
                // so a tracker assigned from outside, such as during deserialization, still
                // triggers ClearNavigationProperties. Assigning null leaves no tracker until the
                // getter creates a fresh one.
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
        /// When the tracker reports a new state of Deleted, every link is cut through the setters.
        /// The deleted incidencia leaves the related entities' collections, and its paired foreign
        /// keys become null. Any other new state is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// Set only by the two serialization callbacks below. It is checked by every fixup and by
        /// each foreign-key setter that guards a reference.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Called by the serializer before any member is read. It turns off fixups and the
        /// foreign-key mismatch checks for the whole read.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    	
        /// <summary>
        /// Called after all members have been read. It re-enables fixups and mismatch checks for
        /// later edits.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Every deserialized incidencia therefore comes out with tracking on. From then on,
            // the Id setter throws unless the state is Added, and the collection setters refuse
            // replacement.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// Each reference is cleared through its setter, so each fixup runs: this object leaves the
        /// old related collection and, because skipKeys is false, the paired foreign key becomes
        /// null. The method is virtual so a derived class can add its own cleanup.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.Proyecto = null;
            this.User = null;
            this.User1 = null;
            this.Tipo_incidencia = null;
            this.Tipo_incidencia1 = null;
            // Collections are cleared rather than set to null, because their setters throw while
            // tracking is on. Clearing raises the collection's change event, so the fixup handlers
            // run for whatever items the collection reports as removed.
            this.Incidencia_acciones.Clear();
            this.Asientos_codigos_reparto = null;
            this.Maquina = null;
            this.Operacione = null;
            this.Articulo = null;
            this.Centro = null;
            this.Procesos_tiquets = null;
            this.Persona = null;
            this.Persona1 = null;
            this.Incidencia1.Clear();
            this.Incidencia2 = null;
            this.Contacto = null;
            this.Persona2 = null;
        }
        /// <summary>
        /// Keeps both sides of the Proyecto link and its key consistent after the setter has stored
        /// the new value. Trace: switching from P1 with Codigo "X" to P2 with Codigo "Y" takes this
        /// object out of P1.Incidencias, adds it to P2.Incidencias, sets Fk_proyecto to "Y" and
        /// records P1 as the original reference when tracking is on.
        /// </summary>
        private void FixupProyecto(Proyecto previousValue, bool skipKeys = false)
        {
            // During deserialization both sides of the link come from the stream, so no collection
            // or key is touched.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check skips the removal when the old project's collection no longer
            // holds this object.
            if (previousValue != null && previousValue.Incidencias.Contains(this))
            {
                previousValue.Incidencias.Remove(this);
            }
    
            // Fk_proyecto is set through its setter. The setter compares the value with
            // Proyecto.Codigo, finds a match and keeps the reference. It also records the old key
            // and marks the entity Modified.
            if (Proyecto != null)
            {
                Proyecto.Incidencias.Add(this);
                Fk_proyecto = Proyecto.Codigo;
            }
            else if (!skipKeys)
            {
                // With skipKeys true, a cleared reference leaves the old key in place, so a link
                // can be dropped from memory without losing the stored foreign key.
                Fk_proyecto = null;
            }
    
            // Original-value bookkeeping for the reference and tracking of the new project happen
            // only while this entity's tracking is on.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: moving from P1 to P2 passes P1 to RecordOriginalValue. If that is the
                // stored entry, moving back to P1 finds it equal by reference to the current value
                // and removes the entry, so the reference no longer counts as changed.
                if (ChangeTracker.OriginalValues.ContainsKey("Proyecto")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Proyecto"], Proyecto)))
                {
                    ChangeTracker.OriginalValues.Remove("Proyecto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Proyecto", previousValue);
                }
                // A newly linked project that is not yet tracked has StartTracking called on it,
                // so both ends of the link are tracked together.
                if (Proyecto != null && !Proyecto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Proyecto.StartTracking();
                }
            }
        }
        /// <summary>
        /// Same steps as FixupProyecto for the User link. The back-collection is User.Incidencias,
        /// the key is Fk_usuario and the tracker entry is named "User".
        /// </summary>
        private void FixupUser(User previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Incidencias.Contains(this))
            {
                previousValue.Incidencias.Remove(this);
            }
    
            if (User != null)
            {
                User.Incidencias.Add(this);
                Fk_usuario = User.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_usuario = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("User")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["User"], User)))
                {
                    ChangeTracker.OriginalValues.Remove("User");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("User", previousValue);
                }
                if (User != null && !User.ChangeTracker.ChangeTrackingEnabled)
                {
                    User.StartTracking();
                }
            }
        }
        /// <summary>
        /// Second User link. This object is kept in the assigned user's Incidencias1, not
        /// Incidencias, and Fk_usuario2 receives its Codigo, so one User can hold both links to the
        /// same incidencia independently.
        /// </summary>
        private void FixupUser1(User previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Incidencias1.Contains(this))
            {
                previousValue.Incidencias1.Remove(this);
            }
    
            if (User1 != null)
            {
                User1.Incidencias1.Add(this);
                Fk_usuario2 = User1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_usuario2 = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("User1")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["User1"], User1)))
                {
                    ChangeTracker.OriginalValues.Remove("User1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("User1", previousValue);
                }
                if (User1 != null && !User1.ChangeTracker.ChangeTrackingEnabled)
                {
                    User1.StartTracking();
                }
            }
        }
        /// <summary>
        /// Same steps as FixupProyecto for Tipo_incidencia, writing Fk_tipo_incidencia and using
        /// Tipo_incidencia.Incidencias.
        /// </summary>
        private void FixupTipo_incidencia(Tipo_incidencia previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Incidencias.Contains(this))
            {
                previousValue.Incidencias.Remove(this);
            }
    
            if (Tipo_incidencia != null)
            {
                Tipo_incidencia.Incidencias.Add(this);
                Fk_tipo_incidencia = Tipo_incidencia.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_tipo_incidencia = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Tipo_incidencia")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Tipo_incidencia"], Tipo_incidencia)))
                {
                    ChangeTracker.OriginalValues.Remove("Tipo_incidencia");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Tipo_incidencia", previousValue);
                }
                if (Tipo_incidencia != null && !Tipo_incidencia.ChangeTracker.ChangeTrackingEnabled)
                {
                    Tipo_incidencia.StartTracking();
                }
            }
        }
        /// <summary>
        /// The resolution type goes into Incidencias1 of the assigned Tipo_incidencia, and its
        /// Codigo is written to Fk_tipo_resolucion. The tracker entry is named "Tipo_incidencia1".
        /// </summary>
        private void FixupTipo_incidencia1(Tipo_incidencia previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Incidencias1.Contains(this))
            {
                previousValue.Incidencias1.Remove(this);
            }
    
            if (Tipo_incidencia1 != null)
            {
                Tipo_incidencia1.Incidencias1.Add(this);
                Fk_tipo_resolucion = Tipo_incidencia1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_tipo_resolucion = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Tipo_incidencia1")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Tipo_incidencia1"], Tipo_incidencia1)))
                {
                    ChangeTracker.OriginalValues.Remove("Tipo_incidencia1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Tipo_incidencia1", previousValue);
                }
                if (Tipo_incidencia1 != null && !Tipo_incidencia1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Tipo_incidencia1.StartTracking();
                }
            }
        }
        /// <summary>
        /// Same steps, except the key copied into Fk_codigo_reparto comes from the lower-case
        /// codigo member.
        /// </summary>
        private void FixupAsientos_codigos_reparto(Asientos_codigos_reparto previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Incidencias.Contains(this))
            {
                previousValue.Incidencias.Remove(this);
            }
    
            if (Asientos_codigos_reparto != null)
            {
                Asientos_codigos_reparto.Incidencias.Add(this);
                Fk_codigo_reparto = Asientos_codigos_reparto.codigo;
            }
            else if (!skipKeys)
            {
                Fk_codigo_reparto = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_codigos_reparto")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Asientos_codigos_reparto"], Asientos_codigos_reparto)))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_codigos_reparto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_codigos_reparto", previousValue);
                }
                if (Asientos_codigos_reparto != null && !Asientos_codigos_reparto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_codigos_reparto.StartTracking();
                }
            }
        }
        /// <summary>
        /// Same steps for Maquina: Maquina.Incidencias and Fk_maquina.
        /// </summary>
        private void FixupMaquina(Maquina previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Incidencias.Contains(this))
            {
                previousValue.Incidencias.Remove(this);
            }
    
            if (Maquina != null)
            {
                Maquina.Incidencias.Add(this);
                Fk_maquina = Maquina.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_maquina = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Maquina")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Maquina"], Maquina)))
                {
                    ChangeTracker.OriginalValues.Remove("Maquina");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Maquina", previousValue);
                }
                if (Maquina != null && !Maquina.ChangeTracker.ChangeTrackingEnabled)
                {
                    Maquina.StartTracking();
                }
            }
        }
        /// <summary>
        /// Same steps for Operacione, writing Operacione.Codigo into Fk_operacion.
        /// </summary>
        private void FixupOperacione(Operacione previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Incidencias.Contains(this))
            {
                previousValue.Incidencias.Remove(this);
            }
    
            if (Operacione != null)
            {
                Operacione.Incidencias.Add(this);
                Fk_operacion = Operacione.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_operacion = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Operacione")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Operacione"], Operacione)))
                {
                    ChangeTracker.OriginalValues.Remove("Operacione");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Operacione", previousValue);
                }
                if (Operacione != null && !Operacione.ChangeTracker.ChangeTrackingEnabled)
                {
                    Operacione.StartTracking();
                }
            }
        }
        /// <summary>
        /// Same steps for Articulo: Articulo.Incidencias and Fk_articulo.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Incidencias.Contains(this))
            {
                previousValue.Incidencias.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Incidencias.Add(this);
                Fk_articulo = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Articulo"], Articulo)))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }
        /// <summary>
        /// Same steps for Centro, copying a nullable int Codigo into Fk_centro.
        /// </summary>
        private void FixupCentro(Centro previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Incidencias.Contains(this))
            {
                previousValue.Incidencias.Remove(this);
            }
    
            if (Centro != null)
            {
                Centro.Incidencias.Add(this);
                Fk_centro = Centro.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_centro = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Centro"], Centro)))
                {
                    ChangeTracker.OriginalValues.Remove("Centro");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centro", previousValue);
                }
                if (Centro != null && !Centro.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centro.StartTracking();
                }
            }
        }
        /// <summary>
        /// Same steps, except the key written into Fk_proceso_tiquet is Procesos_tiquets.Numero.
        /// </summary>
        private void FixupProcesos_tiquets(Procesos_tiquets previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Incidencias.Contains(this))
            {
                previousValue.Incidencias.Remove(this);
            }
    
            if (Procesos_tiquets != null)
            {
                Procesos_tiquets.Incidencias.Add(this);
                Fk_proceso_tiquet = Procesos_tiquets.Numero;
            }
            else if (!skipKeys)
            {
                Fk_proceso_tiquet = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Procesos_tiquets")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Procesos_tiquets"], Procesos_tiquets)))
                {
                    ChangeTracker.OriginalValues.Remove("Procesos_tiquets");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Procesos_tiquets", previousValue);
                }
                if (Procesos_tiquets != null && !Procesos_tiquets.ChangeTracker.ChangeTrackingEnabled)
                {
                    Procesos_tiquets.StartTracking();
                }
            }
        }
        /// <summary>
        /// The key written here is Fk_cliente. When the reference is cleared, this fixup re-enters
        /// the Fk_cliente setter with null, which is the nested change traced at that setter.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Incidencias.Contains(this))
            {
                previousValue.Incidencias.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Incidencias.Add(this);
                Fk_cliente = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cliente = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Persona"], Persona)))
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
        /// <summary>
        /// Second Persona link. It uses Incidencias1 on the Persona and writes Fk_cliente2.
        /// </summary>
        private void FixupPersona1(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Incidencias1.Contains(this))
            {
                previousValue.Incidencias1.Remove(this);
            }
    
            if (Persona1 != null)
            {
                Persona1.Incidencias1.Add(this);
                Fk_cliente2 = Persona1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cliente2 = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona1")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Persona1"], Persona1)))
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
        /// <summary>
        /// Links this incidencia to its parent. It removes this object from the old parent's
        /// Incidencia1, adds it to the new parent's Incidencia1 and copies the parent's Id into
        /// Fk_incidencia.
        /// </summary>
        private void FixupIncidencia2(Incidencia previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Incidencia1.Contains(this))
            {
                previousValue.Incidencia1.Remove(this);
            }
    
            if (Incidencia2 != null)
            {
                // When the parent's collection reports this addition, the parent's
                // FixupIncidencia1 assigns the parent to this object's Incidencia2 again. The
                // reference guard in the Incidencia2 setter makes that a no-op. Fk_incidencia then
                // takes the parent's Id.
                Incidencia2.Incidencia1.Add(this);
                Fk_incidencia = Incidencia2.Id;
            }
            else if (!skipKeys)
            {
                Fk_incidencia = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Incidencia2")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Incidencia2"], Incidencia2)))
                {
                    ChangeTracker.OriginalValues.Remove("Incidencia2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Incidencia2", previousValue);
                }
                if (Incidencia2 != null && !Incidencia2.ChangeTracker.ChangeTrackingEnabled)
                {
                    Incidencia2.StartTracking();
                }
            }
        }
        /// <summary>
        /// Same steps for Contacto, writing Contacto.Codigo into Fk_contacto.
        /// </summary>
        private void FixupContacto(Contacto previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Incidencias.Contains(this))
            {
                previousValue.Incidencias.Remove(this);
            }
    
            if (Contacto != null)
            {
                Contacto.Incidencias.Add(this);
                Fk_contacto = Contacto.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_contacto = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Contacto")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Contacto"], Contacto)))
                {
                    ChangeTracker.OriginalValues.Remove("Contacto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Contacto", previousValue);
                }
                if (Contacto != null && !Contacto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Contacto.StartTracking();
                }
            }
        }
        /// <summary>
        /// Third Persona link. It uses Incidencias2 on the Persona and writes Fk_representante.
        /// </summary>
        private void FixupPersona2(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Incidencias2.Contains(this))
            {
                previousValue.Incidencias2.Remove(this);
            }
    
            if (Persona2 != null)
            {
                Persona2.Incidencias2.Add(this);
                Fk_representante = Persona2.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_representante = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona2")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Persona2"], Persona2)))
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
        /// Runs whenever the Incidencia_acciones collection raises CollectionChanged. Only the
        /// event's new and old item lists are used, not sender.
        /// </summary>
        private void FixupIncidencia_acciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Incidencia_acciones item in e.NewItems)
                {
                    // Points each added action back at this incidencia, so the action's side of
                    // the link matches the collection.
                    item.Incidencia = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An added action that is not yet tracked has StartTracking called on it
                        // before the addition is recorded, so it is tracked together with this
                        // incidencia.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The addition is recorded under the collection's name so the tracker
                        // knows this action joined the collection.
                        ChangeTracker.RecordAdditionToCollectionProperties("Incidencia_acciones", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Incidencia_acciones item in e.OldItems)
                {
                    // The back-reference is cleared only if it still names this incidencia. An
                    // action already moved to another incidencia keeps its new owner.
                    if (ReferenceEquals(item.Incidencia, this))
                    {
                        item.Incidencia = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is recorded even when the action's back-reference already
                        // points elsewhere, because it did leave this collection.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Incidencia_acciones", item);
                    }
                }
            }
        }
        /// <summary>
        /// Handler for the child collection. Example: parent.Incidencia1.Add(child) sets
        /// child.Incidencia2 to the parent, and the child's FixupIncidencia2 then writes the
        /// parent's Id into child.Fk_incidencia.
        /// </summary>
        private void FixupIncidencia1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Incidencia item in e.NewItems)
                {
                    item.Incidencia2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Incidencia1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Incidencia item in e.OldItems)
                {
                    // A removed child loses its parent only if it still names this incidencia.
                    // Clearing it runs the child's fixup, which sets the child's Fk_incidencia to
                    // null.
                    if (ReferenceEquals(item.Incidencia2, this))
                    {
                        item.Incidencia2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Incidencia1", item);
                    }
                }
            }
        }

        #endregion

        #region Campo Nulos

        // --------------------------------- Extensiones campos null  -------------------------------------------
        //       Proyecto

        public string Fk_proyecto_null
        {
            // Reads straight through to Fk_proyecto, so a key written as an empty string reads
            // back as null.
            get
            {
                return this.Fk_proyecto;
            }

            set
            {
                // An empty string becomes null before reaching the Fk_proyecto setter, which then
                // drops a loaded Proyecto whose Codigo is not null. Any other value, whitespace
                // included, passes through unchanged. This property is not a DataMember, so it is
                // not serialized.
                this.Fk_proyecto = value == string.Empty ? null : value;
            }
        }
        #endregion
    }

}
