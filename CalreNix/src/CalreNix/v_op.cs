/*
 * Holds one record as a data contract object whose stored properties all follow one pattern: a
 * setter compares the new value with the old and, only on a real change, calls OnPropertyChanged.
 * That method moves the shared ChangeTracker to Modified unless the object is Added or Deleted,
 * raises PropertyChanged, and clears the PuedeCerrar flag. The tracker is created lazily and wired
 * to HandleObjectStateChanging, so a move to Deleted calls ClearNavigationProperties. The
 * deserialization callbacks bracket the load and switch change tracking on at the end, after which
 * the Id key can only change while the object is Added. ListaPalets, PuedeCerrar and the computed
 * day difference carry no [DataMember], so they are not part of the data contract.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Globales;
	
    /// <summary>
    /// With a [DataContract] present, DataContractSerializer writes only members marked
    /// [DataMember]. IsReference = true makes an instance reached twice in one graph serialize once
    /// and be referenced afterwards, instead of being duplicated.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    public class V_Op : INotifyPropertyChanged, IObjectWithChangeTracker
    {
        #region Primitive Properties

        /// <summary>
        /// Starts null and is filled on first read. The getter therefore never returns null: even
        /// after null is assigned, the next read creates a fresh empty collection.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<Palet> _ListaPalets;
        /// <summary>
        /// Has no [DataMember], so a data contract round trip drops the pallets and the receiving
        /// side sees an empty collection on its first read.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Palet> ListaPalets
        {
            get
            {
                // Creating the collection here, rather than in a constructor, also covers
                // instances materialised by deserialization, which runs no constructor.
                if (_ListaPalets == null)
                {
                    _ListaPalets = new System.Collections.ObjectModel.ObservableCollection<Palet>();
                }

                return _ListaPalets;
            }
            // Unlike the other setters there is no equality test. Assigning any collection, even
            // the current one, goes through OnPropertyChanged, which marks the tracker Modified
            // and sets PuedeCerrar to false. Adding to or removing from the collection itself does
            // not reach OnPropertyChanged.
            set
            {
                _ListaPalets = value;

                this.OnPropertyChanged("ListaPalets");
            }
        }
        /// <summary>
        /// Computed on each read and never stored. It is null unless both Fecha_lanzada and
        /// Fecha_propuesta have values; otherwise it is the whole-day difference of the two after
        /// ToDateTimeHoraMinima. No notification is raised for it when either date changes, so a
        /// bound view shows a new value only when it reads again.
        /// </summary>
        public int? DifDiasLanzadaPropuesta
        {
            get
            {
                if (Fecha_lanzada != null)
                {
                    if (Fecha_propuesta != null)
                    {
                        // The int cast truncates TotalDays toward zero: a gap of 3.75 days gives
                        // 3, and -1.5 days gives -1. The result is positive when Fecha_lanzada is
                        // the later of the two values.
                        return (int)(Fecha_lanzada.ToDateTimeHoraMinima() - Fecha_propuesta.ToDateTimeHoraMinima()).TotalDays;

                    }
                }
                // A missing date gives null rather than 0, so callers can tell an absent value
                // apart from a zero-day difference.
                return null;
            }

        }        
        #endregion

        #region Navigation Properties
        /// <summary>
        /// A plain flag that neither notifies nor touches the tracker. OnPropertyChanged sets it to
        /// false on every real value change, so true lasts only until the next edit. Because
        /// writing it does not go back through OnPropertyChanged, that method can assign it without
        /// recursing.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }


        /// <summary>
        /// True only for objects built with new. DataContractSerializer skips field initializers,
        /// so a deserialized instance reads false here.
        /// </summary>
        private bool _PuedeCerrar = true;


        /// <summary>
        /// Key property. Assigning the current value does nothing and never throws. A different
        /// value is refused with InvalidOperationException when change tracking is enabled and the
        /// state is anything but Added, for example Unchanged or Modified.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Both conditions must hold to throw: with tracking disabled, or while the
                    // object is Added, the key can still be set. Reading ChangeTracker here
                    // creates a tracker on first use.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // OnPropertyChanged keeps an Added object Added. Any state other than Added or
                    // Deleted becomes Modified.
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// Reads Guid.Empty until assigned; nothing in this class generates a value.
        /// </summary>
        private System.Guid _id;

        /// <summary>
        /// The != test on strings compares contents, so assigning an equal string held in a
        /// different instance raises nothing. Null and the empty string are different values, so
        /// switching between them counts as a change.
        /// </summary>
        [DataMember]
        public string Fk_serie
        {
            get { return _fk_serie; }
            set
            {
                if (_fk_serie != value)
                {
                    _fk_serie = value;
                    OnPropertyChanged("Fk_serie");
                }
            }
        }
        private string _fk_serie;

        /// <summary>
        /// Non-nullable long: a new object reads 0, which cannot be told apart from an assigned
        /// zero.
        /// </summary>
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;

        /// <summary>
        /// Stored and announced only; no lookup or validation happens on assignment, so any text,
        /// including null, is accepted.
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
        /// Decimal equality ignores trailing zeros, so changing 5.0m to 5.00m counts as no change
        /// and raises nothing.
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
        /// Uses the lifted != of nullable decimal: null to null is no change, null to 0 is a
        /// change, and 0 to 0.00 is not.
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
        /// DateTime equality compares ticks and ignores Kind, so a value that differs only in
        /// DateTimeKind is not treated as a change.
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

        /// <summary>
        /// Stored exactly as given; this class enforces no ordering between it, Fecha or any other
        /// date.
        /// </summary>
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

        /// <summary>
        /// Like every stored property, a successful assignment also clears PuedeCerrar. Loading
        /// values into an existing object after a close check therefore invalidates that check.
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
        /// Kept with whatever time of day it carries; the class never trims it.
        /// </summary>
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
        /// A TimeSpan kept apart from Fecha_inicio; nothing here combines the two. No range check
        /// applies, so negative spans or spans of 24 hours or more are accepted.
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

        /// <summary>
        /// Not compared with Hora_inicio, so an end earlier than the start is stored as is.
        /// </summary>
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
        /// Nullable date; null to a value and a value to null both raise a notification and mark
        /// the tracker.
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

        /// <summary>
        /// Independent of Fecha_inicio, and each raises its own notification. A handler that needs
        /// both sees the first change before the second is applied.
        /// </summary>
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
        /// Nullable byte, so only null or 0 to 255 fit. No range check applies beyond what the type
        /// allows.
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

        /// <summary>
        /// Stored on its own; changing it leaves Importe untouched.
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
        /// Not recomputed from Precio or Cantidad by any setter here; it changes only when assigned
        /// directly.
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

        /// <summary>
        /// Free text compared by content; null and empty are distinct, so a binding that swaps one
        /// for the other registers a change.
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
        /// Arrays are compared by reference. Assigning a new array with identical bytes counts as a
        /// change, while editing the current array in place raises nothing and leaves the tracker
        /// state as it was.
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
        /// Non-nullable int that reads 0 by default, unlike the nullable keys around it.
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
        /// Plain string key; no relation to Fk_centro is checked.
        /// </summary>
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

        /// <summary>
        /// Separate from Fecha_inicio; setting either never updates the other.
        /// </summary>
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

        /// <summary>
        /// Not ordered against Fecha_inicio_real; an end before the start is accepted.
        /// </summary>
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
        /// Not derived from Fecha_inicio_real and Fecha_fin_real; it changes only when assigned.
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

        /// <summary>
        /// Nullable int; null and 0 are distinct, and each move between them raises a notification.
        /// </summary>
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

        /// <summary>
        /// Usuario_propuesta, Usuario_lanzada and Usuario_cerrada are plain strings. Setting one of
        /// them never fills in the matching Fecha_ value, and the reverse is also true.
        /// </summary>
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

        /// <summary>
        /// Set independently of Fecha_lanzada; both may be present, absent or mixed.
        /// </summary>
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

        /// <summary>
        /// Set independently of Fecha_cerrada.
        /// </summary>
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

        /// <summary>
        /// One of the two inputs of DifDiasLanzadaPropuesta. Changing it raises only
        /// "Fecha_propuesta", not the computed property.
        /// </summary>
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

        /// <summary>
        /// The value subtracted from in DifDiasLanzadaPropuesta; when it is null the computed
        /// difference is null whatever Fecha_propuesta holds.
        /// </summary>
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

        /// <summary>
        /// Nullable date with no check against Fecha_lanzada or Fecha_propuesta.
        /// </summary>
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

        /// <summary>
        /// Separate from Lote and from Lotes_etiqueta; nothing keeps them aligned.
        /// </summary>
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

        /// <summary>
        /// Only the key; Desc_ficha_tecnica further down is a separate field and is not refreshed
        /// when this changes.
        /// </summary>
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

        /// <summary>
        /// String, unrelated to the Guid in Id; no uniqueness is enforced here.
        /// </summary>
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

        /// <summary>
        /// Nullable Guid. The separate Ped_venta_serie, Ped_venta_numero and Ped_venta_linea fields
        /// are not kept in step with it.
        /// </summary>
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

        /// <summary>
        /// Nullable Guid; null and Guid.Empty are different values here.
        /// </summary>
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
        /// The identifier contains ñ, so the name passed to OnPropertyChanged must match it
        /// exactly, including that letter, for bindings by name to pick up the change.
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

        /// <summary>
        /// Single value, distinct from the Lotes string further down; neither is derived from the
        /// other.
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
        /// Key only; Desc_maquina is stored apart and does not follow it.
        /// </summary>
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

        /// <summary>
        /// Nullable date with no relation enforced to Fecha_caducidad.
        /// </summary>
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
        /// Non-nullable byte that reads 0 by default. Desc_tipo_op and Tipo_op_codigo are stored
        /// apart and do not follow it.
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

        /// <summary>
        /// One of three separate Ped_venta_ parts; assigning them is not atomic, so each raises its
        /// own notification.
        /// </summary>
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
        /// Nullable long; null and 0 are distinct values.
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

        /// <summary>
        /// Nullable short, so values outside -32768 to 32767 cannot be stored.
        /// </summary>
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
        /// Non-nullable bool that starts false. Assigning false to a new object raises nothing,
        /// because the value does not change.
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

        /// <summary>
        /// Free string; not checked against Lote or Lotes.
        /// </summary>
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

        /// <summary>
        /// Stored apart from DescTipoPalet; changing one does not update the other.
        /// </summary>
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


        /// <summary>
        /// A plain stored string with the same change check as the rest.
        /// </summary>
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
        /// Three states: null, true and false. Null to false is a change and raises a notification.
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

        /// <summary>
        /// Nullable bool; reading it as false when null is left to callers.
        /// </summary>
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

        /// <summary>
        /// Nullable decimal, unrelated to Ref_numerica and Ref_numerica_litros in this class.
        /// </summary>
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
        /// Nullable int, while Ref_numerica_litros is a nullable decimal; neither is converted from
        /// the other.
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

        /// <summary>
        /// Stored independently of Grado_etiqueta; no relation between the two is enforced.
        /// </summary>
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

        /// <summary>
        /// Nullable decimal with no range check.
        /// </summary>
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

        /// <summary>
        /// Description stored beside Fk_serie. Being a [DataMember], it travels with the object,
        /// and changing it marks the tracker Modified like any other stored value.
        /// </summary>
        [DataMember]
        public string Desc_serie
        {
            get { return _desc_serie; }
            set
            {
                if (_desc_serie != value)
                {
                    _desc_serie = value;
                    OnPropertyChanged("Desc_serie");
                }
            }
        }
        private string _desc_serie;

        /// <summary>
        /// ISO_propuesta, ISO_lanzada and ISO_cerrada are free strings stored beside the matching
        /// Usuario_ and Fecha_ values, with no format check.
        /// </summary>
        [DataMember]
        public string ISO_propuesta
        {
            get { return _iSO_propuesta; }
            set
            {
                if (_iSO_propuesta != value)
                {
                    _iSO_propuesta = value;
                    OnPropertyChanged("ISO_propuesta");
                }
            }
        }
        private string _iSO_propuesta;

        /// <summary>
        /// Not validated or filled from Fecha_lanzada.
        /// </summary>
        [DataMember]
        public string ISO_lanzada
        {
            get { return _iSO_lanzada; }
            set
            {
                if (_iSO_lanzada != value)
                {
                    _iSO_lanzada = value;
                    OnPropertyChanged("ISO_lanzada");
                }
            }
        }
        private string _iSO_lanzada;

        /// <summary>
        /// Not validated or filled from Fecha_cerrada.
        /// </summary>
        [DataMember]
        public string ISO_cerrada
        {
            get { return _iSO_cerrada; }
            set
            {
                if (_iSO_cerrada != value)
                {
                    _iSO_cerrada = value;
                    OnPropertyChanged("ISO_cerrada");
                }
            }
        }
        private string _iSO_cerrada;

        /// <summary>
        /// Kept apart from Fk_articulo; assigning the key leaves this text as it was.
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
        /// Stored as one string; nothing here builds it from other fields.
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
        /// Kept apart from Fk_centro and not refreshed when it changes.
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
        /// A single string, distinct from Lote; no splitting or joining happens in this class.
        /// </summary>
        [DataMember]
        public string Lotes
        {
            get { return _lotes; }
            set
            {
                if (_lotes != value)
                {
                    _lotes = value;
                    OnPropertyChanged("Lotes");
                }
            }
        }
        private string _lotes;

        /// <summary>
        /// Free string; not built from Lote_etiqueta.
        /// </summary>
        [DataMember]
        public string Lotes_etiqueta
        {
            get { return _lotes_etiqueta; }
            set
            {
                if (_lotes_etiqueta != value)
                {
                    _lotes_etiqueta = value;
                    OnPropertyChanged("Lotes_etiqueta");
                }
            }
        }
        private string _lotes_etiqueta;

        /// <summary>
        /// Typed int rather than bool, so any integer is accepted; nothing here restricts it to 0
        /// and 1.
        /// </summary>
        [DataMember]
        public int HayComponentesLotes
        {
            get { return _hayComponentesLotes; }
            set
            {
                if (_hayComponentesLotes != value)
                {
                    _hayComponentesLotes = value;
                    OnPropertyChanged("HayComponentesLotes");
                }
            }
        }
        private int _hayComponentesLotes;

        /// <summary>
        /// Key only; Desc_articulo_agrupacion is not refreshed when it changes.
        /// </summary>
        [DataMember]
        public string Fk_articulo_agrupacion
        {
            get { return _fk_articulo_agrupacion; }
            set
            {
                if (_fk_articulo_agrupacion != value)
                {
                    _fk_articulo_agrupacion = value;
                    OnPropertyChanged("Fk_articulo_agrupacion");
                }
            }
        }
        private string _fk_articulo_agrupacion;

        /// <summary>
        /// Description stored apart from Fk_articulo_agrupacion.
        /// </summary>
        [DataMember]
        public string Desc_articulo_agrupacion
        {
            get { return _desc_articulo_agrupacion; }
            set
            {
                if (_desc_articulo_agrupacion != value)
                {
                    _desc_articulo_agrupacion = value;
                    OnPropertyChanged("Desc_articulo_agrupacion");
                }
            }
        }
        private string _desc_articulo_agrupacion;

        /// <summary>
        /// Nullable short key; Desc_do is not updated with it.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_do
        {
            get { return _fk_do; }
            set
            {
                if (_fk_do != value)
                {
                    _fk_do = value;
                    OnPropertyChanged("Fk_do");
                }
            }
        }
        private Nullable<short> _fk_do;

        /// <summary>
        /// Text stored apart from Fk_do.
        /// </summary>
        [DataMember]
        public string Desc_do
        {
            get { return _desc_do; }
            set
            {
                if (_desc_do != value)
                {
                    _desc_do = value;
                    OnPropertyChanged("Desc_do");
                }
            }
        }
        private string _desc_do;

        /// <summary>
        /// Nullable decimal with no range check; negative values are accepted.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Capacidad
        {
            get { return _capacidad; }
            set
            {
                if (_capacidad != value)
                {
                    _capacidad = value;
                    OnPropertyChanged("Capacidad");
                }
            }
        }
        private Nullable<decimal> _capacidad;

        /// <summary>
        /// Stored apart from Fk_maquina.
        /// </summary>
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

        /// <summary>
        /// Not derived from Tipo_op.
        /// </summary>
        [DataMember]
        public string Desc_tipo_op
        {
            get { return _desc_tipo_op; }
            set
            {
                if (_desc_tipo_op != value)
                {
                    _desc_tipo_op = value;
                    OnPropertyChanged("Desc_tipo_op");
                }
            }
        }
        private string _desc_tipo_op;

        /// <summary>
        /// String code, stored separately from the byte Tipo_op; nothing maps one to the other.
        /// </summary>
        [DataMember]
        public string Tipo_op_codigo
        {
            get { return _tipo_op_codigo; }
            set
            {
                if (_tipo_op_codigo != value)
                {
                    _tipo_op_codigo = value;
                    OnPropertyChanged("Tipo_op_codigo");
                }
            }
        }
        private string _tipo_op_codigo;

        /// <summary>
        /// A single string, separate from the Ped_venta_ fields; nothing here composes it from
        /// them.
        /// </summary>
        [DataMember]
        public string Pedido_relacionado
        {
            get { return _pedido_relacionado; }
            set
            {
                if (_pedido_relacionado != value)
                {
                    _pedido_relacionado = value;
                    OnPropertyChanged("Pedido_relacionado");
                }
            }
        }

        private string _pedido_relacionado;

        /// <summary>
        /// Not multiplied with Cajas_por_palet anywhere in this class; each is stored as given.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_por_bulto
        {
            get { return _cantidad_por_bulto; }
            set
            {
                if (_cantidad_por_bulto != value)
                {
                    _cantidad_por_bulto = value;
                    OnPropertyChanged("Cantidad_por_bulto");
                }
            }
        }
        private Nullable<decimal> _cantidad_por_bulto;

        /// <summary>
        /// Nullable int; zero and negative values are accepted.
        /// </summary>
        [DataMember]
        public Nullable<int> Cajas_por_palet
        {
            get { return _cajas_por_palet; }
            set
            {
                if (_cajas_por_palet != value)
                {
                    _cajas_por_palet = value;
                    OnPropertyChanged("Cajas_por_palet");
                }
            }
        }
        private Nullable<int> _cajas_por_palet;

        /// <summary>
        /// Kept apart from Fk_ficha_tecnica.
        /// </summary>
        [DataMember]
        public string Desc_ficha_tecnica
        {
            get { return _desc_ficha_tecnica; }
            set
            {
                if (_desc_ficha_tecnica != value)
                {
                    _desc_ficha_tecnica = value;
                    OnPropertyChanged("Desc_ficha_tecnica");
                }
            }
        }
        private string _desc_ficha_tecnica;

        // Campo auxiliar utilizado en la búsqueda de Ops de linea
        [DataMember]
        public string DescTipoPalet
        {
            get { return _descTipoPalet; }
            set
            {
                if (_descTipoPalet != value)
                {
                    _descTipoPalet = value;
                    OnPropertyChanged("DescTipoPalet");
                }
            }
        }
        private string _descTipoPalet;

        /// <summary>
        /// A string, unlike the byte Tipo_op; the two are not related here.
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
        /// Description stored apart from Tipo_seccion.
        /// </summary>
        [DataMember]
        public string Desc_tipo_seccion
        {
            get { return _desc_tipo_seccion; }
            set
            {
                if (_desc_tipo_seccion != value)
                {
                    _desc_tipo_seccion = value;
                    OnPropertyChanged("Desc_tipo_seccion");
                }
            }
        }
        private string _desc_tipo_seccion;

        // Datos del envase de la ficha técnica
        [DataMember]
        public string Fk_envase
        {
            get { return _fk_envase; }
            set
            {
                if (_fk_envase != value)
                {
                    _fk_envase = value;
                    OnPropertyChanged("Fk_envase");
                }
            }
        }
        private string _fk_envase;
        /// <summary>
        /// Stored apart from Fk_envase; assigning the key does not fill this in.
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
        /// Nullable decimal, independent of Cantidad and Cantidad_real_litros.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Litros
        {
            get { return _litros; }
            set
            {
                if (_litros != value)
                {
                    _litros = value;
                    OnPropertyChanged("Litros");
                }
            }
        }
        private Nullable<decimal> _litros;

        /// <summary>
        /// Independent of Fecha_inicio_real; not computed from any other date here.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_inicio_primer_cierre
        {
            get { return _fecha_inicio_primer_cierre; }
            set
            {
                if (_fecha_inicio_primer_cierre != value)
                {
                    _fecha_inicio_primer_cierre = value;
                    OnPropertyChanged("Fecha_inicio_primer_cierre");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_inicio_primer_cierre;

        /// <summary>
        /// Nullable date with no ordering check against Fecha_inicio_primer_cierre.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_fin_ultimo_cierre
        {
            get { return _fecha_fin_ultimo_cierre; }
            set
            {
                if (_fecha_fin_ultimo_cierre != value)
                {
                    _fecha_fin_ultimo_cierre = value;
                    OnPropertyChanged("Fecha_fin_ultimo_cierre");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_fin_ultimo_cierre;

        /// <summary>
        /// Num_firmas_realizadas and Num_firmas_pendientes are nullable ints, while
        /// Num_firmas_necesarias is a nullable byte. Pendientes is not computed from the other two,
        /// so all three must be assigned separately.
        /// </summary>
        [DataMember]
        public Nullable<int> Num_firmas_realizadas
        {
            get { return _num_firmas_realizadas; }
            set
            {
                if (_num_firmas_realizadas != value)
                {
                    _num_firmas_realizadas = value;
                    OnPropertyChanged("Num_firmas_realizadas");
                }
            }
        }
        private Nullable<int> _num_firmas_realizadas;

        /// <summary>
        /// Nullable byte, limited to 0 to 255.
        /// </summary>
        [DataMember]
        public Nullable<byte> Num_firmas_necesarias
        {
            get { return _num_firmas_necesarias; }
            set
            {
                if (_num_firmas_necesarias != value)
                {
                    _num_firmas_necesarias = value;
                    OnPropertyChanged("Num_firmas_necesarias");
                }
            }
        }
        private Nullable<byte> _num_firmas_necesarias;

        /// <summary>
        /// Stored as given and not recalculated when Num_firmas_realizadas or Num_firmas_necesarias
        /// change.
        /// </summary>
        [DataMember]
        public Nullable<int> Num_firmas_pendientes
        {
            get { return _num_firmas_pendientes; }
            set
            {
                if (_num_firmas_pendientes != value)
                {
                    _num_firmas_pendientes = value;
                    OnPropertyChanged("Num_firmas_pendientes");
                }
            }
        }
        private Nullable<int> _num_firmas_pendientes;

        /// <summary>
        /// Not derived from the signature counts; it holds only what was last assigned.
        /// </summary>
        [DataMember]
        public Nullable<bool> Firma_completa
        {
            get { return _firma_completa; }
            set
            {
                if (_firma_completa != value)
                {
                    _firma_completa = value;
                    OnPropertyChanged("Firma_completa");
                }
            }
        }
        private Nullable<bool> _firma_completa;

        /// <summary>
        /// Separate from Cantidad_real and Cantidad_real_kg; no unit conversion happens here.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_real_litros
        {
            get { return _cantidad_real_litros; }
            set
            {
                if (_cantidad_real_litros != value)
                {
                    _cantidad_real_litros = value;
                    OnPropertyChanged("Cantidad_real_litros");
                }
            }
        }
        private Nullable<decimal> _cantidad_real_litros;

        /// <summary>
        /// Nullable decimal, unlike the nullable int Ref_numerica.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Ref_numerica_litros
        {
            get { return _ref_numerica_litros; }
            set
            {
                if (_ref_numerica_litros != value)
                {
                    _ref_numerica_litros = value;
                    OnPropertyChanged("Ref_numerica_litros");
                }
            }
        }
        private Nullable<decimal> _ref_numerica_litros;

        /// <summary>
        /// Libro_tipo_mov, Libro_num_mov and Libro_Id are three separate fields, each with its own
        /// notification.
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
        /// Nullable long; null and 0 are distinct.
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
        /// Nullable Guid, not tied to Id.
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
        /// Three-state flag: null, true or false.
        /// </summary>
        [DataMember]
        public Nullable<bool> EstadoControlPesos
        {
            get { return _estadoControlPesos; }
            set
            {
                if (_estadoControlPesos != value)
                {
                    _estadoControlPesos = value;
                    OnPropertyChanged("EstadoControlPesos");
                }
            }
        }
        private Nullable<bool> _estadoControlPesos;

        /// <summary>
        /// Nullable int with no 1 to 12 check.
        /// </summary>
        [DataMember]
        public Nullable<int> Mes
        {
            get { return _mes; }
            set
            {
                if (_mes != value)
                {
                    _mes = value;
                    OnPropertyChanged("Mes");
                }
            }
        }
        private Nullable<int> _mes;
        // Campo auxiliar para el reporte de resumencapacidad
        [DataMember]
        public string SemanaNumero
        {
            get { return _semanaNumero; }
            set
            {
                if (_semanaNumero != value)
                {
                    _semanaNumero = value;
                    OnPropertyChanged("SemanaNumero");
                }
            }
        }
        private string _semanaNumero;

        /// <summary>
        /// Nullable int with no range check against Mes.
        /// </summary>
        [DataMember]
        public Nullable<int> Dia
        {
            get { return _dia; }
            set
            {
                if (_dia != value)
                {
                    _dia = value;
                    OnPropertyChanged("Dia");
                }
            }
        }
        private Nullable<int> _dia;

        /// <summary>
        /// Stored text; not derived from Dia.
        /// </summary>
        [DataMember]
        public string DiaNombre
        {
            get { return _diaNombre; }
            set
            {
                if (_diaNombre != value)
                {
                    _diaNombre = value;
                    OnPropertyChanged("DiaNombre");
                }
            }
        }
        private string _diaNombre;

        /// <summary>
        /// Stored text; not derived from Mes.
        /// </summary>
        [DataMember]
        public string MesNombre
        {
            get { return _mesNombre; }
            set
            {
                if (_mesNombre != value)
                {
                    _mesNombre = value;
                    OnPropertyChanged("MesNombre");
                }
            }
        }
        private string _mesNombre;


        /// <summary>
        /// Same change check and notification as the other nullable dates, written with an explicit
        /// this.
        /// </summary>
        [DataMember]
        public System.Nullable<System.DateTime> Cierre_planificacion
        {
            get
            {
                return this._cierre_planificacion;
            }
            set
            {
                if ((this._cierre_planificacion != value))
                {

                    this._cierre_planificacion = value;

                    this.OnPropertyChanged("Cierre_planificacion");
                }
            }
        }
        private System.Nullable<System.DateTime> _cierre_planificacion;

        /// <summary>
        /// Not filled in when Cierre_planificacion is set.
        /// </summary>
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

        /// <summary>
        /// Free text with the same change check as the other strings.
        /// </summary>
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

        /// <summary>
        /// Nullable decimal, independent of Cantidad and Cantidad_real.
        /// </summary>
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

        /// <summary>
        /// Nullable int; duplicates across objects are not prevented here.
        /// </summary>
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

        /// <summary>
        /// Not stamped automatically: OnPropertyChanged updates the tracker state but never writes
        /// this field or Fecha_modificacion.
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
        /// Set only when assigned; edits to other properties leave it unchanged.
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
        /// Plain string; nothing here copies a previous state into it.
        /// </summary>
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

        /// <summary>
        /// Key only; Nombre_operario is stored apart and does not follow it.
        /// </summary>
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

        /// <summary>
        /// Stored apart from Fk_operario.
        /// </summary>
        [DataMember]
        public string Nombre_operario
        {
            get { return _nombre_operario; }
            set
            {
                if (_nombre_operario != value)
                {
                    _nombre_operario = value;
                    OnPropertyChanged("Nombre_operario");
                }
            }
        }
        private string _nombre_operario;

        /// <summary>
        /// Not refreshed when Departamento_id changes.
        /// </summary>
        [DataMember]
        public string Departamento_descripcion
        {
            get { return _departamento_descripcion; }
            set
            {
                if (_departamento_descripcion != value)
                {
                    _departamento_descripcion = value;
                    OnPropertyChanged("Departamento_descripcion");
                }
            }
        }
        private string _departamento_descripcion;

        /// <summary>
        /// String key, stored independently of Departamento_descripcion.
        /// </summary>
        [DataMember]
        public string Departamento_id
        {
            get { return _departamento_id; }
            set
            {
                if (_departamento_id != value)
                {
                    _departamento_id = value;
                    OnPropertyChanged("Departamento_id");
                }
            }
        }
        private string _departamento_id;

        /// <summary>
        /// Three-state flag: null, true or false.
        /// </summary>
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

        /// <summary>
        /// Nullable bool; a null value is distinct from false.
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

        /// <summary>
        /// Separate from Cantidad; no conversion between units is done here.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_kg
        {
            get { return _cantidad_kg; }
            set
            {
                if (_cantidad_kg != value)
                {
                    _cantidad_kg = value;
                    OnPropertyChanged("Cantidad_kg");
                }
            }
        }
        private Nullable<decimal> _cantidad_kg;

        /// <summary>
        /// Separate from Cantidad_real and Cantidad_real_litros.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_real_kg
        {
            get { return _cantidad_real_kg; }
            set
            {
                if (_cantidad_real_kg != value)
                {
                    _cantidad_real_kg = value;
                    OnPropertyChanged("Cantidad_real_kg");
                }
            }
        }
        private Nullable<decimal> _cantidad_real_kg;
        /// <summary>
        /// A separate field from Observaciones, with its own notification name.
        /// </summary>
        [DataMember]
        public string Observaciones_op
        {
            get { return _observaciones_op; }
            set
            {
                if (_observaciones_op != value)
                {
                    _observaciones_op = value;
                    OnPropertyChanged("Observaciones_op");
                }
            }
        }
        private string _observaciones_op;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// The shared path for every stored property. It first promotes the tracker to Modified
        /// unless the object is Added or Deleted, so a new row is still inserted and a deleted one
        /// still removed rather than updated. Then it raises PropertyChanged and finally clears
        /// PuedeCerrar. Handlers therefore already see Modified, while PuedeCerrar still holds its
        /// earlier value.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Reading ChangeTracker here creates a tracker on first use, so an object never given
            // one still gets a state on its first edit.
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
            
                //Cuando se modifica debe de volver a comprobarse si es posible cerrar una OP
                PuedeCerrar = false;
            
        }
    
        /// <summary>
        /// Raises the event only; unlike OnPropertyChanged it leaves the tracker state and
        /// PuedeCerrar untouched.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so subscribers must go through an INotifyPropertyChanged
        /// reference. Handlers are kept in _propertyChanged, which both raise methods invoke.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;


        /// <summary>
        /// Null until ChangeTracker is first read or assigned.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// [DataMember] sends the tracker with data contract serialization, while [XmlIgnore] keeps
        /// XmlSerializer from writing it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get {
				// A tracker created here is hooked to HandleObjectStateChanging at once, so its
				// move to Deleted is reported from the start.
				if (_changeTracker == null)
				{
					_changeTracker = new ObjectChangeTracker();
					_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}         
				return _changeTracker;
			}
            set
            {
			    // Unhooking first stops a replaced tracker from calling back into this object.
			    // Assigning null leaves no tracker until the next read creates a fresh one.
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
        /// Only a move to Deleted triggers ClearNavigationProperties; every other transition is
        /// ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// True from OnDeserializingMethod until OnDeserializedMethod; subclasses can read it, but
        /// only this class sets it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        
        /// <summary>
        /// Called before the serializer writes any member value into the object.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        /// <summary>
        /// Runs after all members are restored. Once tracking is on, changing Id on an object not
        /// in the Added state throws. If the stream carried no tracker, reading ChangeTracker here
        /// creates one.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
		/// <summary>
		/// Empty here; virtual so a derived class can release its own references when the object is
		/// marked Deleted.
		/// </summary>
		protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

    }
}
