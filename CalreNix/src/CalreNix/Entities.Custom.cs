/*
 * Gives the Asientos_cuentas_contables entity twenty-one collection-valued navigation properties.
 * Each one is backed by a private field holding a TrackableCollection whose CollectionChanged
 * event is wired to a matching Fixup handler. Reading a property creates an empty collection on
 * first access and attaches its handler, so callers never get null back. Assigning a property
 * swaps the whole collection. That is refused while ChangeTracker.ChangeTrackingEnabled is true;
 * otherwise the handler moves from the old collection to the new one and
 * OnNavigationPropertyChanged is called with the property's name. Every property repeats the same
 * steps in the same order, so a change to the pattern usually has to be made in all of them.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    public partial class Asientos_cuentas_contables : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// DataMember puts Terminales into data contract serialization and XmlIgnore makes
        /// XmlSerializer skip it; every collection property below carries the same pair of
        /// attributes.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Terminale> Terminales
        {
            // Never returns null: on the first read, or after the property has been set to null, a
            // new empty collection is created, wired and returned.
            get
            {
                // A collection is created only when the field is null, so the handler is attached
                // once per collection made here, and repeated reads return the same instance
                // without adding handlers.
                if (_terminales == null)
                {
                    _terminales = new TrackableCollection<Terminale>();
                    // The handler is attached before the collection is handed out, so every add or
                    // remove the caller makes afterwards raises CollectionChanged into
                    // FixupTerminales. Creating the collection here does not call
                    // OnNavigationPropertyChanged.
                    _terminales.CollectionChanged += FixupTerminales;
                }
                return _terminales;
            }
            // Replaces the whole collection, not its contents; while change tracking is on, items
            // have to be added or removed through the collection returned by the getter instead.
            set
            {
                // Assigning the instance already held is a no-op: no exception even with change
                // tracking enabled, no handler changes and no notification.
                if (!ReferenceEquals(_terminales, value))
                {
                    // This check runs before the field or any handler is touched, so when it
                    // throws the old collection stays in place with its handler still attached.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler is removed from the outgoing collection first; without this,
                    // later edits to that detached collection would still run FixupTerminales for
                    // this entity.
                    if (_terminales != null)
                    {
                        _terminales.CollectionChanged -= FixupTerminales;
                    }
                    // Null is accepted: the field is cleared and no handler is attached, and the
                    // next read of Terminales builds a fresh empty collection. Example: set to
                    // null, then read, and the result is a new collection with Count 0.
                    _terminales = value;
                    if (_terminales != null)
                    {
                        _terminales.CollectionChanged += FixupTerminales;
                    }
                    // The name is a string literal that matches the property, so renaming the
                    // property means editing this string too; it is passed only after the new
                    // collection is stored and wired.
                    OnNavigationPropertyChanged("Terminales");
                }
            }
        }

        /// <summary>
        /// Personas and Personas1 through Personas6 are seven separate collections of Persona, each
        /// with its own backing field and its own Fixup handler, so events from one collection
        /// reach only its matching handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Persona> Personas
        {
            get
            {
                // Same lazy creation as Terminales: the first read allocates the collection and
                // hooks FixupPersonas before returning it.
                if (_personas == null)
                {
                    _personas = new TrackableCollection<Persona>();
                    _personas.CollectionChanged += FixupPersonas;
                }
                return _personas;
            }
            set
            {
                // Reassigning the same reference skips everything below, including the
                // change-tracking check.
                if (!ReferenceEquals(_personas, value))
                {
                    // Reading Personas and editing its items is allowed with change tracking on;
                    // only replacing the collection object is refused here.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas != null)
                    {
                        // Detach before the field is overwritten; once the field holds the new
                        // value, the old collection can no longer be reached to unsubscribe it.
                        _personas.CollectionChanged -= FixupPersonas;
                    }
                    _personas = value;
                    if (_personas != null)
                    {
                        _personas.CollectionChanged += FixupPersonas;
                    }
                    // Raised only when the reference actually changed; the lazy creation in the
                    // getter never reaches this call.
                    OnNavigationPropertyChanged("Personas");
                }
            }
        }

        /// <summary>
        /// Personas1 is wired to FixupPersonas1, not FixupPersonas; when copying this block, the
        /// field, the handler and the notification string all have to carry the same suffix.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Persona> Personas1
        {
            get
            {
                if (_personas1 == null)
                {
                    _personas1 = new TrackableCollection<Persona>();
                    // The numbered handler is subscribed here and again in the setter, so the two
                    // places must name the same method or the collection would lose its fixup
                    // after a reassignment.
                    _personas1.CollectionChanged += FixupPersonas1;
                }
                return _personas1;
            }
            set
            {
                if (!ReferenceEquals(_personas1, value))
                {
                    // The exception leaves both the field and the subscriptions unchanged.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas1 != null)
                    {
                        _personas1.CollectionChanged -= FixupPersonas1;
                    }
                    // After this line the field may be null; the getter then recreates the
                    // collection on the next read.
                    _personas1 = value;
                    if (_personas1 != null)
                    {
                        _personas1.CollectionChanged += FixupPersonas1;
                    }
                    OnNavigationPropertyChanged("Personas1");
                }
            }
        }

        /// <summary>
        /// Personas2 follows the same lazy-get and guarded-set pattern with its own field and
        /// handler, FixupPersonas2.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Persona> Personas2
        {
            get
            {
                if (_personas2 == null)
                {
                    _personas2 = new TrackableCollection<Persona>();
                    _personas2.CollectionChanged += FixupPersonas2;
                }
                // Returns the cached collection; a caller that keeps this reference sees later
                // edits but not a later reassignment of the property.
                return _personas2;
            }
            set
            {
                // Identity comparison, not content comparison: a different collection holding the
                // same Persona items still counts as a change.
                if (!ReferenceEquals(_personas2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas2 != null)
                    {
                        _personas2.CollectionChanged -= FixupPersonas2;
                    }
                    // The swap order is detach old, store, attach new; swapping the last two would
                    // attach to the old collection instead.
                    _personas2 = value;
                    if (_personas2 != null)
                    {
                        _personas2.CollectionChanged += FixupPersonas2;
                    }
                    OnNavigationPropertyChanged("Personas2");
                }
            }
        }

        /// <summary>
        /// Personas3 pairs _personas3 with FixupPersonas3 in both the getter and the setter.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Persona> Personas3
        {
            get
            {
                if (_personas3 == null)
                {
                    _personas3 = new TrackableCollection<Persona>();
                    _personas3.CollectionChanged += FixupPersonas3;
                }
                return _personas3;
            }
            set
            {
                // Example: with tracking disabled, assigning collection B while A is held detaches
                // FixupPersonas3 from A, stores B, attaches the handler to B, then notifies with
                // "Personas3"; edits made to A afterwards no longer reach the handler.
                if (!ReferenceEquals(_personas3, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas3 != null)
                    {
                        _personas3.CollectionChanged -= FixupPersonas3;
                    }
                    _personas3 = value;
                    if (_personas3 != null)
                    {
                        // Attached only when the new value is not null, so assigning null leaves
                        // no subscription behind.
                        _personas3.CollectionChanged += FixupPersonas3;
                    }
                    OnNavigationPropertyChanged("Personas3");
                }
            }
        }

        /// <summary>
        /// Personas4 is a separate Persona collection with its own field _personas4 and handler
        /// FixupPersonas4.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Persona> Personas4
        {
            get
            {
                if (_personas4 == null)
                {
                    _personas4 = new TrackableCollection<Persona>();
                    // As with the other numbered collections, lazy creation subscribes the handler
                    // with the same suffix as the field.
                    _personas4.CollectionChanged += FixupPersonas4;
                }
                return _personas4;
            }
            set
            {
                if (!ReferenceEquals(_personas4, value))
                {
                    // Reassignment with tracking on fails even when the new collection is empty or
                    // null.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas4 != null)
                    {
                        _personas4.CollectionChanged -= FixupPersonas4;
                    }
                    _personas4 = value;
                    if (_personas4 != null)
                    {
                        _personas4.CollectionChanged += FixupPersonas4;
                    }
                    // The string passed must stay "Personas4"; a mismatch would report a change
                    // under another property's name.
                    OnNavigationPropertyChanged("Personas4");
                }
            }
        }

        /// <summary>
        /// Personas5 repeats the pattern with _personas5 and FixupPersonas5.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Persona> Personas5
        {
            get
            {
                if (_personas5 == null)
                {
                    _personas5 = new TrackableCollection<Persona>();
                    _personas5.CollectionChanged += FixupPersonas5;
                }
                return _personas5;
            }
            set
            {
                // Equal references short-circuit, so setting Personas5 to its own getter result
                // does nothing.
                if (!ReferenceEquals(_personas5, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas5 != null)
                    {
                        // Removing a handler that is not attached does nothing in .NET events, but
                        // here it is always the one added when this collection was stored.
                        _personas5.CollectionChanged -= FixupPersonas5;
                    }
                    _personas5 = value;
                    if (_personas5 != null)
                    {
                        _personas5.CollectionChanged += FixupPersonas5;
                    }
                    OnNavigationPropertyChanged("Personas5");
                }
            }
        }

        /// <summary>
        /// Personas6 is the last of the seven Persona collections, backed by _personas6 and fixed
        /// up by FixupPersonas6.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Persona> Personas6
        {
            get
            {
                if (_personas6 == null)
                {
                    _personas6 = new TrackableCollection<Persona>();
                    _personas6.CollectionChanged += FixupPersonas6;
                }
                return _personas6;
            }
            set
            {
                // Same identity guard as the other setters; only a different reference, null
                // included, goes on to the tracking check.
                if (!ReferenceEquals(_personas6, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas6 != null)
                    {
                        _personas6.CollectionChanged -= FixupPersonas6;
                    }
                    // The old collection keeps its items; this only changes which collection the
                    // entity points to.
                    _personas6 = value;
                    if (_personas6 != null)
                    {
                        _personas6.CollectionChanged += FixupPersonas6;
                    }
                    OnNavigationPropertyChanged("Personas6");
                }
            }
        }

        /// <summary>
        /// Parametros9 and Parametros91 are two distinct collections of Parametro, each hooked to
        /// its own handler, FixupParametros9 or FixupParametros91.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros9
        {
            get
            {
                if (_parametros9 == null)
                {
                    _parametros9 = new TrackableCollection<Parametro>();
                    // The handler is attached at creation time, so items added straight after the
                    // first read are already seen by FixupParametros9.
                    _parametros9.CollectionChanged += FixupParametros9;
                }
                return _parametros9;
            }
            set
            {
                if (!ReferenceEquals(_parametros9, value))
                {
                    // Replacing the collection is blocked while change tracking is enabled.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_parametros9 != null)
                    {
                        _parametros9.CollectionChanged -= FixupParametros9;
                    }
                    _parametros9 = value;
                    if (_parametros9 != null)
                    {
                        _parametros9.CollectionChanged += FixupParametros9;
                    }
                    OnNavigationPropertyChanged("Parametros9");
                }
            }
        }

        /// <summary>
        /// Parametros91 is independent of Parametros9, with its own backing field and handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros91
        {
            get
            {
                if (_parametros91 == null)
                {
                    _parametros91 = new TrackableCollection<Parametro>();
                    _parametros91.CollectionChanged += FixupParametros91;
                }
                return _parametros91;
            }
            set
            {
                // Skips all work when the same instance is assigned back.
                if (!ReferenceEquals(_parametros91, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_parametros91 != null)
                    {
                        _parametros91.CollectionChanged -= FixupParametros91;
                    }
                    _parametros91 = value;
                    if (_parametros91 != null)
                    {
                        _parametros91.CollectionChanged += FixupParametros91;
                    }
                    // Notifies under "Parametros91" only after the handler has been moved to the
                    // new collection.
                    OnNavigationPropertyChanged("Parametros91");
                }
            }
        }

        /// <summary>
        /// The Ped_compra_lineas property has the same name as its element type; the backing field
        /// is _ped_compra_lineas and the handler is FixupPed_compra_lineas.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_compra_lineas> Ped_compra_lineas
        {
            get
            {
                if (_ped_compra_lineas == null)
                {
                    _ped_compra_lineas = new TrackableCollection<Ped_compra_lineas>();
                    // Subscribes once per newly created collection, so repeated reads do not stack
                    // handlers.
                    _ped_compra_lineas.CollectionChanged += FixupPed_compra_lineas;
                }
                return _ped_compra_lineas;
            }
            set
            {
                if (!ReferenceEquals(_ped_compra_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_ped_compra_lineas != null)
                    {
                        // Unsubscribing first stops the replaced collection from calling back into
                        // this entity.
                        _ped_compra_lineas.CollectionChanged -= FixupPed_compra_lineas;
                    }
                    _ped_compra_lineas = value;
                    if (_ped_compra_lineas != null)
                    {
                        _ped_compra_lineas.CollectionChanged += FixupPed_compra_lineas;
                    }
                    OnNavigationPropertyChanged("Ped_compra_lineas");
                }
            }
        }

        /// <summary>
        /// Ped_venta_lineas follows the same pattern with _ped_venta_lineas and
        /// FixupPed_venta_lineas.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_venta_lineas> Ped_venta_lineas
        {
            get
            {
                if (_ped_venta_lineas == null)
                {
                    _ped_venta_lineas = new TrackableCollection<Ped_venta_lineas>();
                    _ped_venta_lineas.CollectionChanged += FixupPed_venta_lineas;
                }
                return _ped_venta_lineas;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta_lineas, value))
                {
                    // Throws before any state changes, so a failed assignment leaves the current
                    // collection usable.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_ped_venta_lineas != null)
                    {
                        _ped_venta_lineas.CollectionChanged -= FixupPed_venta_lineas;
                    }
                    _ped_venta_lineas = value;
                    if (_ped_venta_lineas != null)
                    {
                        _ped_venta_lineas.CollectionChanged += FixupPed_venta_lineas;
                    }
                    OnNavigationPropertyChanged("Ped_venta_lineas");
                }
            }
        }

        /// <summary>
        /// Pres_venta_lineas is backed by _pres_venta_lineas and wired to FixupPres_venta_lineas.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Pres_venta_lineas> Pres_venta_lineas
        {
            get
            {
                if (_pres_venta_lineas == null)
                {
                    _pres_venta_lineas = new TrackableCollection<Pres_venta_lineas>();
                    _pres_venta_lineas.CollectionChanged += FixupPres_venta_lineas;
                }
                return _pres_venta_lineas;
            }
            set
            {
                if (!ReferenceEquals(_pres_venta_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_pres_venta_lineas != null)
                    {
                        _pres_venta_lineas.CollectionChanged -= FixupPres_venta_lineas;
                    }
                    // Storing null here makes the getter build an empty collection on the next
                    // access.
                    _pres_venta_lineas = value;
                    if (_pres_venta_lineas != null)
                    {
                        _pres_venta_lineas.CollectionChanged += FixupPres_venta_lineas;
                    }
                    OnNavigationPropertyChanged("Pres_venta_lineas");
                }
            }
        }

        /// <summary>
        /// Traspasos_lineas is backed by _traspasos_lineas and wired to FixupTraspasos_lineas.
        /// </summary>
        [DataMember]
        [XmlIgnore]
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
                        // The detach, store, attach order keeps at most one collection subscribed
                        // to this property's handler at any time.
                        _traspasos_lineas.CollectionChanged -= FixupTraspasos_lineas;
                    }
                    _traspasos_lineas = value;
                    if (_traspasos_lineas != null)
                    {
                        _traspasos_lineas.CollectionChanged += FixupTraspasos_lineas;
                    }
                    OnNavigationPropertyChanged("Traspasos_lineas");
                }
            }
        }

        /// <summary>
        /// Alb_compra_lineas_impuestos pairs _alb_compra_lineas_impuestos with
        /// FixupAlb_compra_lineas_impuestos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra_lineas_impuestos> Alb_compra_lineas_impuestos
        {
            get
            {
                if (_alb_compra_lineas_impuestos == null)
                {
                    _alb_compra_lineas_impuestos = new TrackableCollection<Alb_compra_lineas_impuestos>();
                    _alb_compra_lineas_impuestos.CollectionChanged += FixupAlb_compra_lineas_impuestos;
                }
                return _alb_compra_lineas_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_alb_compra_lineas_impuestos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_compra_lineas_impuestos != null)
                    {
                        _alb_compra_lineas_impuestos.CollectionChanged -= FixupAlb_compra_lineas_impuestos;
                    }
                    // Replaces the reference only; items in the previous collection are not moved
                    // across.
                    _alb_compra_lineas_impuestos = value;
                    if (_alb_compra_lineas_impuestos != null)
                    {
                        _alb_compra_lineas_impuestos.CollectionChanged += FixupAlb_compra_lineas_impuestos;
                    }
                    OnNavigationPropertyChanged("Alb_compra_lineas_impuestos");
                }
            }
        }

        /// <summary>
        /// Alb_venta_lineas_impuestos pairs _alb_venta_lineas_impuestos with
        /// FixupAlb_venta_lineas_impuestos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_venta_lineas_impuestos> Alb_venta_lineas_impuestos
        {
            get
            {
                if (_alb_venta_lineas_impuestos == null)
                {
                    _alb_venta_lineas_impuestos = new TrackableCollection<Alb_venta_lineas_impuestos>();
                    _alb_venta_lineas_impuestos.CollectionChanged += FixupAlb_venta_lineas_impuestos;
                }
                return _alb_venta_lineas_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_alb_venta_lineas_impuestos, value))
                {
                    // Only replacing the collection is guarded; adding or removing items through
                    // the getter's collection is not checked here.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_venta_lineas_impuestos != null)
                    {
                        _alb_venta_lineas_impuestos.CollectionChanged -= FixupAlb_venta_lineas_impuestos;
                    }
                    _alb_venta_lineas_impuestos = value;
                    if (_alb_venta_lineas_impuestos != null)
                    {
                        _alb_venta_lineas_impuestos.CollectionChanged += FixupAlb_venta_lineas_impuestos;
                    }
                    OnNavigationPropertyChanged("Alb_venta_lineas_impuestos");
                }
            }
        }

        /// <summary>
        /// Contratos_venta_lineas_impuestos pairs _contratos_venta_lineas_impuestos with
        /// FixupContratos_venta_lineas_impuestos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_venta_lineas_impuestos> Contratos_venta_lineas_impuestos
        {
            get
            {
                if (_contratos_venta_lineas_impuestos == null)
                {
                    _contratos_venta_lineas_impuestos = new TrackableCollection<Contratos_venta_lineas_impuestos>();
                    _contratos_venta_lineas_impuestos.CollectionChanged += FixupContratos_venta_lineas_impuestos;
                }
                return _contratos_venta_lineas_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_contratos_venta_lineas_impuestos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_contratos_venta_lineas_impuestos != null)
                    {
                        _contratos_venta_lineas_impuestos.CollectionChanged -= FixupContratos_venta_lineas_impuestos;
                    }
                    _contratos_venta_lineas_impuestos = value;
                    // Null assignment skips the subscription, which leaves the property empty
                    // until the getter recreates it.
                    if (_contratos_venta_lineas_impuestos != null)
                    {
                        _contratos_venta_lineas_impuestos.CollectionChanged += FixupContratos_venta_lineas_impuestos;
                    }
                    OnNavigationPropertyChanged("Contratos_venta_lineas_impuestos");
                }
            }
        }

        /// <summary>
        /// Fac_compra_lineas_impuestos pairs _fac_compra_lineas_impuestos with
        /// FixupFac_compra_lineas_impuestos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fac_compra_lineas_impuestos> Fac_compra_lineas_impuestos
        {
            get
            {
                if (_fac_compra_lineas_impuestos == null)
                {
                    _fac_compra_lineas_impuestos = new TrackableCollection<Fac_compra_lineas_impuestos>();
                    _fac_compra_lineas_impuestos.CollectionChanged += FixupFac_compra_lineas_impuestos;
                }
                return _fac_compra_lineas_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_fac_compra_lineas_impuestos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fac_compra_lineas_impuestos != null)
                    {
                        _fac_compra_lineas_impuestos.CollectionChanged -= FixupFac_compra_lineas_impuestos;
                    }
                    _fac_compra_lineas_impuestos = value;
                    if (_fac_compra_lineas_impuestos != null)
                    {
                        _fac_compra_lineas_impuestos.CollectionChanged += FixupFac_compra_lineas_impuestos;
                    }
                    // Called once per effective reassignment, after the new collection is wired.
                    OnNavigationPropertyChanged("Fac_compra_lineas_impuestos");
                }
            }
        }

        /// <summary>
        /// Facturas_venta_lineas_impuestos pairs _facturas_venta_lineas_impuestos with
        /// FixupFacturas_venta_lineas_impuestos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_venta_lineas_impuestos> Facturas_venta_lineas_impuestos
        {
            get
            {
                if (_facturas_venta_lineas_impuestos == null)
                {
                    _facturas_venta_lineas_impuestos = new TrackableCollection<Facturas_venta_lineas_impuestos>();
                    _facturas_venta_lineas_impuestos.CollectionChanged += FixupFacturas_venta_lineas_impuestos;
                }
                return _facturas_venta_lineas_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_facturas_venta_lineas_impuestos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_facturas_venta_lineas_impuestos != null)
                    {
                        // The old collection is unhooked so its later changes no longer reach
                        // FixupFacturas_venta_lineas_impuestos.
                        _facturas_venta_lineas_impuestos.CollectionChanged -= FixupFacturas_venta_lineas_impuestos;
                    }
                    _facturas_venta_lineas_impuestos = value;
                    if (_facturas_venta_lineas_impuestos != null)
                    {
                        _facturas_venta_lineas_impuestos.CollectionChanged += FixupFacturas_venta_lineas_impuestos;
                    }
                    OnNavigationPropertyChanged("Facturas_venta_lineas_impuestos");
                }
            }
        }

        /// <summary>
        /// Impuestos and Impuestos1 are two separate collections of Impuesto, each with its own
        /// field and handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Impuesto> Impuestos
        {
            get
            {
                if (_impuestos == null)
                {
                    _impuestos = new TrackableCollection<Impuesto>();
                    // The first read creates the collection and subscribes FixupImpuestos before
                    // returning it.
                    _impuestos.CollectionChanged += FixupImpuestos;
                }
                return _impuestos;
            }
            set
            {
                if (!ReferenceEquals(_impuestos, value))
                {
                    // The check runs before the unsubscribe, so a refused assignment keeps
                    // FixupImpuestos attached to the current collection.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_impuestos != null)
                    {
                        _impuestos.CollectionChanged -= FixupImpuestos;
                    }
                    _impuestos = value;
                    if (_impuestos != null)
                    {
                        _impuestos.CollectionChanged += FixupImpuestos;
                    }
                    OnNavigationPropertyChanged("Impuestos");
                }
            }
        }

        /// <summary>
        /// Impuestos1 is wired to FixupImpuestos1, not FixupImpuestos, in both the getter and the
        /// setter.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Impuesto> Impuestos1
        {
            get
            {
                if (_impuestos1 == null)
                {
                    _impuestos1 = new TrackableCollection<Impuesto>();
                    _impuestos1.CollectionChanged += FixupImpuestos1;
                }
                return _impuestos1;
            }
            set
            {
                // Assigning the same collection back returns at once without notification.
                if (!ReferenceEquals(_impuestos1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_impuestos1 != null)
                    {
                        _impuestos1.CollectionChanged -= FixupImpuestos1;
                    }
                    // After this assignment a null value is allowed; the next read recreates an
                    // empty collection with FixupImpuestos1 attached.
                    _impuestos1 = value;
                    if (_impuestos1 != null)
                    {
                        _impuestos1.CollectionChanged += FixupImpuestos1;
                    }
                    // The notification names "Impuestos1", keeping it distinct from changes to
                    // Impuestos.
                    OnNavigationPropertyChanged("Impuestos1");
                }
            }
        }
    }

}
