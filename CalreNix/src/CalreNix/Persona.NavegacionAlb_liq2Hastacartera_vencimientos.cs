/*
 * Exposes the navigation links from a Persona to related records: collections of Alb_liq,
 * Alb_liq_lin_part, Alb_venta, Articulo, Articulos_referencia_persona, Cargas_descargas and
 * cartera_vencimientos, and single references to Asientos_codigos_reparto and
 * Asientos_cuentas_contables. Every collection getter creates an empty TrackableCollection on
 * first read and wires its CollectionChanged event to a matching Fixup handler, so reading never
 * yields null and later Add or Remove calls flow into that handler. Collection setters replace the
 * whole collection only while ChangeTracker.ChangeTrackingEnabled is false, moving the handler
 * from the old instance to the new one. Reference setters store the new value, call the matching
 * Fixup method with the prior value, then raise OnNavigationPropertyChanged with the property
 * name.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Text.Json.Serialization;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    public partial class Persona : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Navigation Properties
        
        /// <summary>
        /// Collection of Alb_liq linked to this Persona; [DataMember] opts it into data-contract
        /// serialization while [XmlIgnore] makes XmlSerializer skip it. Its getter and setter show
        /// the pattern repeated by the other collection properties below, apart from
        /// Alb_liq_lin_part, which adds per-item event wiring.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_liq> Alb_liq2
        {
            // Reading is not free of side effects: the first read on a null field allocates the
            // collection, so code that only inspects the property still leaves an empty collection
            // behind.
            get
            {
                // The null check covers both a fresh object and one whose collection was set to
                // null by the setter; either way the caller gets a usable, empty collection.
                if ((_alb_liq2 == null))
                {
                    _alb_liq2 = new TrackableCollection<Alb_liq>();
                    // Hooking the handler at creation time means every later Add, Remove or Clear
                    // on this instance reaches FixupAlb_liq2, so related objects can be adjusted
                    // without the caller doing it by hand.
                    _alb_liq2.CollectionChanged += FixupAlb_liq2;
                }
                return _alb_liq2;
            }
            // Replaces the whole collection instance; editing the contents through the getter does
            // not pass through here.
            set
            {
                // Assigning the instance already held is a no-op: no exception even with tracking
                // on, no handler churn and no change notification.
                if (!ReferenceEquals(_alb_liq2, value))
                {
                    // With tracking enabled, swapping the instance throws, so callers must edit
                    // the existing collection instead or switch tracking off first. Example: with
                    // tracking on, Alb_liq2 = new TrackableCollection<Alb_liq>() throws, while
                    // Alb_liq2.Add(x) never reaches this check.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if ((_alb_liq2 != null))
                    {
                        // Detaching before the swap stops edits made later to the discarded
                        // collection from still reaching FixupAlb_liq2 on this Persona.
                        _alb_liq2.CollectionChanged -= FixupAlb_liq2;
                    }
                    // Null is accepted; the field becomes null and the next read creates a fresh
                    // empty collection. No fixup runs here for items already in value, since the
                    // handler only sees changes made after it is attached.
                    _alb_liq2 = value;
                    if ((_alb_liq2 != null))
                    {
                        _alb_liq2.CollectionChanged += FixupAlb_liq2;
                    }
                    // The notification comes last, after the field and handler are in place, so a
                    // listener that reads the property sees the new collection already wired.
                    OnNavigationPropertyChanged("Alb_liq2");
                }
            }
        }
        
        /// <summary>
        /// Collection of Alb_liq_lin_part; unlike the other collections, each item is also tied to
        /// this Persona's ChangeTracker.ObjectStateChanging event through the item's
        /// HandleCascadeDelete.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_liq_lin_part> Alb_liq_lin_part
        {
            get
            {
                // A lazily created collection starts empty, so no per-item subscriptions are
                // needed on this path.
                if ((_alb_liq_lin_part == null))
                {
                    _alb_liq_lin_part = new TrackableCollection<Alb_liq_lin_part>();
                    _alb_liq_lin_part.CollectionChanged += FixupAlb_liq_lin_part;
                }
                return _alb_liq_lin_part;
            }
            set
            {
                if (!ReferenceEquals(_alb_liq_lin_part, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if ((_alb_liq_lin_part != null))
                    {
                        _alb_liq_lin_part.CollectionChanged -= FixupAlb_liq_lin_part;
                        // Each item of the outgoing collection is unsubscribed so it no longer
                        // reacts to state changes of this Persona once the collection is replaced.
                        foreach (Alb_liq_lin_part item in _alb_liq_lin_part)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _alb_liq_lin_part = value;
                    if ((_alb_liq_lin_part != null))
                    {
                        _alb_liq_lin_part.CollectionChanged += FixupAlb_liq_lin_part;
                        // Subscribes only the items present at the moment of assignment; items
                        // added later reach FixupAlb_liq_lin_part through the CollectionChanged
                        // hook instead. With a null value both loops are skipped.
                        foreach (Alb_liq_lin_part item in _alb_liq_lin_part)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Alb_liq_lin_part");
                }
            }
        }
        
        /// <summary>
        /// First of the collections holding Alb_venta; Alb_venta1 to Alb_venta4 hold the same type,
        /// each with its own field and Fixup handler, so one Persona keeps separate lists of
        /// Alb_venta.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_venta> Alb_venta
        {
            get
            {
                if ((_alb_venta == null))
                {
                    _alb_venta = new TrackableCollection<Alb_venta>();
                    // The handler is FixupAlb_venta specifically; wiring a sibling handler here
                    // would send changes to the wrong list's fixup.
                    _alb_venta.CollectionChanged += FixupAlb_venta;
                }
                return _alb_venta;
            }
            set
            {
                if (!ReferenceEquals(_alb_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if ((_alb_venta != null))
                    {
                        _alb_venta.CollectionChanged -= FixupAlb_venta;
                    }
                    _alb_venta = value;
                    if ((_alb_venta != null))
                    {
                        _alb_venta.CollectionChanged += FixupAlb_venta;
                    }
                    OnNavigationPropertyChanged("Alb_venta");
                }
            }
        }
        
        /// <summary>
        /// Second Alb_venta collection, separate from Alb_venta; it follows the same lazy-create
        /// and guarded-replace steps with FixupAlb_venta1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_venta> Alb_venta1
        {
            get
            {
                if ((_alb_venta1 == null))
                {
                    _alb_venta1 = new TrackableCollection<Alb_venta>();
                    _alb_venta1.CollectionChanged += FixupAlb_venta1;
                }
                return _alb_venta1;
            }
            set
            {
                if (!ReferenceEquals(_alb_venta1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if ((_alb_venta1 != null))
                    {
                        _alb_venta1.CollectionChanged -= FixupAlb_venta1;
                    }
                    _alb_venta1 = value;
                    if ((_alb_venta1 != null))
                    {
                        _alb_venta1.CollectionChanged += FixupAlb_venta1;
                    }
                    OnNavigationPropertyChanged("Alb_venta1");
                }
            }
        }
        
        /// <summary>
        /// Third Alb_venta collection, wired to FixupAlb_venta2; changes to it do not reach the
        /// handlers of the other Alb_venta lists.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_venta> Alb_venta2
        {
            get
            {
                if ((_alb_venta2 == null))
                {
                    _alb_venta2 = new TrackableCollection<Alb_venta>();
                    _alb_venta2.CollectionChanged += FixupAlb_venta2;
                }
                return _alb_venta2;
            }
            set
            {
                if (!ReferenceEquals(_alb_venta2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if ((_alb_venta2 != null))
                    {
                        _alb_venta2.CollectionChanged -= FixupAlb_venta2;
                    }
                    _alb_venta2 = value;
                    if ((_alb_venta2 != null))
                    {
                        _alb_venta2.CollectionChanged += FixupAlb_venta2;
                    }
                    OnNavigationPropertyChanged("Alb_venta2");
                }
            }
        }
        
        /// <summary>
        /// Fourth Alb_venta collection, wired to FixupAlb_venta3 with the same tracking guard on
        /// replacement.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_venta> Alb_venta3
        {
            get
            {
                if ((_alb_venta3 == null))
                {
                    _alb_venta3 = new TrackableCollection<Alb_venta>();
                    _alb_venta3.CollectionChanged += FixupAlb_venta3;
                }
                return _alb_venta3;
            }
            set
            {
                if (!ReferenceEquals(_alb_venta3, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if ((_alb_venta3 != null))
                    {
                        _alb_venta3.CollectionChanged -= FixupAlb_venta3;
                    }
                    _alb_venta3 = value;
                    if ((_alb_venta3 != null))
                    {
                        _alb_venta3.CollectionChanged += FixupAlb_venta3;
                    }
                    OnNavigationPropertyChanged("Alb_venta3");
                }
            }
        }
        
        /// <summary>
        /// Fifth Alb_venta collection, wired to FixupAlb_venta4; replacement throws while change
        /// tracking is enabled.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_venta> Alb_venta4
        {
            get
            {
                if ((_alb_venta4 == null))
                {
                    _alb_venta4 = new TrackableCollection<Alb_venta>();
                    _alb_venta4.CollectionChanged += FixupAlb_venta4;
                }
                return _alb_venta4;
            }
            set
            {
                if (!ReferenceEquals(_alb_venta4, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if ((_alb_venta4 != null))
                    {
                        _alb_venta4.CollectionChanged -= FixupAlb_venta4;
                    }
                    _alb_venta4 = value;
                    if ((_alb_venta4 != null))
                    {
                        _alb_venta4.CollectionChanged += FixupAlb_venta4;
                    }
                    OnNavigationPropertyChanged("Alb_venta4");
                }
            }
        }
        
        /// <summary>
        /// Collection of Articulo wired to FixupArticulos; Articulos1 holds the same type in a
        /// separate list with its own handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulo> Articulos
        {
            get
            {
                if ((_articulos == null))
                {
                    _articulos = new TrackableCollection<Articulo>();
                    _articulos.CollectionChanged += FixupArticulos;
                }
                return _articulos;
            }
            set
            {
                if (!ReferenceEquals(_articulos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if ((_articulos != null))
                    {
                        _articulos.CollectionChanged -= FixupArticulos;
                    }
                    _articulos = value;
                    if ((_articulos != null))
                    {
                        _articulos.CollectionChanged += FixupArticulos;
                    }
                    OnNavigationPropertyChanged("Articulos");
                }
            }
        }
        
        /// <summary>
        /// Second Articulo collection, wired to FixupArticulos1 and managed independently of
        /// Articulos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulo> Articulos1
        {
            get
            {
                if ((_articulos1 == null))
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
                    if ((_articulos1 != null))
                    {
                        _articulos1.CollectionChanged -= FixupArticulos1;
                    }
                    _articulos1 = value;
                    if ((_articulos1 != null))
                    {
                        _articulos1.CollectionChanged += FixupArticulos1;
                    }
                    OnNavigationPropertyChanged("Articulos1");
                }
            }
        }
        
        /// <summary>
        /// Collection of Articulos_referencia_persona wired to FixupArticulos_referencia_persona,
        /// with the same lazy creation and tracking guard.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulos_referencia_persona> Articulos_referencia_persona
        {
            get
            {
                if ((_articulos_referencia_persona == null))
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
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if ((_articulos_referencia_persona != null))
                    {
                        _articulos_referencia_persona.CollectionChanged -= FixupArticulos_referencia_persona;
                    }
                    _articulos_referencia_persona = value;
                    if ((_articulos_referencia_persona != null))
                    {
                        _articulos_referencia_persona.CollectionChanged += FixupArticulos_referencia_persona;
                    }
                    OnNavigationPropertyChanged("Articulos_referencia_persona");
                }
            }
        }
        
        /// <summary>
        /// Single reference rather than a collection: the getter creates nothing and may return
        /// null, and the setter has no ChangeTrackingEnabled guard, so it can be reassigned at any
        /// time.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Asientos_codigos_reparto Asientos_codigos_reparto
        {
            get
            {
                return _asientos_codigos_reparto;
            }
            set
            {
                if (!ReferenceEquals(_asientos_codigos_reparto, value))
                {
                    // The old value is captured before the field is overwritten, so the Fixup call
                    // can see both the previous object (argument) and the new one (field).
                    var previousValue = _asientos_codigos_reparto;
                    _asientos_codigos_reparto = value;
                    // Fixup runs before the notification, passing false as its second argument, so
                    // listeners are told only after the related objects have been adjusted.
                    FixupAsientos_codigos_reparto(previousValue, false);
                    OnNavigationPropertyChanged("Asientos_codigos_reparto");
                }
            }
        }
        
        /// <summary>
        /// Reference to an Asientos_cuentas_contables; several properties below point to this same
        /// type through separate fields, each with its own Fixup method.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables
        {
            get
            {
                return _asientos_cuentas_contables;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables, value))
                {
                    var previousValue = _asientos_cuentas_contables;
                    _asientos_cuentas_contables = value;
                    // Each of these properties calls its own Fixup method, so setting one of them
                    // leaves the others untouched.
                    FixupAsientos_cuentas_contables(previousValue, false);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables");
                }
            }
        }
        
        /// <summary>
        /// Second Asientos_cuentas_contables reference, kept apart from the first and fixed up by
        /// FixupAsientos_cuentas_contables1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables1
        {
            get
            {
                return _asientos_cuentas_contables1;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables1, value))
                {
                    var previousValue = _asientos_cuentas_contables1;
                    _asientos_cuentas_contables1 = value;
                    FixupAsientos_cuentas_contables1(previousValue, false);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables1");
                }
            }
        }
        
        /// <summary>
        /// Asientos_cuentas_contables reference stored in _aCC_cuenta_contable_cliente; same
        /// capture, store, fixup and notify order as the other references.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables ACC_cuenta_contable_cliente
        {
            get
            {
                return _aCC_cuenta_contable_cliente;
            }
            set
            {
                if (!ReferenceEquals(_aCC_cuenta_contable_cliente, value))
                {
                    var previousValue = _aCC_cuenta_contable_cliente;
                    _aCC_cuenta_contable_cliente = value;
                    FixupACC_cuenta_contable_cliente(previousValue, false);
                    OnNavigationPropertyChanged("ACC_cuenta_contable_cliente");
                }
            }
        }
        
        /// <summary>
        /// Asientos_cuentas_contables reference stored in _aCC_cuenta_contable_proveedor, fixed up
        /// by FixupACC_cuenta_contable_proveedor.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables ACC_cuenta_contable_proveedor
        {
            get
            {
                return _aCC_cuenta_contable_proveedor;
            }
            set
            {
                if (!ReferenceEquals(_aCC_cuenta_contable_proveedor, value))
                {
                    var previousValue = _aCC_cuenta_contable_proveedor;
                    _aCC_cuenta_contable_proveedor = value;
                    FixupACC_cuenta_contable_proveedor(previousValue, false);
                    OnNavigationPropertyChanged("ACC_cuenta_contable_proveedor");
                }
            }
        }
        
        /// <summary>
        /// Asientos_cuentas_contables reference stored in _aCC_cuenta_cliente_tpv; a null value is
        /// accepted and still goes through fixup with the old value.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables ACC_cuenta_cliente_tpv
        {
            get
            {
                return _aCC_cuenta_cliente_tpv;
            }
            set
            {
                if (!ReferenceEquals(_aCC_cuenta_cliente_tpv, value))
                {
                    var previousValue = _aCC_cuenta_cliente_tpv;
                    _aCC_cuenta_cliente_tpv = value;
                    FixupACC_cuenta_cliente_tpv(previousValue, false);
                    OnNavigationPropertyChanged("ACC_cuenta_cliente_tpv");
                }
            }
        }
        
        /// <summary>
        /// Further Asientos_cuentas_contables reference, fixed up by
        /// FixupAsientos_cuentas_contables5 and notified under its own name.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables5
        {
            get
            {
                return _asientos_cuentas_contables5;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables5, value))
                {
                    var previousValue = _asientos_cuentas_contables5;
                    _asientos_cuentas_contables5 = value;
                    FixupAsientos_cuentas_contables5(previousValue, false);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables5");
                }
            }
        }
        
        /// <summary>
        /// Collection of Cargas_descargas wired to FixupCargas_descargas; Cargas_descargas1 and
        /// Cargas_descargas2 hold the same type in separate lists.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Cargas_descargas> Cargas_descargas
        {
            get
            {
                if ((_cargas_descargas == null))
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
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if ((_cargas_descargas != null))
                    {
                        _cargas_descargas.CollectionChanged -= FixupCargas_descargas;
                    }
                    _cargas_descargas = value;
                    if ((_cargas_descargas != null))
                    {
                        _cargas_descargas.CollectionChanged += FixupCargas_descargas;
                    }
                    OnNavigationPropertyChanged("Cargas_descargas");
                }
            }
        }
        
        /// <summary>
        /// Second Cargas_descargas collection, wired to FixupCargas_descargas1 and guarded against
        /// replacement while tracking is on.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Cargas_descargas> Cargas_descargas1
        {
            get
            {
                if ((_cargas_descargas1 == null))
                {
                    _cargas_descargas1 = new TrackableCollection<Cargas_descargas>();
                    _cargas_descargas1.CollectionChanged += FixupCargas_descargas1;
                }
                return _cargas_descargas1;
            }
            set
            {
                if (!ReferenceEquals(_cargas_descargas1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if ((_cargas_descargas1 != null))
                    {
                        _cargas_descargas1.CollectionChanged -= FixupCargas_descargas1;
                    }
                    _cargas_descargas1 = value;
                    if ((_cargas_descargas1 != null))
                    {
                        _cargas_descargas1.CollectionChanged += FixupCargas_descargas1;
                    }
                    OnNavigationPropertyChanged("Cargas_descargas1");
                }
            }
        }
        
        /// <summary>
        /// Third Cargas_descargas collection, wired to FixupCargas_descargas2.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Cargas_descargas> Cargas_descargas2
        {
            get
            {
                if ((_cargas_descargas2 == null))
                {
                    _cargas_descargas2 = new TrackableCollection<Cargas_descargas>();
                    _cargas_descargas2.CollectionChanged += FixupCargas_descargas2;
                }
                return _cargas_descargas2;
            }
            set
            {
                if (!ReferenceEquals(_cargas_descargas2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if ((_cargas_descargas2 != null))
                    {
                        _cargas_descargas2.CollectionChanged -= FixupCargas_descargas2;
                    }
                    _cargas_descargas2 = value;
                    if ((_cargas_descargas2 != null))
                    {
                        _cargas_descargas2.CollectionChanged += FixupCargas_descargas2;
                    }
                    OnNavigationPropertyChanged("Cargas_descargas2");
                }
            }
        }
        
        /// <summary>
        /// Collection of cartera_vencimientos; the property shares its name with the element type,
        /// and its handler is Fixupcartera_vencimientos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<cartera_vencimientos> cartera_vencimientos
        {
            get
            {
                if ((_cartera_vencimientos == null))
                {
                    _cartera_vencimientos = new TrackableCollection<cartera_vencimientos>();
                    _cartera_vencimientos.CollectionChanged += Fixupcartera_vencimientos;
                }
                return _cartera_vencimientos;
            }
            set
            {
                if (!ReferenceEquals(_cartera_vencimientos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Same guard as the other collections: with tracking on, only the contents
                        // may change, never the instance.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if ((_cartera_vencimientos != null))
                    {
                        _cartera_vencimientos.CollectionChanged -= Fixupcartera_vencimientos;
                    }
                    _cartera_vencimientos = value;
                    if ((_cartera_vencimientos != null))
                    {
                        _cartera_vencimientos.CollectionChanged += Fixupcartera_vencimientos;
                    }
                    // The name passed matches the property name exactly, lower-case first letter
                    // included, so listeners filtering by name must use this spelling.
                    OnNavigationPropertyChanged("cartera_vencimientos");
                }
            }
        }

        #endregion
    }
}
