/*
 * Exposes the Persona entity's navigation properties: single references to related entities, and
 * tracked collections of related entities, including links to other Persona instances. Each
 * reference setter ignores an assignment of the instance it already holds. Otherwise it stores the
 * new value, passes the previous value to that property's Fixup method, and then raises a
 * navigation change notification, always in that order. Each collection getter creates its
 * TrackableCollection on first read and wires CollectionChanged to the matching Fixup handler, so
 * adds and removes flow through it. A collection can be replaced wholesale only while the shared
 * ChangeTracker has change tracking switched off.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Xml.Serialization;

namespace CalreNix
{
    public partial class Persona : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Å Gestion de navegación Å
        /// <summary>
        /// DataMember includes the reference in the data contract used by DataContractSerializer,
        /// while XmlIgnore keeps XmlSerializer from writing it; every navigation property below
        /// carries this same pair of attributes.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Personas_grupos_contables Personas_grupos_contables1
        {
            get
            {
                // Returns the field exactly as stored; unlike the collection getters below,
                // nothing is created on read, so null here means no related entity is set.
                return _personas_grupos_contables1;
            }
            set
            {
                // Comparison is by reference, not Equals: assigning the instance already held, or
                // null when the field is already null, returns at once with no fixup and no
                // notification.
                if (!ReferenceEquals(_personas_grupos_contables1, value))
                {
                    // The old value is captured before the overwrite because the fixup call needs
                    // it and the field no longer holds it afterwards.
                    var previousValue = _personas_grupos_contables1;
                    _personas_grupos_contables1 = value;
                    // Fixup runs while the field already holds the new value and receives the old
                    // one, so it sees both sides of the change; every reference setter in this
                    // file passes false as the second argument.
                    FixupPersonas_grupos_contables1(previousValue, false);
                    // Notification comes last, so a listener that reads the property during the
                    // event sees the new value with fixup already done; the string is the
                    // property's own name and must be updated if the property is renamed.
                    OnNavigationPropertyChanged("Personas_grupos_contables1");
                }
            }
        }

        /// <summary>
        /// Same swap, fixup and notify sequence as above; Personas_grupos_dto1 below has the same
        /// type but its own field, so setting one of the two leaves the other untouched.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Personas_grupos_dto Personas_grupos_dto
        {
            get
            {
                return _personas_grupos_dto;
            }
            set
            {
                if (!ReferenceEquals(_personas_grupos_dto, value))
                {
                    var previousValue = _personas_grupos_dto;
                    _personas_grupos_dto = value;
                    // Example: switching from group A to group B calls FixupPersonas_grupos_dto(A,
                    // false) while the field already holds B; switching from A to null calls it
                    // with A while the field is null.
                    FixupPersonas_grupos_dto(previousValue, false);
                    OnNavigationPropertyChanged("Personas_grupos_dto");
                }
            }
        }

        /// <summary>
        /// Second reference of type Personas_grupos_dto, fixed up through FixupPersonas_grupos_dto1
        /// and notified as Personas_grupos_dto1; assigning one object to both properties runs each
        /// property's own fixup.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Personas_grupos_dto Personas_grupos_dto1
        {
            get
            {
                return _personas_grupos_dto1;
            }
            set
            {
                if (!ReferenceEquals(_personas_grupos_dto1, value))
                {
                    var previousValue = _personas_grupos_dto1;
                    _personas_grupos_dto1 = value;
                    FixupPersonas_grupos_dto1(previousValue, false);
                    OnNavigationPropertyChanged("Personas_grupos_dto1");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Personas_tipos Personas_tipos
        {
            get
            {
                return _personas_tipos;
            }
            set
            {
                // A different Personas_tipos instance carrying equal data still counts as a
                // change, because only references are compared here.
                if (!ReferenceEquals(_personas_tipos, value))
                {
                    var previousValue = _personas_tipos;
                    _personas_tipos = value;
                    FixupPersonas_tipos(previousValue, false);
                    OnNavigationPropertyChanged("Personas_tipos");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Porte Porte
        {
            get
            {
                return _porte;
            }
            set
            {
                if (!ReferenceEquals(_porte, value))
                {
                    var previousValue = _porte;
                    _porte = value;
                    // FixupPorte runs before the Porte notification, so code reacting to that
                    // notification never sees the new reference without the fixup having run.
                    FixupPorte(previousValue, false);
                    OnNavigationPropertyChanged("Porte");
                }
            }
        }

        /// <summary>
        /// Collection of Persona instances kept in step by FixupPersonas11, which is attached to
        /// CollectionChanged on whichever collection instance is current.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Persona> Personas11
        {
            get
            {
                // Lazy creation means this getter never returns null: even after the setter has
                // stored null, the next read builds a fresh empty collection and wires its handler
                // again.
                if (_personas11 == null)
                {
                    _personas11 = new TrackableCollection<Persona>();
                    // The handler is attached before the collection is returned, so the very first
                    // Add made by a caller already reaches FixupPersonas11.
                    _personas11.CollectionChanged += FixupPersonas11;
                }
                return _personas11;
            }
            set
            {
                // Assigning the collection instance already held skips everything below, including
                // the change-tracking check, so that assignment never throws.
                if (!ReferenceEquals(_personas11, value))
                {
                    // While change tracking is on, any different value, including null or an empty
                    // collection, throws InvalidOperationException and leaves the current
                    // collection and its handler as they were; edit the existing collection in
                    // place instead, or turn tracking off first.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // Detaching from the outgoing instance first means later edits to the
                    // discarded collection no longer call FixupPersonas11 for this Persona.
                    if (_personas11 != null)
                    {
                        _personas11.CollectionChanged -= FixupPersonas11;
                    }
                    _personas11 = value;
                    // The incoming value may be null; no handler is attached then, and the getter
                    // rebuilds on the next read. Items already inside an assigned collection are
                    // not routed through FixupPersonas11 here, because the swap itself raises no
                    // add events.
                    if (_personas11 != null)
                    {
                        _personas11.CollectionChanged += FixupPersonas11;
                    }
                    // Raised once for the swap itself, after the handler has moved to the new
                    // instance.
                    OnNavigationPropertyChanged("Personas11");
                }
            }
        }

        /// <summary>
        /// Reference to another Persona, held in its own field and fixed up by FixupPersona2;
        /// Persona3, Persona4 and Persona5 follow the same pattern with separate fields, so each
        /// link changes independently.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona2
        {
            get
            {
                return _persona2;
            }
            set
            {
                if (!ReferenceEquals(_persona2, value))
                {
                    var previousValue = _persona2;
                    _persona2 = value;
                    // Example: if _persona2 holds P and is set to Q, FixupPersona2 receives P
                    // while the field already holds Q; setting P again when P is held does
                    // nothing.
                    FixupPersona2(previousValue, false);
                    OnNavigationPropertyChanged("Persona2");
                }
            }
        }

        /// <summary>
        /// Second self-typed collection, built and swapped like Personas11 but wired to
        /// FixupPersonas12; a Persona added to both collections is handled once by each
        /// collection's handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Persona> Personas12
        {
            get
            {
                if (_personas12 == null)
                {
                    _personas12 = new TrackableCollection<Persona>();
                    _personas12.CollectionChanged += FixupPersonas12;
                }
                return _personas12;
            }
            set
            {
                if (!ReferenceEquals(_personas12, value))
                {
                    // Same guard as Personas11: replacement is possible only while
                    // ChangeTracker.ChangeTrackingEnabled is false.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_personas12 != null)
                    {
                        _personas12.CollectionChanged -= FixupPersonas12;
                    }
                    _personas12 = value;
                    if (_personas12 != null)
                    {
                        _personas12.CollectionChanged += FixupPersonas12;
                    }
                    OnNavigationPropertyChanged("Personas12");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Persona Persona3
        {
            get
            {
                return _persona3;
            }
            set
            {
                if (!ReferenceEquals(_persona3, value))
                {
                    var previousValue = _persona3;
                    _persona3 = value;
                    // FixupPersona3 gets the prior Persona3 even when the new value is null, so
                    // clearing the link still goes through fixup.
                    FixupPersona3(previousValue, false);
                    OnNavigationPropertyChanged("Persona3");
                }
            }
        }

        /// <summary>
        /// The four Series_* references that follow have distinct types, fields and fixup methods,
        /// so changing one series leaves the others as they were.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_facturas_compra Series_facturas_compra
        {
            get
            {
                return _series_facturas_compra;
            }
            set
            {
                if (!ReferenceEquals(_series_facturas_compra, value))
                {
                    var previousValue = _series_facturas_compra;
                    _series_facturas_compra = value;
                    FixupSeries_facturas_compra(previousValue, false);
                    OnNavigationPropertyChanged("Series_facturas_compra");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Series_facturas_venta Series_facturas_venta
        {
            get
            {
                return _series_facturas_venta;
            }
            set
            {
                if (!ReferenceEquals(_series_facturas_venta, value))
                {
                    var previousValue = _series_facturas_venta;
                    _series_facturas_venta = value;
                    FixupSeries_facturas_venta(previousValue, false);
                    OnNavigationPropertyChanged("Series_facturas_venta");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Series_pedidos_compra Series_pedidos_compra
        {
            get
            {
                return _series_pedidos_compra;
            }
            set
            {
                if (!ReferenceEquals(_series_pedidos_compra, value))
                {
                    var previousValue = _series_pedidos_compra;
                    _series_pedidos_compra = value;
                    FixupSeries_pedidos_compra(previousValue, false);
                    OnNavigationPropertyChanged("Series_pedidos_compra");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Series_pedidos_venta Series_pedidos_venta
        {
            get
            {
                return _series_pedidos_venta;
            }
            set
            {
                if (!ReferenceEquals(_series_pedidos_venta, value))
                {
                    var previousValue = _series_pedidos_venta;
                    _series_pedidos_venta = value;
                    FixupSeries_pedidos_venta(previousValue, false);
                    OnNavigationPropertyChanged("Series_pedidos_venta");
                }
            }
        }

        /// <summary>
        /// Unlike the other collections here, each item of this one is also subscribed to the
        /// ChangeTracker's ObjectStateChanging event through its HandleCascadeDelete method, so
        /// item subscriptions must move together with the collection wiring on replacement.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Personas_tarjetas> Personas_tarjetas
        {
            get
            {
                // A lazily created collection starts empty, so there are no items to subscribe
                // here; items added later reach FixupPersonas_tarjetas through CollectionChanged.
                if (_personas_tarjetas == null)
                {
                    _personas_tarjetas = new TrackableCollection<Personas_tarjetas>();
                    _personas_tarjetas.CollectionChanged += FixupPersonas_tarjetas;
                }
                return _personas_tarjetas;
            }
            set
            {
                if (!ReferenceEquals(_personas_tarjetas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_personas_tarjetas != null)
                    {
                        _personas_tarjetas.CollectionChanged -= FixupPersonas_tarjetas;
                        // Every item of the outgoing collection is unsubscribed before the swap,
                        // so later state changes on this Persona no longer reach
                        // HandleCascadeDelete of items that belong only to the discarded
                        // collection.
                        foreach (var item in _personas_tarjetas)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _personas_tarjetas = value;
                    if (_personas_tarjetas != null)
                    {
                        _personas_tarjetas.CollectionChanged += FixupPersonas_tarjetas;
                        // Items of the incoming collection are subscribed one by one; an item
                        // present twice is subscribed twice, since the loop does not skip repeats,
                        // and no CollectionChanged is raised, so FixupPersonas_tarjetas is not
                        // called for them.
                        foreach (var item in _personas_tarjetas)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Personas_tarjetas");
                }
            }
        }

        /// <summary>
        /// Personas_terceros and Personas_terceros1 hold the same item type in separate fields with
        /// separate handlers; unlike Personas_tarjetas, their items get no ObjectStateChanging
        /// subscription in the setter.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Personas_terceros> Personas_terceros
        {
            get
            {
                if (_personas_terceros == null)
                {
                    _personas_terceros = new TrackableCollection<Personas_terceros>();
                    _personas_terceros.CollectionChanged += FixupPersonas_terceros;
                }
                return _personas_terceros;
            }
            set
            {
                if (!ReferenceEquals(_personas_terceros, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_personas_terceros != null)
                    {
                        _personas_terceros.CollectionChanged -= FixupPersonas_terceros;
                    }
                    _personas_terceros = value;
                    if (_personas_terceros != null)
                    {
                        _personas_terceros.CollectionChanged += FixupPersonas_terceros;
                    }
                    OnNavigationPropertyChanged("Personas_terceros");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Personas_terceros> Personas_terceros1
        {
            get
            {
                if (_personas_terceros1 == null)
                {
                    _personas_terceros1 = new TrackableCollection<Personas_terceros>();
                    _personas_terceros1.CollectionChanged += FixupPersonas_terceros1;
                }
                return _personas_terceros1;
            }
            set
            {
                if (!ReferenceEquals(_personas_terceros1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Same guard as the other collections; with tracking on, even swapping
                        // Personas_terceros1 to null throws instead of clearing it.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_personas_terceros1 != null)
                    {
                        _personas_terceros1.CollectionChanged -= FixupPersonas_terceros1;
                    }
                    _personas_terceros1 = value;
                    if (_personas_terceros1 != null)
                    {
                        _personas_terceros1.CollectionChanged += FixupPersonas_terceros1;
                    }
                    OnNavigationPropertyChanged("Personas_terceros1");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Tipos_cyc Tipos_cyc
        {
            get
            {
                return _tipos_cyc;
            }
            set
            {
                if (!ReferenceEquals(_tipos_cyc, value))
                {
                    var previousValue = _tipos_cyc;
                    _tipos_cyc = value;
                    // FixupTipos_cyc receives the replaced Tipos_cyc, or null when none was set
                    // before.
                    FixupTipos_cyc(previousValue, false);
                    OnNavigationPropertyChanged("Tipos_cyc");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Persona> Personas13
        {
            get
            {
                if (_personas13 == null)
                {
                    _personas13 = new TrackableCollection<Persona>();
                    _personas13.CollectionChanged += FixupPersonas13;
                }
                return _personas13;
            }
            set
            {
                // Example: with tracking off, replacing collection A by B detaches FixupPersonas13
                // from A, attaches it to B and raises one Personas13 notification; with tracking
                // on the same call throws and A stays wired.
                if (!ReferenceEquals(_personas13, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_personas13 != null)
                    {
                        _personas13.CollectionChanged -= FixupPersonas13;
                    }
                    _personas13 = value;
                    if (_personas13 != null)
                    {
                        _personas13.CollectionChanged += FixupPersonas13;
                    }
                    OnNavigationPropertyChanged("Personas13");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Persona Persona4
        {
            get
            {
                return _persona4;
            }
            set
            {
                if (!ReferenceEquals(_persona4, value))
                {
                    var previousValue = _persona4;
                    _persona4 = value;
                    // FixupPersona4 runs even when the previous value was null, so the first
                    // assignment of this link also passes through fixup.
                    FixupPersona4(previousValue, false);
                    OnNavigationPropertyChanged("Persona4");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Persona> Personas14
        {
            get
            {
                if (_personas14 == null)
                {
                    _personas14 = new TrackableCollection<Persona>();
                    _personas14.CollectionChanged += FixupPersonas14;
                }
                return _personas14;
            }
            set
            {
                if (!ReferenceEquals(_personas14, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // The outgoing collection loses its FixupPersonas14 handler before the field
                    // changes, so it can be reused elsewhere without calling back into this
                    // Persona.
                    if (_personas14 != null)
                    {
                        _personas14.CollectionChanged -= FixupPersonas14;
                    }
                    _personas14 = value;
                    if (_personas14 != null)
                    {
                        _personas14.CollectionChanged += FixupPersonas14;
                    }
                    OnNavigationPropertyChanged("Personas14");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Persona Persona5
        {
            get
            {
                return _persona5;
            }
            set
            {
                if (!ReferenceEquals(_persona5, value))
                {
                    var previousValue = _persona5;
                    _persona5 = value;
                    // Persona5 is the last of the four single Persona links; as with the others,
                    // its change notification is raised only after FixupPersona5 has run.
                    FixupPersona5(previousValue, false);
                    OnNavigationPropertyChanged("Persona5");
                }
            }
        }

        /// <summary>
        /// Four collections of Plantilla_alb_liq_per_sec_camp follow, with no suffix and with
        /// suffixes 1, 2 and 3; each has its own field and handler, so an item added to one
        /// collection is seen only by that collection's fixup.
        /// </summary>
        [DataMember]
        [XmlIgnore]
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

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Plantilla_alb_liq_per_sec_camp> Plantilla_alb_liq_per_sec_camp1
        {
            get
            {
                if (_plantilla_alb_liq_per_sec_camp1 == null)
                {
                    // Creation and wiring happen together here, so no caller can obtain this
                    // collection without FixupPlantilla_alb_liq_per_sec_camp1 already attached.
                    _plantilla_alb_liq_per_sec_camp1 = new TrackableCollection<Plantilla_alb_liq_per_sec_camp>();
                    _plantilla_alb_liq_per_sec_camp1.CollectionChanged += FixupPlantilla_alb_liq_per_sec_camp1;
                }
                return _plantilla_alb_liq_per_sec_camp1;
            }
            set
            {
                if (!ReferenceEquals(_plantilla_alb_liq_per_sec_camp1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_plantilla_alb_liq_per_sec_camp1 != null)
                    {
                        _plantilla_alb_liq_per_sec_camp1.CollectionChanged -= FixupPlantilla_alb_liq_per_sec_camp1;
                    }
                    _plantilla_alb_liq_per_sec_camp1 = value;
                    if (_plantilla_alb_liq_per_sec_camp1 != null)
                    {
                        _plantilla_alb_liq_per_sec_camp1.CollectionChanged += FixupPlantilla_alb_liq_per_sec_camp1;
                    }
                    OnNavigationPropertyChanged("Plantilla_alb_liq_per_sec_camp1");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Plantilla_alb_liq_per_sec_camp> Plantilla_alb_liq_per_sec_camp2
        {
            get
            {
                if (_plantilla_alb_liq_per_sec_camp2 == null)
                {
                    // As with the other lazy getters, reading this property is enough to allocate
                    // an empty collection when none exists.
                    _plantilla_alb_liq_per_sec_camp2 = new TrackableCollection<Plantilla_alb_liq_per_sec_camp>();
                    _plantilla_alb_liq_per_sec_camp2.CollectionChanged += FixupPlantilla_alb_liq_per_sec_camp2;
                }
                return _plantilla_alb_liq_per_sec_camp2;
            }
            set
            {
                if (!ReferenceEquals(_plantilla_alb_liq_per_sec_camp2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_plantilla_alb_liq_per_sec_camp2 != null)
                    {
                        _plantilla_alb_liq_per_sec_camp2.CollectionChanged -= FixupPlantilla_alb_liq_per_sec_camp2;
                    }
                    _plantilla_alb_liq_per_sec_camp2 = value;
                    if (_plantilla_alb_liq_per_sec_camp2 != null)
                    {
                        _plantilla_alb_liq_per_sec_camp2.CollectionChanged += FixupPlantilla_alb_liq_per_sec_camp2;
                    }
                    OnNavigationPropertyChanged("Plantilla_alb_liq_per_sec_camp2");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Plantilla_alb_liq_per_sec_camp> Plantilla_alb_liq_per_sec_camp3
        {
            get
            {
                if (_plantilla_alb_liq_per_sec_camp3 == null)
                {
                    _plantilla_alb_liq_per_sec_camp3 = new TrackableCollection<Plantilla_alb_liq_per_sec_camp>();
                    _plantilla_alb_liq_per_sec_camp3.CollectionChanged += FixupPlantilla_alb_liq_per_sec_camp3;
                }
                return _plantilla_alb_liq_per_sec_camp3;
            }
            set
            {
                if (!ReferenceEquals(_plantilla_alb_liq_per_sec_camp3, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Thrown before any handler is touched, so a refused swap of
                        // Plantilla_alb_liq_per_sec_camp3 leaves both the field and its
                        // CollectionChanged wiring unchanged.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_plantilla_alb_liq_per_sec_camp3 != null)
                    {
                        _plantilla_alb_liq_per_sec_camp3.CollectionChanged -= FixupPlantilla_alb_liq_per_sec_camp3;
                    }
                    _plantilla_alb_liq_per_sec_camp3 = value;
                    if (_plantilla_alb_liq_per_sec_camp3 != null)
                    {
                        _plantilla_alb_liq_per_sec_camp3.CollectionChanged += FixupPlantilla_alb_liq_per_sec_camp3;
                    }
                    OnNavigationPropertyChanged("Plantilla_alb_liq_per_sec_camp3");
                }
            }
        }
        #endregion
    }
}
