/*
 * Holds one row of clocking data as a bindable, serializable record: an identifier plus many
 * nullable date, hour, duration, location and text values, each behind a setter that stores a new
 * value only when it differs from the current one. Every such store goes through
 * OnPropertyChanged, which sets the attached ObjectChangeTracker to Modified unless it is Added or
 * Deleted, raises PropertyChanged and clears PuedeCerrar. The tracker is created lazily and its
 * state-changing event is wired to a handler that clears navigation properties when the row
 * becomes Deleted. Serialization callbacks bracket deserialization with IsDeserializing and switch
 * change tracking on once all members are read, after which id rejects changes unless the row is
 * Added.
 */
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace CalreNix
{
    /// <summary>
    /// Serializable lets binary formatters copy the fields, while the DataContract attributes drive
    /// data-contract serialization; IsReference = true makes the serializer write each instance
    /// once and refer back to it, so an object reached twice in a graph, or through a cycle, comes
    /// back as a single instance.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    public class V_Fichajes : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and is cleared by OnPropertyChanged after any property here really changes
        /// value; nothing in this class sets it back to true, so only an outside assignment
        /// restores it. Assigning it raises no PropertyChanged and leaves the tracker state alone,
        /// and it has no DataMember attribute, so data-contract serialization leaves it out.
        /// </summary>
        public bool PuedeCerrar { get => _PuedeCerrar; set => _PuedeCerrar = value; }
        private bool _PuedeCerrar = true;

        #region Primitive Properties
        /// <summary>
        /// Key property: its setter adds a guard the other setters lack, rejecting a new value
        /// while tracking is enabled and the state is anything but Added.
        /// </summary>
        [DataMember]
        public System.Guid id
        {
            get { return _id; }
            set
            {
                // Assigning the same Guid returns early, so it neither throws nor marks the row as
                // Modified, even when tracking would forbid a real change.
                if (_id != value)
                {
                    // Reading ChangeTracker here creates a tracker if none exists yet, so even a
                    // fresh instance reaches this check. Example: a tracked row in state Unchanged
                    // given a different Guid throws; the same row in state Added accepts it and
                    // stays Added, because OnPropertyChanged leaves Added alone.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property '" + "id" + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    // The field is written before the notification in this and every other setter,
                    // so PropertyChanged handlers read the new value.
                    OnPropertyChanged(nameof(id));
                }
            }
        }
        private System.Guid _id;
    
        [DataMember]
        public Nullable<System.DateTime> FechaFiltro
        {
            get { return _fechaFiltro; }
            set
            {
                // Lifted comparison on Nullable<DateTime>: null against null counts as equal and
                // raises nothing, while null to a date or a date to null counts as a change; two
                // dates are equal when their ticks match, so a difference only in DateTime Kind is
                // treated as no change.
                if (_fechaFiltro != value)
                {
                    _fechaFiltro = value;
                    // The name is passed as a literal rather than through nameof, so it has to be
                    // kept equal to the property name by hand for listeners that filter
                    // PropertyChanged by name.
                    OnPropertyChanged("FechaFiltro");
                }
            }
        }
        private Nullable<System.DateTime> _fechaFiltro;
    
        [DataMember]
        public string Fk_operario
        {
            get { return _fk_operario; }
            set
            {
                // String inequality compares contents ordinally and case-sensitively: replacing
                // "a" with "A" is a change and raises the event, while assigning an equal string
                // held in a different instance is not; null and an empty string count as different
                // values.
                if (_fk_operario != value)
                {
                    _fk_operario = value;
                    OnPropertyChanged(nameof(Fk_operario));
                }
            }
        }
        private string _fk_operario;
    
        [DataMember]
        public Nullable<int> Año
        {
            get { return _año; }
            set
            {
                // For int? a move from null to 0 is a change, since null never equals 0 under
                // lifted equality; assigning 0 again afterwards raises nothing.
                if (_año != value)
                {
                    _año = value;
                    OnPropertyChanged(nameof(Año));
                }
            }
        }
        private Nullable<int> _año;
    
        [DataMember]
        public Nullable<int> Mes
        {
            get { return _mes; }
            set
            {
                if (_mes != value)
                {
                    _mes = value;
                    OnPropertyChanged(nameof(Mes));
                }
            }
        }
        private Nullable<int> _mes;
    
        [DataMember]
        public Nullable<int> Dia
        {
            get { return _dia; }
            set
            {
                if (_dia != value)
                {
                    _dia = value;
                    OnPropertyChanged(nameof(Dia));
                }
            }
        }
        private Nullable<int> _dia;
    
        [DataMember]
        public string DiaNombre
        {
            get { return _diaNombre; }
            set
            {
                if (_diaNombre != value)
                {
                    _diaNombre = value;
                    OnPropertyChanged(nameof(DiaNombre));
                }
            }
        }
        private string _diaNombre;
    
        [DataMember]
        public string MesNombre
        {
            get { return _mesNombre; }
            set
            {
                if (_mesNombre != value)
                {
                    _mesNombre = value;
                    OnPropertyChanged(nameof(MesNombre));
                }
            }
        }
        private string _mesNombre;
    
        [DataMember]
        public string SemanaNumero
        {
            get { return _semanaNumero; }
            set
            {
                // Kept as text, so no format or range is enforced; any string, including null, is
                // stored as given.
                if (_semanaNumero != value)
                {
                    _semanaNumero = value;
                    OnPropertyChanged(nameof(SemanaNumero));
                }
            }
        }
        private string _semanaNumero;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_hora_entrada
        {
            get { return _fecha_hora_entrada; }
            set
            {
                // No setter in this class writes any field but its own, so setting this leaves the
                // other date, hour and duration members exactly as they were until they are set
                // separately.
                if (_fecha_hora_entrada != value)
                {
                    _fecha_hora_entrada = value;
                    OnPropertyChanged(nameof(Fecha_hora_entrada));
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hora_entrada;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_hora_salida
        {
            get { return _fecha_hora_salida; }
            set
            {
                if (_fecha_hora_salida != value)
                {
                    _fecha_hora_salida = value;
                    OnPropertyChanged(nameof(Fecha_hora_salida));
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hora_salida;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_hora_entrada_ofi
        {
            get { return _fecha_hora_entrada_ofi; }
            set
            {
                if (_fecha_hora_entrada_ofi != value)
                {
                    _fecha_hora_entrada_ofi = value;
                    OnPropertyChanged(nameof(Fecha_hora_entrada_ofi));
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hora_entrada_ofi;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_hora_salida_ofi
        {
            get { return _fecha_hora_salida_ofi; }
            set
            {
                if (_fecha_hora_salida_ofi != value)
                {
                    _fecha_hora_salida_ofi = value;
                    OnPropertyChanged(nameof(Fecha_hora_salida_ofi));
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hora_salida_ofi;
    
        [DataMember]
        public Nullable<bool> Salida_obligada
        {
            get { return _salida_obligada; }
            set
            {
                // Nullable<bool> has three states, so null to false raises a change just as false
                // to true does.
                if (_salida_obligada != value)
                {
                    _salida_obligada = value;
                    OnPropertyChanged(nameof(Salida_obligada));
                }
            }
        }
        private Nullable<bool> _salida_obligada;
    
        [DataMember]
        public Nullable<int> Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    _fk_centro = value;
                    OnPropertyChanged(nameof(Fk_centro));
                }
            }
        }
        private Nullable<int> _fk_centro;
    
        [DataMember]
        public string Observaciones
        {
            get { return _observaciones; }
            set
            {
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged(nameof(Observaciones));
                }
            }
        }
        private string _observaciones;
    
        [DataMember]
        public bool Incidencia
        {
            get { return _incidencia; }
            set
            {
                // A plain bool, so it starts as false rather than null, and only a real flip
                // between false and true reaches OnPropertyChanged.
                if (_incidencia != value)
                {
                    _incidencia = value;
                    OnPropertyChanged(nameof(Incidencia));
                }
            }
        }
        private bool _incidencia;
    
        [DataMember]
        public Nullable<byte> Tipo_incidencia
        {
            get { return _tipo_incidencia; }
            set
            {
                // byte? accepts 0 to 255 or null; the setter checks no narrower range.
                if (_tipo_incidencia != value)
                {
                    _tipo_incidencia = value;
                    OnPropertyChanged(nameof(Tipo_incidencia));
                }
            }
        }
        private Nullable<byte> _tipo_incidencia;
    
        [DataMember]
        public Nullable<bool> Origen_huella
        {
            get { return _origen_huella; }
            set
            {
                if (_origen_huella != value)
                {
                    _origen_huella = value;
                    OnPropertyChanged(nameof(Origen_huella));
                }
            }
        }
        private Nullable<bool> _origen_huella;
    
        [DataMember]
        public string Fk_concepto
        {
            get { return _fk_concepto; }
            set
            {
                if (_fk_concepto != value)
                {
                    _fk_concepto = value;
                    OnPropertyChanged(nameof(Fk_concepto));
                }
            }
        }
        private string _fk_concepto;
    
        [DataMember]
        public string Nombre
        {
            get { return _nombre; }
            set
            {
                if (_nombre != value)
                {
                    _nombre = value;
                    OnPropertyChanged(nameof(Nombre));
                }
            }
        }
        private string _nombre;
    
        [DataMember]
        public string Desc_concepto
        {
            get { return _desc_concepto; }
            set
            {
                if (_desc_concepto != value)
                {
                    _desc_concepto = value;
                    OnPropertyChanged(nameof(Desc_concepto));
                }
            }
        }
        private string _desc_concepto;
    
        [DataMember]
        public string Desc_centro
        {
            get { return _desc_centro; }
            set
            {
                if (_desc_centro != value)
                {
                    _desc_centro = value;
                    OnPropertyChanged(nameof(Desc_centro));
                }
            }
        }
        private string _desc_centro;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_entrada
        {
            get { return _fecha_entrada; }
            set
            {
                if (_fecha_entrada != value)
                {
                    _fecha_entrada = value;
                    OnPropertyChanged(nameof(Fecha_entrada));
                }
            }
        }
        private Nullable<System.DateTime> _fecha_entrada;
    
        /// <summary>
        /// Hour values are stored as strings beside the DateTime dates; nothing here parses the
        /// text or checks it against the matching date.
        /// </summary>
        [DataMember]
        public string Hora_entrada
        {
            get { return _hora_entrada; }
            set
            {
                if (_hora_entrada != value)
                {
                    _hora_entrada = value;
                    OnPropertyChanged(nameof(Hora_entrada));
                }
            }
        }
        private string _hora_entrada;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_salida
        {
            get { return _fecha_salida; }
            set
            {
                if (_fecha_salida != value)
                {
                    _fecha_salida = value;
                    OnPropertyChanged(nameof(Fecha_salida));
                }
            }
        }
        private Nullable<System.DateTime> _fecha_salida;
    
        [DataMember]
        public string Hora_salida
        {
            get { return _hora_salida; }
            set
            {
                if (_hora_salida != value)
                {
                    _hora_salida = value;
                    OnPropertyChanged(nameof(Hora_salida));
                }
            }
        }
        private string _hora_salida;
    
        [DataMember]
        public Nullable<int> Minutos
        {
            get { return _minutos; }
            set
            {
                if (_minutos != value)
                {
                    _minutos = value;
                    OnPropertyChanged(nameof(Minutos));
                }
            }
        }
        private Nullable<int> _minutos;
    
        [DataMember]
        public Nullable<decimal> Horas
        {
            get { return _horas; }
            set
            {
                // Decimal equality ignores scale, so replacing 1.5m with 1.50m counts as no
                // change: the field keeps 1.5m and no event fires.
                if (_horas != value)
                {
                    _horas = value;
                    OnPropertyChanged(nameof(Horas));
                }
            }
        }
        private Nullable<decimal> _horas;
    
        [DataMember]
        public Nullable<int> Minutos_ofi
        {
            get { return _minutos_ofi; }
            set
            {
                if (_minutos_ofi != value)
                {
                    _minutos_ofi = value;
                    OnPropertyChanged(nameof(Minutos_ofi));
                }
            }
        }
        private Nullable<int> _minutos_ofi;
    
        [DataMember]
        public Nullable<decimal> Horas_ofi
        {
            get { return _horas_ofi; }
            set
            {
                if (_horas_ofi != value)
                {
                    _horas_ofi = value;
                    OnPropertyChanged(nameof(Horas_ofi));
                }
            }
        }
        private Nullable<decimal> _horas_ofi;
    
        [DataMember]
        public Nullable<int> Minutos_efectivos
        {
            get { return _minutos_efectivos; }
            set
            {
                if (_minutos_efectivos != value)
                {
                    _minutos_efectivos = value;
                    OnPropertyChanged(nameof(Minutos_efectivos));
                }
            }
        }
        private Nullable<int> _minutos_efectivos;
    
        [DataMember]
        public Nullable<decimal> Horas_efectivas
        {
            get { return _horas_efectivas; }
            set
            {
                if (_horas_efectivas != value)
                {
                    _horas_efectivas = value;
                    OnPropertyChanged(nameof(Horas_efectivas));
                }
            }
        }
        private Nullable<decimal> _horas_efectivas;
    
        [DataMember]
        public Nullable<int> Minutos_ofi_efectivos
        {
            get { return _minutos_ofi_efectivos; }
            set
            {
                if (_minutos_ofi_efectivos != value)
                {
                    _minutos_ofi_efectivos = value;
                    OnPropertyChanged(nameof(Minutos_ofi_efectivos));
                }
            }
        }
        private Nullable<int> _minutos_ofi_efectivos;
    
        [DataMember]
        public Nullable<decimal> Horas_ofi_efectivas
        {
            get { return _horas_ofi_efectivas; }
            set
            {
                if (_horas_ofi_efectivas != value)
                {
                    _horas_ofi_efectivas = value;
                    OnPropertyChanged(nameof(Horas_ofi_efectivas));
                }
            }
        }
        private Nullable<decimal> _horas_ofi_efectivas;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_entrada_ofi
        {
            get { return _fecha_entrada_ofi; }
            set
            {
                if (_fecha_entrada_ofi != value)
                {
                    _fecha_entrada_ofi = value;
                    OnPropertyChanged(nameof(Fecha_entrada_ofi));
                }
            }
        }
        private Nullable<System.DateTime> _fecha_entrada_ofi;
    
        [DataMember]
        public string Hora_entrada_ofi
        {
            get { return _hora_entrada_ofi; }
            set
            {
                if (_hora_entrada_ofi != value)
                {
                    _hora_entrada_ofi = value;
                    OnPropertyChanged(nameof(Hora_entrada_ofi));
                }
            }
        }
        private string _hora_entrada_ofi;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_salida_ofi
        {
            get { return _fecha_salida_ofi; }
            set
            {
                if (_fecha_salida_ofi != value)
                {
                    _fecha_salida_ofi = value;
                    OnPropertyChanged(nameof(Fecha_salida_ofi));
                }
            }
        }
        private Nullable<System.DateTime> _fecha_salida_ofi;
    
        [DataMember]
        public string Hora_salida_ofi
        {
            get { return _hora_salida_ofi; }
            set
            {
                if (_hora_salida_ofi != value)
                {
                    _hora_salida_ofi = value;
                    OnPropertyChanged(nameof(Hora_salida_ofi));
                }
            }
        }
        private string _hora_salida_ofi;
    
        [DataMember]
        public Nullable<bool> Supervisado
        {
            get { return _supervisado; }
            set
            {
                if (_supervisado != value)
                {
                    _supervisado = value;
                    OnPropertyChanged(nameof(Supervisado));
                }
            }
        }
        private Nullable<bool> _supervisado;
    
        [DataMember]
        public string Identificacion_operario
        {
            get { return _identificacion_operario; }
            set
            {
                if (_identificacion_operario != value)
                {
                    _identificacion_operario = value;
                    OnPropertyChanged(nameof(Identificacion_operario));
                }
            }
        }
        private string _identificacion_operario;
    
        [DataMember]
        public Nullable<bool> Incidencia_historica
        {
            get { return _incidencia_historica; }
            set
            {
                if (_incidencia_historica != value)
                {
                    _incidencia_historica = value;
                    OnPropertyChanged(nameof(Incidencia_historica));
                }
            }
        }
        private Nullable<bool> _incidencia_historica;
    
        [DataMember]
        public string Usuario_creacion
        {
            get { return _usuario_creacion; }
            set
            {
                if (_usuario_creacion != value)
                {
                    _usuario_creacion = value;
                    OnPropertyChanged(nameof(Usuario_creacion));
                }
            }
        }
        private string _usuario_creacion;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_creacion
        {
            get { return _fecha_creacion; }
            set
            {
                if (_fecha_creacion != value)
                {
                    _fecha_creacion = value;
                    OnPropertyChanged(nameof(Fecha_creacion));
                }
            }
        }
        private Nullable<System.DateTime> _fecha_creacion;
    
        [DataMember]
        public string Usuario_modificacion
        {
            get { return _usuario_modificacion; }
            set
            {
                if (_usuario_modificacion != value)
                {
                    _usuario_modificacion = value;
                    OnPropertyChanged(nameof(Usuario_modificacion));
                }
            }
        }
        private string _usuario_modificacion;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_modificacion
        {
            get { return _fecha_modificacion; }
            set
            {
                if (_fecha_modificacion != value)
                {
                    _fecha_modificacion = value;
                    OnPropertyChanged(nameof(Fecha_modificacion));
                }
            }
        }
        private Nullable<System.DateTime> _fecha_modificacion;
    
        [DataMember]
        public string Fk_perfil_calculo
        {
            get { return _fk_perfil_calculo; }
            set
            {
                if (_fk_perfil_calculo != value)
                {
                    _fk_perfil_calculo = value;
                    OnPropertyChanged(nameof(Fk_perfil_calculo));
                }
            }
        }
        private string _fk_perfil_calculo;
    
        /// <summary>
        /// Stored independently of PuedeCerrar; setting it goes through OnPropertyChanged and
        /// therefore clears PuedeCerrar like any other change.
        /// </summary>
        [DataMember]
        public Nullable<bool> Cerrado
        {
            get { return _cerrado; }
            set
            {
                if (_cerrado != value)
                {
                    _cerrado = value;
                    OnPropertyChanged(nameof(Cerrado));
                }
            }
        }
        private Nullable<bool> _cerrado;
    
        [DataMember]
        public Nullable<byte> Origen
        {
            get { return _origen; }
            set
            {
                if (_origen != value)
                {
                    _origen = value;
                    OnPropertyChanged(nameof(Origen));
                }
            }
        }
        private Nullable<byte> _origen;
    
        [DataMember]
        public Nullable<int> Metodo_fichaje
        {
            get { return _metodo_fichaje; }
            set
            {
                if (_metodo_fichaje != value)
                {
                    _metodo_fichaje = value;
                    OnPropertyChanged(nameof(Metodo_fichaje));
                }
            }
        }
        private Nullable<int> _metodo_fichaje;
    
        [DataMember]
        public Nullable<byte> Origen_s
        {
            get { return _origen_s; }
            set
            {
                if (_origen_s != value)
                {
                    _origen_s = value;
                    OnPropertyChanged(nameof(Origen_s));
                }
            }
        }
        private Nullable<byte> _origen_s;
    
        [DataMember]
        public Nullable<int> Metodo_fichaje_s
        {
            get { return _metodo_fichaje_s; }
            set
            {
                if (_metodo_fichaje_s != value)
                {
                    _metodo_fichaje_s = value;
                    OnPropertyChanged(nameof(Metodo_fichaje_s));
                }
            }
        }
        private Nullable<int> _metodo_fichaje_s;
    
        [DataMember]
        public string Maquina_e
        {
            get { return _maquina_e; }
            set
            {
                if (_maquina_e != value)
                {
                    _maquina_e = value;
                    OnPropertyChanged(nameof(Maquina_e));
                }
            }
        }
        private string _maquina_e;
    
        [DataMember]
        public string Maquina_s
        {
            get { return _maquina_s; }
            set
            {
                if (_maquina_s != value)
                {
                    _maquina_s = value;
                    OnPropertyChanged(nameof(Maquina_s));
                }
            }
        }
        private string _maquina_s;
    
        /// <summary>
        /// Text form held beside the numeric Horas; the two are stored independently, so either can
        /// change without the other following.
        /// </summary>
        [DataMember]
        public string Horas_txt
        {
            get { return _horas_txt; }
            set
            {
                if (_horas_txt != value)
                {
                    _horas_txt = value;
                    OnPropertyChanged(nameof(Horas_txt));
                }
            }
        }
        private string _horas_txt;
    
        [DataMember]
        public string Horas_efectivas_txt
        {
            get { return _horas_efectivas_txt; }
            set
            {
                if (_horas_efectivas_txt != value)
                {
                    _horas_efectivas_txt = value;
                    OnPropertyChanged(nameof(Horas_efectivas_txt));
                }
            }
        }
        private string _horas_efectivas_txt;
    
        [DataMember]
        public Nullable<byte> Gps_estado_e
        {
            get { return _gps_estado_e; }
            set
            {
                if (_gps_estado_e != value)
                {
                    _gps_estado_e = value;
                    OnPropertyChanged(nameof(Gps_estado_e));
                }
            }
        }
        private Nullable<byte> _gps_estado_e;
    
        [DataMember]
        public Nullable<decimal> Latitud_e
        {
            get { return _latitud_e; }
            set
            {
                // Coordinates are decimal? with no range check, so a value such as 91 or -200 is
                // stored as given.
                if (_latitud_e != value)
                {
                    _latitud_e = value;
                    OnPropertyChanged(nameof(Latitud_e));
                }
            }
        }
        private Nullable<decimal> _latitud_e;
    
        [DataMember]
        public Nullable<decimal> Longitud_e
        {
            get { return _longitud_e; }
            set
            {
                if (_longitud_e != value)
                {
                    _longitud_e = value;
                    OnPropertyChanged(nameof(Longitud_e));
                }
            }
        }
        private Nullable<decimal> _longitud_e;
    
        [DataMember]
        public Nullable<int> Precision_e
        {
            get { return _precision_e; }
            set
            {
                // No sign or range check on the int?, so negative values are stored as given.
                if (_precision_e != value)
                {
                    _precision_e = value;
                    OnPropertyChanged(nameof(Precision_e));
                }
            }
        }
        private Nullable<int> _precision_e;
    
        [DataMember]
        public Nullable<byte> Gps_estado_s
        {
            get { return _gps_estado_s; }
            set
            {
                if (_gps_estado_s != value)
                {
                    _gps_estado_s = value;
                    OnPropertyChanged(nameof(Gps_estado_s));
                }
            }
        }
        private Nullable<byte> _gps_estado_s;
    
        [DataMember]
        public Nullable<decimal> Latitud_s
        {
            get { return _latitud_s; }
            set
            {
                if (_latitud_s != value)
                {
                    _latitud_s = value;
                    OnPropertyChanged(nameof(Latitud_s));
                }
            }
        }
        private Nullable<decimal> _latitud_s;
    
        [DataMember]
        public Nullable<decimal> Longitud_s
        {
            get { return _longitud_s; }
            set
            {
                if (_longitud_s != value)
                {
                    _longitud_s = value;
                    OnPropertyChanged(nameof(Longitud_s));
                }
            }
        }
        private Nullable<decimal> _longitud_s;
    
        [DataMember]
        public Nullable<int> Precision_s
        {
            get { return _precision_s; }
            set
            {
                if (_precision_s != value)
                {
                    _precision_s = value;
                    OnPropertyChanged(nameof(Precision_s));
                }
            }
        }
        private Nullable<int> _precision_s;

        #endregion
        #region Change Tracking
    
        #region INotifyPropertyChanged Members
    
        /// <summary>
        /// Common path for every primitive setter above: it adjusts the tracker state first, then
        /// notifies listeners, then clears PuedeCerrar, so PropertyChanged handlers still see the
        /// PuedeCerrar value from before this change.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Unchanged or Modified becomes Modified; an Added row stays Added so it still reads
            // as new, and a Deleted row stays Deleted so a later property write cannot bring it
            // back.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // With no subscribers the event is skipped, but the state change above and the
            // PuedeCerrar reset below still happen.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Raises PropertyChanged only: unlike OnPropertyChanged it leaves the tracker state and
        /// PuedeCerrar untouched, so a navigation notification does not by itself mark the row as
        /// Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null) { _propertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
        }
    
        /// <summary>
        /// Implemented explicitly, so subscribers must go through an INotifyPropertyChanged
        /// reference, as data binding does; the accessors forward to the private event that both
        /// notification methods invoke.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Backing event for the interface event; it carries no DataMember attribute, so
        /// data-contract serialization does not copy subscriptions.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
    
        #region ChangeTracking
        /// <summary>
        /// Null until ChangeTracker is first read or assigned.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// Part of the data contract so the tracking state travels with the row, but hidden from
        /// XmlSerializer by XmlIgnore.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means a read never returns null, and the handler is attached as
                // the tracker is made so its state changes reach HandleObjectStateChanging from
                // the start.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooking the old tracker before replacing it stops a tracker no longer attached
                // from triggering ClearNavigationProperties on this row; assigning null is
                // allowed, and the next read creates a fresh tracker.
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
        /// Acts only on a transition into Deleted; moves to Added, Modified or Unchanged pass
        /// through with no effect here.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; the private setter
        /// means only those callbacks change it, while derived classes can read it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Runs before any member is read from the stream.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Runs after all members are read, including a deserialized ChangeTracker hooked up
            // through its setter; if none arrived, the getter creates one here. With tracking on,
            // a later change to id throws unless the state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Empty here; the Deleted handler calls it, so a derived class can override it to drop
        /// related objects when the row is deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion

        #endregion
    }
}
