/*
 * Holds one Campañas entity: its scalar columns plus 25 child collections, with both sides of each
 * parent–child link kept in step and changes recorded on an ObjectChangeTracker. Scalar setters
 * ignore equal values, then go through OnPropertyChanged, which marks the entity Modified and
 * clears PuedeCerrar. The key Codigo refuses changes once tracking is on, unless the entity is
 * Added. Each collection is created on first use and wired to a Fixup handler, which points added
 * items back at this entity, starts their tracking and records adds and removals. Deserialization
 * callbacks mute those handlers while the serializer fills the graph and switch tracking on
 * afterwards; moving to Deleted empties every collection.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace CalreNix
{
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Plantilla_precios_liquidacion))]
    [KnownType(typeof(Precios_campañas))]
    [KnownType(typeof(Liq_plantillas))]
    [KnownType(typeof(Libros_grupo_mov))]
    [KnownType(typeof(Sepa_cabecera))]
    [KnownType(typeof(Libros_movimientos))]
    [KnownType(typeof(Retencione))]
    [KnownType(typeof(Archivo_RVC))]
    [KnownType(typeof(Asientos_codigos_reparto))]
    [KnownType(typeof(Movimiento))]
    [KnownType(typeof(Safata))]
    [KnownType(typeof(Plantilla_alb_liq_per_sec_camp))]
    [KnownType(typeof(Fac_compra))]
    [KnownType(typeof(Zonas_vinicolas_campanyas))]
    [KnownType(typeof(Alb_liq))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Liquidacione))]
    [KnownType(typeof(Irpf_externos))]
    [KnownType(typeof(Facturas_venta))]
    [KnownType(typeof(Param_analisi_automatismos))]
    [KnownType(typeof(Obnero_vino_mosto))]
    [KnownType(typeof(Pagos_cuenta))]
    [KnownType(typeof(Docs_firmar))]
    [KnownType(typeof(Calidad))]
    public partial class Campañas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true. OnPropertyChanged sets it to false after each scalar change made through a
        /// setter. Changes to navigation collections go through OnNavigationPropertyChanged and
        /// leave it as it is. It has no DataMember attribute, so it is not part of the data
        /// contract.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get
            { return _PuedeCerrar; }
            set
            { _PuedeCerrar = value; }
        }

        #region Primitive Properties

        /// <summary>
        /// Key of the entity. Once tracking is enabled, the value may change only while the tracker
        /// state is Added. Example: tracking on and state Unchanged, setting 5 to 6 throws
        /// InvalidOperationException and the field stays 5.
        /// </summary>
        [DataMember]
        public int Codigo
        {
            get
            { return _codigo; }
            set
            {
                // An equal value returns before the key check. Assigning 5 when Codigo is already
                // 5 therefore never throws, even on a tracked Unchanged entity.
                if (_codigo != value)
                {
                    // Both conditions must hold for the throw. With tracking off, or with the
                    // entity in Added state, the new key is stored. Reading ChangeTracker here
                    // creates a tracker if none exists yet.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    // As in every scalar setter, OnPropertyChanged then moves the tracker to
                    // Modified unless it is Added or Deleted, raises PropertyChanged and sets
                    // PuedeCerrar to false.
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private int _codigo;

        [DataMember]
        public string Descripcion
        {
            get
            { return _descripcion; }
            set
            {
                // String inequality compares contents, so assigning an equal but separate string
                // instance raises nothing. Going from null to a non-null string, or back, counts
                // as a change.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;

        [DataMember]
        public Nullable<System.DateTime> Fecha_inicio
        {
            get
            { return _fecha_inicio; }
            set
            {
                // Nullable comparison: two nulls are equal, a null and a date differ, and two
                // dates compare by value. Only a real difference reaches OnPropertyChanged, so
                // re-assigning the loaded date keeps an Unchanged entity Unchanged.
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
            get
            { return _fecha_fin; }
            set
            {
                // Stored on its own; this setter makes no range check against Fecha_inicio or
                // Fecha_cierre, and any date or null is accepted.
                if (_fecha_fin != value)
                {
                    _fecha_fin = value;
                    OnPropertyChanged("Fecha_fin");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_fin;

        [DataMember]
        public Nullable<System.DateTime> Fecha_cierre
        {
            get
            { return _fecha_cierre; }
            set
            {
                // Assigning a new value here, like any scalar change, sets PuedeCerrar to false.
                // The setter itself does not read PuedeCerrar before storing.
                if (_fecha_cierre != value)
                {
                    _fecha_cierre = value;
                    OnPropertyChanged("Fecha_cierre");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_cierre;

        [DataMember]
        public Nullable<short> Fk_codigo_reparto
        {
            get
            { return _fk_codigo_reparto; }
            set
            {
                // A plain nullable short. Changing it here leaves the Asientos_codigos_reparto
                // collection untouched, because nothing in this setter looks at that collection.
                if (_fk_codigo_reparto != value)
                {
                    _fk_codigo_reparto = value;
                    OnPropertyChanged("Fk_codigo_reparto");
                }
            }
        }
        private Nullable<short> _fk_codigo_reparto;

        [DataMember]
        public Nullable<bool> Mostrar_web
        {
            get
            { return _mostrar_web; }
            set
            {
                // Has three states: null, false and true. Moving from null to false counts as a
                // change and marks an Unchanged entity Modified.
                if (_mostrar_web != value)
                {
                    _mostrar_web = value;
                    OnPropertyChanged("Mostrar_web");
                }
            }
        }
        private Nullable<bool> _mostrar_web;

        [DataMember]
        public bool Fincas_campanya_anterior_traspasada
        {
            get
            { return _fincas_campanya_anterior_traspasada; }
            set
            {
                // Not nullable, so it holds false until set. Setting true on an Unchanged entity
                // moves its tracker to Modified and clears PuedeCerrar.
                if (_fincas_campanya_anterior_traspasada != value)
                {
                    _fincas_campanya_anterior_traspasada = value;
                    OnPropertyChanged("Fincas_campanya_anterior_traspasada");
                }
            }
        }
        private bool _fincas_campanya_anterior_traspasada;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Child rows of this campaign. The getter builds the collection on demand and hooks
        /// FixupPlantilla_precios_liquidacion. Replacing the whole collection is allowed only while
        /// change tracking is disabled. XmlIgnore keeps XmlSerializer away from it, while
        /// DataMember still puts it in the data contract.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Plantilla_precios_liquidacion> Plantilla_precios_liquidacion
        {
            get
            {
                // Creating the collection on demand means the getter never returns null. The
                // handler is attached at creation, so an item added with the very first Add is
                // already fixed up.
                if (_plantilla_precios_liquidacion == null)
                {
                    _plantilla_precios_liquidacion = new TrackableCollection<Plantilla_precios_liquidacion>();
                    _plantilla_precios_liquidacion.CollectionChanged += FixupPlantilla_precios_liquidacion;
                }
                return _plantilla_precios_liquidacion;
            }
            set
            {
                // Assigning the instance already held is a no-op, even with tracking enabled. Only
                // a different reference, including null, reaches the tracking check.
                if (!ReferenceEquals(_plantilla_precios_liquidacion, value))
                {
                    // The setter records no additions or removals of its own. With tracking on, a
                    // swap is therefore refused with InvalidOperationException before anything is
                    // unhooked, and the old collection keeps its handler.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // Unhook the outgoing collection first, so later changes to it no longer
                    // rewrite Campañas on its items or record anything for this entity.
                    if (_plantilla_precios_liquidacion != null)
                    {
                        _plantilla_precios_liquidacion.CollectionChanged -= FixupPlantilla_precios_liquidacion;
                    }
                    _plantilla_precios_liquidacion = value;
                    // Items already inside the incoming collection are not walked here, so their
                    // Campañas back-references stay as they were. A null value is accepted, and
                    // the next get replaces it with a new empty collection.
                    if (_plantilla_precios_liquidacion != null)
                    {
                        _plantilla_precios_liquidacion.CollectionChanged += FixupPlantilla_precios_liquidacion;
                    }
                    // Only PropertyChanged is raised. OnNavigationPropertyChanged leaves the
                    // tracker state and PuedeCerrar alone, so a swap while tracking is off does
                    // not mark the entity Modified.
                    OnNavigationPropertyChanged("Plantilla_precios_liquidacion");
                }
            }
        }
        /// <summary>
        /// Null until the getter first runs or the setter assigns a value; otherwise it holds the
        /// current collection with FixupPlantilla_precios_liquidacion subscribed.
        /// </summary>
        private TrackableCollection<Plantilla_precios_liquidacion> _plantilla_precios_liquidacion;

        /// <summary>
        /// The collection shares its name with the item type Precios_campañas. Reading it on a new
        /// entity yields an empty collection already wired to FixupPrecios_campañas, so callers can
        /// Add without a null check.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Precios_campañas> Precios_campañas
        {
            get
            {
                if (_precios_campañas == null)
                {
                    _precios_campañas = new TrackableCollection<Precios_campañas>();
                    _precios_campañas.CollectionChanged += FixupPrecios_campañas;
                }
                return _precios_campañas;
            }
            set
            {
                if (!ReferenceEquals(_precios_campañas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_precios_campañas != null)
                    {
                        _precios_campañas.CollectionChanged -= FixupPrecios_campañas;
                    }
                    _precios_campañas = value;
                    if (_precios_campañas != null)
                    {
                        _precios_campañas.CollectionChanged += FixupPrecios_campañas;
                    }
                    OnNavigationPropertyChanged("Precios_campañas");
                }
            }
        }
        private TrackableCollection<Precios_campañas> _precios_campañas;

        /// <summary>
        /// Example: with tracking enabled, Liq_plantillas.Add(x) runs FixupLiq_plantillas, which
        /// sets x.Campañas to this and records x under the name "Liq_plantillas".
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Liq_plantillas> Liq_plantillas
        {
            get
            {
                if (_liq_plantillas == null)
                {
                    _liq_plantillas = new TrackableCollection<Liq_plantillas>();
                    _liq_plantillas.CollectionChanged += FixupLiq_plantillas;
                }
                return _liq_plantillas;
            }
            set
            {
                if (!ReferenceEquals(_liq_plantillas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_liq_plantillas != null)
                    {
                        _liq_plantillas.CollectionChanged -= FixupLiq_plantillas;
                    }
                    _liq_plantillas = value;
                    if (_liq_plantillas != null)
                    {
                        _liq_plantillas.CollectionChanged += FixupLiq_plantillas;
                    }
                    OnNavigationPropertyChanged("Liq_plantillas");
                }
            }
        }
        private TrackableCollection<Liq_plantillas> _liq_plantillas;

        /// <summary>
        /// Replacing this collection while tracking is off moves the FixupLibros_grupo_mov
        /// subscription to the new instance. The old instance keeps its items, and their Campañas
        /// values are left as they were.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Libros_grupo_mov> Libros_grupo_mov
        {
            get
            {
                if (_libros_grupo_mov == null)
                {
                    _libros_grupo_mov = new TrackableCollection<Libros_grupo_mov>();
                    _libros_grupo_mov.CollectionChanged += FixupLibros_grupo_mov;
                }
                return _libros_grupo_mov;
            }
            set
            {
                if (!ReferenceEquals(_libros_grupo_mov, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_libros_grupo_mov != null)
                    {
                        _libros_grupo_mov.CollectionChanged -= FixupLibros_grupo_mov;
                    }
                    _libros_grupo_mov = value;
                    if (_libros_grupo_mov != null)
                    {
                        _libros_grupo_mov.CollectionChanged += FixupLibros_grupo_mov;
                    }
                    OnNavigationPropertyChanged("Libros_grupo_mov");
                }
            }
        }
        private TrackableCollection<Libros_grupo_mov> _libros_grupo_mov;

        /// <summary>
        /// Named in the singular but holds many Sepa_cabecera items. Each item points back through
        /// its Campañas property once it has been added.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Sepa_cabecera> Sepa_cabecera
        {
            get
            {
                if (_sepa_cabecera == null)
                {
                    _sepa_cabecera = new TrackableCollection<Sepa_cabecera>();
                    _sepa_cabecera.CollectionChanged += FixupSepa_cabecera;
                }
                return _sepa_cabecera;
            }
            set
            {
                if (!ReferenceEquals(_sepa_cabecera, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_sepa_cabecera != null)
                    {
                        _sepa_cabecera.CollectionChanged -= FixupSepa_cabecera;
                    }
                    _sepa_cabecera = value;
                    if (_sepa_cabecera != null)
                    {
                        _sepa_cabecera.CollectionChanged += FixupSepa_cabecera;
                    }
                    OnNavigationPropertyChanged("Sepa_cabecera");
                }
            }
        }
        private TrackableCollection<Sepa_cabecera> _sepa_cabecera;

        /// <summary>
        /// Removing an entry fires FixupLibros_movimientos. That handler nulls the entry's Campañas
        /// only if it still points at this campaign.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Libros_movimientos> Libros_movimientos
        {
            get
            {
                if (_libros_movimientos == null)
                {
                    _libros_movimientos = new TrackableCollection<Libros_movimientos>();
                    _libros_movimientos.CollectionChanged += FixupLibros_movimientos;
                }
                return _libros_movimientos;
            }
            set
            {
                if (!ReferenceEquals(_libros_movimientos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_libros_movimientos != null)
                    {
                        _libros_movimientos.CollectionChanged -= FixupLibros_movimientos;
                    }
                    _libros_movimientos = value;
                    if (_libros_movimientos != null)
                    {
                        _libros_movimientos.CollectionChanged += FixupLibros_movimientos;
                    }
                    OnNavigationPropertyChanged("Libros_movimientos");
                }
            }
        }
        private TrackableCollection<Libros_movimientos> _libros_movimientos;

        /// <summary>
        /// Holds Retencione items. The name recorded by FixupRetenciones is the property name
        /// "Retenciones", not the item type name.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Retencione> Retenciones
        {
            get
            {
                if (_retenciones == null)
                {
                    _retenciones = new TrackableCollection<Retencione>();
                    _retenciones.CollectionChanged += FixupRetenciones;
                }
                return _retenciones;
            }
            set
            {
                if (!ReferenceEquals(_retenciones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_retenciones != null)
                    {
                        _retenciones.CollectionChanged -= FixupRetenciones;
                    }
                    _retenciones = value;
                    if (_retenciones != null)
                    {
                        _retenciones.CollectionChanged += FixupRetenciones;
                    }
                    OnNavigationPropertyChanged("Retenciones");
                }
            }
        }
        private TrackableCollection<Retencione> _retenciones;

        /// <summary>
        /// ClearNavigationProperties empties this collection in place. The same instance stays
        /// assigned, and its handler stays subscribed.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Archivo_RVC> Archivo_RVC
        {
            get
            {
                if (_archivo_RVC == null)
                {
                    _archivo_RVC = new TrackableCollection<Archivo_RVC>();
                    _archivo_RVC.CollectionChanged += FixupArchivo_RVC;
                }
                return _archivo_RVC;
            }
            set
            {
                if (!ReferenceEquals(_archivo_RVC, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_archivo_RVC != null)
                    {
                        _archivo_RVC.CollectionChanged -= FixupArchivo_RVC;
                    }
                    _archivo_RVC = value;
                    if (_archivo_RVC != null)
                    {
                        _archivo_RVC.CollectionChanged += FixupArchivo_RVC;
                    }
                    OnNavigationPropertyChanged("Archivo_RVC");
                }
            }
        }
        private TrackableCollection<Archivo_RVC> _archivo_RVC;

        /// <summary>
        /// Setting null while tracking is off unhooks FixupAsientos_codigos_reparto; the next read
        /// then builds a new empty collection with the handler attached.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Asientos_codigos_reparto> Asientos_codigos_reparto
        {
            get
            {
                if (_asientos_codigos_reparto == null)
                {
                    _asientos_codigos_reparto = new TrackableCollection<Asientos_codigos_reparto>();
                    _asientos_codigos_reparto.CollectionChanged += FixupAsientos_codigos_reparto;
                }
                return _asientos_codigos_reparto;
            }
            set
            {
                if (!ReferenceEquals(_asientos_codigos_reparto, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_asientos_codigos_reparto != null)
                    {
                        _asientos_codigos_reparto.CollectionChanged -= FixupAsientos_codigos_reparto;
                    }
                    _asientos_codigos_reparto = value;
                    if (_asientos_codigos_reparto != null)
                    {
                        _asientos_codigos_reparto.CollectionChanged += FixupAsientos_codigos_reparto;
                    }
                    OnNavigationPropertyChanged("Asientos_codigos_reparto");
                }
            }
        }
        private TrackableCollection<Asientos_codigos_reparto> _asientos_codigos_reparto;

        /// <summary>
        /// Holds Movimiento items. The handler is subscribed when the collection is created, so
        /// items added before tracking starts still get their Campañas set, but nothing is recorded
        /// for them.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Movimiento> Movimientos
        {
            get
            {
                if (_movimientos == null)
                {
                    _movimientos = new TrackableCollection<Movimiento>();
                    _movimientos.CollectionChanged += FixupMovimientos;
                }
                return _movimientos;
            }
            set
            {
                if (!ReferenceEquals(_movimientos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_movimientos != null)
                    {
                        _movimientos.CollectionChanged -= FixupMovimientos;
                    }
                    _movimientos = value;
                    if (_movimientos != null)
                    {
                        _movimientos.CollectionChanged += FixupMovimientos;
                    }
                    OnNavigationPropertyChanged("Movimientos");
                }
            }
        }
        private TrackableCollection<Movimiento> _movimientos;

        /// <summary>
        /// A different reference throws InvalidOperationException while tracking is enabled. With
        /// tracking on, the contents change only through the existing instance, whose adds and
        /// removals FixupSafatas records.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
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
        /// Same lazy creation and guarded replacement as the other collections.
        /// FixupPlantilla_alb_liq_per_sec_camp keeps each item's Campañas pointing here.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Plantilla_alb_liq_per_sec_camp> Plantilla_alb_liq_per_sec_camp
        {
            get
            {
                if (_plantilla_alb_liq_per_sec_camp == null)
                {
                    _plantilla_alb_liq_per_sec_camp = new TrackableCollection<Plantilla_alb_liq_per_sec_camp>();
                    _plantilla_alb_liq_per_sec_camp.CollectionChanged += FixupPlantilla_alb_liq_per_sec_camp;
                }
                return _plantilla_alb_liq_per_sec_camp;
            }
            set
            {
                if (!ReferenceEquals(_plantilla_alb_liq_per_sec_camp, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_plantilla_alb_liq_per_sec_camp != null)
                    {
                        _plantilla_alb_liq_per_sec_camp.CollectionChanged -= FixupPlantilla_alb_liq_per_sec_camp;
                    }
                    _plantilla_alb_liq_per_sec_camp = value;
                    if (_plantilla_alb_liq_per_sec_camp != null)
                    {
                        _plantilla_alb_liq_per_sec_camp.CollectionChanged += FixupPlantilla_alb_liq_per_sec_camp;
                    }
                    OnNavigationPropertyChanged("Plantilla_alb_liq_per_sec_camp");
                }
            }
        }
        private TrackableCollection<Plantilla_alb_liq_per_sec_camp> _plantilla_alb_liq_per_sec_camp;

        /// <summary>
        /// Holds Fac_compra items. Adding an item that belongs to another campaign reassigns its
        /// Campañas to this one; the other campaign's collection is not touched here.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Fac_compra> Fac_compra
        {
            get
            {
                if (_fac_compra == null)
                {
                    _fac_compra = new TrackableCollection<Fac_compra>();
                    _fac_compra.CollectionChanged += FixupFac_compra;
                }
                return _fac_compra;
            }
            set
            {
                if (!ReferenceEquals(_fac_compra, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_fac_compra != null)
                    {
                        _fac_compra.CollectionChanged -= FixupFac_compra;
                    }
                    _fac_compra = value;
                    if (_fac_compra != null)
                    {
                        _fac_compra.CollectionChanged += FixupFac_compra;
                    }
                    OnNavigationPropertyChanged("Fac_compra");
                }
            }
        }
        private TrackableCollection<Fac_compra> _fac_compra;

        /// <summary>
        /// Reading the property is enough to create the collection. Because of that,
        /// ClearNavigationProperties can call Clear on it even if nothing was ever loaded.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Zonas_vinicolas_campanyas> Zonas_vinicolas_campanyas
        {
            get
            {
                if (_zonas_vinicolas_campanyas == null)
                {
                    _zonas_vinicolas_campanyas = new TrackableCollection<Zonas_vinicolas_campanyas>();
                    _zonas_vinicolas_campanyas.CollectionChanged += FixupZonas_vinicolas_campanyas;
                }
                return _zonas_vinicolas_campanyas;
            }
            set
            {
                if (!ReferenceEquals(_zonas_vinicolas_campanyas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_zonas_vinicolas_campanyas != null)
                    {
                        _zonas_vinicolas_campanyas.CollectionChanged -= FixupZonas_vinicolas_campanyas;
                    }
                    _zonas_vinicolas_campanyas = value;
                    if (_zonas_vinicolas_campanyas != null)
                    {
                        _zonas_vinicolas_campanyas.CollectionChanged += FixupZonas_vinicolas_campanyas;
                    }
                    OnNavigationPropertyChanged("Zonas_vinicolas_campanyas");
                }
            }
        }
        private TrackableCollection<Zonas_vinicolas_campanyas> _zonas_vinicolas_campanyas;

        /// <summary>
        /// Holds Alb_liq items, linked back through Alb_liq.Campañas by FixupAlb_liq. A replacement
        /// instance is accepted only with tracking off.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Alb_liq> Alb_liq
        {
            get
            {
                if (_alb_liq == null)
                {
                    _alb_liq = new TrackableCollection<Alb_liq>();
                    _alb_liq.CollectionChanged += FixupAlb_liq;
                }
                return _alb_liq;
            }
            set
            {
                if (!ReferenceEquals(_alb_liq, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_alb_liq != null)
                    {
                        _alb_liq.CollectionChanged -= FixupAlb_liq;
                    }
                    _alb_liq = value;
                    if (_alb_liq != null)
                    {
                        _alb_liq.CollectionChanged += FixupAlb_liq;
                    }
                    OnNavigationPropertyChanged("Alb_liq");
                }
            }
        }
        private TrackableCollection<Alb_liq> _alb_liq;

        /// <summary>
        /// One of two Parametro collections. Items here are linked through Parametro.Campañas, and
        /// items in Parametros1 through Campañas1, so one Parametro can sit in both with separate
        /// back-references.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Parametro> Parametros
        {
            get
            {
                if (_parametros == null)
                {
                    _parametros = new TrackableCollection<Parametro>();
                    _parametros.CollectionChanged += FixupParametros;
                }
                return _parametros;
            }
            set
            {
                if (!ReferenceEquals(_parametros, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_parametros != null)
                    {
                        _parametros.CollectionChanged -= FixupParametros;
                    }
                    _parametros = value;
                    if (_parametros != null)
                    {
                        _parametros.CollectionChanged += FixupParametros;
                    }
                    OnNavigationPropertyChanged("Parametros");
                }
            }
        }
        private TrackableCollection<Parametro> _parametros;

        /// <summary>
        /// FixupParametros1 writes Campañas1 rather than Campañas and records under "Parametros1".
        /// Removing an item from here leaves the link that Parametros set on it untouched.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Parametro> Parametros1
        {
            get
            {
                if (_parametros1 == null)
                {
                    _parametros1 = new TrackableCollection<Parametro>();
                    _parametros1.CollectionChanged += FixupParametros1;
                }
                return _parametros1;
            }
            set
            {
                if (!ReferenceEquals(_parametros1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_parametros1 != null)
                    {
                        _parametros1.CollectionChanged -= FixupParametros1;
                    }
                    _parametros1 = value;
                    if (_parametros1 != null)
                    {
                        _parametros1.CollectionChanged += FixupParametros1;
                    }
                    OnNavigationPropertyChanged("Parametros1");
                }
            }
        }
        private TrackableCollection<Parametro> _parametros1;

        /// <summary>
        /// Holds Liquidacione items. The recorded name is "Liquidaciones", matching the property.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Liquidacione> Liquidaciones
        {
            get
            {
                if (_liquidaciones == null)
                {
                    _liquidaciones = new TrackableCollection<Liquidacione>();
                    _liquidaciones.CollectionChanged += FixupLiquidaciones;
                }
                return _liquidaciones;
            }
            set
            {
                if (!ReferenceEquals(_liquidaciones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_liquidaciones != null)
                    {
                        _liquidaciones.CollectionChanged -= FixupLiquidaciones;
                    }
                    _liquidaciones = value;
                    if (_liquidaciones != null)
                    {
                        _liquidaciones.CollectionChanged += FixupLiquidaciones;
                    }
                    OnNavigationPropertyChanged("Liquidaciones");
                }
            }
        }
        private TrackableCollection<Liquidacione> _liquidaciones;

        /// <summary>
        /// Same pattern: getter never null, and setter guarded by ChangeTrackingEnabled.
        /// FixupIrpf_externos sets each added item's Campañas to this.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Irpf_externos> Irpf_externos
        {
            get
            {
                if (_irpf_externos == null)
                {
                    _irpf_externos = new TrackableCollection<Irpf_externos>();
                    _irpf_externos.CollectionChanged += FixupIrpf_externos;
                }
                return _irpf_externos;
            }
            set
            {
                if (!ReferenceEquals(_irpf_externos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_irpf_externos != null)
                    {
                        _irpf_externos.CollectionChanged -= FixupIrpf_externos;
                    }
                    _irpf_externos = value;
                    if (_irpf_externos != null)
                    {
                        _irpf_externos.CollectionChanged += FixupIrpf_externos;
                    }
                    OnNavigationPropertyChanged("Irpf_externos");
                }
            }
        }
        private TrackableCollection<Irpf_externos> _irpf_externos;

        /// <summary>
        /// Holds Facturas_venta items. Swapping the collection raises PropertyChanged for
        /// "Facturas_venta" but does not change the tracker state.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Facturas_venta> Facturas_venta
        {
            get
            {
                if (_facturas_venta == null)
                {
                    _facturas_venta = new TrackableCollection<Facturas_venta>();
                    _facturas_venta.CollectionChanged += FixupFacturas_venta;
                }
                return _facturas_venta;
            }
            set
            {
                if (!ReferenceEquals(_facturas_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_facturas_venta != null)
                    {
                        _facturas_venta.CollectionChanged -= FixupFacturas_venta;
                    }
                    _facturas_venta = value;
                    if (_facturas_venta != null)
                    {
                        _facturas_venta.CollectionChanged += FixupFacturas_venta;
                    }
                    OnNavigationPropertyChanged("Facturas_venta");
                }
            }
        }
        private TrackableCollection<Facturas_venta> _facturas_venta;

        /// <summary>
        /// Holds Param_analisi_automatismos items, kept in step with their Campañas property by
        /// FixupParam_analisi_automatismos.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Param_analisi_automatismos> Param_analisi_automatismos
        {
            get
            {
                if (_param_analisi_automatismos == null)
                {
                    _param_analisi_automatismos = new TrackableCollection<Param_analisi_automatismos>();
                    _param_analisi_automatismos.CollectionChanged += FixupParam_analisi_automatismos;
                }
                return _param_analisi_automatismos;
            }
            set
            {
                if (!ReferenceEquals(_param_analisi_automatismos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_param_analisi_automatismos != null)
                    {
                        _param_analisi_automatismos.CollectionChanged -= FixupParam_analisi_automatismos;
                    }
                    _param_analisi_automatismos = value;
                    if (_param_analisi_automatismos != null)
                    {
                        _param_analisi_automatismos.CollectionChanged += FixupParam_analisi_automatismos;
                    }
                    OnNavigationPropertyChanged("Param_analisi_automatismos");
                }
            }
        }
        private TrackableCollection<Param_analisi_automatismos> _param_analisi_automatismos;

        /// <summary>
        /// Same creation and replacement rules as Plantilla_precios_liquidacion. Items are linked
        /// through Campañas by FixupObnero_vino_mosto.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Obnero_vino_mosto> Obnero_vino_mosto
        {
            get
            {
                if (_obnero_vino_mosto == null)
                {
                    _obnero_vino_mosto = new TrackableCollection<Obnero_vino_mosto>();
                    _obnero_vino_mosto.CollectionChanged += FixupObnero_vino_mosto;
                }
                return _obnero_vino_mosto;
            }
            set
            {
                if (!ReferenceEquals(_obnero_vino_mosto, value))
                {
                    // The guard comes before the unsubscribe, so a rejected assignment leaves the
                    // current collection and its subscription intact.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_obnero_vino_mosto != null)
                    {
                        _obnero_vino_mosto.CollectionChanged -= FixupObnero_vino_mosto;
                    }
                    _obnero_vino_mosto = value;
                    if (_obnero_vino_mosto != null)
                    {
                        _obnero_vino_mosto.CollectionChanged += FixupObnero_vino_mosto;
                    }
                    OnNavigationPropertyChanged("Obnero_vino_mosto");
                }
            }
        }
        private TrackableCollection<Obnero_vino_mosto> _obnero_vino_mosto;

        /// <summary>
        /// Holds Pagos_cuenta items. When one is removed with tracking off, its link is still
        /// cleared, but no removal is recorded.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Pagos_cuenta> Pagos_cuenta
        {
            get
            {
                if (_pagos_cuenta == null)
                {
                    _pagos_cuenta = new TrackableCollection<Pagos_cuenta>();
                    _pagos_cuenta.CollectionChanged += FixupPagos_cuenta;
                }
                return _pagos_cuenta;
            }
            set
            {
                if (!ReferenceEquals(_pagos_cuenta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_pagos_cuenta != null)
                    {
                        _pagos_cuenta.CollectionChanged -= FixupPagos_cuenta;
                    }
                    _pagos_cuenta = value;
                    if (_pagos_cuenta != null)
                    {
                        _pagos_cuenta.CollectionChanged += FixupPagos_cuenta;
                    }
                    OnNavigationPropertyChanged("Pagos_cuenta");
                }
            }
        }
        private TrackableCollection<Pagos_cuenta> _pagos_cuenta;

        /// <summary>
        /// Holds Docs_firmar items, linked back through Docs_firmar.Campañas. Like every collection
        /// here, it is emptied when the entity moves to Deleted.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Docs_firmar> Docs_firmar
        {
            get
            {
                if (_docs_firmar == null)
                {
                    _docs_firmar = new TrackableCollection<Docs_firmar>();
                    _docs_firmar.CollectionChanged += FixupDocs_firmar;
                }
                return _docs_firmar;
            }
            set
            {
                if (!ReferenceEquals(_docs_firmar, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_docs_firmar != null)
                    {
                        _docs_firmar.CollectionChanged -= FixupDocs_firmar;
                    }
                    _docs_firmar = value;
                    if (_docs_firmar != null)
                    {
                        _docs_firmar.CollectionChanged += FixupDocs_firmar;
                    }
                    OnNavigationPropertyChanged("Docs_firmar");
                }
            }
        }
        private TrackableCollection<Docs_firmar> _docs_firmar;

        /// <summary>
        /// Last of the 25 collections; ClearNavigationProperties also clears it last. FixupCalidads
        /// records under the name "Calidads".
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Calidad> Calidads
        {
            get
            {
                if (_calidads == null)
                {
                    _calidads = new TrackableCollection<Calidad>();
                    _calidads.CollectionChanged += FixupCalidads;
                }
                return _calidads;
            }
            set
            {
                if (!ReferenceEquals(_calidads, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_calidads != null)
                    {
                        _calidads.CollectionChanged -= FixupCalidads;
                    }
                    _calidads = value;
                    if (_calidads != null)
                    {
                        _calidads.CollectionChanged += FixupCalidads;
                    }
                    OnNavigationPropertyChanged("Calidads");
                }
            }
        }
        private TrackableCollection<Calidad> _calidads;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Called by each data-member scalar setter after its value changed. Example: an Unchanged
        /// entity becomes Modified, while an Added one stays Added and a Deleted one stays Deleted.
        /// ChangeTrackingEnabled is not checked here, so the state moves even with tracking off.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The private event is null when nobody has subscribed through INotifyPropertyChanged,
            // so the check avoids invoking a null delegate.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Runs after the listeners have been called. A PropertyChanged handler that reads
            // PuedeCerrar therefore still sees the value it had before this change.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Used only for collection reassignments. Unlike OnPropertyChanged, it changes neither
        /// ChangeTracker.State nor PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation. Subscribers must go through an INotifyPropertyChanged
        /// reference, and their handlers are stored in the private _propertyChanged event.
        /// </summary>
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

        /// <summary>
        /// Backing store for the interface event; both OnPropertyChanged and
        /// OnNavigationPropertyChanged invoke it.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Created on first read, so any code that touches ChangeTracker leaves a tracker attached.
        /// That includes each scalar setter, through OnPropertyChanged, and each Fixup handler.
        /// Every tracker this entity holds gets HandleObjectStateChanging subscribed.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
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
                // The setter does not compare references. Assigning the current tracker
                // unsubscribes and then resubscribes it, ending with one subscription. Assigning
                // null leaves no tracker until the next read creates one.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Reacts only to a move to Deleted and ignores every other state. It then empties all
        /// child collections through ClearNavigationProperties, and any removal events Clear raises
        /// reach the Fixup handlers.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// True only between the two serialization callbacks below. Every Fixup handler returns at
        /// once while it is set.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Runs before the serializer sets this object's members. Collections filled by the
        /// serializer therefore neither rewrite back-references nor record additions.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared before tracking is enabled, so collection changes made after
            // deserialization are fixed up and recorded again.
            IsDeserializing = false;

            // Tracking is switched on for every deserialized campaign, whatever it was before
            // serialization. From then on, key changes throw unless the state is Added, and
            // replacing a collection throws.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Calls each getter, so a collection never read before is created empty and then cleared.
        /// Clear runs on all 25 collections in property order.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Plantilla_precios_liquidacion.Clear();
            Precios_campañas.Clear();
            Liq_plantillas.Clear();
            Libros_grupo_mov.Clear();
            Sepa_cabecera.Clear();
            Libros_movimientos.Clear();
            Retenciones.Clear();
            Archivo_RVC.Clear();
            Asientos_codigos_reparto.Clear();
            Movimientos.Clear();
            Safatas.Clear();
            Plantilla_alb_liq_per_sec_camp.Clear();
            Fac_compra.Clear();
            Zonas_vinicolas_campanyas.Clear();
            Alb_liq.Clear();
            Parametros.Clear();
            Parametros1.Clear();
            Liquidaciones.Clear();
            Irpf_externos.Clear();
            Facturas_venta.Clear();
            Param_analisi_automatismos.Clear();
            Obnero_vino_mosto.Clear();
            Pagos_cuenta.Clear();
            Docs_firmar.Clear();
            Calidads.Clear();
        }

        /// <summary>
        /// Handles changes to Plantilla_precios_liquidacion. Added items are linked to this
        /// campaign and, with tracking on, started and recorded. Removed items are unlinked only if
        /// they still point here, and the removal is recorded when tracking is on.
        /// </summary>
        private void FixupPlantilla_precios_liquidacion(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, links in the incoming graph are taken exactly as sent, and
            // nothing is recorded.
            if (IsDeserializing)
            {
                return;
            }

            // NewItems is null for removals and resets. For a replace both lists are set, and
            // additions are handled before removals.
            if (e.NewItems != null)
            {
                // foreach with an explicit element type casts each entry of the non-generic IList.
                // Every item in the event is handled, so a multi-item change runs this block once
                // per item.
                foreach (Plantilla_precios_liquidacion item in e.NewItems)
                {
                    // Set whether or not tracking is on, so an item added while tracking is off
                    // still points back at this campaign.
                    item.Campañas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Only an item whose own tracker is disabled gets StartTracking; an item
                        // already tracking is not restarted. This runs before the addition is
                        // recorded.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recorded under the literal property name
                        // "Plantilla_precios_liquidacion", so this string must change together
                        // with the property name.
                        ChangeTracker.RecordAdditionToCollectionProperties("Plantilla_precios_liquidacion", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Plantilla_precios_liquidacion item in e.OldItems)
                {
                    // Example: an item is moved to campaign B and then removed from this
                    // campaign's list. Its Campañas already refers to B, so this check leaves that
                    // link alone.
                    if (ReferenceEquals(item.Campañas, this))
                    {
                        item.Campañas = null;
                    }
                    // The removal is recorded whether or not the link was cleared above, but only
                    // while this campaign is tracking.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Plantilla_precios_liquidacion", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow for price rows, under the name "Precios_campañas". Example with tracking off:
        /// adding p sets p.Campañas to this and records nothing; removing it again nulls
        /// p.Campañas, because it still points here.
        /// </summary>
        private void FixupPrecios_campañas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Precios_campañas item in e.NewItems)
                {
                    item.Campañas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Precios_campañas", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Precios_campañas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Campañas, this))
                    {
                        item.Campañas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Precios_campañas", item);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps Liq_plantillas items linked. With tracking on, an item whose own tracker is
        /// disabled gets StartTracking() before its addition is recorded.
        /// </summary>
        private void FixupLiq_plantillas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Liq_plantillas item in e.NewItems)
                {
                    item.Campañas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Liq_plantillas", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Liq_plantillas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Campañas, this))
                    {
                        item.Campañas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liq_plantillas", item);
                    }
                }
            }
        }

        /// <summary>
        /// For Libros_grupo_mov. A reset event carries no NewItems or OldItems, so nothing here
        /// runs for it.
        /// </summary>
        private void FixupLibros_grupo_mov(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Libros_grupo_mov item in e.NewItems)
                {
                    item.Campañas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Libros_grupo_mov", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Libros_grupo_mov item in e.OldItems)
                {
                    if (ReferenceEquals(item.Campañas, this))
                    {
                        item.Campañas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Libros_grupo_mov", item);
                    }
                }
            }
        }

        /// <summary>
        /// For Sepa_cabecera. The sender argument is not read; the handler works on this campaign's
        /// own tracker and the items in the event.
        /// </summary>
        private void FixupSepa_cabecera(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Sepa_cabecera item in e.NewItems)
                {
                    item.Campañas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Sepa_cabecera", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Sepa_cabecera item in e.OldItems)
                {
                    if (ReferenceEquals(item.Campañas, this))
                    {
                        item.Campañas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Sepa_cabecera", item);
                    }
                }
            }
        }

        /// <summary>
        /// For Libros_movimientos. An item added twice runs the addition block twice, setting the
        /// same link again and recording it once per occurrence.
        /// </summary>
        private void FixupLibros_movimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Libros_movimientos item in e.NewItems)
                {
                    item.Campañas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Libros_movimientos", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Libros_movimientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Campañas, this))
                    {
                        item.Campañas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Libros_movimientos", item);
                    }
                }
            }
        }

        /// <summary>
        /// Casts each element to Retencione, but records under the property name "Retenciones".
        /// </summary>
        private void FixupRetenciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Retencione item in e.NewItems)
                {
                    item.Campañas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Retenciones", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Retencione item in e.OldItems)
                {
                    if (ReferenceEquals(item.Campañas, this))
                    {
                        item.Campañas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Retenciones", item);
                    }
                }
            }
        }

        /// <summary>
        /// For Archivo_RVC. Items are linked before any tracking step, so the back-reference is in
        /// place even when tracking is off.
        /// </summary>
        private void FixupArchivo_RVC(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Archivo_RVC item in e.NewItems)
                {
                    item.Campañas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Archivo_RVC", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Archivo_RVC item in e.OldItems)
                {
                    if (ReferenceEquals(item.Campañas, this))
                    {
                        item.Campañas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Archivo_RVC", item);
                    }
                }
            }
        }

        /// <summary>
        /// For Asientos_codigos_reparto. A removed item keeps its Campañas if another campaign has
        /// already claimed it.
        /// </summary>
        private void FixupAsientos_codigos_reparto(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Asientos_codigos_reparto item in e.NewItems)
                {
                    item.Campañas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Asientos_codigos_reparto", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Asientos_codigos_reparto item in e.OldItems)
                {
                    if (ReferenceEquals(item.Campañas, this))
                    {
                        item.Campañas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Asientos_codigos_reparto", item);
                    }
                }
            }
        }

        /// <summary>
        /// For Movimientos. In a replace of m1 by m2, m2.Campañas becomes this first; then
        /// m1.Campañas is nulled if it still points here.
        /// </summary>
        private void FixupMovimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Movimiento item in e.NewItems)
                {
                    item.Campañas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Movimientos", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Movimiento item in e.OldItems)
                {
                    if (ReferenceEquals(item.Campañas, this))
                    {
                        item.Campañas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Movimientos", item);
                    }
                }
            }
        }

        /// <summary>
        /// For Safatas. Removal and addition records are written only while this campaign's
        /// ChangeTrackingEnabled is true, checked per item.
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
                    item.Campañas = this;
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
                    if (ReferenceEquals(item.Campañas, this))
                    {
                        item.Campañas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Safatas", item);
                    }
                }
            }
        }

        /// <summary>
        /// For Plantilla_alb_liq_per_sec_camp, recorded under that exact name.
        /// </summary>
        private void FixupPlantilla_alb_liq_per_sec_camp(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Plantilla_alb_liq_per_sec_camp item in e.NewItems)
                {
                    item.Campañas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Plantilla_alb_liq_per_sec_camp", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Plantilla_alb_liq_per_sec_camp item in e.OldItems)
                {
                    if (ReferenceEquals(item.Campañas, this))
                    {
                        item.Campañas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Plantilla_alb_liq_per_sec_camp", item);
                    }
                }
            }
        }

        /// <summary>
        /// For Fac_compra. Adding an invoice that pointed at another campaign moves its Campañas
        /// here; the other campaign's collection still holds it until removed there.
        /// </summary>
        private void FixupFac_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Fac_compra item in e.NewItems)
                {
                    item.Campañas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Fac_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Campañas, this))
                    {
                        item.Campañas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra", item);
                    }
                }
            }
        }

        /// <summary>
        /// For Zonas_vinicolas_campanyas; the same link, start and record steps, under the name
        /// "Zonas_vinicolas_campanyas".
        /// </summary>
        private void FixupZonas_vinicolas_campanyas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Zonas_vinicolas_campanyas item in e.NewItems)
                {
                    item.Campañas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Zonas_vinicolas_campanyas", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Zonas_vinicolas_campanyas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Campañas, this))
                    {
                        item.Campañas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Zonas_vinicolas_campanyas", item);
                    }
                }
            }
        }

        /// <summary>
        /// For Alb_liq. Once the entity has been deserialized, tracking is on, so each add and
        /// remove from then on is recorded.
        /// </summary>
        private void FixupAlb_liq(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Alb_liq item in e.NewItems)
                {
                    item.Campañas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_liq", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Alb_liq item in e.OldItems)
                {
                    if (ReferenceEquals(item.Campañas, this))
                    {
                        item.Campañas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_liq", item);
                    }
                }
            }
        }

        /// <summary>
        /// Writes only Parametro.Campañas; the Campañas1 link belongs to FixupParametros1.
        /// </summary>
        private void FixupParametros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Campañas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Campañas, this))
                    {
                        item.Campañas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros", item);
                    }
                }
            }
        }

        /// <summary>
        /// Second handler for Parametro items. It uses Campañas1 as the back-reference and
        /// "Parametros1" as the recorded name, so the two collections keep separate links on the
        /// same item type.
        /// </summary>
        private void FixupParametros1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    // Campañas1, not Campañas, is set here. An item in both Parametros and
                    // Parametros1 of this campaign ends up with both references pointing at it.
                    item.Campañas1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros1", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    // The reference check is on Campañas1, so removing from Parametros1 never
                    // clears the Campañas link that Parametros set.
                    if (ReferenceEquals(item.Campañas1, this))
                    {
                        item.Campañas1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros1", item);
                    }
                }
            }
        }

        /// <summary>
        /// For Liquidaciones. An untracked item is started before its addition is recorded.
        /// </summary>
        private void FixupLiquidaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Liquidacione item in e.NewItems)
                {
                    item.Campañas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Liquidacione item in e.OldItems)
                {
                    if (ReferenceEquals(item.Campañas, this))
                    {
                        item.Campañas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones", item);
                    }
                }
            }
        }

        /// <summary>
        /// For Irpf_externos. While deserializing, the early return leaves item links exactly as
        /// they arrived.
        /// </summary>
        private void FixupIrpf_externos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Irpf_externos item in e.NewItems)
                {
                    item.Campañas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Irpf_externos", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Irpf_externos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Campañas, this))
                    {
                        item.Campañas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Irpf_externos", item);
                    }
                }
            }
        }

        /// <summary>
        /// For Facturas_venta. Additions are processed before removals within one event.
        /// </summary>
        private void FixupFacturas_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Facturas_venta item in e.NewItems)
                {
                    item.Campañas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Facturas_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Campañas, this))
                    {
                        item.Campañas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta", item);
                    }
                }
            }
        }

        /// <summary>
        /// For Param_analisi_automatismos, recorded under that exact name.
        /// </summary>
        private void FixupParam_analisi_automatismos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Param_analisi_automatismos item in e.NewItems)
                {
                    item.Campañas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Param_analisi_automatismos", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Param_analisi_automatismos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Campañas, this))
                    {
                        item.Campañas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Param_analisi_automatismos", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same rules as FixupPlantilla_precios_liquidacion; adds and removes are recorded under
        /// "Obnero_vino_mosto".
        /// </summary>
        private void FixupObnero_vino_mosto(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Obnero_vino_mosto item in e.NewItems)
                {
                    item.Campañas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Obnero_vino_mosto", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Obnero_vino_mosto item in e.OldItems)
                {
                    // The link is cleared only when it still refers to this campaign, so a row
                    // already reassigned elsewhere keeps its new owner.
                    if (ReferenceEquals(item.Campañas, this))
                    {
                        item.Campañas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Obnero_vino_mosto", item);
                    }
                }
            }
        }

        /// <summary>
        /// For Pagos_cuenta. With tracking off, a removed payment is unlinked, but nothing is
        /// recorded.
        /// </summary>
        private void FixupPagos_cuenta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Pagos_cuenta item in e.NewItems)
                {
                    item.Campañas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Pagos_cuenta", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Pagos_cuenta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Campañas, this))
                    {
                        item.Campañas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pagos_cuenta", item);
                    }
                }
            }
        }

        /// <summary>
        /// For Docs_firmar. An item whose tracker is already enabled skips StartTracking and goes
        /// straight to being recorded.
        /// </summary>
        private void FixupDocs_firmar(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Docs_firmar item in e.NewItems)
                {
                    item.Campañas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Docs_firmar", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Docs_firmar item in e.OldItems)
                {
                    if (ReferenceEquals(item.Campañas, this))
                    {
                        item.Campañas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Docs_firmar", item);
                    }
                }
            }
        }

        /// <summary>
        /// For Calidads, the last collection. Each Calidad added is linked here, and when tracking
        /// is on it is also started and recorded under "Calidads".
        /// </summary>
        private void FixupCalidads(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Calidad item in e.NewItems)
                {
                    item.Campañas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Calidads", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Calidad item in e.OldItems)
                {
                    if (ReferenceEquals(item.Campañas, this))
                    {
                        item.Campañas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Calidads", item);
                    }
                }
            }
        }

        #endregion

    }
}
