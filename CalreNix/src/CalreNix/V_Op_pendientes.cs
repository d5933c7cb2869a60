/*
 * Holds one flat record as a serializable data contract. Each property keeps its value in a
 * backing field and calls OnPropertyChanged only when the new value differs from the stored one.
 * That method moves the attached ChangeTracker to Modified unless it is Added or Deleted, raises
 * PropertyChanged with the property's name and clears PuedeCerrar. The ChangeTracker is created on
 * first read and its ObjectStateChanging event is wired to HandleObjectStateChanging, which calls
 * the overridable ClearNavigationProperties when the new state is Deleted. Fk_serie and Numero
 * refuse new values while tracking is on and the state is not Added. The deserialization callbacks
 * turn tracking on once an instance has been read back, so new values for those two must be
 * assigned while tracking is off or while the object is Added.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true makes the data contract serializer write each instance once and point to it
    /// by id wherever else it appears in the same graph, so shared references to one instance come
    /// back as one instance after a round trip.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    public class V_Op_pendientes: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Unlike Fk_serie and Numero, Id has no key guard. It can be changed in any tracker state,
        /// and a change marks the object Modified like any other field.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                // Guid equality compares the full value, so assigning an equal Guid leaves the
                // field, the tracker state and PuedeCerrar untouched.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        /// <summary>
        /// The equality test runs before the key guard, so reassigning the current value never
        /// throws. String != is ordinal and case-sensitive, so changing the value only in letter
        /// case counts as a change and, with tracking on in a non-Added state, throws.
        /// </summary>
        [DataMember]
        public string Fk_serie
        {
            get { return _fk_serie; }
            set
            {
                if (_fk_serie != value)
                {
                    // OnDeserializedMethod switches tracking on, so a deserialized object in any
                    // state but Added rejects new values here. The exception is thrown before the
                    // field is written, so nothing is stored and no notification goes out.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Fk_serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _fk_serie = value;
                    OnPropertyChanged("Fk_serie");
                }
            }
        }
        private string _fk_serie;
    
        /// <summary>
        /// Example: with tracking enabled and state Modified, setting Numero from 10 to 10 fails
        /// the inequality test and does nothing. Setting it to 11 throws before the field is
        /// touched, leaving _numero at 10 and PuedeCerrar as it was.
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
        /// Unlike Fk_serie, this property and the other Fk_ strings carry no guard and accept new
        /// values in any tracker state.
        /// </summary>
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
    
        /// <summary>
        /// Decimal equality ignores scale, so replacing 5.0m with 5.00m is treated as no change.
        /// The field keeps 5.0m and no notification is sent.
        /// </summary>
        [DataMember]
        public decimal Cantidad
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
        private decimal _cantidad;
    
        /// <summary>
        /// Lifted comparison on Nullable&lt;decimal&gt;: null to null is no change, while null to 0
        /// and 0 to null are both changes. Clearing the value therefore marks the object Modified
        /// like any other edit.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_real
        {
            get { return _cantidad_real; }
            set
            {
                if (_cantidad_real != value)
                {
                    _cantidad_real = value;
                    OnPropertyChanged("Cantidad_real");
                }
            }
        }
        private Nullable<decimal> _cantidad_real;
    
        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. Swapping a Local value for a Utc
        /// one with the same ticks is not seen as a change, and the stored Kind stays as it was.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha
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
        private Nullable<System.DateTime> _fecha;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_entrega
        {
            get { return _fecha_entrega; }
            set
            {
                if (_fecha_entrega != value)
                {
                    _fecha_entrega = value;
                    OnPropertyChanged("Fecha_entrega");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_entrega;
    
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
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_caducidad
        {
            get { return _fecha_caducidad; }
            set
            {
                if (_fecha_caducidad != value)
                {
                    _fecha_caducidad = value;
                    OnPropertyChanged("Fecha_caducidad");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_caducidad;
    
        /// <summary>
        /// Hora_inicio and Hora_fin are stored independently. No ordering or range check ties them
        /// together, so any pair of TimeSpan values or nulls is kept as given.
        /// </summary>
        [DataMember]
        public Nullable<System.TimeSpan> Hora_inicio
        {
            get { return _hora_inicio; }
            set
            {
                if (_hora_inicio != value)
                {
                    _hora_inicio = value;
                    OnPropertyChanged("Hora_inicio");
                }
            }
        }
        private Nullable<System.TimeSpan> _hora_inicio;
    
        [DataMember]
        public Nullable<System.TimeSpan> Hora_fin
        {
            get { return _hora_fin; }
            set
            {
                if (_hora_fin != value)
                {
                    _hora_fin = value;
                    OnPropertyChanged("Hora_fin");
                }
            }
        }
        private Nullable<System.TimeSpan> _hora_fin;
    
        /// <summary>
        /// Nothing here relates Fecha_inicio to Fecha_fin or to the _real pair below. Every
        /// combination is stored as assigned, including an end earlier than its start.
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
        private Nullable<System.DateTime> _fecha_inicio;
    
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
        private Nullable<System.DateTime> _fecha_fin;
    
        /// <summary>
        /// Stored as a nullable byte with no range check. Null and any value from 0 to 255 are
        /// accepted.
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
        /// Importe is held independently of Precio and Cantidad. No computation links them in this
        /// class, so callers must set each one themselves.
        /// </summary>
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
        private Nullable<decimal> _importe;
    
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
        /// Arrays compare by reference. Assigning a different array with identical bytes still
        /// counts as a change and notifies. Editing the current array in place raises nothing and
        /// leaves the tracker state unchanged, because the getter hands out the stored array
        /// itself.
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
        /// Non-nullable int, so a new instance starts at 0. Setting 0 on a fresh object raises
        /// nothing because it equals the default.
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
    
        [DataMember]
        public string Fk_almacen
        {
            get { return _fk_almacen; }
            set
            {
                if (_fk_almacen != value)
                {
                    _fk_almacen = value;
                    OnPropertyChanged("Fk_almacen");
                }
            }
        }
        private string _fk_almacen;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_inicio_real
        {
            get { return _fecha_inicio_real; }
            set
            {
                if (_fecha_inicio_real != value)
                {
                    _fecha_inicio_real = value;
                    OnPropertyChanged("Fecha_inicio_real");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_inicio_real;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_fin_real
        {
            get { return _fecha_fin_real; }
            set
            {
                if (_fecha_fin_real != value)
                {
                    _fecha_fin_real = value;
                    OnPropertyChanged("Fecha_fin_real");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_fin_real;
    
        /// <summary>
        /// Not computed from Fecha_inicio_real and Fecha_fin_real here. It holds whatever decimal
        /// or null is assigned.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tiempo_invertido
        {
            get { return _tiempo_invertido; }
            set
            {
                if (_tiempo_invertido != value)
                {
                    _tiempo_invertido = value;
                    OnPropertyChanged("Tiempo_invertido");
                }
            }
        }
        private Nullable<decimal> _tiempo_invertido;
    
        [DataMember]
        public Nullable<int> Prioridad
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
        private Nullable<int> _prioridad;
    
        [DataMember]
        public string Usuario_propuesta
        {
            get { return _usuario_propuesta; }
            set
            {
                if (_usuario_propuesta != value)
                {
                    _usuario_propuesta = value;
                    OnPropertyChanged("Usuario_propuesta");
                }
            }
        }
        private string _usuario_propuesta;
    
        [DataMember]
        public string Usuario_lanzada
        {
            get { return _usuario_lanzada; }
            set
            {
                if (_usuario_lanzada != value)
                {
                    _usuario_lanzada = value;
                    OnPropertyChanged("Usuario_lanzada");
                }
            }
        }
        private string _usuario_lanzada;
    
        [DataMember]
        public string Usuario_cerrada
        {
            get { return _usuario_cerrada; }
            set
            {
                if (_usuario_cerrada != value)
                {
                    _usuario_cerrada = value;
                    OnPropertyChanged("Usuario_cerrada");
                }
            }
        }
        private string _usuario_cerrada;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_propuesta
        {
            get { return _fecha_propuesta; }
            set
            {
                if (_fecha_propuesta != value)
                {
                    _fecha_propuesta = value;
                    OnPropertyChanged("Fecha_propuesta");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_propuesta;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_lanzada
        {
            get { return _fecha_lanzada; }
            set
            {
                if (_fecha_lanzada != value)
                {
                    _fecha_lanzada = value;
                    OnPropertyChanged("Fecha_lanzada");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_lanzada;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_cerrada
        {
            get { return _fecha_cerrada; }
            set
            {
                if (_fecha_cerrada != value)
                {
                    _fecha_cerrada = value;
                    OnPropertyChanged("Fecha_cerrada");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_cerrada;
    
        [DataMember]
        public string Lote_etiqueta
        {
            get { return _lote_etiqueta; }
            set
            {
                if (_lote_etiqueta != value)
                {
                    _lote_etiqueta = value;
                    OnPropertyChanged("Lote_etiqueta");
                }
            }
        }
        private string _lote_etiqueta;
    
        [DataMember]
        public string Fk_ficha_tecnica
        {
            get { return _fk_ficha_tecnica; }
            set
            {
                if (_fk_ficha_tecnica != value)
                {
                    _fk_ficha_tecnica = value;
                    OnPropertyChanged("Fk_ficha_tecnica");
                }
            }
        }
        private string _fk_ficha_tecnica;
    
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
        public Nullable<System.Guid> Fk_ped_venta_linea
        {
            get { return _fk_ped_venta_linea; }
            set
            {
                if (_fk_ped_venta_linea != value)
                {
                    _fk_ped_venta_linea = value;
                    OnPropertyChanged("Fk_ped_venta_linea");
                }
            }
        }
        private Nullable<System.Guid> _fk_ped_venta_linea;
    
        [DataMember]
        public Nullable<System.Guid> Fk_calidad
        {
            get { return _fk_calidad; }
            set
            {
                if (_fk_calidad != value)
                {
                    _fk_calidad = value;
                    OnPropertyChanged("Fk_calidad");
                }
            }
        }
        private Nullable<System.Guid> _fk_calidad;
    
        /// <summary>
        /// The literal passed to OnPropertyChanged must match the property name exactly, including
        /// the ñ, for anything that binds by name to see the change. The same holds for every
        /// setter in this class, so renaming a property means updating its string as well.
        /// </summary>
        [DataMember]
        public Nullable<int> Añada
        {
            get { return _añada; }
            set
            {
                if (_añada != value)
                {
                    _añada = value;
                    OnPropertyChanged("Añada");
                }
            }
        }
        private Nullable<int> _añada;
    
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
        public Nullable<System.DateTime> Fecha_consumo_preferente
        {
            get { return _fecha_consumo_preferente; }
            set
            {
                if (_fecha_consumo_preferente != value)
                {
                    _fecha_consumo_preferente = value;
                    OnPropertyChanged("Fecha_consumo_preferente");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_consumo_preferente;
    
        /// <summary>
        /// Non-nullable byte defaulting to 0, unlike Estado, which can also be null.
        /// </summary>
        [DataMember]
        public byte Tipo_op
        {
            get { return _tipo_op; }
            set
            {
                if (_tipo_op != value)
                {
                    _tipo_op = value;
                    OnPropertyChanged("Tipo_op");
                }
            }
        }
        private byte _tipo_op;
    
        [DataMember]
        public string Ped_venta_serie
        {
            get { return _ped_venta_serie; }
            set
            {
                if (_ped_venta_serie != value)
                {
                    _ped_venta_serie = value;
                    OnPropertyChanged("Ped_venta_serie");
                }
            }
        }
        private string _ped_venta_serie;
    
        /// <summary>
        /// Ped_venta_serie, Ped_venta_numero, Ped_venta_linea and Fk_ped_venta_linea are each set
        /// on their own. Nothing in the class keeps them consistent with one another.
        /// </summary>
        [DataMember]
        public Nullable<long> Ped_venta_numero
        {
            get { return _ped_venta_numero; }
            set
            {
                if (_ped_venta_numero != value)
                {
                    _ped_venta_numero = value;
                    OnPropertyChanged("Ped_venta_numero");
                }
            }
        }
        private Nullable<long> _ped_venta_numero;
    
        [DataMember]
        public Nullable<short> Ped_venta_linea
        {
            get { return _ped_venta_linea; }
            set
            {
                if (_ped_venta_linea != value)
                {
                    _ped_venta_linea = value;
                    OnPropertyChanged("Ped_venta_linea");
                }
            }
        }
        private Nullable<short> _ped_venta_linea;
    
        /// <summary>
        /// Defaults to false, so on a new object only an assignment of true notifies.
        /// </summary>
        [DataMember]
        public bool Control_materiales
        {
            get { return _control_materiales; }
            set
            {
                if (_control_materiales != value)
                {
                    _control_materiales = value;
                    OnPropertyChanged("Control_materiales");
                }
            }
        }
        private bool _control_materiales;
    
        [DataMember]
        public string Lote_granel
        {
            get { return _lote_granel; }
            set
            {
                if (_lote_granel != value)
                {
                    _lote_granel = value;
                    OnPropertyChanged("Lote_granel");
                }
            }
        }
        private string _lote_granel;
    
        [DataMember]
        public string Codigo_articulo_tipo_palet
        {
            get { return _codigo_articulo_tipo_palet; }
            set
            {
                if (_codigo_articulo_tipo_palet != value)
                {
                    _codigo_articulo_tipo_palet = value;
                    OnPropertyChanged("Codigo_articulo_tipo_palet");
                }
            }
        }
        private string _codigo_articulo_tipo_palet;
    
        [DataMember]
        public string Campo_filtro
        {
            get { return _campo_filtro; }
            set
            {
                if (_campo_filtro != value)
                {
                    _campo_filtro = value;
                    OnPropertyChanged("Campo_filtro");
                }
            }
        }
        private string _campo_filtro;
    
        /// <summary>
        /// Nullable&lt;bool&gt; has three states. Moving from null to false is a change and
        /// notifies, even though a caller may read both as off.
        /// </summary>
        [DataMember]
        public Nullable<bool> Ultimo_cierre_parcial
        {
            get { return _ultimo_cierre_parcial; }
            set
            {
                if (_ultimo_cierre_parcial != value)
                {
                    _ultimo_cierre_parcial = value;
                    OnPropertyChanged("Ultimo_cierre_parcial");
                }
            }
        }
        private Nullable<bool> _ultimo_cierre_parcial;
    
        [DataMember]
        public Nullable<bool> Pdte_supervision
        {
            get { return _pdte_supervision; }
            set
            {
                if (_pdte_supervision != value)
                {
                    _pdte_supervision = value;
                    OnPropertyChanged("Pdte_supervision");
                }
            }
        }
        private Nullable<bool> _pdte_supervision;
    
        [DataMember]
        public Nullable<decimal> Dato_referencia
        {
            get { return _dato_referencia; }
            set
            {
                if (_dato_referencia != value)
                {
                    _dato_referencia = value;
                    OnPropertyChanged("Dato_referencia");
                }
            }
        }
        private Nullable<decimal> _dato_referencia;
    
        /// <summary>
        /// Nullable&lt;int&gt; with no range check. Negative values and null are stored as given.
        /// The same holds for Orden and Prioridad.
        /// </summary>
        [DataMember]
        public Nullable<int> Ref_numerica
        {
            get { return _ref_numerica; }
            set
            {
                if (_ref_numerica != value)
                {
                    _ref_numerica = value;
                    OnPropertyChanged("Ref_numerica");
                }
            }
        }
        private Nullable<int> _ref_numerica;
    
        [DataMember]
        public Nullable<decimal> Grado_enologico
        {
            get { return _grado_enologico; }
            set
            {
                if (_grado_enologico != value)
                {
                    _grado_enologico = value;
                    OnPropertyChanged("Grado_enologico");
                }
            }
        }
        private Nullable<decimal> _grado_enologico;
    
        [DataMember]
        public Nullable<decimal> Grado_etiqueta
        {
            get { return _grado_etiqueta; }
            set
            {
                if (_grado_etiqueta != value)
                {
                    _grado_etiqueta = value;
                    OnPropertyChanged("Grado_etiqueta");
                }
            }
        }
        private Nullable<decimal> _grado_etiqueta;
    
        [DataMember]
        public Nullable<System.DateTime> Cierre_planificacion
        {
            get { return _cierre_planificacion; }
            set
            {
                if (_cierre_planificacion != value)
                {
                    _cierre_planificacion = value;
                    OnPropertyChanged("Cierre_planificacion");
                }
            }
        }
        private Nullable<System.DateTime> _cierre_planificacion;
    
        [DataMember]
        public string Usuario_cierre_planificacion
        {
            get { return _usuario_cierre_planificacion; }
            set
            {
                if (_usuario_cierre_planificacion != value)
                {
                    _usuario_cierre_planificacion = value;
                    OnPropertyChanged("Usuario_cierre_planificacion");
                }
            }
        }
        private string _usuario_cierre_planificacion;
    
        [DataMember]
        public Nullable<decimal> Cantidad_prevista_prod
        {
            get { return _cantidad_prevista_prod; }
            set
            {
                if (_cantidad_prevista_prod != value)
                {
                    _cantidad_prevista_prod = value;
                    OnPropertyChanged("Cantidad_prevista_prod");
                }
            }
        }
        private Nullable<decimal> _cantidad_prevista_prod;
    
        [DataMember]
        public string Notas_planificacion
        {
            get { return _notas_planificacion; }
            set
            {
                if (_notas_planificacion != value)
                {
                    _notas_planificacion = value;
                    OnPropertyChanged("Notas_planificacion");
                }
            }
        }
        private string _notas_planificacion;
    
        [DataMember]
        public Nullable<decimal> Cantidad_proxima_produccion
        {
            get { return _cantidad_proxima_produccion; }
            set
            {
                if (_cantidad_proxima_produccion != value)
                {
                    _cantidad_proxima_produccion = value;
                    OnPropertyChanged("Cantidad_proxima_produccion");
                }
            }
        }
        private Nullable<decimal> _cantidad_proxima_produccion;
    
        [DataMember]
        public Nullable<int> Orden
        {
            get { return _orden; }
            set
            {
                if (_orden != value)
                {
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }
        private Nullable<int> _orden;
    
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
        /// Not filled in automatically when other properties change, since OnPropertyChanged
        /// touches only the tracker state, the event and PuedeCerrar. Callers must set this and
        /// Usuario_modificacion themselves.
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
    
        [DataMember]
        public string Situacion_anterior
        {
            get { return _situacion_anterior; }
            set
            {
                if (_situacion_anterior != value)
                {
                    _situacion_anterior = value;
                    OnPropertyChanged("Situacion_anterior");
                }
            }
        }
        private string _situacion_anterior;
    
        [DataMember]
        public string Fk_operario
        {
            get { return _fk_operario; }
            set
            {
                if (_fk_operario != value)
                {
                    _fk_operario = value;
                    OnPropertyChanged("Fk_operario");
                }
            }
        }
        private string _fk_operario;
    
        [DataMember]
        public Nullable<bool> Visible_etiquetas
        {
            get { return _visible_etiquetas; }
            set
            {
                if (_visible_etiquetas != value)
                {
                    _visible_etiquetas = value;
                    OnPropertyChanged("Visible_etiquetas");
                }
            }
        }
        private Nullable<bool> _visible_etiquetas;
    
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

        /// <summary>
        /// Starts true and is cleared by OnPropertyChanged after any primitive property actually
        /// changes; nothing in this class sets it back to true. Its own setter sends no
        /// notification and leaves the tracker alone. It carries no DataMember attribute, so it is
        /// not part of the data contract.
        /// </summary>
        public bool PuedeCerrar { get => _PuedeCerrar; set => _PuedeCerrar = value; }
        private bool _PuedeCerrar = true;


        #endregion

        #region Association Fixup
    
        /// <summary>
        /// The tracker state is updated before subscribers run, so a handler reading
        /// ChangeTracker.State already sees the new state. Reading ChangeTracker here creates a
        /// tracker if none exists yet. Example: a Deleted object whose Lote changes stays Deleted,
        /// but it still notifies and still clears PuedeCerrar.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left as they are, so an edit cannot turn either into Modified.
            // Every other state becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // Raised only when at least one handler is attached. Each handler receives this
            // instance and the property's name.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared after the event. If a handler throws, this line is not reached and
            // PuedeCerrar keeps its previous value, although the tracker state has already been
            // changed above.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Only raises PropertyChanged. Unlike OnPropertyChanged, it leaves the tracker state and
        /// PuedeCerrar as they are. It is protected and virtual, so derived types can call or
        /// override it.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region ChangeTracking
    
        #region INotifyPropertyChanged Members
    
        /// <summary>
        /// The delegate is private and exposed only through the explicit interface event.
        /// Subscribers must attach through an INotifyPropertyChanged reference, because the event
        /// is not visible on the class type itself.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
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

        #endregion
    
        /// <summary>
        /// DataMember puts the tracker into the data contract, while XmlIgnore keeps XmlSerializer
        /// from writing it.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // Lazy creation means this getter never returns null. The first read builds a tracker
            // and subscribes HandleObjectStateChanging to it.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Unsubscribing from the old tracker first stops it from calling back into this object
            // once it has been replaced. Assigning null is allowed; the next read then creates and
            // wires a fresh tracker.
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
        /// Reacts only when the target state is Deleted, and then calls ClearNavigationProperties.
        /// Every other transition is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
    
        #region Serialization

        /// <summary>
        /// The serializer calls this before it assigns any members and OnDeserializedMethod after
        /// all of them. IsDeserializing is therefore true while the property setters are being
        /// driven by the serializer.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        /// <summary>
        /// Tracking is switched on after every member has been read, overriding whatever setting
        /// the restored tracker carried. From here on, the key guards on Fk_serie and Numero apply.
        /// Reading ChangeTracker also creates a tracker if none was restored.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        /// <summary>
        /// Protected with a private setter, so only the two callbacks above change it, while
        /// derived types can read it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        #endregion
    
        /// <summary>
        /// Empty in this class. A derived type that overrides it is called from
        /// HandleObjectStateChanging whenever the tracker reports a change to Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
    }
}
