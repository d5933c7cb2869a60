/*
 * Gives Persona eighteen collection-valued navigation properties that all work the same way. A
 * getter builds an empty TrackableCollection the first time it is read and subscribes that
 * property's own Fixup handler to the collection's CollectionChanged event. A setter replaces the
 * whole collection only while ChangeTracker.ChangeTrackingEnabled is false. It moves the handler
 * from the old instance to the new one, then raises OnNavigationPropertyChanged with the
 * property's name. Items added to or removed from any of these collections therefore reach a
 * per-property Fixup method, and each property keeps its own backing field and handler.
 */
using Mapster;
using System;
using System.Data.Entity;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using System.IO.Compression;

namespace CalreNix
{
    public partial class Persona : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Navigation Properties
        
        /// <summary>
        /// DataMember puts the collection in data contract serialization, and XmlIgnore keeps
        /// XmlSerializer from writing it. Every navigation property below carries the same pair of
        /// attributes.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ps_calidad> Ps_calidad
        {
            get
            {
                // Lazy creation means this getter never returns null, even after the setter stored
                // null. The first read after that allocates a fresh empty collection.
                if (_ps_calidad == null)
                {
                    _ps_calidad = new TrackableCollection<Ps_calidad>();
                    // The handler is attached as soon as the collection is created, so even the
                    // first Add on the returned collection raises FixupPs_calidad.
                    _ps_calidad.CollectionChanged += FixupPs_calidad;
                }
                // Every read after the first returns the same instance, so callers may hold the
                // reference and keep adding to it.
                return _ps_calidad;
            }
            set
            {
                // The comparison is by reference, not by contents. Assigning the instance already
                // held does nothing: no exception, no handler change and no notification. A
                // different collection with identical items still counts as a replacement.
                if (!ReferenceEquals(_ps_calidad, value))
                {
                    // This check comes after the reference test, so with tracking on only a real
                    // replacement throws. Mutating the existing collection through the getter is
                    // still allowed in that state.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_ps_calidad != null)
                    {
                        // The old collection is unhooked first, so if it is still referenced
                        // elsewhere, later edits to it no longer call FixupPs_calidad on this
                        // entity.
                        _ps_calidad.CollectionChanged -= FixupPs_calidad;
                    }
                    _ps_calidad = value;
                    // Null is accepted. It leaves no handler attached, and the next get replaces
                    // it with a new empty collection.
                    if (_ps_calidad != null)
                    {
                        _ps_calidad.CollectionChanged += FixupPs_calidad;
                    }
                    // The notification fires only after the field holds the new value and the
                    // handler is attached, so a listener that reads Ps_calidad sees the new
                    // collection.
                    OnNavigationPropertyChanged("Ps_calidad");
                }
            }
        }
        
        /// <summary>
        /// Calidads and Calidads1 hold the same element type. In this code they have separate
        /// backing fields and separate handlers, so an item added to one is not placed in the
        /// other.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Calidad> Calidads
        {
            get
            {
                // Same lazy pattern. Example: a new Persona reads Calidads twice; the first read
                // creates and hooks one collection, and the second returns that same instance.
                if (_calidads == null)
                {
                    _calidads = new TrackableCollection<Calidad>();
                    // FixupCalidads is subscribed here and nowhere else in the getter, so each
                    // created collection carries exactly one subscription from this path.
                    _calidads.CollectionChanged += FixupCalidads;
                }
                return _calidads;
            }
            set
            {
                // Example with tracking off: _calidads holds A and B is assigned. A loses
                // FixupCalidads, the field becomes B, B gains FixupCalidads, and "Calidads" is
                // announced.
                if (!ReferenceEquals(_calidads, value))
                {
                    // With tracking on, the same assignment throws before anything changes, so A
                    // keeps its handler and stays in the field.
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
                    // The literal must match the property name exactly, so renaming the property
                    // means changing this string too.
                    OnNavigationPropertyChanged("Calidads");
                }
            }
        }
        
