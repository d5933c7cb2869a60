/*
 * Holds the navigation side of Persona: collection-valued links to related entities and single
 * references to lookup-style entities, each exposed as a property whose backing field is kept in
 * step with a matching Fixup method. Collection properties are created lazily on first read, and
 * every collection instance they hold has a CollectionChanged handler attached, so adds and
 * removes made on the collection reach the Fixup method for that property. Reference properties
 * store the new value first, then call their Fixup method with the previous value and false, then
 * raise a navigation-change notification. Replacing a whole collection is refused while
 * ChangeTracker reports tracking enabled, whereas reference properties can be reassigned at any
 * time.
 */
namespace CalreNix
{
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using System.Runtime.Serialization;
    
    public partial class Persona : IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties


        #endregion

        #region Navigation Properties
        /// <summary>
        /// Backing field for Fincas; it stays null until the getter first runs or the setter
        /// assigns, and whichever collection it holds is the one subscribed to FixupFincas.
        /// </summary>
        private TrackableCollection<Finca> _fincas;
        
        /// <summary>
        /// DataMember includes the collection in data-contract serialization, while XmlIgnore keeps
        /// it out of XmlSerializer output; every navigation property in this file carries the same
        /// pair.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public TrackableCollection<Finca> Fincas
        {
            // Reading never yields null: a null field is replaced by a new empty collection on
            // first access, so callers can add items straight away without a null check.
            get
            {
                if (_fincas == null)
                {
                    _fincas = new TrackableCollection<Finca>();
                    // The handler is attached at creation so that items added to this lazily built
                    // collection reach FixupFincas in the same way as items added to a collection
                    // passed in through the setter.
                    _fincas.CollectionChanged += FixupFincas;
                }
                return _fincas;
            }
            set
            {
                // Assigning the instance already held does nothing: no handler is removed or added
                // and no notification is raised.
                if (!ReferenceEquals(_fincas, value))
                {
                    // With tracking on, the exception is thrown before any field or subscription
                    // is touched, so the current collection and its handler stay as they were;
                    // with tracking off the swap goes ahead.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fincas != null)
                    {
                        // Detaching from the outgoing collection comes first; without it, later
                        // edits to that discarded instance would still run FixupFincas against
                        // this Persona.
                        _fincas.CollectionChanged -= FixupFincas;
                    }
                    // Null is accepted; the next read through the getter then builds a fresh empty
                    // collection and subscribes to it.
                    _fincas = value;
                    // Only a non-null collection is subscribed. Items already inside it when it is
                    // assigned raise no CollectionChanged event, so the handler covers later
                    // additions and removals only.
                    if (_fincas != null)
                    {
                        _fincas.CollectionChanged += FixupFincas;
                    }
                    // The notification fires after both the field and its subscription are in
                    // place, so a listener that reads Fincas sees the new, subscribed instance.
                    OnNavigationPropertyChanged("Fincas");
                }
            }
        }
        /// <summary>
        /// Single-valued reference; unlike the collections it is not created on read, so the getter
        /// can return null.
        /// </summary>
        private Formas_de_pago _formas_de_pago;
        
