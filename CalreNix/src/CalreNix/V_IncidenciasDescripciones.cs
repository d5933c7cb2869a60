/*
 * Holds one flat record of several dozen serializable values (keys, paired descriptive text,
 * dates, amounts, flags and mail and calendar fields) and reports every real edit to a change
 * tracker and to property-changed listeners. Each property setter compares the new value with the
 * stored one. Only on a real difference does it store the value and call OnPropertyChanged, which
 * moves the tracker to Modified unless the state is Added or Deleted, raises PropertyChanged and
 * clears PuedeCerrar. Id is the one guarded property: while tracking is on and the state is not
 * Added, changing it throws. ChangeTracker is created on first access and subscribed to state
 * changes, so a move to Deleted calls ClearNavigationProperties. Deserialization callbacks bracket
 * the load with IsDeserializing and switch tracking on once it finishes.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Globales;

namespace CalreNix
{
    /// <summary>
    /// Both serializers are enabled. IsReference = true makes DataContract serialization write an
    /// object id and references to it instead of repeating the object, so one instance reached
    /// twice in a graph comes back as one instance. Members are included only where they carry
    /// DataMember. PuedeCerrar and its field do not carry it, so they are not part of the
    /// DataContract payload.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    public class V_IncidenciasDescripciones : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Leaves every field at its default, apart from PuedeCerrar, which starts true. It creates
        /// no tracker; one appears the first time ChangeTracker is read or assigned.
        /// </summary>
        public V_IncidenciasDescripciones() { }
        /// <summary>
        /// Starts true and turns false inside OnPropertyChanged after the first real change. This
        /// class never sets it back to true. Deserialization through the DataContract serializer
        /// does not run field initializers, so an instance built that way starts with false here.
        /// </summary>
        private bool _PuedeCerrar = true;
        /// <summary>
        /// A plain flag with no equality check and no notification. Writing it neither marks the
        /// tracker Modified nor raises PropertyChanged, so listeners only learn of it by reading
        /// it.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set
            {
                _PuedeCerrar = value;
            }
        }

        #region Primitive Properties
    
        /// <summary>
        /// All primitive properties below follow this shape. The getter returns the backing field.
        /// The setter acts only when the value differs, then stores it and reports the change under
        /// the property's own name.
        /// </summary>
        [DataMember]
        public byte? Tipo_registro
        {
            get { return _tipo_registro; }
            set
            {
                // For a nullable byte the lifted != treats null and a value as different, so null
                // to 5 stores and notifies, 5 to 5 does nothing, and 5 to null notifies again.
                // Skipping equal writes keeps the tracker state and PuedeCerrar untouched when a
                // binding writes back an unchanged value.
                if (_tipo_registro != value)
                {
                    _tipo_registro = value;
                    // The name passed here must match the property name exactly, since listeners
                    // match on this string to refresh the right binding.
                    OnPropertyChanged("Tipo_registro");
                }
            }
        }
        private byte? _tipo_registro;
    
        /// <summary>
        /// String != compares characters ordinally, not references. Assigning a different string
        /// instance with the same text is a no-op, while "abc" to "ABC" counts as a change. Null
        /// and an empty string count as different values, so switching between them notifies.
        /// </summary>
        [DataMember]
        public string Desc_tipo_Registro
        {
            get { return _desc_tipo_Registro; }
            set
            {
                if (_desc_tipo_Registro != value)
                {
                    _desc_tipo_Registro = value;
                    OnPropertyChanged("Desc_tipo_Registro");
                }
            }
        }
        private string _desc_tipo_Registro;
    
        /// <summary>
        /// The one key property. Unlike every other setter, it refuses changes once the object is
        /// tracked in a state other than Added.
        /// </summary>
        [DataMember]
        public long Id
        {
            get { return _id; }
            set
            {
                // The key check runs only when the value really differs, so assigning the current
                // Id again never throws, even on a tracked Unchanged object.
                if (_id != value)
                {
                    // Reading ChangeTracker here creates a tracker if none exists yet. Worked
                    // cases: with tracking enabled and state Unchanged, Modified or Deleted, the
                    // assignment throws. With state Added, or with tracking disabled, it proceeds.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // The throw happens before the field is written and before
                        // OnPropertyChanged, so a rejected assignment leaves Id, the tracker state
                        // and PuedeCerrar exactly as they were.
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private long _id;
    
        [DataMember]
        public string Fk_cliente
        {
            get { return _fk_cliente; }
            set
            {
                if (_fk_cliente != value)
                {
                    _fk_cliente = value;
                    OnPropertyChanged("Fk_cliente");
                }
            }
        }
        private string _fk_cliente;
    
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
    
        /// <summary>
        /// DateTime equality compares only ticks and ignores Kind. Assigning the same instant with
        /// a different Kind (local versus UTC marker) stores nothing and raises nothing. A null
        /// start counts as different from any date.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_inicio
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
        private DateTime? _fecha_inicio;
    
        [DataMember]
        public DateTime? Fecha_fin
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
        private DateTime? _fecha_fin;
    
        [DataMember]
        public int? Fk_usuario
        {
            get { return _fk_usuario; }
            set
            {
                if (_fk_usuario != value)
                {
                    _fk_usuario = value;
                    OnPropertyChanged("Fk_usuario");
                }
            }
        }
        private int? _fk_usuario;
    
        [DataMember]
        public string Fk_proyecto
        {
            get { return _fk_proyecto; }
            set
            {
                if (_fk_proyecto != value)
                {
                    _fk_proyecto = value;
                    OnPropertyChanged("Fk_proyecto");
                }
            }
        }
        private string _fk_proyecto;
    
        [DataMember]
        public string Fk_tipo_incidencia
        {
            get { return _fk_tipo_incidencia; }
            set
            {
                if (_fk_tipo_incidencia != value)
                {
                    _fk_tipo_incidencia = value;
                    OnPropertyChanged("Fk_tipo_incidencia");
                }
            }
        }
        private string _fk_tipo_incidencia;
    
        /// <summary>
        /// A nullable bool has three states: null, false and true. The lifted != treats null and
        /// false as different, so a false written over null is reported as a change.
        /// </summary>
        [DataMember]
        public bool? Visita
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
        private bool? _visita;
    
        [DataMember]
        public DateTime? Fecha_aviso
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
        private DateTime? _fecha_aviso;
    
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
        private string _nota;
    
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
        private string _nota_interna;
    
        /// <summary>
        /// Decimal equality is numeric, so 1.5m and 1.50m count as equal. Writing a value that
        /// differs only in trailing zeros keeps the old stored scale and raises nothing.
        /// </summary>
        [DataMember]
        public decimal? Tiempo_facturado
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
        private decimal? _tiempo_facturado;
    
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
        private string _tags;
    
        [DataMember]
        public decimal? Importe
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
        private decimal? _importe;
    
        [DataMember]
        public string ProyectoDescripcion
        {
            get { return _proyectoDescripcion; }
            set
            {
                if (_proyectoDescripcion != value)
                {
                    _proyectoDescripcion = value;
                    OnPropertyChanged("ProyectoDescripcion");
                }
            }
        }
        private string _proyectoDescripcion;
    
        [DataMember]
        public string TipoIncidenciaDescripcion
        {
            get { return _tipoIncidenciaDescripcion; }
            set
            {
                if (_tipoIncidenciaDescripcion != value)
                {
                    _tipoIncidenciaDescripcion = value;
                    OnPropertyChanged("TipoIncidenciaDescripcion");
                }
            }
        }
        private string _tipoIncidenciaDescripcion;
    
        [DataMember]
        public string Username
        {
            get { return _username; }
            set
            {
                if (_username != value)
                {
                    _username = value;
                    OnPropertyChanged("Username");
                }
            }
        }
        private string _username;
    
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
    
        [DataMember]
        public decimal? Tiempo_actividad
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
        private decimal? _tiempo_actividad;
    
        [DataMember]
        public decimal? Tiempo_visita
        {
            get { return _tiempo_visita; }
            set
            {
                if (_tiempo_visita != value)
                {
                    _tiempo_visita = value;
                    OnPropertyChanged("Tiempo_visita");
                }
            }
        }
        private decimal? _tiempo_visita;
    
        /// <summary>
        /// Unlike most numbers here it is a non-nullable int, so it defaults to 0 on a new instance
        /// and can never hold null. A binding that supplies no value cannot clear it.
        /// </summary>
        [DataMember]
        public int Facturado
        {
            get { return _facturado; }
            set
            {
                if (_facturado != value)
                {
                    _facturado = value;
                    OnPropertyChanged("Facturado");
                }
            }
        }
        private int _facturado;
    
        [DataMember]
        public decimal? Tiempo_hotline
        {
            get { return _tiempo_hotline; }
            set
            {
                if (_tiempo_hotline != value)
                {
                    _tiempo_hotline = value;
                    OnPropertyChanged("Tiempo_hotline");
                }
            }
        }
        private decimal? _tiempo_hotline;
    
        /// <summary>
        /// A nullable short. The setter does no range check beyond what the type enforces; any
        /// value from -32768 to 32767, or null, is accepted.
        /// </summary>
        [DataMember]
        public short? Fk_codigo_reparto
        {
            get { return _fk_codigo_reparto; }
            set
            {
                if (_fk_codigo_reparto != value)
                {
                    _fk_codigo_reparto = value;
                    OnPropertyChanged("Fk_codigo_reparto");
                }
            }
        }
        private short? _fk_codigo_reparto;
    
        /// <summary>
        /// Also a non-nullable int defaulting to 0. The setter only guards against equal writes and
        /// accepts any int, including negative values.
        /// </summary>
        [DataMember]
        public int Cerrado
        {
            get { return _cerrado; }
            set
            {
                if (_cerrado != value)
                {
                    _cerrado = value;
                    OnPropertyChanged("Cerrado");
                }
            }
        }
        private int _cerrado;
    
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
        private string _documento;
    
        /// <summary>
        /// Nullable, so it can be cleared back to null after being set. That transition counts as a
        /// change and marks the tracker Modified like any other edit.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_cierre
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
        private DateTime? _fecha_cierre;
    
        [DataMember]
        public decimal? Kilometros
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
        private decimal? _kilometros;
    
        [DataMember]
        public decimal? Dietas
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
        private decimal? _dietas;
    
        [DataMember]
        public decimal? Peajes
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
        private decimal? _peajes;
    
        [DataMember]
        public DateTime? Fecha_control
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
        private DateTime? _fecha_control;
    
        [DataMember]
        public bool? Notificar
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
        private bool? _notificar;
    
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
        private string _persona_contacto;
    
        [DataMember]
        public string RepartoDescripcion
        {
            get { return _repartoDescripcion; }
            set
            {
                if (_repartoDescripcion != value)
                {
                    _repartoDescripcion = value;
                    OnPropertyChanged("RepartoDescripcion");
                }
            }
        }
        private string _repartoDescripcion;
    
        [DataMember]
        public string Fk_cliente2
        {
            get { return _fk_cliente2; }
            set
            {
                if (_fk_cliente2 != value)
                {
                    _fk_cliente2 = value;
                    OnPropertyChanged("Fk_cliente2");
                }
            }
        }
        private string _fk_cliente2;
    
        [DataMember]
        public string NombreCompleto2
        {
            get { return _nombreCompleto2; }
            set
            {
                if (_nombreCompleto2 != value)
                {
                    _nombreCompleto2 = value;
                    OnPropertyChanged("NombreCompleto2");
                }
            }
        }
        private string _nombreCompleto2;
    
        /// <summary>
        /// Each numbered companion (Fk_usuario2, NombreCompleto2, Fk_cliente2, Nombre_usuario2) is
        /// an independent field with its own notification. Setting one never updates its unnumbered
        /// counterpart.
        /// </summary>
        [DataMember]
        public int? Fk_usuario2
        {
            get { return _fk_usuario2; }
            set
            {
                if (_fk_usuario2 != value)
                {
                    _fk_usuario2 = value;
                    OnPropertyChanged("Fk_usuario2");
                }
            }
        }
        private int? _fk_usuario2;
    
        [DataMember]
        public string Nombre_usuario2
        {
            get { return _nombre_usuario2; }
            set
            {
                if (_nombre_usuario2 != value)
                {
                    _nombre_usuario2 = value;
                    OnPropertyChanged("Nombre_usuario2");
                }
            }
        }
        private string _nombre_usuario2;
    
        [DataMember]
        public bool? No_mostrar_en_calendario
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
        private bool? _no_mostrar_en_calendario;
    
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
        private string _serieTipoDoc;
    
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
        private string _tipo_doc;
    
        /// <summary>
        /// A nullable long, so values beyond the int range fit. Null and 0 count as different, so
        /// changing one to the other notifies.
        /// </summary>
        [DataMember]
        public long? Numero_doc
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
        private long? _numero_doc;
    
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
        private string _resolucion;
    
        [DataMember]
        public string Fk_tipo_resolucion
        {
            get { return _fk_tipo_resolucion; }
            set
            {
                if (_fk_tipo_resolucion != value)
                {
                    _fk_tipo_resolucion = value;
                    OnPropertyChanged("Fk_tipo_resolucion");
                }
            }
        }
        private string _fk_tipo_resolucion;
    
        [DataMember]
        public string Desc_tipo_resolucion
        {
            get { return _desc_tipo_resolucion; }
            set
            {
                if (_desc_tipo_resolucion != value)
                {
                    _desc_tipo_resolucion = value;
                    OnPropertyChanged("Desc_tipo_resolucion");
                }
            }
        }
        private string _desc_tipo_resolucion;
    
        [DataMember]
        public decimal? Cantidad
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
        private decimal? _cantidad;
    
        [DataMember]
        public decimal? Bultos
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
        private decimal? _bultos;
    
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
        public DateTime? Fecha_creacion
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
        private DateTime? _fecha_creacion;
    
        [DataMember]
        public DateTime? Fecha_ultima_modificacion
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
        private DateTime? _fecha_ultima_modificacion;
    
        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;
    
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
    
        [DataMember]
        public string Fk_maquina
        {
            get { return _fk_maquina; }
            set
            {
                if (_fk_maquina != value)
                {
                    _fk_maquina = value;
                    OnPropertyChanged("Fk_maquina");
                }
            }
        }
        private string _fk_maquina;
    
        [DataMember]
        public string Desc_maquina
        {
            get { return _desc_maquina; }
            set
            {
                if (_desc_maquina != value)
                {
                    _desc_maquina = value;
                    OnPropertyChanged("Desc_maquina");
                }
            }
        }
        private string _desc_maquina;
    
        [DataMember]
        public string Fk_operacion
        {
            get { return _fk_operacion; }
            set
            {
                if (_fk_operacion != value)
                {
                    _fk_operacion = value;
                    OnPropertyChanged("Fk_operacion");
                }
            }
        }
        private string _fk_operacion;
    
        [DataMember]
        public string Desc_operacion
        {
            get { return _desc_operacion; }
            set
            {
                if (_desc_operacion != value)
                {
                    _desc_operacion = value;
                    OnPropertyChanged("Desc_operacion");
                }
            }
        }
        private string _desc_operacion;
    
        [DataMember]
        public string Desc_prioridad
        {
            get { return _desc_prioridad; }
            set
            {
                if (_desc_prioridad != value)
                {
                    _desc_prioridad = value;
                    OnPropertyChanged("Desc_prioridad");
                }
            }
        }
        private string _desc_prioridad;
    
        [DataMember]
        public int? Fk_centro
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
        private int? _fk_centro;
    
        [DataMember]
        public string Desc_Centro
        {
            get { return _desc_Centro; }
            set
            {
                if (_desc_Centro != value)
                {
                    _desc_Centro = value;
                    OnPropertyChanged("Desc_Centro");
                }
            }
        }
        private string _desc_Centro;
    
        [DataMember]
        public bool? Interna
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
        private bool? _interna;
    
        [DataMember]
        public long? Fk_proceso_tiquet
        {
            get { return _fk_proceso_tiquet; }
            set
            {
                if (_fk_proceso_tiquet != value)
                {
                    _fk_proceso_tiquet = value;
                    OnPropertyChanged("Fk_proceso_tiquet");
                }
            }
        }
        private long? _fk_proceso_tiquet;
    
        [DataMember]
        public string Desc_proceso_tiquet
        {
            get { return _desc_proceso_tiquet; }
            set
            {
                if (_desc_proceso_tiquet != value)
                {
                    _desc_proceso_tiquet = value;
                    OnPropertyChanged("Desc_proceso_tiquet");
                }
            }
        }
        private string _desc_proceso_tiquet;
    
        [DataMember]
        public bool? Eliminada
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
        private bool? _eliminada;
    
        [DataMember]
        public long? Remesa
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
        private long? _remesa;
    
        [DataMember]
        public long? Fk_incidencia
        {
            get { return _fk_incidencia; }
            set
            {
                if (_fk_incidencia != value)
                {
                    _fk_incidencia = value;
                    OnPropertyChanged("Fk_incidencia");
                }
            }
        }
        private long? _fk_incidencia;
    
        [DataMember]
        public int? Fk_contacto
        {
            get { return _fk_contacto; }
            set
            {
                if (_fk_contacto != value)
                {
                    _fk_contacto = value;
                    OnPropertyChanged("Fk_contacto");
                }
            }
        }
        private int? _fk_contacto;
    
        [DataMember]
        public long? Fk_oportunidad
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
        private long? _fk_oportunidad;
    
        [DataMember]
        public string Fk_representante
        {
            get { return _fk_representante; }
            set
            {
                if (_fk_representante != value)
                {
                    _fk_representante = value;
                    OnPropertyChanged("Fk_representante");
                }
            }
        }
        private string _fk_representante;
    
        /// <summary>
        /// A non-nullable bool, so it reads false until set. Setting false on a new instance is an
        /// equal write and raises nothing.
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
        private bool _es_tarea;
    
        [DataMember]
        public DateTime? Fecha_vencimiento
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
        private DateTime? _fecha_vencimiento;
    
        /// <summary>
        /// A nullable byte, so it accepts 0 through 255 or null. The setter imposes no narrower
        /// range.
        /// </summary>
        [DataMember]
        public byte? Prioridad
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
        private byte? _prioridad;
    
        [DataMember]
        public bool? Checkin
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
        private bool? _checkin;
    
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
        private string _email_proveedor;
    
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
        private string _email_mensaje_id;
    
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
        private string _email_url_web;
    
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
        private string _email_remitente;
    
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
        private string _email_destinatarios;
    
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
        private string _email_asunto;
    
        /// <summary>
        /// Stored as given, like the other dates. Only the tick count takes part in the change
        /// check, not the Kind.
        /// </summary>
        [DataMember]
        public DateTime? Email_fecha_mensaje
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
        private DateTime? _email_fecha_mensaje;
    
        [DataMember]
        public string Contacto_nombre
        {
            get { return _contacto_nombre; }
            set
            {
                if (_contacto_nombre != value)
                {
                    _contacto_nombre = value;
                    OnPropertyChanged("Contacto_nombre");
                }
            }
        }
        private string _contacto_nombre;
    
        [DataMember]
        public string Representante_nombre
        {
            get { return _representante_nombre; }
            set
            {
                if (_representante_nombre != value)
                {
                    _representante_nombre = value;
                    OnPropertyChanged("Representante_nombre");
                }
            }
        }
        private string _representante_nombre;
    
        [DataMember]
        public string Oportunidad_titulo
        {
            get { return _oportunidad_titulo; }
            set
            {
                if (_oportunidad_titulo != value)
                {
                    _oportunidad_titulo = value;
                    OnPropertyChanged("Oportunidad_titulo");
                }
            }
        }
        private string _oportunidad_titulo;
    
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
        private string _calendar_event_id;
    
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
        private string _calendar_proveedor;
    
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
        private string _fk_cuenta_contable;
    
        /// <summary>
        /// Guid? equality compares the full 128-bit value. Null versus any Guid, including
        /// Guid.Empty, counts as a change.
        /// </summary>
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
        private Nullable<System.Guid> _serie_id;
    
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
        private string _serie_regla;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Order matters. The tracker state is updated first, so listeners already see Modified
        /// when the event fires. PuedeCerrar is cleared last, so during the event it still holds
        /// its previous value. Worked cases: Unchanged becomes Modified, Modified stays Modified,
        /// and Added and Deleted are left alone, so a new object is still inserted and a deleted
        /// one is still removed.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Reading ChangeTracker may create the tracker here. The state is set whether or not
            // ChangeTrackingEnabled is on, because this method does not consult that flag.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // Raising through the private backing event reaches every handler added through the
            // explicit interface event. With no subscribers nothing is raised, but the state
            // change above still applies.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Assigned through the property, which raises no notification, so this does not
            // recurse into OnPropertyChanged.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Only raises PropertyChanged. It leaves the tracker state and PuedeCerrar alone, so any
        /// change reported this way does not mark the object Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// An explicit interface implementation: handlers can subscribe only through an
        /// INotifyPropertyChanged reference, as data-binding frameworks do. Both accessors forward
        /// to the private event below.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove {  _propertyChanged -= value; }
        }
        /// <summary>
        /// Private backing delegate for the interface event, invoked by both notification methods
        /// above. It is null while no handler is attached.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Null until ChangeTracker is first read or assigned. Code inside this class reaches it
        /// through the property so that it is never used before being created and subscribed.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// DataMember sends the tracker, with its state, along with the values in DataContract
        /// serialization. XmlIgnore leaves it out of XmlSerializer output, so an XML round trip
        /// rebuilds it fresh on first access.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Creation and subscription happen together. Any tracker produced by this getter
                // is wired to HandleObjectStateChanging, so a later move to Deleted always reaches
                // ClearNavigationProperties.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is detached from the outgoing tracker before replacement, so the old
                // tracker no longer calls back into this object. Without this, the same object
                // could be cleared by two trackers.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Null is accepted. The next read of ChangeTracker then creates and subscribes a
                // brand-new tracker, with whatever defaults ObjectChangeTracker gives.
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
    
        /// <summary>
        /// Reacts only to a pending move to Deleted. Every other state change passes through
        /// without action.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set true between the two serialization callbacks, and privately settable so only those
        /// callbacks change it. Within this class it is only written, never read.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// The serializer calls this before any member is populated, which marks the whole load
        /// window.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Runs after all members, including any serialized tracker, have been set. Reading
        /// ChangeTracker here creates a tracker if none was sent. Tracking is then on, so from this
        /// point an Id change on a non-Added object throws.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Empty here and called only when the state moves to Deleted. It is virtual, so a derived
        /// type holding references can override it to drop them.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    
    }
}