        /// <summary>
        /// This is the second Calidad collection, wired to FixupCalidads1 rather than
        /// FixupCalidads.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Calidad> Calidads1
        {
            get
            {
                // The null test is what makes creation one-time; without it, each read would
                // discard earlier items and stack another handler.
                if (_calidads1 == null)
                {
                    _calidads1 = new TrackableCollection<Calidad>();
                    _calidads1.CollectionChanged += FixupCalidads1;
                }
                return _calidads1;
            }
            set
            {
                // Reassigning Calidads1 with itself is a no-op, so code that writes back the value
                // it just read does not trip the tracking check.
                if (!ReferenceEquals(_calidads1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_calidads1 != null)
                    {
                        // Unhooking before overwriting matters: after the assignment below, the
                        // old instance can no longer be reached to detach it.
                        _calidads1.CollectionChanged -= FixupCalidads1;
                    }
                    _calidads1 = value;
                    if (_calidads1 != null)
                    {
                        // Exactly one subscription is kept on the current collection. Adding it
                        // twice would call FixupCalidads1 twice for each change.
                        _calidads1.CollectionChanged += FixupCalidads1;
                    }
                    OnNavigationPropertyChanged("Calidads1");
                }
            }
        }
        
        /// <summary>
        /// Contactoes1 is a Contacto collection with its own field and handler, so it follows the
        /// same lifecycle as the properties above.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contacto> Contactoes1
        {
            get
            {
                // A collection created here is empty, and the handler is hooked before any caller
                // can reach it.
                if (_contactoes1 == null)
                {
                    _contactoes1 = new TrackableCollection<Contacto>();
                    _contactoes1.CollectionChanged += FixupContactoes1;
                }
                return _contactoes1;
            }
            set
            {
                // A different instance, even an empty one, counts as a replacement and triggers
                // the tracking check below.
                if (!ReferenceEquals(_contactoes1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The setter refuses to swap collections while tracking is on, whatever
                        // the new value is, including null.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_contactoes1 != null)
                    {
                        _contactoes1.CollectionChanged -= FixupContactoes1;
                    }
                    _contactoes1 = value;
                    if (_contactoes1 != null)
                    {
                        _contactoes1.CollectionChanged += FixupContactoes1;
                    }
                    // Raised after the swap, and also when null was assigned, so listeners may see
                    // a transition to a collection that the getter will recreate.
                    OnNavigationPropertyChanged("Contactoes1");
                }
            }
        }
        
        /// <summary>
        /// Incidencias2 holds Incidencia items and reports changes through FixupIncidencias2.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Incidencia> Incidencias2
        {
            get
            {
                if (_incidencias2 == null)
                {
                    _incidencias2 = new TrackableCollection<Incidencia>();
                    // Subscribing in the getter covers collections created on demand. The setter
                    // covers collections supplied from outside.
                    _incidencias2.CollectionChanged += FixupIncidencias2;
                }
                return _incidencias2;
            }
            set
            {
                if (!ReferenceEquals(_incidencias2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The null check skips unhooking when no collection was ever created or when
                    // null had been assigned.
                    if (_incidencias2 != null)
                    {
                        _incidencias2.CollectionChanged -= FixupIncidencias2;
                    }
                    _incidencias2 = value;
                    if (_incidencias2 != null)
                    {
                        // After this line the supplied collection is live, so its later Add and
                        // Remove calls reach FixupIncidencias2.
                        _incidencias2.CollectionChanged += FixupIncidencias2;
                    }
                    OnNavigationPropertyChanged("Incidencias2");
                }
            }
        }
        
        /// <summary>
        /// This is the first of three Alb_compra collections (Alb_compra31, Alb_compra41,
        /// Alb_compra5). Each has its own field, handler and notification name.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra> Alb_compra31
        {
            get
            {
                if (_alb_compra31 == null)
                {
                    _alb_compra31 = new TrackableCollection<Alb_compra>();
                    // The handler is FixupAlb_compra31, so changes here do not invoke the handlers
                    // of the other two Alb_compra properties.
                    _alb_compra31.CollectionChanged += FixupAlb_compra31;
                }
                return _alb_compra31;
            }
            set
            {
                // Example: assigning Alb_compra31 = Alb_compra31 passes no further than this test
                // and changes nothing.
                if (!ReferenceEquals(_alb_compra31, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_compra31 != null)
                    {
                        _alb_compra31.CollectionChanged -= FixupAlb_compra31;
                    }
                    // Between the unhook above and the hook below, the field briefly holds a
                    // collection with no handler. Nothing else runs in between on this thread.
                    _alb_compra31 = value;
                    if (_alb_compra31 != null)
                    {
                        _alb_compra31.CollectionChanged += FixupAlb_compra31;
                    }
                    OnNavigationPropertyChanged("Alb_compra31");
                }
            }
        }
        
        /// <summary>
        /// This is the second Alb_compra collection, paired with FixupAlb_compra41 and the name
        /// "Alb_compra41".
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra> Alb_compra41
        {
            get
            {
                if (_alb_compra41 == null)
                {
                    _alb_compra41 = new TrackableCollection<Alb_compra>();
                    // The subscription is made once per created instance, because creation happens
                    // only when the field is null.
                    _alb_compra41.CollectionChanged += FixupAlb_compra41;
                }
                return _alb_compra41;
            }
            set
            {
                if (!ReferenceEquals(_alb_compra41, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The throw leaves the field, the handler and the listeners untouched, so
                        // the entity stays as it was.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_compra41 != null)
                    {
                        _alb_compra41.CollectionChanged -= FixupAlb_compra41;
                    }
                    _alb_compra41 = value;
                    if (_alb_compra41 != null)
                    {
                        _alb_compra41.CollectionChanged += FixupAlb_compra41;
                    }
                    OnNavigationPropertyChanged("Alb_compra41");
                }
            }
        }
        
        /// <summary>
        /// This is the third Alb_compra collection, tracked by its own handler FixupAlb_compra5.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra> Alb_compra5
        {
            get
            {
                if (_alb_compra5 == null)
                {
                    _alb_compra5 = new TrackableCollection<Alb_compra>();
                    _alb_compra5.CollectionChanged += FixupAlb_compra5;
                }
                return _alb_compra5;
            }
            set
            {
                // Only a real replacement continues past this test, so the tracking check and
                // handler swap run only then.
                if (!ReferenceEquals(_alb_compra5, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_compra5 != null)
                    {
                        _alb_compra5.CollectionChanged -= FixupAlb_compra5;
                    }
                    _alb_compra5 = value;
                    if (_alb_compra5 != null)
                    {
                        _alb_compra5.CollectionChanged += FixupAlb_compra5;
                    }
                    // The notification name matches this property, not the other Alb_compra ones,
                    // so listeners can tell the three apart.
                    OnNavigationPropertyChanged("Alb_compra5");
                }
            }
        }
        
        /// <summary>
        /// This is the first of three Alb_venta collections (Alb_venta41, Alb_venta5, Alb_venta6),
        /// each wired separately.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_venta> Alb_venta41
        {
            get
            {
                if (_alb_venta41 == null)
                {
                    _alb_venta41 = new TrackableCollection<Alb_venta>();
                    // The handler is FixupAlb_venta41, attached when the getter first allocates
                    // the collection.
                    _alb_venta41.CollectionChanged += FixupAlb_venta41;
                }
                return _alb_venta41;
            }
            set
            {
                if (!ReferenceEquals(_alb_venta41, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_venta41 != null)
                    {
                        // The old collection is released from this entity's handler before the new
                        // one takes its place.
                        _alb_venta41.CollectionChanged -= FixupAlb_venta41;
                    }
                    _alb_venta41 = value;
                    if (_alb_venta41 != null)
                    {
                        _alb_venta41.CollectionChanged += FixupAlb_venta41;
                    }
                    OnNavigationPropertyChanged("Alb_venta41");
                }
            }
        }
        
        /// <summary>
        /// This Alb_venta collection reports its changes through FixupAlb_venta5.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_venta> Alb_venta5
        {
            get
            {
                if (_alb_venta5 == null)
                {
                    _alb_venta5 = new TrackableCollection<Alb_venta>();
                    _alb_venta5.CollectionChanged += FixupAlb_venta5;
                }
                return _alb_venta5;
            }
            set
            {
                if (!ReferenceEquals(_alb_venta5, value))
                {
                    // A swap is possible only with tracking off. Otherwise, callers must change
                    // the contents of the existing collection instead.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_venta5 != null)
                    {
                        _alb_venta5.CollectionChanged -= FixupAlb_venta5;
                    }
                    _alb_venta5 = value;
                    if (_alb_venta5 != null)
                    {
                        _alb_venta5.CollectionChanged += FixupAlb_venta5;
                    }
                    OnNavigationPropertyChanged("Alb_venta5");
                }
            }
        }
        
        /// <summary>
        /// This is the last Alb_venta collection, with FixupAlb_venta6 as its handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_venta> Alb_venta6
        {
            get
            {
                if (_alb_venta6 == null)
                {
                    _alb_venta6 = new TrackableCollection<Alb_venta>();
                    _alb_venta6.CollectionChanged += FixupAlb_venta6;
                }
                return _alb_venta6;
            }
            set
            {
                // Reassigning the same reference skips both the tracking check and the
                // notification.
                if (!ReferenceEquals(_alb_venta6, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_venta6 != null)
                    {
                        _alb_venta6.CollectionChanged -= FixupAlb_venta6;
                    }
                    _alb_venta6 = value;
                    if (_alb_venta6 != null)
                    {
                        _alb_venta6.CollectionChanged += FixupAlb_venta6;
                    }
                    // Sent only for an actual replacement, never when items inside the collection
                    // change.
                    OnNavigationPropertyChanged("Alb_venta6");
                }
            }
        }
        
        /// <summary>
        /// This is the first of three cartera_vencimientos collections (cartera_vencimientos3, 4
        /// and 5). The lowercase type name is used as it stands.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<cartera_vencimientos> cartera_vencimientos3
        {
            get
            {
                if (_cartera_vencimientos3 == null)
                {
                    _cartera_vencimientos3 = new TrackableCollection<cartera_vencimientos>();
                    // Fixupcartera_vencimientos3 keeps the lowercase spelling of the type name,
                    // and this subscription must use the same method name as the setter's unhook.
                    _cartera_vencimientos3.CollectionChanged += Fixupcartera_vencimientos3;
                }
                return _cartera_vencimientos3;
            }
            set
            {
                if (!ReferenceEquals(_cartera_vencimientos3, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_cartera_vencimientos3 != null)
                    {
                        // If the unhook named a different method than the one subscribed, the old
                        // handler would stay attached. Both lines here use
                        // Fixupcartera_vencimientos3.
                        _cartera_vencimientos3.CollectionChanged -= Fixupcartera_vencimientos3;
                    }
                    _cartera_vencimientos3 = value;
                    if (_cartera_vencimientos3 != null)
                    {
                        _cartera_vencimientos3.CollectionChanged += Fixupcartera_vencimientos3;
                    }
                    OnNavigationPropertyChanged("cartera_vencimientos3");
                }
            }
        }
        
        /// <summary>
        /// This second cartera_vencimientos collection has its own field and its own handler,
        /// Fixupcartera_vencimientos4.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<cartera_vencimientos> cartera_vencimientos4
        {
            get
            {
                if (_cartera_vencimientos4 == null)
                {
                    _cartera_vencimientos4 = new TrackableCollection<cartera_vencimientos>();
                    _cartera_vencimientos4.CollectionChanged += Fixupcartera_vencimientos4;
                }
                return _cartera_vencimientos4;
            }
            set
            {
                if (!ReferenceEquals(_cartera_vencimientos4, value))
                {
                    // The tracking check makes reassignment fail while tracking is on. Existing
                    // items are untouched by the failed call.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_cartera_vencimientos4 != null)
                    {
                        _cartera_vencimientos4.CollectionChanged -= Fixupcartera_vencimientos4;
                    }
                    _cartera_vencimientos4 = value;
                    if (_cartera_vencimientos4 != null)
                    {
                        _cartera_vencimientos4.CollectionChanged += Fixupcartera_vencimientos4;
                    }
                    OnNavigationPropertyChanged("cartera_vencimientos4");
                }
            }
        }
        
        /// <summary>
        /// This is the third cartera_vencimientos collection, wired to Fixupcartera_vencimientos5.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<cartera_vencimientos> cartera_vencimientos5
        {
            get
            {
                if (_cartera_vencimientos5 == null)
                {
                    _cartera_vencimientos5 = new TrackableCollection<cartera_vencimientos>();
                    _cartera_vencimientos5.CollectionChanged += Fixupcartera_vencimientos5;
                }
                return _cartera_vencimientos5;
            }
            set
            {
                if (!ReferenceEquals(_cartera_vencimientos5, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_cartera_vencimientos5 != null)
                    {
                        _cartera_vencimientos5.CollectionChanged -= Fixupcartera_vencimientos5;
                    }
                    _cartera_vencimientos5 = value;
                    // A null value is stored without a handler. The getter later builds and hooks
                    // a replacement.
                    if (_cartera_vencimientos5 != null)
                    {
                        _cartera_vencimientos5.CollectionChanged += Fixupcartera_vencimientos5;
                    }
                    OnNavigationPropertyChanged("cartera_vencimientos5");
                }
            }
        }
        
        /// <summary>
        /// This is the first of three Contratos_venta collections (Contratos_venta31, 4 and 5),
        /// each independent in this code.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_venta> Contratos_venta31
        {
            get
            {
                if (_contratos_venta31 == null)
                {
                    _contratos_venta31 = new TrackableCollection<Contratos_venta>();
                    // FixupContratos_venta31 receives every change made to the collection created
                    // here.
                    _contratos_venta31.CollectionChanged += FixupContratos_venta31;
                }
                return _contratos_venta31;
            }
            set
            {
                if (!ReferenceEquals(_contratos_venta31, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_contratos_venta31 != null)
                    {
                        _contratos_venta31.CollectionChanged -= FixupContratos_venta31;
                    }
                    // Assignment happens only after the old collection is unhooked and the
                    // tracking check has passed.
                    _contratos_venta31 = value;
                    if (_contratos_venta31 != null)
                    {
                        _contratos_venta31.CollectionChanged += FixupContratos_venta31;
                    }
                    OnNavigationPropertyChanged("Contratos_venta31");
                }
            }
        }
        
        /// <summary>
        /// This second Contratos_venta collection reports through FixupContratos_venta4.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_venta> Contratos_venta4
        {
            get
            {
                if (_contratos_venta4 == null)
                {
                    _contratos_venta4 = new TrackableCollection<Contratos_venta>();
                    _contratos_venta4.CollectionChanged += FixupContratos_venta4;
                }
                return _contratos_venta4;
            }
            set
            {
                if (!ReferenceEquals(_contratos_venta4, value))
                {
                    // With tracking on, even swapping an empty collection for another empty one
                    // throws, because the two references differ.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_contratos_venta4 != null)
                    {
                        _contratos_venta4.CollectionChanged -= FixupContratos_venta4;
                    }
                    _contratos_venta4 = value;
                    if (_contratos_venta4 != null)
                    {
                        _contratos_venta4.CollectionChanged += FixupContratos_venta4;
                    }
                    OnNavigationPropertyChanged("Contratos_venta4");
                }
            }
        }
        
        /// <summary>
        /// This is the third Contratos_venta collection, with FixupContratos_venta5 as its handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_venta> Contratos_venta5
        {
            get
            {
                if (_contratos_venta5 == null)
                {
                    _contratos_venta5 = new TrackableCollection<Contratos_venta>();
                    _contratos_venta5.CollectionChanged += FixupContratos_venta5;
                }
                return _contratos_venta5;
            }
            set
            {
                if (!ReferenceEquals(_contratos_venta5, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_contratos_venta5 != null)
                    {
                        _contratos_venta5.CollectionChanged -= FixupContratos_venta5;
                    }
                    _contratos_venta5 = value;
                    if (_contratos_venta5 != null)
                    {
                        _contratos_venta5.CollectionChanged += FixupContratos_venta5;
                    }
                    // Listeners get the name "Contratos_venta5" after the new collection is in
                    // place and hooked.
                    OnNavigationPropertyChanged("Contratos_venta5");
                }
            }
        }
        
        /// <summary>
        /// Fac_compra31 holds Fac_compra items and is wired to FixupFac_compra31, following the
        /// same lazy-get and guarded-set pattern.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fac_compra> Fac_compra31
        {
            get
            {
                if (_fac_compra31 == null)
                {
                    _fac_compra31 = new TrackableCollection<Fac_compra>();
                    // As with every property here, the getter attaches the handler when it creates
                    // the collection, so items added right after the first read are seen.
                    _fac_compra31.CollectionChanged += FixupFac_compra31;
                }
                return _fac_compra31;
            }
            set
            {
                // Reference equality decides whether anything happens. The same instance is
                // ignored, and any other instance, or null, is treated as a replacement.
                if (!ReferenceEquals(_fac_compra31, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fac_compra31 != null)
                    {
                        // The handler is detached from the outgoing collection so that it no
                        // longer affects this entity.
                        _fac_compra31.CollectionChanged -= FixupFac_compra31;
                    }
                    _fac_compra31 = value;
                    if (_fac_compra31 != null)
                    {
                        // The handler is attached to the incoming collection so that later changes
                        // to it reach FixupFac_compra31.
                        _fac_compra31.CollectionChanged += FixupFac_compra31;
                    }
                    // Announces the replacement last, once the field and its handler are both in
                    // place.
                    OnNavigationPropertyChanged("Fac_compra31");
                }
            }
        }

        #endregion
    }
}