        [DataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Formas_de_pago Formas_de_pago
        {
            get
            {
                // Plain read with no side effects; nothing is loaded or built here.
                return _formas_de_pago;
            }
            set
            {
                // Reference identity, not Equals, decides whether anything changed, so a different
                // instance that compares equal still counts as a change.
                if (!ReferenceEquals(_formas_de_pago, value))
                {
                    // The old value is kept because the field is overwritten before
                    // FixupFormas_de_pago runs; the Fixup call therefore sees the new value in the
                    // field and the replaced one (null if none) as its argument.
                    var previousValue = _formas_de_pago;
                    _formas_de_pago = value;
                    // Order matters: field first, Fixup second, notification last. For example,
                    // replacing A with B sets the field to B, calls FixupFormas_de_pago(A, false),
                    // then announces "Formas_de_pago"; setting null takes the same path with the
                    // field ending as null.
                    FixupFormas_de_pago(previousValue, false);
                    // There is no ChangeTrackingEnabled check on this path, unlike the collection
                    // setters, so the reference can change whether or not tracking is on.
                    OnNavigationPropertyChanged("Formas_de_pago");
                }
            }
        }
        /// <summary>
        /// Backing field for FT_articulos, handled exactly as _fincas but wired to
        /// FixupFT_articulos.
        /// </summary>
        private TrackableCollection<FT_articulos> _fT_articulos;
        
        [DataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public TrackableCollection<FT_articulos> FT_articulos
        {
            get
            {
                // Lazy creation as in Fincas: the first read allocates an empty collection and
                // subscribes to it before returning it.
                if (_fT_articulos == null)
                {
                    _fT_articulos = new TrackableCollection<FT_articulos>();
                    _fT_articulos.CollectionChanged += FixupFT_articulos;
                }
                return _fT_articulos;
            }
            set
            {
                if (!ReferenceEquals(_fT_articulos, value))
                {
                    // Whole-collection replacement is blocked while tracking is on; edit the
                    // existing collection's contents instead.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fT_articulos != null)
                    {
                        // Unsubscribe before overwriting the field, otherwise the old collection
                        // would keep driving FixupFT_articulos.
                        _fT_articulos.CollectionChanged -= FixupFT_articulos;
                    }
                    _fT_articulos = value;
                    if (_fT_articulos != null)
                    {
                        // The replacement collection is subscribed only when it is not null; a
                        // null assignment leaves the getter to create a new one later.
                        _fT_articulos.CollectionChanged += FixupFT_articulos;
                    }
                    OnNavigationPropertyChanged("FT_articulos");
                }
            }
        }
        /// <summary>
        /// First of two collections holding Hoja_carga_cabecera items; it has its own field and its
        /// own handler, FixupHoja_carga_cabecera.
        /// </summary>
        private TrackableCollection<Hoja_carga_cabecera> _hoja_carga_cabecera;
        
        [DataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public TrackableCollection<Hoja_carga_cabecera> Hoja_carga_cabecera
        {
            get
            {
                if (_hoja_carga_cabecera == null)
                {
                    _hoja_carga_cabecera = new TrackableCollection<Hoja_carga_cabecera>();
                    // Subscribed to FixupHoja_carga_cabecera, not the handler of the sibling
                    // Hoja_carga_cabecera1 property, so the two relationships are fixed up
                    // separately.
                    _hoja_carga_cabecera.CollectionChanged += FixupHoja_carga_cabecera;
                }
                return _hoja_carga_cabecera;
            }
            set
            {
                if (!ReferenceEquals(_hoja_carga_cabecera, value))
                {
                    // Same guard as the other collection setters: a swap while tracking is enabled
                    // throws and leaves the current instance in place.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_hoja_carga_cabecera != null)
                    {
                        _hoja_carga_cabecera.CollectionChanged -= FixupHoja_carga_cabecera;
                    }
                    _hoja_carga_cabecera = value;
                    if (_hoja_carga_cabecera != null)
                    {
                        _hoja_carga_cabecera.CollectionChanged += FixupHoja_carga_cabecera;
                    }
                    // The name passed here matches the property name, so listeners can tell which
                    // of the two Hoja_carga_cabecera collections changed.
                    OnNavigationPropertyChanged("Hoja_carga_cabecera");
                }
            }
        }
        /// <summary>
        /// Second collection of Hoja_carga_cabecera items; distinct collections assigned here and
        /// to Hoja_carga_cabecera route their changes to different Fixup methods.
        /// </summary>
        private TrackableCollection<Hoja_carga_cabecera> _hoja_carga_cabecera1;
        
        [DataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public TrackableCollection<Hoja_carga_cabecera> Hoja_carga_cabecera1
        {
            get
            {
                if (_hoja_carga_cabecera1 == null)
                {
                    _hoja_carga_cabecera1 = new TrackableCollection<Hoja_carga_cabecera>();
                    // Bound to FixupHoja_carga_cabecera1, keeping this relationship's adds and
                    // removes apart from the Hoja_carga_cabecera property's.
                    _hoja_carga_cabecera1.CollectionChanged += FixupHoja_carga_cabecera1;
                }
                return _hoja_carga_cabecera1;
            }
            set
            {
                if (!ReferenceEquals(_hoja_carga_cabecera1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_hoja_carga_cabecera1 != null)
                    {
                        // Remove the handler from the outgoing collection before replacing it, as
                        // in the other setters.
                        _hoja_carga_cabecera1.CollectionChanged -= FixupHoja_carga_cabecera1;
                    }
                    _hoja_carga_cabecera1 = value;
                    if (_hoja_carga_cabecera1 != null)
                    {
                        _hoja_carga_cabecera1.CollectionChanged += FixupHoja_carga_cabecera1;
                    }
                    // Raised only when the instance actually changed and the new one is wired up.
                    OnNavigationPropertyChanged("Hoja_carga_cabecera1");
                }
            }
        }
        /// <summary>
        /// First of two Hoja_carga_linea collections; its changes go to FixupHoja_carga_linea.
        /// </summary>
        private TrackableCollection<Hoja_carga_linea> _hoja_carga_linea;
        
        [DataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public TrackableCollection<Hoja_carga_linea> Hoja_carga_linea
        {
            get
            {
                if (_hoja_carga_linea == null)
                {
                    _hoja_carga_linea = new TrackableCollection<Hoja_carga_linea>();
                    // The handler is attached once, at creation, so repeated reads reuse the same
                    // subscribed collection rather than adding handlers again.
                    _hoja_carga_linea.CollectionChanged += FixupHoja_carga_linea;
                }
                return _hoja_carga_linea;
            }
            set
            {
                if (!ReferenceEquals(_hoja_carga_linea, value))
                {
                    // Swapping is refused while tracking is enabled; contents can still be changed
                    // through the collection itself.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_hoja_carga_linea != null)
                    {
                        _hoja_carga_linea.CollectionChanged -= FixupHoja_carga_linea;
                    }
                    _hoja_carga_linea = value;
                    if (_hoja_carga_linea != null)
                    {
                        _hoja_carga_linea.CollectionChanged += FixupHoja_carga_linea;
                    }
                    // Notification follows the field and subscription update, as elsewhere in this
                    // file.
                    OnNavigationPropertyChanged("Hoja_carga_linea");
                }
            }
        }
        /// <summary>
        /// Second Hoja_carga_linea collection, paired with FixupHoja_carga_linea1 rather than the
        /// handler of Hoja_carga_linea.
        /// </summary>
        private TrackableCollection<Hoja_carga_linea> _hoja_carga_linea1;
        
        [DataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public TrackableCollection<Hoja_carga_linea> Hoja_carga_linea1
        {
            get
            {
                if (_hoja_carga_linea1 == null)
                {
                    _hoja_carga_linea1 = new TrackableCollection<Hoja_carga_linea>();
                    // Same lazy pattern: an empty collection is built and subscribed on first
                    // read.
                    _hoja_carga_linea1.CollectionChanged += FixupHoja_carga_linea1;
                }
                return _hoja_carga_linea1;
            }
            set
            {
                if (!ReferenceEquals(_hoja_carga_linea1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_hoja_carga_linea1 != null)
                    {
                        // Detach before replace so the old instance no longer affects this
                        // Persona.
                        _hoja_carga_linea1.CollectionChanged -= FixupHoja_carga_linea1;
                    }
                    _hoja_carga_linea1 = value;
                    if (_hoja_carga_linea1 != null)
                    {
                        _hoja_carga_linea1.CollectionChanged += FixupHoja_carga_linea1;
                    }
                    OnNavigationPropertyChanged("Hoja_carga_linea1");
                }
            }
        }
        /// <summary>
        /// Nullable single reference with no lazy creation; a null here means no Idioma is set.
        /// </summary>
        private Idioma _idioma;
        
        [DataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Idioma Idioma
        {
            get
            {
                return _idioma;
            }
            set
            {
                // Identity check means setting the same Idioma again neither runs FixupIdioma nor
                // raises a notification.
                if (!ReferenceEquals(_idioma, value))
                {
                    // The replaced Idioma is kept for FixupIdioma, which runs after the field
                    // already holds the new value.
                    var previousValue = _idioma;
                    _idioma = value;
                    FixupIdioma(previousValue, false);
                    // Raised after FixupIdioma returns; if the Fixup call throws, the field has
                    // already changed but no notification is sent.
                    OnNavigationPropertyChanged("Idioma");
                }
            }
        }
        /// <summary>
        /// First of two Incidencia collections, wired to FixupIncidencias.
        /// </summary>
        private TrackableCollection<Incidencia> _incidencias;
        
        [DataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public TrackableCollection<Incidencia> Incidencias
        {
            get
            {
                if (_incidencias == null)
                {
                    _incidencias = new TrackableCollection<Incidencia>();
                    // Subscription happens at creation, matching the subscription the setter makes
                    // for an assigned collection.
                    _incidencias.CollectionChanged += FixupIncidencias;
                }
                return _incidencias;
            }
            set
            {
                if (!ReferenceEquals(_incidencias, value))
                {
                    // Replacement is only possible with tracking switched off.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_incidencias != null)
                    {
                        // Old collection detached first, otherwise its later changes would still
                        // reach FixupIncidencias.
                        _incidencias.CollectionChanged -= FixupIncidencias;
                    }
                    _incidencias = value;
                    if (_incidencias != null)
                    {
                        _incidencias.CollectionChanged += FixupIncidencias;
                    }
                    OnNavigationPropertyChanged("Incidencias");
                }
            }
        }
        /// <summary>
        /// Second Incidencia collection, separate from Incidencias and routed to FixupIncidencias1.
        /// </summary>
        private TrackableCollection<Incidencia> _incidencias1;
        
        [DataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public TrackableCollection<Incidencia> Incidencias1
        {
            get
            {
                if (_incidencias1 == null)
                {
                    _incidencias1 = new TrackableCollection<Incidencia>();
                    // Lazily created and bound to FixupIncidencias1 on first read.
                    _incidencias1.CollectionChanged += FixupIncidencias1;
                }
                return _incidencias1;
            }
            set
            {
                if (!ReferenceEquals(_incidencias1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_incidencias1 != null)
                    {
                        _incidencias1.CollectionChanged -= FixupIncidencias1;
                    }
                    // A null value is stored as is; the getter recreates an empty, subscribed
                    // collection on the next read.
                    _incidencias1 = value;
                    if (_incidencias1 != null)
                    {
                        _incidencias1.CollectionChanged += FixupIncidencias1;
                    }
                    OnNavigationPropertyChanged("Incidencias1");
                }
            }
        }
        /// <summary>
        /// Nullable single reference to an Incoterm; not created on read.
        /// </summary>
        private Incoterm _incoterm;
        
        [DataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Incoterm Incoterm
        {
            get
            {
                return _incoterm;
            }
            set
            {
                if (!ReferenceEquals(_incoterm, value))
                {
                    // Previous value saved before the overwrite so FixupIncoterm receives the
                    // Incoterm being replaced.
                    var previousValue = _incoterm;
                    _incoterm = value;
                    // Called with false like every other reference setter in this file, after the
                    // field has been updated.
                    FixupIncoterm(previousValue, false);
                    OnNavigationPropertyChanged("Incoterm");
                }
            }
        }
        /// <summary>
        /// Collection of Irpf_externos with its own handler, FixupIrpf_externos.
        /// </summary>
        private TrackableCollection<Irpf_externos> _irpf_externos;
        
        [DataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public TrackableCollection<Irpf_externos> Irpf_externos
        {
            get
            {
                if (_irpf_externos == null)
                {
                    _irpf_externos = new TrackableCollection<Irpf_externos>();
                    // First read allocates and subscribes an empty collection.
                    _irpf_externos.CollectionChanged += FixupIrpf_externos;
                }
                return _irpf_externos;
            }
            set
            {
                if (!ReferenceEquals(_irpf_externos, value))
                {
                    // Whole-collection replacement is rejected while tracking is enabled.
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
                        // Only a non-null replacement is subscribed; items it already contains
                        // raise no event.
                        _irpf_externos.CollectionChanged += FixupIrpf_externos;
                    }
                    OnNavigationPropertyChanged("Irpf_externos");
                }
            }
        }
        /// <summary>
        /// Nullable single reference to an Iva.
        /// </summary>
        private Iva _iva;
        
        [DataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Iva Iva
        {
            get
            {
                return _iva;
            }
            set
            {
                if (!ReferenceEquals(_iva, value))
                {
                    // The outgoing Iva is passed to FixupIva so both the old and new sides of the
                    // link are available to it.
                    var previousValue = _iva;
                    _iva = value;
                    FixupIva(previousValue, false);
                    // Announced only after the field update and FixupIva have both completed.
                    OnNavigationPropertyChanged("Iva");
                }
            }
        }
        /// <summary>
        /// First of two references to Ivas_grupos_personas; each has its own field and its own
        /// Fixup method.
        /// </summary>
        private Ivas_grupos_personas _ivas_grupos_personas;
        
        [DataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Ivas_grupos_personas Ivas_grupos_personas
        {
            get
            {
                return _ivas_grupos_personas;
            }
            set
            {
                if (!ReferenceEquals(_ivas_grupos_personas, value))
                {
                    // Previous value handed to FixupIvas_grupos_personas after the field already
                    // holds the new one.
                    var previousValue = _ivas_grupos_personas;
                    _ivas_grupos_personas = value;
                    FixupIvas_grupos_personas(previousValue, false);
                    OnNavigationPropertyChanged("Ivas_grupos_personas");
                }
            }
        }
        /// <summary>
        /// Second reference to Ivas_grupos_personas; assigning it does not touch
        /// Ivas_grupos_personas and calls FixupIvas_grupos_personas1 instead.
        /// </summary>
        private Ivas_grupos_personas _ivas_grupos_personas1;
        
        [DataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Ivas_grupos_personas Ivas_grupos_personas1
        {
            get
            {
                return _ivas_grupos_personas1;
            }
            set
            {
                if (!ReferenceEquals(_ivas_grupos_personas1, value))
                {
                    // Same order as the first reference: save old, store new, fix up, then notify.
                    var previousValue = _ivas_grupos_personas1;
                    _ivas_grupos_personas1 = value;
                    FixupIvas_grupos_personas1(previousValue, false);
                    OnNavigationPropertyChanged("Ivas_grupos_personas1");
                }
            }
        }
        /// <summary>
        /// Collection of Libros_movimientos wired to FixupLibros_movimientos.
        /// </summary>
        private TrackableCollection<Libros_movimientos> _libros_movimientos;
        
        [DataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public TrackableCollection<Libros_movimientos> Libros_movimientos
        {
            get
            {
                if (_libros_movimientos == null)
                {
                    _libros_movimientos = new TrackableCollection<Libros_movimientos>();
                    // Subscribed at creation, as with every lazily built collection in this file.
                    _libros_movimientos.CollectionChanged += FixupLibros_movimientos;
                }
                return _libros_movimientos;
            }
            set
            {
                if (!ReferenceEquals(_libros_movimientos, value))
                {
                    // Replacement with tracking on throws before any state changes.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_libros_movimientos != null)
                    {
                        // Unsubscribe from the old collection before the field is overwritten.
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
        /// <summary>
        /// First of two Liquidacione collections, routed to FixupLiquidaciones.
        /// </summary>
        private TrackableCollection<Liquidacione> _liquidaciones;
        
        [DataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public TrackableCollection<Liquidacione> Liquidaciones
        {
            get
            {
                if (_liquidaciones == null)
                {
                    _liquidaciones = new TrackableCollection<Liquidacione>();
                    // Lazy creation and subscription on first read.
                    _liquidaciones.CollectionChanged += FixupLiquidaciones;
                }
                return _liquidaciones;
            }
            set
            {
                if (!ReferenceEquals(_liquidaciones, value))
                {
                    // Swapping is blocked while ChangeTracker has tracking enabled.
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
        /// <summary>
        /// Second Liquidacione collection, kept apart from Liquidaciones through its own handler,
        /// FixupLiquidaciones1.
        /// </summary>
        private TrackableCollection<Liquidacione> _liquidaciones1;
        
        [DataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public TrackableCollection<Liquidacione> Liquidaciones1
        {
            get
            {
                if (_liquidaciones1 == null)
                {
                    _liquidaciones1 = new TrackableCollection<Liquidacione>();
                    // Bound to FixupLiquidaciones1 when first created.
                    _liquidaciones1.CollectionChanged += FixupLiquidaciones1;
                }
                return _liquidaciones1;
            }
            set
            {
                if (!ReferenceEquals(_liquidaciones1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_liquidaciones1 != null)
                    {
                        _liquidaciones1.CollectionChanged -= FixupLiquidaciones1;
                    }
                    // Null is stored as is; a later read builds an empty collection in its place.
                    _liquidaciones1 = value;
                    if (_liquidaciones1 != null)
                    {
                        _liquidaciones1.CollectionChanged += FixupLiquidaciones1;
                    }
                    OnNavigationPropertyChanged("Liquidaciones1");
                }
            }
        }
        /// <summary>
        /// First of two Lote collections, wired to FixupLotes.
        /// </summary>
        private TrackableCollection<Lote> _lotes;
        
        [DataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public TrackableCollection<Lote> Lotes
        {
            get
            {
                if (_lotes == null)
                {
                    _lotes = new TrackableCollection<Lote>();
                    // The empty collection is subscribed before it is returned, so the first item
                    // added already triggers FixupLotes.
                    _lotes.CollectionChanged += FixupLotes;
                }
                return _lotes;
            }
            set
            {
                if (!ReferenceEquals(_lotes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Whole-collection replacement is allowed only with tracking off.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_lotes != null)
                    {
                        _lotes.CollectionChanged -= FixupLotes;
                    }
                    _lotes = value;
                    if (_lotes != null)
                    {
                        _lotes.CollectionChanged += FixupLotes;
                    }
                    OnNavigationPropertyChanged("Lotes");
                }
            }
        }
        /// <summary>
        /// Second Lote collection, routed to FixupLotes1 rather than FixupLotes.
        /// </summary>
        private TrackableCollection<Lote> _lotes1;
        
        [DataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public TrackableCollection<Lote> Lotes1
        {
            get
            {
                if (_lotes1 == null)
                {
                    _lotes1 = new TrackableCollection<Lote>();
                    // Lazily created and bound to FixupLotes1.
                    _lotes1.CollectionChanged += FixupLotes1;
                }
                return _lotes1;
            }
            set
            {
                if (!ReferenceEquals(_lotes1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_lotes1 != null)
                    {
                        // Detach the old collection first so it stops reaching FixupLotes1.
                        _lotes1.CollectionChanged -= FixupLotes1;
                    }
                    _lotes1 = value;
                    if (_lotes1 != null)
                    {
                        _lotes1.CollectionChanged += FixupLotes1;
                    }
                    OnNavigationPropertyChanged("Lotes1");
                }
            }
        }
        /// <summary>
        /// Collection of Maquinas_operaciones wired to FixupMaquinas_operaciones.
        /// </summary>
        private TrackableCollection<Maquinas_operaciones> _maquinas_operaciones;
        
        [DataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public TrackableCollection<Maquinas_operaciones> Maquinas_operaciones
        {
            get
            {
                if (_maquinas_operaciones == null)
                {
                    _maquinas_operaciones = new TrackableCollection<Maquinas_operaciones>();
                    // First read allocates an empty collection and subscribes to it.
                    _maquinas_operaciones.CollectionChanged += FixupMaquinas_operaciones;
                }
                return _maquinas_operaciones;
            }
            set
            {
                if (!ReferenceEquals(_maquinas_operaciones, value))
                {
                    // Replacement is refused while tracking is enabled; add or remove items
                    // instead.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_maquinas_operaciones != null)
                    {
                        _maquinas_operaciones.CollectionChanged -= FixupMaquinas_operaciones;
                    }
                    _maquinas_operaciones = value;
                    if (_maquinas_operaciones != null)
                    {
                        _maquinas_operaciones.CollectionChanged += FixupMaquinas_operaciones;
                    }
                    OnNavigationPropertyChanged("Maquinas_operaciones");
                }
            }
        }
        /// <summary>
        /// Collection of Marca items wired to FixupMarcas, following the same lazy-creation and
        /// guarded-replacement rules as the other collections.
        /// </summary>
        private TrackableCollection<Marca> _marcas;
        
        [DataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public TrackableCollection<Marca> Marcas
        {
            get
            {
                if (_marcas == null)
                {
                    _marcas = new TrackableCollection<Marca>();
                    // Subscribed at creation so changes made through the collection the getter
                    // returns reach FixupMarcas.
                    _marcas.CollectionChanged += FixupMarcas;
                }
                return _marcas;
            }
            set
            {
                if (!ReferenceEquals(_marcas, value))
                {
                    // Throws before touching the field or subscriptions when tracking is enabled.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_marcas != null)
                    {
                        // Old collection unsubscribed first, then the new one subscribed, so
                        // exactly the current instance drives FixupMarcas.
                        _marcas.CollectionChanged -= FixupMarcas;
                    }
                    _marcas = value;
                    if (_marcas != null)
                    {
                        _marcas.CollectionChanged += FixupMarcas;
                    }
                    // Sent only after an actual instance change, once the new collection, if any,
                    // is wired up.
                    OnNavigationPropertyChanged("Marcas");
                }
            }
        }

        #endregion
    }
}
