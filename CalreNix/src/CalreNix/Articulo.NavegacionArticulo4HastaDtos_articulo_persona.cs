/*
 * Defines the navigation side of the Articulo entity: reference properties that point to one
 * related object, and collection properties that hold many. Each reference setter ignores an
 * assignment of the instance it already holds, stores the new value, calls a matching Fixup method
 * with the old value, and only then raises OnNavigationPropertyChanged. Each collection is built
 * on first read with its Fixup handler attached to CollectionChanged, and can be replaced only
 * while ChangeTracker.ChangeTrackingEnabled is false. Three of the collections also move
 * HandleCascadeDelete subscriptions on ChangeTracker.ObjectStateChanging from the old items to the
 * new ones when replaced.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    public partial class Articulo : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Navigation Properties
    
        /// <summary>
        /// [DataMember] includes the property in data-contract serialization, while [XmlIgnore]
        /// keeps XmlSerializer from writing it. Every navigation property in this partial class
        /// carries the same pair.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo4
        {
            get { return _articulo4; }
            set
            {
                // ReferenceEquals, not Equals, decides whether anything changed. Assigning the
                // object already held, or null over null, returns without fixup or notification.
                // An equal but distinct instance still counts as a change.
                if (!ReferenceEquals(_articulo4, value))
                {
                    // The old reference is saved because the field is overwritten next. The fixup
                    // step then gets both ends: the replaced object from its argument and the new
                    // one from the field.
                    var previousValue = _articulo4;
                    _articulo4 = value;
                    // This runs after the assignment, so FixupArticulo4 reads the new value
                    // through _articulo4; calling it first would show it the old object from both
                    // sides. Every reference setter here passes false except Articulos_imagenes.
                    FixupArticulo4(previousValue, false);
                    // The notification is raised last, after fixup, so a handler that reads
                    // Articulo4 sees the new value.
                    OnNavigationPropertyChanged("Articulo4");
                }
            }
        }
    
        /// <summary>
        /// Libros_categorias uses the same swap, fixup, notify order as Articulo4. Only the field,
        /// the fixup method and the name string differ.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Libros_categorias Libros_categorias
        {
            get { return _libros_categorias; }
            set
            {
                if (!ReferenceEquals(_libros_categorias, value))
                {
                    var previousValue = _libros_categorias;
                    _libros_categorias = value;
                    FixupLibros_categorias(previousValue, false);
                    // The literal is spelled exactly like the property. Renaming the property
                    // means changing this string too, in every setter of that property.
                    OnNavigationPropertyChanged("Libros_categorias");
                }
            }
        }
    
        /// <summary>
        /// Libro is one of three Libro references, alongside Libro1 and Libro2. This setter writes
        /// only _libro, so assigning it leaves the other two fields as they were.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Libro Libro
        {
            get { return _libro; }
            set
            {
                if (!ReferenceEquals(_libro, value))
                {
                    var previousValue = _libro;
                    _libro = value;
                    FixupLibro(previousValue, false);
                    OnNavigationPropertyChanged("Libro");
                }
            }
        }
    
        /// <summary>
        /// Unlike every other reference property here, this setter calls its fixup with the old
        /// value alone, without the boolean flag.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Articulos_imagenes Articulos_imagenes
        {
            get { return _articulos_imagenes; }
            set
            {
                if (!ReferenceEquals(_articulos_imagenes, value))
                {
                    var previousValue = _articulos_imagenes;
                    _articulos_imagenes = value;
                    // The fixup still runs after the field is written, so the new image reference
                    // can be read from _articulos_imagenes inside it.
                    FixupArticulos_imagenes(previousValue);
                    OnNavigationPropertyChanged("Articulos_imagenes");
                }
            }
        }
    
        /// <summary>
        /// This collection navigation never returns null from its getter. Replacing the whole
        /// collection also rewires cascade-delete handlers for its items.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulos_impuestos> Articulos_impuestos
        {
            get
            {
                // On first read, an empty collection is built and FixupArticulos_impuestos is
                // hooked, so later edits to it pass through that handler. For example, if the
                // setter stores null while tracking is off, the next read builds a fresh empty
                // collection instead of returning null.
                if (_articulos_impuestos == null)
                {
                    _articulos_impuestos = new TrackableCollection<Articulos_impuestos>();
                    _articulos_impuestos.CollectionChanged += FixupArticulos_impuestos;
                }
                return _articulos_impuestos;
            }
            set
            {
                // Assigning the instance already held is a no-op. It never reaches the tracking
                // check below, so it never throws.
                if (!ReferenceEquals(_articulos_impuestos, value))
                {
                    // Replacement is refused while tracking is on. The swap below raises no
                    // CollectionChanged for the items that leave or arrive, so
                    // FixupArticulos_impuestos would see none of them.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The old collection, if there is one, is detached first. Its handler is
                    // removed so later edits to it no longer reach this entity, and each of its
                    // items stops listening to this entity's ObjectStateChanging.
                    if (_articulos_impuestos != null)
                    {
                        _articulos_impuestos.CollectionChanged -= FixupArticulos_impuestos;
                        foreach (var item in _articulos_impuestos)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    // Null is accepted here; the getter replaces it with a new empty collection on
                    // the next read.
                    _articulos_impuestos = value;
                    // The new collection gets the same handler, and every item it already holds
                    // subscribes HandleCascadeDelete to this entity's tracker. Pairing this loop
                    // with the removal loop above keeps the subscriptions matched to the current
                    // contents, so a replaced item is not left subscribed.
                    if (_articulos_impuestos != null)
                    {
                        _articulos_impuestos.CollectionChanged += FixupArticulos_impuestos;
                        foreach (var item in _articulos_impuestos)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    // The notification is raised only after the old and new collections are both
                    // fully rewired.
                    OnNavigationPropertyChanged("Articulos_impuestos");
                }
            }
        }
    
        /// <summary>
        /// This is the first of three references to Ivas_grupos_articulos: the plain one, 1 and 2.
        /// Each has its own field and fixup, and nothing here stops two of them from holding the
        /// same object.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Ivas_grupos_articulos Ivas_grupos_articulos
        {
            get { return _ivas_grupos_articulos; }
            set
            {
                if (!ReferenceEquals(_ivas_grupos_articulos, value))
                {
                    var previousValue = _ivas_grupos_articulos;
                    _ivas_grupos_articulos = value;
                    // The fixup receives the object this property used to hold, which may be null
                    // on first assignment.
                    FixupIvas_grupos_articulos(previousValue, false);
                    OnNavigationPropertyChanged("Ivas_grupos_articulos");
                }
            }
        }
    
        /// <summary>
        /// The second Ivas_grupos_articulos reference writes only _ivas_grupos_articulos1 and calls
        /// its own fixup.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Ivas_grupos_articulos Ivas_grupos_articulos1
        {
            get { return _ivas_grupos_articulos1; }
            set
            {
                if (!ReferenceEquals(_ivas_grupos_articulos1, value))
                {
                    var previousValue = _ivas_grupos_articulos1;
                    _ivas_grupos_articulos1 = value;
                    FixupIvas_grupos_articulos1(previousValue, false);
                    OnNavigationPropertyChanged("Ivas_grupos_articulos1");
                }
            }
        }
    
        /// <summary>
        /// The third Ivas_grupos_articulos reference follows the same order, with
        /// _ivas_grupos_articulos2 and FixupIvas_grupos_articulos2.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Ivas_grupos_articulos Ivas_grupos_articulos2
        {
            get { return _ivas_grupos_articulos2; }
            set
            {
                if (!ReferenceEquals(_ivas_grupos_articulos2, value))
                {
                    var previousValue = _ivas_grupos_articulos2;
                    _ivas_grupos_articulos2 = value;
                    FixupIvas_grupos_articulos2(previousValue, false);
                    OnNavigationPropertyChanged("Ivas_grupos_articulos2");
                }
            }
        }
    
        /// <summary>
        /// Articulos_kits uses the same lazy creation, tracking guard and cascade-delete rewiring
        /// as Articulos_impuestos. Articulos_kits1 repeats it with its own field and handler, so
        /// the two are rewired independently.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulos_kits> Articulos_kits
        {
            get
            {
                if (_articulos_kits == null)
                {
                    // A collection built here starts empty, so no item needs a HandleCascadeDelete
                    // subscription at this point.
                    _articulos_kits = new TrackableCollection<Articulos_kits>();
                    _articulos_kits.CollectionChanged += FixupArticulos_kits;
                }
                return _articulos_kits;
            }
            set
            {
                if (!ReferenceEquals(_articulos_kits, value))
                {
                    // With tracking on, the contents can change only by editing the existing
                    // collection, not by replacing it.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_articulos_kits != null)
                    {
                        _articulos_kits.CollectionChanged -= FixupArticulos_kits;
                        // The subscriptions are removed from the old items before the field
                        // changes, while those items can still be reached through _articulos_kits.
                        foreach (var item in _articulos_kits)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _articulos_kits = value;
                    if (_articulos_kits != null)
                    {
                        _articulos_kits.CollectionChanged += FixupArticulos_kits;
                        foreach (var item in _articulos_kits)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Articulos_kits");
                }
            }
        }
    
        /// <summary>
        /// Articulos_kits1 is a second collection of Articulos_kits, stored in _articulos_kits1 and
        /// handled by FixupArticulos_kits1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulos_kits> Articulos_kits1
        {
            get
            {
                if (_articulos_kits1 == null)
                {
                    _articulos_kits1 = new TrackableCollection<Articulos_kits>();
                    _articulos_kits1.CollectionChanged += FixupArticulos_kits1;
                }
                return _articulos_kits1;
            }
            set
            {
                if (!ReferenceEquals(_articulos_kits1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_articulos_kits1 != null)
                    {
                        // Only this collection's handler is removed here; Articulos_kits keeps its
                        // own subscription.
                        _articulos_kits1.CollectionChanged -= FixupArticulos_kits1;
                        foreach (var item in _articulos_kits1)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _articulos_kits1 = value;
                    if (_articulos_kits1 != null)
                    {
                        _articulos_kits1.CollectionChanged += FixupArticulos_kits1;
                        foreach (var item in _articulos_kits1)
                        {
                            // Each item in the incoming collection starts receiving this entity's
                            // ObjectStateChanging events through its HandleCascadeDelete.
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Articulos_kits1");
                }
            }
        }
    
        /// <summary>
        /// Libro1 has its own field and fixup, separate from Libro and Libro2.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Libro Libro1
        {
            get { return _libro1; }
            set
            {
                if (!ReferenceEquals(_libro1, value))
                {
                    var previousValue = _libro1;
                    _libro1 = value;
                    FixupLibro1(previousValue, false);
                    OnNavigationPropertyChanged("Libro1");
                }
            }
        }
    
        /// <summary>
        /// Libro2 is the last of the three Libro references and is set the same way as the other
        /// two.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Libro Libro2
        {
            get { return _libro2; }
            set
            {
                if (!ReferenceEquals(_libro2, value))
                {
                    var previousValue = _libro2;
                    _libro2 = value;
                    FixupLibro2(previousValue, false);
                    OnNavigationPropertyChanged("Libro2");
                }
            }
        }
    
        /// <summary>
        /// Unlike the three collections above, replacing this one moves only the CollectionChanged
        /// handler. Its items are neither subscribed to nor unsubscribed from
        /// ChangeTracker.ObjectStateChanging.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulos_referencia_persona> Articulos_referencia_persona
        {
            get
            {
                if (_articulos_referencia_persona == null)
                {
                    _articulos_referencia_persona = new TrackableCollection<Articulos_referencia_persona>();
                    _articulos_referencia_persona.CollectionChanged += FixupArticulos_referencia_persona;
                }
                return _articulos_referencia_persona;
            }
            set
            {
                if (!ReferenceEquals(_articulos_referencia_persona, value))
                {
                    // The same guard applies: with tracking on, assigning a different collection,
                    // including null, throws InvalidOperationException.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_articulos_referencia_persona != null)
                    {
                        _articulos_referencia_persona.CollectionChanged -= FixupArticulos_referencia_persona;
                    }
                    // The outgoing collection keeps its items but is no longer watched by
                    // FixupArticulos_referencia_persona.
                    _articulos_referencia_persona = value;
                    if (_articulos_referencia_persona != null)
                    {
                        _articulos_referencia_persona.CollectionChanged += FixupArticulos_referencia_persona;
                    }
                    OnNavigationPropertyChanged("Articulos_referencia_persona");
                }
            }
        }
    
        /// <summary>
        /// Tipos_secciones is a single reference, set with the same swap, fixup, notify order.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Tipos_secciones Tipos_secciones
        {
            get { return _tipos_secciones; }
            set
            {
                if (!ReferenceEquals(_tipos_secciones, value))
                {
                    var previousValue = _tipos_secciones;
                    _tipos_secciones = value;
                    FixupTipos_secciones(previousValue, false);
                    OnNavigationPropertyChanged("Tipos_secciones");
                }
            }
        }
    
        /// <summary>
        /// This is the first of four Unidade references, together with Unidade1, Unidade2 and
        /// Unidade3. Each setter writes only its own field and calls only its own fixup.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Unidade Unidade
        {
            get { return _unidade; }
            set
            {
                if (!ReferenceEquals(_unidade, value))
                {
                    var previousValue = _unidade;
                    _unidade = value;
                    FixupUnidade(previousValue, false);
                    OnNavigationPropertyChanged("Unidade");
                }
            }
        }
    
        /// <summary>
        /// Unidade1 follows the same pattern using _unidade1 and FixupUnidade1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Unidade Unidade1
        {
            get { return _unidade1; }
            set
            {
                if (!ReferenceEquals(_unidade1, value))
                {
                    var previousValue = _unidade1;
                    _unidade1 = value;
                    FixupUnidade1(previousValue, false);
                    OnNavigationPropertyChanged("Unidade1");
                }
            }
        }
    
        /// <summary>
        /// Unidade2 follows the same pattern using _unidade2 and FixupUnidade2.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Unidade Unidade2
        {
            get { return _unidade2; }
            set
            {
                if (!ReferenceEquals(_unidade2, value))
                {
                    var previousValue = _unidade2;
                    _unidade2 = value;
                    FixupUnidade2(previousValue, false);
                    OnNavigationPropertyChanged("Unidade2");
                }
            }
        }
    
        /// <summary>
        /// Unidade3 is the last Unidade reference and follows the same pattern.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Unidade Unidade3
        {
            get { return _unidade3; }
            set
            {
                if (!ReferenceEquals(_unidade3, value))
                {
                    var previousValue = _unidade3;
                    _unidade3 = value;
                    FixupUnidade3(previousValue, false);
                    OnNavigationPropertyChanged("Unidade3");
                }
            }
        }
    
        /// <summary>
        /// Calidad_lineas moves only its CollectionChanged handler on replacement; there is no
        /// cascade-delete wiring for its items.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Calidad_lineas> Calidad_lineas
        {
            get
            {
                if (_calidad_lineas == null)
                {
                    _calidad_lineas = new TrackableCollection<Calidad_lineas>();
                    // The handler is attached at creation, so even the first Add on a freshly read
                    // collection reaches FixupCalidad_lineas.
                    _calidad_lineas.CollectionChanged += FixupCalidad_lineas;
                }
                return _calidad_lineas;
            }
            set
            {
                if (!ReferenceEquals(_calidad_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_calidad_lineas != null)
                    {
                        _calidad_lineas.CollectionChanged -= FixupCalidad_lineas;
                    }
                    _calidad_lineas = value;
                    if (_calidad_lineas != null)
                    {
                        _calidad_lineas.CollectionChanged += FixupCalidad_lineas;
                    }
                    OnNavigationPropertyChanged("Calidad_lineas");
                }
            }
        }
    
        /// <summary>
        /// Cargas_descargas uses the same handler-only replacement as Calidad_lineas.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Cargas_descargas> Cargas_descargas
        {
            get
            {
                if (_cargas_descargas == null)
                {
                    _cargas_descargas = new TrackableCollection<Cargas_descargas>();
                    _cargas_descargas.CollectionChanged += FixupCargas_descargas;
                }
                return _cargas_descargas;
            }
            set
            {
                if (!ReferenceEquals(_cargas_descargas, value))
                {
                    // Replacing is allowed only while tracking is off; a matching assignment of
                    // the same instance skips this check.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_cargas_descargas != null)
                    {
                        _cargas_descargas.CollectionChanged -= FixupCargas_descargas;
                    }
                    _cargas_descargas = value;
                    if (_cargas_descargas != null)
                    {
                        _cargas_descargas.CollectionChanged += FixupCargas_descargas;
                    }
                    OnNavigationPropertyChanged("Cargas_descargas");
                }
            }
        }
    
        /// <summary>
        /// Contratos_venta_lineas is the first of two collections of Contratos_venta_lineas. Each
        /// has its own field and fixup handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_venta_lineas> Contratos_venta_lineas
        {
            get
            {
                if (_contratos_venta_lineas == null)
                {
                    _contratos_venta_lineas = new TrackableCollection<Contratos_venta_lineas>();
                    _contratos_venta_lineas.CollectionChanged += FixupContratos_venta_lineas;
                }
                return _contratos_venta_lineas;
            }
            set
            {
                if (!ReferenceEquals(_contratos_venta_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_contratos_venta_lineas != null)
                    {
                        _contratos_venta_lineas.CollectionChanged -= FixupContratos_venta_lineas;
                    }
                    // If the value is null, the property stays null until the next read, and then
                    // the getter builds a new empty collection.
                    _contratos_venta_lineas = value;
                    if (_contratos_venta_lineas != null)
                    {
                        _contratos_venta_lineas.CollectionChanged += FixupContratos_venta_lineas;
                    }
                    OnNavigationPropertyChanged("Contratos_venta_lineas");
                }
            }
        }
    
        /// <summary>
        /// The second Contratos_venta_lineas collection is wired independently of the first,
        /// through FixupContratos_venta_lineas1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_venta_lineas> Contratos_venta_lineas1
        {
            get
            {
                if (_contratos_venta_lineas1 == null)
                {
                    _contratos_venta_lineas1 = new TrackableCollection<Contratos_venta_lineas>();
                    _contratos_venta_lineas1.CollectionChanged += FixupContratos_venta_lineas1;
                }
                return _contratos_venta_lineas1;
            }
            set
            {
                if (!ReferenceEquals(_contratos_venta_lineas1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_contratos_venta_lineas1 != null)
                    {
                        // Removing the handler before the swap stops edits made later to the
                        // discarded collection from reaching this entity.
                        _contratos_venta_lineas1.CollectionChanged -= FixupContratos_venta_lineas1;
                    }
                    _contratos_venta_lineas1 = value;
                    if (_contratos_venta_lineas1 != null)
                    {
                        _contratos_venta_lineas1.CollectionChanged += FixupContratos_venta_lineas1;
                    }
                    OnNavigationPropertyChanged("Contratos_venta_lineas1");
                }
            }
        }
    
        /// <summary>
        /// Copages_lineas uses the same handler-only replacement as the other line collections.
        /// </summary>
        [DataMember]
        [XmlIgnore]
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
    
        /// <summary>
        /// Denom_origen_variedad is a single reference, set with the same order of assignment,
        /// fixup and notification.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Denom_origen_variedad Denom_origen_variedad
        {
            get { return _denom_origen_variedad; }
            set
            {
                if (!ReferenceEquals(_denom_origen_variedad, value))
                {
                    var previousValue = _denom_origen_variedad;
                    _denom_origen_variedad = value;
                    FixupDenom_origen_variedad(previousValue, false);
                    OnNavigationPropertyChanged("Denom_origen_variedad");
                }
            }
        }
    
        /// <summary>
        /// The property name is plural while the element type is Documentacion. The handler
        /// FixupDocumentacions and the notified name follow the property, not the type.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Documentacion> Documentacions
        {
            get
            {
                if (_documentacions == null)
                {
                    _documentacions = new TrackableCollection<Documentacion>();
                    _documentacions.CollectionChanged += FixupDocumentacions;
                }
                return _documentacions;
            }
            set
            {
                if (!ReferenceEquals(_documentacions, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_documentacions != null)
                    {
                        _documentacions.CollectionChanged -= FixupDocumentacions;
                    }
                    _documentacions = value;
                    if (_documentacions != null)
                    {
                        _documentacions.CollectionChanged += FixupDocumentacions;
                    }
                    // The notified name is "Documentacions", matching the property name rather
                    // than the element type.
                    OnNavigationPropertyChanged("Documentacions");
                }
            }
        }
    
        /// <summary>
        /// Dtos_articulo_persona is the last collection here and uses the handler-only replacement;
        /// its items get no cascade-delete subscription.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Dtos_articulo_persona> Dtos_articulo_persona
        {
            get
            {
                if (_dtos_articulo_persona == null)
                {
                    _dtos_articulo_persona = new TrackableCollection<Dtos_articulo_persona>();
                    _dtos_articulo_persona.CollectionChanged += FixupDtos_articulo_persona;
                }
                return _dtos_articulo_persona;
            }
            set
            {
                if (!ReferenceEquals(_dtos_articulo_persona, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The same InvalidOperationException is thrown while tracking is on, so
                        // replacement has to happen before tracking starts or after it stops.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_dtos_articulo_persona != null)
                    {
                        _dtos_articulo_persona.CollectionChanged -= FixupDtos_articulo_persona;
                    }
                    _dtos_articulo_persona = value;
                    if (_dtos_articulo_persona != null)
                    {
                        _dtos_articulo_persona.CollectionChanged += FixupDtos_articulo_persona;
                    }
                    // The notification follows the handler move, so listeners see the property
                    // already pointing at the new collection.
                    OnNavigationPropertyChanged("Dtos_articulo_persona");
                }
            }
        }
    
        #endregion
    }
}
