/*
 * Holds one stock movement record: its kind ("E", "S" or other code), dates, article, warehouse,
 * lot, quantities and prices, and its links to campaign, closing operation, country, article,
 * centre, person and warehouse. Each scalar foreign-key property and its navigation reference are
 * kept in step in both directions: setting a key drops a reference with a different key, and
 * setting a reference copies its key and moves this object between the related objects'
 * Movimientos collections. Changes are recorded in an ObjectChangeTracker and announced through
 * PropertyChanged. Deserialization switches these fixups off until OnDeserializedMethod turns
 * tracking on.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Specialized;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Linq;


    /// <summary>
    /// IsReference = true makes the data contract serializer write shared objects once and refer
    /// back to them, which the two-way links here need (this object is also inside each related
    /// object's Movimientos). The KnownType list lets the serializer accept the related entity
    /// types reached through the navigation members.
    /// </summary>
    [DataContract(IsReference = true)] // Added by T4 template
    [KnownType(typeof(Campañas))] // Added by T4 template
    [KnownType(typeof(Copages_lineas))] // Added by T4 template
    [KnownType(typeof(Inventario_linea))] // Added by T4 template
    [KnownType(typeof(Lotes_tratamientos))] // Added by T4 template
    [KnownType(typeof(Op_cierres))] // Added by T4 template
    [KnownType(typeof(Pais))] // Added by T4 template
    [KnownType(typeof(Traspasos_lineas))] // Added by T4 template
    [KnownType(typeof(Articulo))] // Added by T4 template
    [KnownType(typeof(Centro))] // Added by T4 template
    [KnownType(typeof(Persona))] // Added by T4 template
    [KnownType(typeof(Almacene))] // Added by T4 template
	[Serializable()]
    public class Movimiento : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged, so any primitive property change
        /// that actually alters a value clears it; nothing in this class sets it back to true.
        /// </summary>
        private bool _PuedeCerrar = true;
        /// <summary>
        /// Has no DataMember attribute, so data contract serialization does not carry it, and its
        /// setter raises no notification and does not touch the change tracker.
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
        /// Entity key. Assigning the value it already holds does nothing. A different value is
        /// rejected with InvalidOperationException only when tracking is enabled and the state is
        /// not Added: for example, an Unchanged tracked object throws, while a newly Added one or
        /// an untracked one accepts the new Guid and is then marked Modified by OnPropertyChanged.
        /// </summary>
        [DataMember()]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                        }
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        /// <summary>
        /// Like the other plain scalar properties, the setter only stores and raises a change when
        /// the new value differs, so reassigning an equal string leaves the state and PuedeCerrar
        /// untouched.
        /// </summary>
        [DataMember()]
        public string E_S_N
        {
            get { return _e_S_N; }
            set
            {
                if (_e_S_N != value)
                {
                    _e_S_N = value;
                    OnPropertyChanged("E_S_N");
                }
            }
        }
        private string _e_S_N;

        /// <summary>
        /// Exact, case-sensitive comparison with "E"; null, "e" or any other code gives false.
        /// </summary>
        public bool EsEntrada
        {
            get
            {
                return E_S_N == "E";
            }
        }

        /// <summary>
        /// Exact comparison with "S". A value such as "N" or null makes both EsEntrada and EsSalida
        /// false, so the two are not complements.
        /// </summary>
        public bool EsSalida
        {
            get
            {
                return E_S_N == "S";
            }
        }

        [DataMember()]
        public System.DateTime Fecha_hora
        {
            get { return _fecha_hora; }
            set
            {
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private System.DateTime _fecha_hora;
    
        /// <summary>
        /// Nullable values are compared with lifted !=, so null to null counts as no change, while
        /// null to a date, or the reverse, counts as a change.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> Fecha_hora_real
        {
            get { return _fecha_hora_real; }
            set
            {
                if (_fecha_hora_real != value)
                {
                    _fecha_hora_real = value;
                    OnPropertyChanged("Fecha_hora_real");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hora_real;
    
        [DataMember()]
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
    
        [DataMember()]
        public string Tipo_movimiento
        {
            get { return _tipo_movimiento; }
            set
            {
                if (_tipo_movimiento != value)
                {
                    _tipo_movimiento = value;
                    OnPropertyChanged("Tipo_movimiento");
                }
            }
        }
        private string _tipo_movimiento;
    
        [DataMember()]
        public Nullable<long> Movimiento1
        {
            get { return _movimiento1; }
            set
            {
                if (_movimiento1 != value)
                {
                    _movimiento1 = value;
                    OnPropertyChanged("Movimiento1");
                }
            }
        }
        private Nullable<long> _movimiento1;
    
        [DataMember()]
        public Nullable<int> Linea
        {
            get { return _linea; }
            set
            {
                if (_linea != value)
                {
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        private Nullable<int> _linea;
    
        /// <summary>
        /// Foreign key of Articulo1, matched against Articulo.Codigo.
        /// </summary>
        [DataMember()]
        public string Articulo
        {
            get { return _articulo; }
            set
            {
                if (_articulo != value)
                {
                    // The previous key is handed to the tracker before the field is overwritten,
                    // so the tracker sees the value as it was.
                    ChangeTracker.RecordOriginalValue("Articulo", _articulo);
                    // While deserializing, members arrive in any order, so the key must not knock
                    // out a reference that was just read in.
                    if (!IsDeserializing)
                    {
                        // A reference whose Codigo disagrees with the new key is dropped. Trace:
                        // key "A", Articulo1 with Codigo "A", new value "B". Setting Articulo1 to
                        // null runs FixupArticulo1, which assigns Articulo = null; that inner set
                        // stores null and raises "Articulo", then this outer set stores "B" and
                        // raises "Articulo" again. A matching Codigo keeps the reference.
                        if (Articulo1 != null && Articulo1.Codigo != value)
                        {
                            Articulo1 = null;
                        }
                    }
                    _articulo = value;
                    OnPropertyChanged("Articulo");
                }
            }
        }
        private string _articulo;
    
        [DataMember()]
        public string Articulo_descripcion
        {
            get { return _articulo_descripcion; }
            set
            {
                if (_articulo_descripcion != value)
                {
                    _articulo_descripcion = value;
                    OnPropertyChanged("Articulo_descripcion");
                }
            }
        }
        private string _articulo_descripcion;
    
        /// <summary>
        /// Foreign key of Almacene, matched against Almacene.Codigo; follows the same path as
        /// Articulo, including the nested set to null when a mismatched Almacene is dropped.
        /// </summary>
        [DataMember()]
        public string Almacen
        {
            get { return _almacen; }
            set
            {
                if (_almacen != value)
                {
                    ChangeTracker.RecordOriginalValue("Almacen", _almacen);
                    if (!IsDeserializing)
                    {
                        if (this.Almacene != null && this.Almacene.Codigo != value)
                        {
                            this.Almacene = null;
                        }
                    }
                    _almacen = value;
                    OnPropertyChanged("Almacen");
                }
            }
        }
        private string _almacen;
    
        [DataMember()]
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
    
        [DataMember()]
        public bool No_inventariable
        {
            get { return _no_inventariable; }
            set
            {
                if (_no_inventariable != value)
                {
                    _no_inventariable = value;
                    OnPropertyChanged("No_inventariable");
                }
            }
        }
        private bool _no_inventariable;
    
        [DataMember()]
        public Nullable<decimal> Precio_coste_articulo
        {
            get { return _precio_coste_articulo; }
            set
            {
                if (_precio_coste_articulo != value)
                {
                    _precio_coste_articulo = value;
                    OnPropertyChanged("Precio_coste_articulo");
                }
            }
        }
        private Nullable<decimal> _precio_coste_articulo;
    
        [DataMember()]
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

        [DataMember()]
        public Nullable<decimal> Precio_coste_lote
        {
            get { return _precio_coste_lote; }
            set
            {
                if (_precio_coste_lote != value)
                {
                    _precio_coste_lote = value;
                    OnPropertyChanged("Precio_coste_lote");
                }
            }
        }
        private Nullable<decimal> _precio_coste_lote;
    
        [DataMember()]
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
    
        [DataMember()]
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
        private Nullable<decimal> _cantidad;
    
        [DataMember()]
        public Nullable<decimal> Importe_base
        {
            get { return _importe_base; }
            set
            {
                if (_importe_base != value)
                {
                    _importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        }
        private Nullable<decimal> _importe_base;
    
        [DataMember()]
        public Nullable<decimal> Pmp
        {
            get { return _pmp; }
            set
            {
                if (_pmp != value)
                {
                    _pmp = value;
                    OnPropertyChanged("Pmp");
                }
            }
        }
        private Nullable<decimal> _pmp;
    
        /// <summary>
        /// Foreign key of Centro, matched against Centro.Codigo. Being a non-nullable int, it is
        /// never cleared when Centro is set to null: FixupCentro has no branch that resets it, so
        /// the last key stays in place.
        /// </summary>
        [DataMember()]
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
                        if (this.Centro != null && this.Centro.Codigo != value)
                        {
                            this.Centro = null;
                        }
                    }
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int _fk_centro;
    
        /// <summary>
        /// Foreign key of Op_cierres. The check against Op_cierres.Id uses lifted comparison, so
        /// assigning null while a closing operation is attached also drops that reference.
        /// </summary>
        [DataMember()]
        public Nullable<System.Guid> Fk_op_cierre
        {
            get { return _fk_op_cierre; }
            set
            {
                if (_fk_op_cierre != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_op_cierre", _fk_op_cierre);
                    if (!IsDeserializing)
                    {
                        if (Op_cierres != null && Op_cierres.Id != value)
                        {
                            Op_cierres = null;
                        }
                    }
                    _fk_op_cierre = value;
                    OnPropertyChanged("Fk_op_cierre");
                }
            }
        }
        private Nullable<System.Guid> _fk_op_cierre;
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
        public Nullable<long> Num_eti_desde
        {
            get { return _num_eti_desde; }
            set
            {
                if (_num_eti_desde != value)
                {
                    _num_eti_desde = value;
                    OnPropertyChanged("Num_eti_desde");
                }
            }
        }
        private Nullable<long> _num_eti_desde;
    
        [DataMember()]
        public Nullable<long> Num_eti_hasta
        {
            get { return _num_eti_hasta; }
            set
            {
                if (_num_eti_hasta != value)
                {
                    _num_eti_hasta = value;
                    OnPropertyChanged("Num_eti_hasta");
                }
            }
        }
        private Nullable<long> _num_eti_hasta;
    
        [DataMember()]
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
    
        [DataMember()]
        public Nullable<decimal> Pmp_lote
        {
            get { return _pmp_lote; }
            set
            {
                if (_pmp_lote != value)
                {
                    _pmp_lote = value;
                    OnPropertyChanged("Pmp_lote");
                }
            }
        }
        private Nullable<decimal> _pmp_lote;
    
        [DataMember()]
        public Nullable<decimal> Precio_original
        {
            get { return _precio_original; }
            set
            {
                if (_precio_original != value)
                {
                    _precio_original = value;
                    OnPropertyChanged("Precio_original");
                }
            }
        }
        private Nullable<decimal> _precio_original;
    
        [DataMember()]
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
    
        /// <summary>
        /// Foreign key of Pais, matched against Pais.Id_isonum rather than a Codigo member.
        /// </summary>
        [DataMember()]
        public Nullable<short> Fk_pais_destino_origen
        {
            get { return _fk_pais_destino_origen; }
            set
            {
                if (_fk_pais_destino_origen != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_pais_destino_origen", _fk_pais_destino_origen);
                    if (!IsDeserializing)
                    {
                        if (this.Pais != null && this.Pais.Id_isonum != value)
                        {
                            this.Pais = null;
                        }
                    }
                    _fk_pais_destino_origen = value;
                    OnPropertyChanged("Fk_pais_destino_origen");
                }
            }
        }
        private Nullable<short> _fk_pais_destino_origen;
    
        /// <summary>
        /// Foreign key of Campañas, matched against Campañas.Codigo; null is allowed and clears a
        /// linked campaign.
        /// </summary>
        [DataMember()]
        public Nullable<int> Fk_campaña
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
        private Nullable<int> _fk_campaña;
    
        /// <summary>
        /// Foreign key of Persona, matched against Persona.Codigo.
        /// </summary>
        [DataMember()]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    if (!IsDeserializing)
                    {
                        if (this.Persona != null && this.Persona.Codigo != value)
                        {
                            this.Persona = null;
                        }
                    }
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;
    
        [DataMember()]
        public Nullable<bool> Forzar_precio
        {
            get { return _forzar_precio; }
            set
            {
                if (_forzar_precio != value)
                {
                    _forzar_precio = value;
                    OnPropertyChanged("Forzar_precio");
                }
            }
        }
        private Nullable<bool> _forzar_precio;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Navigation side of Fk_campaña. The ReferenceEquals guard skips the fixup when the same
        /// instance is assigned again; a different instance runs FixupCampañas with the old one so
        /// both sides and the key are brought in line before listeners hear of it.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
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
        /// The collection is built lazily and its CollectionChanged is wired to
        /// FixupCopages_lineas, so any Add or Remove on it updates the item's Movimiento
        /// back-reference.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public TrackableCollection<Copages_lineas> Copages_lineas
        {
            get
            {
                if (_copages_lineas == null)
                {
                    _copages_lineas = new TrackableCollection<Copages_lineas>();
                    _copages_lineas.CollectionChanged += FixupCopages_lineas;
                }
                return _copages_lineas;
            }
            // Replacing the whole collection is only allowed while tracking is off, since swapping
            // it would bypass the addition and removal records the fixup writes. The handler moves
            // from the old collection to the new one, so only the current collection drives
            // fixups; items already in the new one are not re-parented here.
            set
            {
                if (!ReferenceEquals(_copages_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_copages_lineas != null)
                    {
                        _copages_lineas.CollectionChanged -= FixupCopages_lineas;
                    }
                    _copages_lineas = value;
                    if (_copages_lineas != null)
                    {
                        _copages_lineas.CollectionChanged += FixupCopages_lineas;
                    }
                    OnNavigationPropertyChanged("Copages_lineas");
                }
            }
        }
        private TrackableCollection<Copages_lineas> _copages_lineas;
    
        /// <summary>
        /// Same lazy creation and guarded replacement as Copages_lineas, wired to
        /// FixupInventario_linea. Unlike Lotes_tratamientos and Traspasos_lineas, its items are not
        /// hooked for cascade delete.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public TrackableCollection<Inventario_linea> Inventario_linea
        {
            get
            {
                if (_inventario_linea == null)
                {
                    _inventario_linea = new TrackableCollection<Inventario_linea>();
                    _inventario_linea.CollectionChanged += FixupInventario_linea;
                }
                return _inventario_linea;
            }
            set
            {
                if (!ReferenceEquals(_inventario_linea, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_inventario_linea != null)
                    {
                        _inventario_linea.CollectionChanged -= FixupInventario_linea;
                    }
                    _inventario_linea = value;
                    if (_inventario_linea != null)
                    {
                        _inventario_linea.CollectionChanged += FixupInventario_linea;
                    }
                    OnNavigationPropertyChanged("Inventario_linea");
                }
            }
        }
        private TrackableCollection<Inventario_linea> _inventario_linea;
    
        /// <summary>
        /// Besides the collection handler, every item is subscribed to this object's tracker
        /// through its HandleCascadeDelete, so marking this movement Deleted also marks each
        /// treatment Deleted.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public TrackableCollection<Lotes_tratamientos> Lotes_tratamientos
        {
            get
            {
                if (_lotes_tratamientos == null)
                {
                    _lotes_tratamientos = new TrackableCollection<Lotes_tratamientos>();
                    _lotes_tratamientos.CollectionChanged += FixupLotes_tratamientos;
                }
                return _lotes_tratamientos;
            }
            set
            {
                if (!ReferenceEquals(_lotes_tratamientos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_lotes_tratamientos != null)
                    {
                        _lotes_tratamientos.CollectionChanged -= FixupLotes_tratamientos;
                        // Unhooks cascade delete from items of the collection being replaced, so
                        // they no longer follow this object's deletion.
                        foreach (var item in _lotes_tratamientos)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _lotes_tratamientos = value;
                    // Items already in the incoming collection get cascade delete hooked here,
                    // because no CollectionChanged fires for them.
                    if (_lotes_tratamientos != null)
                    {
                        _lotes_tratamientos.CollectionChanged += FixupLotes_tratamientos;
                        foreach (var item in _lotes_tratamientos)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Lotes_tratamientos");
                }
            }
        }
        private TrackableCollection<Lotes_tratamientos> _lotes_tratamientos;
    
        /// <summary>
        /// Navigation side of Fk_op_cierre; the setter runs FixupOp_cierres with the old reference
        /// and then announces the change without marking state itself.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public Op_cierres Op_cierres
        {
            get { return _op_cierres; }
            set
            {
                if (!ReferenceEquals(_op_cierres, value))
                {
                    var previousValue = _op_cierres;
                    _op_cierres = value;
                    FixupOp_cierres(previousValue);
                    OnNavigationPropertyChanged("Op_cierres");
                }
            }
        }
        private Op_cierres _op_cierres;
    
        /// <summary>
        /// Navigation side of Fk_pais_destino_origen; FixupPais copies Pais.Id_isonum into the key.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public Pais Pais
        {
            get { return _pais; }
            set
            {
                if (!ReferenceEquals(_pais, value))
                {
                    var previousValue = _pais;
                    _pais = value;
                    FixupPais(previousValue);
                    OnNavigationPropertyChanged("Pais");
                }
            }
        }
        private Pais _pais;
    
        /// <summary>
        /// Handled like Lotes_tratamientos: each line is wired for cascade delete, both when the
        /// collection is replaced and when items are added through FixupTraspasos_lineas.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public TrackableCollection<Traspasos_lineas> Traspasos_lineas
        {
            get
            {
                if (_traspasos_lineas == null)
                {
                    _traspasos_lineas = new TrackableCollection<Traspasos_lineas>();
                    _traspasos_lineas.CollectionChanged += FixupTraspasos_lineas;
                }
                return _traspasos_lineas;
            }
            set
            {
                if (!ReferenceEquals(_traspasos_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_traspasos_lineas != null)
                    {
                        _traspasos_lineas.CollectionChanged -= FixupTraspasos_lineas;
                        foreach (var item in _traspasos_lineas)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _traspasos_lineas = value;
                    if (_traspasos_lineas != null)
                    {
                        _traspasos_lineas.CollectionChanged += FixupTraspasos_lineas;
                        foreach (var item in _traspasos_lineas)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Traspasos_lineas");
                }
            }
        }
        private TrackableCollection<Traspasos_lineas> _traspasos_lineas;
    
        /// <summary>
        /// Navigation side of the Articulo key string; FixupArticulo1 copies Articulo1.Codigo into
        /// it.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public Articulo Articulo1
        {
            get { return _articulo1; }
            set
            {
                if (!ReferenceEquals(_articulo1, value))
                {
                    var previousValue = _articulo1;
                    _articulo1 = value;
                    FixupArticulo1(previousValue);
                    OnNavigationPropertyChanged("Articulo1");
                }
            }
        }
        private Articulo _articulo1;
    
        /// <summary>
        /// Navigation side of Fk_centro; setting it to null unlinks this object but leaves
        /// Fk_centro as it was.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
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
        private Centro _centro;
    
        [DataMember()]
        [XmlIgnore()]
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
        /// Navigation side of the Almacen key; FixupAlmacene copies Almacene.Codigo into it.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public Almacene Almacene
        {
            get { return _almacene; }
            set
            {
                if (!ReferenceEquals(_almacene, value))
                {
                    var previousValue = _almacene;
                    _almacene = value;
                    FixupAlmacene(previousValue);
                    OnNavigationPropertyChanged("Almacene");
                }
            }
        }
        private Almacene _almacene;

        // This my custom property to get the decimales for precio in database liquidacion
        private byte _aux_decimalesPrecio;
        /// <summary>
        /// Plain field-backed value: no DataMember, no change notification and no effect on tracker
        /// state or PuedeCerrar.
        /// </summary>
        public byte Aux_DecimalesPrecio
        {
            get { return _aux_decimalesPrecio; }
            set { _aux_decimalesPrecio = value; }
        }

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Called by every scalar setter after the value has changed.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Unchanged or Modified becomes Modified; Added and Deleted are kept so a new or
            // deleted object is not turned into an update. This runs whether or not tracking is
            // enabled.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared after listeners are notified, so a handler reading PuedeCerrar during the
            // event still sees the earlier value.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Navigation changes only notify; the tracker state is left alone because the fixup
        /// methods record original values and any key change goes through OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so callers must subscribe through an INotifyPropertyChanged
        /// reference; the handlers are kept in the private _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        
        /// <summary>
        /// Every property setter reads this, so the first change creates the tracker if none was
        /// assigned.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // A fresh tracker is hooked to HandleObjectStateChanging at creation so deletion
                // always clears the links.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Assigning a tracker, including during deserialization, moves the deletion hook from
            // the old tracker to the new one; assigning null leaves none until the getter creates
            // another.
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
    
        /// <summary>
        /// Reacts only to a change into Deleted; other state changes are ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True between OnDeserializingMethod and OnDeserializedMethod; while set, key setters keep
        /// their references and every fixup method returns at once.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// After all members are read, fixups are switched back on and tracking is enabled, so a
        /// deserialized object starts recording changes straight away.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Meant to be attached to another object's ObjectStateChanging event; when that object
        /// moves to Deleted, this object is marked deleted too through MarkAsDeleted.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        /// <summary>
        /// Setting each reference to null runs its fixup, which removes this object from the
        /// related Movimientos and, except for Centro, also clears the matching foreign key. The
        /// four collections are emptied with Clear, which raises CollectionChanged and so goes
        /// through their fixup handlers.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.Campañas = null;
            this.Copages_lineas.Clear();
            this.Inventario_linea.Clear();
            this.Lotes_tratamientos.Clear();
            this.Op_cierres = null;
            this.Pais = null;
            this.Traspasos_lineas.Clear();
            this.Articulo1 = null;
            this.Centro = null;
            this.Persona = null;
            this.Almacene = null;
        }

        #endregion
        #region Association Fixup
    
        /// <summary>
        /// Keeps Campañas, its Movimientos collection and Fk_campaña consistent after the reference
        /// changes. skipKeys, when true, keeps the key on a null assignment; every call in this
        /// class leaves it false.
        /// </summary>
        private void FixupCampañas(Campañas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Leaves the old campaign's collection only if this object is still in it.
            if (previousValue != null && previousValue.Movimientos.Contains(this))
            {
                previousValue.Movimientos.Remove(this);
            }
    
            // The key is copied from the new campaign, which goes through the Fk_campaña setter
            // and so marks this object Modified when the code differs.
            if (Campañas != null)
            {
                Campañas.Movimientos.Add(this);
                Fk_campaña = Campañas.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_campaña = null;
            }
    
            // Original-value bookkeeping: if the recorded original is the object now assigned, the
            // change has been undone and the record is removed. Example: original campaign A, set
            // to B records A; setting A again finds A recorded and drops the entry.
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
                // A related object attached to a tracked movement is made to track as well, by
                // calling StartTracking when its tracker reports tracking disabled.
                if (Campañas != null && !Campañas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Campañas.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupCampañas for the closing operation, keyed by Op_cierres.Id into
        /// Fk_op_cierre.
        /// </summary>
        private void FixupOp_cierres(Op_cierres previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Movimientos.Contains(this))
            {
                previousValue.Movimientos.Remove(this);
            }
    
            if (Op_cierres != null)
            {
                Op_cierres.Movimientos.Add(this);
                Fk_op_cierre = Op_cierres.Id;
            }
            else if (!skipKeys)
            {
                Fk_op_cierre = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Op_cierres")
                    && (ChangeTracker.OriginalValues["Op_cierres"] == Op_cierres))
                {
                    ChangeTracker.OriginalValues.Remove("Op_cierres");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Op_cierres", previousValue);
                }
                if (Op_cierres != null && !Op_cierres.ChangeTracker.ChangeTrackingEnabled)
                {
                    Op_cierres.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupCampañas for the country, copying Pais.Id_isonum into
        /// Fk_pais_destino_origen or setting it to null when Pais is cleared.
        /// </summary>
        private void FixupPais(Pais previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Movimientos.Contains(this))
            {
                previousValue.Movimientos.Remove(this);
            }
    
            if (Pais != null)
            {
                Pais.Movimientos.Add(this);
                Fk_pais_destino_origen = Pais.Id_isonum;
            }
            else if (!skipKeys)
            {
                Fk_pais_destino_origen = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Pais")
                    && (ChangeTracker.OriginalValues["Pais"] == Pais))
                {
                    ChangeTracker.OriginalValues.Remove("Pais");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Pais", previousValue);
                }
                if (Pais != null && !Pais.ChangeTracker.ChangeTrackingEnabled)
                {
                    Pais.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupCampañas for the article; the key written is the Articulo string,
        /// which in turn checks Articulo1 and finds it matching.
        /// </summary>
        private void FixupArticulo1(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Movimientos.Contains(this))
            {
                previousValue.Movimientos.Remove(this);
            }
    
            if (Articulo1 != null)
            {
                Articulo1.Movimientos.Add(this);
                Articulo = Articulo1.Codigo;
            }
            else if (!skipKeys)
            {
                Articulo = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo1")
                    && (ChangeTracker.OriginalValues["Articulo1"] == Articulo1))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo1", previousValue);
                }
                if (Articulo1 != null && !Articulo1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Differs from the other reference fixups: there is no skipKeys parameter and no null
        /// branch, because Fk_centro is a non-nullable int and keeps its value when Centro is
        /// removed.
        /// </summary>
        private void FixupCentro(Centro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Movimientos.Contains(this))
            {
                previousValue.Movimientos.Remove(this);
            }
    
            // A newly assigned centre supplies Fk_centro from Centro.Codigo; assigning null only
            // leaves the centre's Movimientos.
            if (Centro != null)
            {
                Centro.Movimientos.Add(this);
                Fk_centro = Centro.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                    && (ChangeTracker.OriginalValues["Centro"] == Centro))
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
        /// Same steps as FixupCampañas for the person, copying Persona.Codigo into Fk_persona.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Movimientos.Contains(this))
            {
                previousValue.Movimientos.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Movimientos.Add(this);
                Fk_persona = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_persona = null;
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
    
        /// <summary>
        /// Same steps as FixupCampañas for the warehouse, copying Almacene.Codigo into Almacen.
        /// </summary>
        private void FixupAlmacene(Almacene previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Movimientos.Contains(this))
            {
                previousValue.Movimientos.Remove(this);
            }
    
            if (Almacene != null)
            {
                Almacene.Movimientos.Add(this);
                Almacen = Almacene.Codigo;
            }
            else if (!skipKeys)
            {
                Almacen = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene")
                    && (ChangeTracker.OriginalValues["Almacene"] == Almacene))
                {
                    ChangeTracker.OriginalValues.Remove("Almacene");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Almacene", previousValue);
                }
                if (Almacene != null && !Almacene.ChangeTracker.ChangeTrackingEnabled)
                {
                    Almacene.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Runs on every change to Copages_lineas and keeps each line's Movimiento back-reference
        /// in step with membership.
        /// </summary>
        private void FixupCopages_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // New items are pointed at this movement; with tracking on, each is made to track and
            // its addition is recorded under the collection name.
            if (e.NewItems != null)
            {
                foreach (Copages_lineas item in e.NewItems)
                {
                    item.Movimiento = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Copages_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Copages_lineas item in e.OldItems)
                {
                    // A removed line is detached only if it still points here; if it was already
                    // moved to another movement, that link is kept.
                    if (ReferenceEquals(item.Movimiento, this))
                    {
                        item.Movimiento = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Copages_lineas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same membership fixup as FixupCopages_lineas, applied to Inventario_linea items, with
        /// additions and removals recorded under "Inventario_linea".
        /// </summary>
        private void FixupInventario_linea(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Inventario_linea item in e.NewItems)
                {
                    item.Movimiento = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Inventario_linea", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Inventario_linea item in e.OldItems)
                {
                    if (ReferenceEquals(item.Movimiento, this))
                    {
                        item.Movimiento = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Inventario_linea", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same membership fixup as the other collections, plus cascade delete: each added
        /// treatment is subscribed to this object's state changes and each removed one is
        /// unsubscribed.
        /// </summary>
        private void FixupLotes_tratamientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Lotes_tratamientos item in e.NewItems)
                {
                    item.Movimiento = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Lotes_tratamientos", item);
                    }
                    // Subscribed outside the tracking check, so cascade delete applies even when
                    // tracking is off.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Lotes_tratamientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Movimiento, this))
                    {
                        item.Movimiento = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Lotes_tratamientos", item);
                    }
                    // Unsubscribed for every removed item, whether or not its back-reference
                    // pointed here, so a treatment moved elsewhere is not deleted along with this
                    // movement.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Mirrors FixupLotes_tratamientos for Traspasos_lineas: back-reference fixup, addition and
        /// removal records when tracking, and cascade delete wiring added or removed for each item.
        /// </summary>
        private void FixupTraspasos_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Traspasos_lineas item in e.NewItems)
                {
                    item.Movimiento = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Traspasos_lineas", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Traspasos_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Movimiento, this))
                    {
                        item.Movimiento = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Traspasos_lineas", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        #endregion
    
    }
}
