/*
 * Gives an Asientos_cuentas_contables entity its collection-valued navigation properties, each
 * backed by a private TrackableCollection field. A getter creates an empty collection on first
 * read and hooks its CollectionChanged event to that property's own Fixup handler, so every change
 * made through the returned collection reaches that handler. A setter swaps in another collection
 * only while ChangeTracker.ChangeTrackingEnabled is false. It detaches the handler from the old
 * collection, stores the new one, attaches the handler to it, then calls
 * OnNavigationPropertyChanged with the property name. Every property keeps this detach, assign,
 * attach, notify order and differs only in element type, field, handler and name.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class Asientos_cuentas_contables : IObjectWithChangeTracker , INotifyPropertyChanged
    {
    
        #region Navigation Properties
    
        /// <summary>
        /// DataMember puts this property in the data contract, so DataContractSerializer includes
        /// it. XmlIgnore makes XmlSerializer skip it, so an XML-serialized copy carries none of
        /// these collections while a data-contract copy does. Every property below carries the same
        /// pair of attributes.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<cartera_vencimientos> cartera_vencimientos
        {
            get
            {
                // Lazy creation means readers never see null here. The first read of a new or
                // freshly deserialized entity allocates an empty collection, and later reads
                // return that same instance.
                if (_cartera_vencimientos == null)
                {
                    _cartera_vencimientos = new TrackableCollection<cartera_vencimientos>();
                    // The handler is attached before the collection is handed out, so even the
                    // first Add made on the returned instance raises CollectionChanged into
                    // Fixupcartera_vencimientos.
                    _cartera_vencimientos.CollectionChanged += Fixupcartera_vencimientos;
                }
                return _cartera_vencimientos;
            }
            set
            {
                // Reference identity, not item equality, decides here. Assigning the instance
                // already held does nothing at all: there is no exception, even while tracking is
                // enabled, and no notification. A different collection holding the same items
                // still counts as a replacement.
                if (!ReferenceEquals(_cartera_vencimientos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The check comes before any field or subscription is touched. When it
                        // throws, the old collection stays in place with its handler still
                        // attached.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_cartera_vencimientos != null)
                    {
                        // Detaching first stops later edits to the outgoing collection from
                        // running fixup against this entity. It also drops the delegate through
                        // which that collection would otherwise keep this entity reachable.
                        _cartera_vencimientos.CollectionChanged -= Fixupcartera_vencimientos;
                    }
                    _cartera_vencimientos = value;
                    // A null value is stored as is and gets no handler. The getter replaces it
                    // with a new empty collection on the next read, so assigning null amounts to
                    // resetting the property.
                    if (_cartera_vencimientos != null)
                    {
                        _cartera_vencimientos.CollectionChanged += Fixupcartera_vencimientos;
                    }
                    // This is raised only after the new collection is wired up, so listeners that
                    // read the property in response see the new, already hooked instance. The
                    // string must match the property name exactly.
                    OnNavigationPropertyChanged("cartera_vencimientos");
                }
            }
        }
        /// <summary>
        /// This shares the element type cartera_vencimientos with the properties on either side but
        /// has its own field, handler and notification name. An item added here is not placed in
        /// cartera_vencimientos or cartera_vencimientos2 by any code in this file.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<cartera_vencimientos> cartera_vencimientos1
        {
            get
            {
                if (_cartera_vencimientos1 == null)
                {
                    _cartera_vencimientos1 = new TrackableCollection<cartera_vencimientos>();
                    // Each numbered collection is paired with the handler of the same suffix.
                    // Subscribing Fixupcartera_vencimientos here instead would route this
                    // collection's changes through the other relationship's fixup.
                    _cartera_vencimientos1.CollectionChanged += Fixupcartera_vencimientos1;
                }
                return _cartera_vencimientos1;
            }
            set
            {
                if (!ReferenceEquals(_cartera_vencimientos1, value))
                {
                    // Only whole-collection replacement is guarded. With tracking enabled,
                    // assigning a new TrackableCollection to cartera_vencimientos1 throws. A call
                    // such as cartera_vencimientos1.Add(item) goes through the getter, is not
                    // checked here, and reaches Fixupcartera_vencimientos1.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_cartera_vencimientos1 != null)
                    {
                        // The -= names the same method group that the getter or an earlier set
                        // added with +=, so it removes exactly that subscription from the outgoing
                        // collection.
                        _cartera_vencimientos1.CollectionChanged -= Fixupcartera_vencimientos1;
                    }
                    _cartera_vencimientos1 = value;
                    if (_cartera_vencimientos1 != null)
                    {
                        _cartera_vencimientos1.CollectionChanged += Fixupcartera_vencimientos1;
                    }
                    OnNavigationPropertyChanged("cartera_vencimientos1");
                }
            }
        }
        /// <summary>
        /// This is the third collection of cartera_vencimientos items. It follows the same
        /// lazy-create and guarded-replace pattern, keyed to _cartera_vencimientos2 and
        /// Fixupcartera_vencimientos2.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<cartera_vencimientos> cartera_vencimientos2
        {
            get
            {
                if (_cartera_vencimientos2 == null)
                {
                    _cartera_vencimientos2 = new TrackableCollection<cartera_vencimientos>();
                    _cartera_vencimientos2.CollectionChanged += Fixupcartera_vencimientos2;
                }
                return _cartera_vencimientos2;
            }
            set
            {
                // Example: a setter call passing the object already stored in
                // _cartera_vencimientos2 returns at once. Writing back the instance just read from
                // the getter therefore never trips the tracking check.
                if (!ReferenceEquals(_cartera_vencimientos2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_cartera_vencimientos2 != null)
                    {
                        _cartera_vencimientos2.CollectionChanged -= Fixupcartera_vencimientos2;
                    }
                    // Between the -= above and the += below, this property has no handler on any
                    // collection. Nothing in the setter reads or edits the collection in that gap.
                    _cartera_vencimientos2 = value;
                    if (_cartera_vencimientos2 != null)
                    {
                        _cartera_vencimientos2.CollectionChanged += Fixupcartera_vencimientos2;
                    }
                    OnNavigationPropertyChanged("cartera_vencimientos2");
                }
            }
        }
        /// <summary>
        /// This is the collection of Facturas_venta items. Getter and setter work on the field
        /// _facturas_venta rather than on the property itself; reading the property inside its own
        /// getter would recurse.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_venta> Facturas_venta
        {
            get
            {
                if (_facturas_venta == null)
                {
                    _facturas_venta = new TrackableCollection<Facturas_venta>();
                    // FixupFacturas_venta is attached only here and in the setter. A collection
                    // written straight into _facturas_venta from elsewhere bypasses both places
                    // and is left without the handler.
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
                        // Every property in this file throws InvalidOperationException with this
                        // same message. Neither the type nor the text tells a caller which
                        // collection was being replaced.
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
        /// <summary>
        /// This is the collection of Fac_compra items, exposed and serialized like Facturas_venta.
        /// The property and its element type share the name Fac_compra; as a type argument the name
        /// resolves to the type, and elsewhere in the class it refers to the property.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fac_compra> Fac_compra
        {
            get
            {
                // Creation is triggered only when the field is null. An empty but existing
                // collection is returned unchanged, so clearing it keeps the same instance and
                // subscription.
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
        /// <summary>
        /// This is the first of the Articulo collections. The seven properties Articulos through
        /// Articulos6 all hold Articulo items and differ only in suffix, field and handler, each
        /// being a separate collection on this entity.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulo> Articulos
        {
            get
            {
                if (_articulos == null)
                {
                    _articulos = new TrackableCollection<Articulo>();
                    // The created field, the subscribed field and the handler must share the same
                    // suffix. Here all three belong to the unsuffixed Articulos set.
                    _articulos.CollectionChanged += FixupArticulos;
                }
                return _articulos;
            }
            set
            {
                if (!ReferenceEquals(_articulos, value))
                {
                    // Example: with tracking disabled, assigning an existing collection to
                    // Articulos succeeds. Once tracking is enabled the same assignment throws, and
                    // contents can only be changed through Add and Remove on the collection
                    // returned by the getter.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_articulos != null)
                    {
                        _articulos.CollectionChanged -= FixupArticulos;
                    }
                    // After this assignment the entity and the code that supplied value hold the
                    // same collection instance. Edits that code makes later also raise
                    // FixupArticulos.
                    _articulos = value;
                    if (_articulos != null)
                    {
                        _articulos.CollectionChanged += FixupArticulos;
                    }
                    OnNavigationPropertyChanged("Articulos");
                }
            }
        }
        /// <summary>
        /// This is the second Articulo collection, kept apart from Articulos by its own field
        /// _articulos1 and handler FixupArticulos1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulo> Articulos1
        {
            get
            {
                if (_articulos1 == null)
                {
                    _articulos1 = new TrackableCollection<Articulo>();
                    _articulos1.CollectionChanged += FixupArticulos1;
                }
                return _articulos1;
            }
            set
            {
                if (!ReferenceEquals(_articulos1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_articulos1 != null)
                    {
                        _articulos1.CollectionChanged -= FixupArticulos1;
                    }
                    _articulos1 = value;
                    if (_articulos1 != null)
                    {
                        _articulos1.CollectionChanged += FixupArticulos1;
                    }
                    OnNavigationPropertyChanged("Articulos1");
                }
            }
        }
        /// <summary>
        /// A first read allocates even when the caller only wants a count or an enumeration. An
        /// untouched entity therefore holds an empty collection here after a single read.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulo> Articulos2
        {
            get
            {
                if (_articulos2 == null)
                {
                    _articulos2 = new TrackableCollection<Articulo>();
                    _articulos2.CollectionChanged += FixupArticulos2;
                }
                return _articulos2;
            }
            set
            {
                if (!ReferenceEquals(_articulos2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_articulos2 != null)
                    {
                        _articulos2.CollectionChanged -= FixupArticulos2;
                    }
                    _articulos2 = value;
                    if (_articulos2 != null)
                    {
                        _articulos2.CollectionChanged += FixupArticulos2;
                    }
                    // The property name is passed as a literal string, not through nameof, so the
                    // compiler does not check that the string and the property agree. Renaming the
                    // property needs this argument changed too.
                    OnNavigationPropertyChanged("Articulos2");
                }
            }
        }
        /// <summary>
        /// This has the same contract as the other Articulo collections: it is never null on read,
        /// can be replaced only with tracking off, and notifies under the name Articulos3.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulo> Articulos3
        {
            get
            {
                if (_articulos3 == null)
                {
                    _articulos3 = new TrackableCollection<Articulo>();
                    _articulos3.CollectionChanged += FixupArticulos3;
                }
                return _articulos3;
            }
            set
            {
                if (!ReferenceEquals(_articulos3, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Throwing instead of silently ignoring the assignment keeps one
                        // collection instance in place for as long as tracking is on.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_articulos3 != null)
                    {
                        _articulos3.CollectionChanged -= FixupArticulos3;
                    }
                    _articulos3 = value;
                    if (_articulos3 != null)
                    {
                        _articulos3.CollectionChanged += FixupArticulos3;
                    }
                    OnNavigationPropertyChanged("Articulos3");
                }
            }
        }
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulo> Articulos4
        {
            get
            {
                if (_articulos4 == null)
                {
                    _articulos4 = new TrackableCollection<Articulo>();
                    _articulos4.CollectionChanged += FixupArticulos4;
                }
                return _articulos4;
            }
            set
            {
                // The identity test compares against the raw field, which is still null if the
                // property was never read. Assigning null in that state counts as no change and
                // returns without raising any notification.
                if (!ReferenceEquals(_articulos4, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_articulos4 != null)
                    {
                        _articulos4.CollectionChanged -= FixupArticulos4;
                    }
                    _articulos4 = value;
                    if (_articulos4 != null)
                    {
                        _articulos4.CollectionChanged += FixupArticulos4;
                    }
                    OnNavigationPropertyChanged("Articulos4");
                }
            }
        }
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulo> Articulos5
        {
            get
            {
                if (_articulos5 == null)
                {
                    _articulos5 = new TrackableCollection<Articulo>();
                    _articulos5.CollectionChanged += FixupArticulos5;
                }
                return _articulos5;
            }
            set
            {
                if (!ReferenceEquals(_articulos5, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // Without this check, a setter call on a property that was never read would
                    // try to unsubscribe from a null collection and throw NullReferenceException.
                    if (_articulos5 != null)
                    {
                        _articulos5.CollectionChanged -= FixupArticulos5;
                    }
                    _articulos5 = value;
                    if (_articulos5 != null)
                    {
                        _articulos5.CollectionChanged += FixupArticulos5;
                    }
                    OnNavigationPropertyChanged("Articulos5");
                }
            }
        }
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulo> Articulos6
        {
            get
            {
                if (_articulos6 == null)
                {
                    _articulos6 = new TrackableCollection<Articulo>();
                    _articulos6.CollectionChanged += FixupArticulos6;
                }
                return _articulos6;
            }
            set
            {
                if (!ReferenceEquals(_articulos6, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_articulos6 != null)
                    {
                        _articulos6.CollectionChanged -= FixupArticulos6;
                    }
                    _articulos6 = value;
                    if (_articulos6 != null)
                    {
                        _articulos6.CollectionChanged += FixupArticulos6;
                    }
                    // Notifications go out for real replacements only. Edits inside the collection
                    // are reported through CollectionChanged and FixupArticulos6 instead.
                    OnNavigationPropertyChanged("Articulos6");
                }
            }
        }
        /// <summary>
        /// This is the first of the Parametro collections. Parametros through Parametros8 are nine
        /// separate collections of the same element type, each with its own field, handler and
        /// notification name.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros
        {
            get
            {
                if (_parametros == null)
                {
                    _parametros = new TrackableCollection<Parametro>();
                    // Subscribing once per allocation keeps a single copy of the handler on the
                    // collection. The null check above stops later reads from adding it again.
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
        [DataMember]
        [XmlIgnore]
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
                    // If value already has CollectionChanged handlers from another owner, they
                    // stay attached. This setter only adds FixupParametros1 and removes nothing
                    // from the incoming collection.
                    _parametros1 = value;
                    if (_parametros1 != null)
                    {
                        _parametros1.CollectionChanged += FixupParametros1;
                    }
                    OnNavigationPropertyChanged("Parametros1");
                }
            }
        }
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros2
        {
            get
            {
                if (_parametros2 == null)
                {
                    _parametros2 = new TrackableCollection<Parametro>();
                    _parametros2.CollectionChanged += FixupParametros2;
                }
                return _parametros2;
            }
            set
            {
                if (!ReferenceEquals(_parametros2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // The outgoing collection is not cleared or otherwise changed. It keeps its
                    // items and simply stops reporting to this entity.
                    if (_parametros2 != null)
                    {
                        _parametros2.CollectionChanged -= FixupParametros2;
                    }
                    _parametros2 = value;
                    if (_parametros2 != null)
                    {
                        _parametros2.CollectionChanged += FixupParametros2;
                    }
                    OnNavigationPropertyChanged("Parametros2");
                }
            }
        }
        /// <summary>
        /// This holds Parametro items under _parametros3, with FixupParametros3 attached on
        /// creation and on each replacement.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros3
        {
            get
            {
                if (_parametros3 == null)
                {
                    _parametros3 = new TrackableCollection<Parametro>();
                    _parametros3.CollectionChanged += FixupParametros3;
                }
                return _parametros3;
            }
            set
            {
                if (!ReferenceEquals(_parametros3, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_parametros3 != null)
                    {
                        _parametros3.CollectionChanged -= FixupParametros3;
                    }
                    _parametros3 = value;
                    if (_parametros3 != null)
                    {
                        _parametros3.CollectionChanged += FixupParametros3;
                    }
                    OnNavigationPropertyChanged("Parametros3");
                }
            }
        }
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros4
        {
            get
            {
                if (_parametros4 == null)
                {
                    _parametros4 = new TrackableCollection<Parametro>();
                    _parametros4.CollectionChanged += FixupParametros4;
                }
                return _parametros4;
            }
            set
            {
                if (!ReferenceEquals(_parametros4, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_parametros4 != null)
                    {
                        _parametros4.CollectionChanged -= FixupParametros4;
                    }
                    // If value is a collection this property held before, it is hooked again here,
                    // because its handler was removed when it was swapped out.
                    _parametros4 = value;
                    if (_parametros4 != null)
                    {
                        _parametros4.CollectionChanged += FixupParametros4;
                    }
                    OnNavigationPropertyChanged("Parametros4");
                }
            }
        }
        /// <summary>
        /// Like the other Parametro collections, this keeps its own field and handler, so an item
        /// added here reaches only FixupParametros5.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros5
        {
            get
            {
                if (_parametros5 == null)
                {
                    _parametros5 = new TrackableCollection<Parametro>();
                    _parametros5.CollectionChanged += FixupParametros5;
                }
                return _parametros5;
            }
            set
            {
                if (!ReferenceEquals(_parametros5, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_parametros5 != null)
                    {
                        _parametros5.CollectionChanged -= FixupParametros5;
                    }
                    _parametros5 = value;
                    if (_parametros5 != null)
                    {
                        _parametros5.CollectionChanged += FixupParametros5;
                    }
                    OnNavigationPropertyChanged("Parametros5");
                }
            }
        }
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros6
        {
            get
            {
                if (_parametros6 == null)
                {
                    _parametros6 = new TrackableCollection<Parametro>();
                    _parametros6.CollectionChanged += FixupParametros6;
                }
                return _parametros6;
            }
            set
            {
                if (!ReferenceEquals(_parametros6, value))
                {
                    // This check covers the setter only. Reading Parametros6 and editing the
                    // returned collection is never refused in this file.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_parametros6 != null)
                    {
                        _parametros6.CollectionChanged -= FixupParametros6;
                    }
                    _parametros6 = value;
                    if (_parametros6 != null)
                    {
                        _parametros6.CollectionChanged += FixupParametros6;
                    }
                    OnNavigationPropertyChanged("Parametros6");
                }
            }
        }
        /// <summary>
        /// This is the eighth Parametro collection, with field _parametros7 and handler
        /// FixupParametros7.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros7
        {
            get
            {
                if (_parametros7 == null)
                {
                    _parametros7 = new TrackableCollection<Parametro>();
                    _parametros7.CollectionChanged += FixupParametros7;
                }
                return _parametros7;
            }
            set
            {
                if (!ReferenceEquals(_parametros7, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_parametros7 != null)
                    {
                        _parametros7.CollectionChanged -= FixupParametros7;
                    }
                    _parametros7 = value;
                    if (_parametros7 != null)
                    {
                        _parametros7.CollectionChanged += FixupParametros7;
                    }
                    OnNavigationPropertyChanged("Parametros7");
                }
            }
        }
        /// <summary>
        /// This is the last Parametro collection. Like the others, it is created on demand and
        /// notifies under its own name, Parametros8.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros8
        {
            get
            {
                if (_parametros8 == null)
                {
                    _parametros8 = new TrackableCollection<Parametro>();
                    _parametros8.CollectionChanged += FixupParametros8;
                }
                return _parametros8;
            }
            set
            {
                if (!ReferenceEquals(_parametros8, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_parametros8 != null)
                    {
                        _parametros8.CollectionChanged -= FixupParametros8;
                    }
                    _parametros8 = value;
                    if (_parametros8 != null)
                    {
                        _parametros8.CollectionChanged += FixupParametros8;
                    }
                    OnNavigationPropertyChanged("Parametros8");
                }
            }
        }
        /// <summary>
        /// This is the collection of Liquidacione items. It follows the same pattern with field
        /// _liquidaciones and handler FixupLiquidaciones.
        /// </summary>
        [DataMember]
        [XmlIgnore]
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
                    // Example: during a period with tracking disabled, Liquidaciones = null
                    // succeeds and detaches FixupLiquidaciones. The next read then yields a fresh,
                    // hooked, empty collection.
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
        /// As with Fac_compra, the property shares its name with its element type Movimientos_caja.
        /// The type argument resolves to the type, while OnNavigationPropertyChanged receives the
        /// property name.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Movimientos_caja> Movimientos_caja
        {
            get
            {
                if (_movimientos_caja == null)
                {
                    _movimientos_caja = new TrackableCollection<Movimientos_caja>();
                    _movimientos_caja.CollectionChanged += FixupMovimientos_caja;
                }
                return _movimientos_caja;
            }
            set
            {
                if (!ReferenceEquals(_movimientos_caja, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_movimientos_caja != null)
                    {
                        _movimientos_caja.CollectionChanged -= FixupMovimientos_caja;
                    }
                    // Only the field changes here. The handler must be attached to the new
                    // collection before notifying, as the lines below do, so that listeners
                    // reacting to the notification already see a hooked instance.
                    _movimientos_caja = value;
                    if (_movimientos_caja != null)
                    {
                        _movimientos_caja.CollectionChanged += FixupMovimientos_caja;
                    }
                    OnNavigationPropertyChanged("Movimientos_caja");
                }
            }
        }

        #endregion
    
    }
}
