/*
 * Gives Persona seventeen collection-valued navigation properties. Each property has its own
 * backing field and its own collection-changed handler. Each is serialized as a DataContract
 * member and skipped by XmlSerializer. Every getter creates an empty TrackableCollection on first
 * read and hooks the matching Fixup handler, so callers never receive null. Every setter does
 * nothing when given the instance it already holds, and throws for a different instance while
 * ChangeTracker.ChangeTrackingEnabled is true. Otherwise it moves the handler from the old
 * collection to the new one, then raises OnNavigationPropertyChanged with the property's name, so
 * whole collections can only be swapped while tracking is off.
 */
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    public partial class Persona : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Navigation Properties

        /// <summary>
        /// Included by DataContract serialization, excluded by XmlSerializer. Expedientes2 holds
        /// the same element type, but each has its own field and handler, so a change here reaches
        /// only FixupExpedientes1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Expediente> Expedientes1
        {
            // Creates the collection lazily, so reading the property is enough to make it usable.
            // An unread property leaves its field null until first access.
            get
            {
                // The field is null before the first read, and also after the setter stored null.
                // In both cases a new empty collection takes its place here.
                if (_expedientes1 == null)
                {
                    _expedientes1 = new TrackableCollection<Expediente>();
                    // The handler is attached only when the collection is created. Later reads
                    // return the same instance without subscribing again, so the handler never
                    // runs twice for one change.
                    _expedientes1.CollectionChanged += FixupExpedientes1;
                }
                return _expedientes1;
            }
            // Swapping the whole collection is only allowed while change tracking is off.
            // Item-level edits still reach the handler through CollectionChanged.
            set
            {
                // Assigning the instance already held skips everything below. It does not throw
                // even with tracking on, and it raises no notification.
                if (!ReferenceEquals(_expedientes1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // This throws only when the new reference differs from the current one, so
                        // the check costs nothing for the same-instance case.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // The old collection must be unhooked before the field is overwritten, because
                    // afterwards its reference is gone. It would then keep calling
                    // FixupExpedientes1 for this Persona when its contents change.
                    if (_expedientes1 != null)
                    {
                        _expedientes1.CollectionChanged -= FixupExpedientes1;
                    }
                    _expedientes1 = value;
                    // A null value is stored as is and left unhooked. The next read of the getter
                    // then builds a fresh empty collection.
                    if (_expedientes1 != null)
                    {
                        _expedientes1.CollectionChanged += FixupExpedientes1;
                    }
                    // Raised only after the field and subscription are updated, so a listener that
                    // reads Expedientes1 sees the new collection.
                    OnNavigationPropertyChanged("Expedientes1");
                }
            }
        }

        /// <summary>
        /// Second collection of Expediente elements, handled by FixupExpedientes2 and kept apart
        /// from Expedientes1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Expediente> Expedientes2
        {
            get
            {
                // For example, the first read of Expedientes2 finds null here, creates a
                // collection with Count 0 and hooks FixupExpedientes2. A second read returns that
                // same instance.
                if (_expedientes2 == null)
                {
                    _expedientes2 = new TrackableCollection<Expediente>();
                    _expedientes2.CollectionChanged += FixupExpedientes2;
                }
                return _expedientes2;
            }
            set
            {
                // Reference comparison, not content comparison. A different collection with
                // identical items still counts as a change and still throws while tracking is on.
                if (!ReferenceEquals(_expedientes2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_expedientes2 != null)
                    {
                        _expedientes2.CollectionChanged -= FixupExpedientes2;
                    }
                    // Items already inside the assigned collection raise no CollectionChanged when
                    // it is subscribed below, so FixupExpedientes2 is not run for them by this
                    // assignment.
                    _expedientes2 = value;
                    if (_expedientes2 != null)
                    {
                        _expedientes2.CollectionChanged += FixupExpedientes2;
                    }
                    // The notification carries the literal property name, which must be kept in
                    // step if the property is renamed.
                    OnNavigationPropertyChanged("Expedientes2");
                }
            }
        }

        /// <summary>
        /// Same lazy-create and guarded-swap pattern as the other navigation properties, with
        /// FixupExpediente_tecnico as its handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Expediente_tecnico> Expediente_tecnico
        {
            get
            {
                if (_expediente_tecnico == null)
                {
                    _expediente_tecnico = new TrackableCollection<Expediente_tecnico>();
                    _expediente_tecnico.CollectionChanged += FixupExpediente_tecnico;
                }
                return _expediente_tecnico;
            }
            set
            {
                // Repeated assignment of the current collection is a no-op, so code that reassigns
                // defensively is harmless even with tracking on.
                if (!ReferenceEquals(_expediente_tecnico, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_expediente_tecnico != null)
                    {
                        // The handler is removed from the outgoing collection before replacement.
                        // Otherwise edits to a discarded collection would still reach
                        // FixupExpediente_tecnico.
                        _expediente_tecnico.CollectionChanged -= FixupExpediente_tecnico;
                    }
                    _expediente_tecnico = value;
                    if (_expediente_tecnico != null)
                    {
                        _expediente_tecnico.CollectionChanged += FixupExpediente_tecnico;
                    }
                    // Not raised when the same instance was assigned or when the exception above
                    // was thrown.
                    OnNavigationPropertyChanged("Expediente_tecnico");
                }
            }
        }

        /// <summary>
        /// First of four Fac_compra collections. Each of Fac_compra, Fac_compra1, Fac_compra2 and
        /// Fac_compra3 is wired to its own handler, so adding an item to one does not touch the
        /// others.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fac_compra> Fac_compra
        {
            get
            {
                if (_fac_compra == null)
                {
                    // After a null assignment followed by a read, this creates a new collection.
                    // It is not the one set to null earlier.
                    _fac_compra = new TrackableCollection<Fac_compra>();
                    _fac_compra.CollectionChanged += FixupFac_compra;
                }
                return _fac_compra;
            }
            set
            {
                if (!ReferenceEquals(_fac_compra, value))
                {
                    // Once tracking is enabled, the only way to change Fac_compra's contents is
                    // through the existing collection returned by the getter.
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
        /// Second Fac_compra collection, handled by FixupFac_compra1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fac_compra> Fac_compra1
        {
            get
            {
                if (_fac_compra1 == null)
                {
                    _fac_compra1 = new TrackableCollection<Fac_compra>();
                    // This subscription pairs with the removal in the setter, so the collection
                    // stored in the field always has exactly one FixupFac_compra1 subscription
                    // from this Persona.
                    _fac_compra1.CollectionChanged += FixupFac_compra1;
                }
                return _fac_compra1;
            }
            set
            {
                if (!ReferenceEquals(_fac_compra1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_fac_compra1 != null)
                    {
                        _fac_compra1.CollectionChanged -= FixupFac_compra1;
                    }
                    // At this point the old collection is already unhooked and the new one is not
                    // yet hooked, so no handler runs during the swap itself.
                    _fac_compra1 = value;
                    if (_fac_compra1 != null)
                    {
                        _fac_compra1.CollectionChanged += FixupFac_compra1;
                    }
                    OnNavigationPropertyChanged("Fac_compra1");
                }
            }
        }

        /// <summary>
        /// Third Fac_compra collection, handled by FixupFac_compra2.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fac_compra> Fac_compra2
        {
            get
            {
                if (_fac_compra2 == null)
                {
                    _fac_compra2 = new TrackableCollection<Fac_compra>();
                    _fac_compra2.CollectionChanged += FixupFac_compra2;
                }
                return _fac_compra2;
            }
            set
            {
                // The check runs before the tracking test, so with tracking on, assigning the
                // current Fac_compra2 instance passes silently while any other instance throws.
                if (!ReferenceEquals(_fac_compra2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_fac_compra2 != null)
                    {
                        _fac_compra2.CollectionChanged -= FixupFac_compra2;
                    }
                    _fac_compra2 = value;
                    if (_fac_compra2 != null)
                    {
                        _fac_compra2.CollectionChanged += FixupFac_compra2;
                    }
                    // Raised after the new collection is hooked, so a listener that immediately
                    // changes Fac_compra2 will trigger FixupFac_compra2.
                    OnNavigationPropertyChanged("Fac_compra2");
                }
            }
        }

        /// <summary>
        /// Fourth Fac_compra collection, handled by FixupFac_compra3.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fac_compra> Fac_compra3
        {
            get
            {
                if (_fac_compra3 == null)
                {
                    _fac_compra3 = new TrackableCollection<Fac_compra>();
                    _fac_compra3.CollectionChanged += FixupFac_compra3;
                }
                return _fac_compra3;
            }
            set
            {
                if (!ReferenceEquals(_fac_compra3, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // Skipped when the field is still null, as when the setter runs before any
                    // read of the getter.
                    if (_fac_compra3 != null)
                    {
                        _fac_compra3.CollectionChanged -= FixupFac_compra3;
                    }
                    _fac_compra3 = value;
                    if (_fac_compra3 != null)
                    {
                        _fac_compra3.CollectionChanged += FixupFac_compra3;
                    }
                    OnNavigationPropertyChanged("Fac_compra3");
                }
            }
        }

        /// <summary>
        /// Holds Fac_compra_lineas elements, wired to FixupFac_compra_lineas in the same way.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fac_compra_lineas> Fac_compra_lineas
        {
            get
            {
                if (_fac_compra_lineas == null)
                {
                    _fac_compra_lineas = new TrackableCollection<Fac_compra_lineas>();
                    _fac_compra_lineas.CollectionChanged += FixupFac_compra_lineas;
                }
                return _fac_compra_lineas;
            }
            set
            {
                // Assigning null while tracking is off passes this check when a collection is
                // held, unhooks it and stores null.
                if (!ReferenceEquals(_fac_compra_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_fac_compra_lineas != null)
                    {
                        _fac_compra_lineas.CollectionChanged -= FixupFac_compra_lineas;
                    }
                    _fac_compra_lineas = value;
                    if (_fac_compra_lineas != null)
                    {
                        _fac_compra_lineas.CollectionChanged += FixupFac_compra_lineas;
                    }
                    OnNavigationPropertyChanged("Fac_compra_lineas");
                }
            }
        }

        /// <summary>
        /// First of three Facturas_simpl_cabecera collections. Each uses its own handler,
        /// FixupFacturas_simpl_cabecera, FixupFacturas_simpl_cabecera1 or
        /// FixupFacturas_simpl_cabecera2.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_simpl_cabecera> Facturas_simpl_cabecera
        {
            get
            {
                if (_facturas_simpl_cabecera == null)
                {
                    _facturas_simpl_cabecera = new TrackableCollection<Facturas_simpl_cabecera>();
                    _facturas_simpl_cabecera.CollectionChanged += FixupFacturas_simpl_cabecera;
                }
                return _facturas_simpl_cabecera;
            }
            set
            {
                if (!ReferenceEquals(_facturas_simpl_cabecera, value))
                {
                    // Throws with tracking on even when the new value is null, since null differs
                    // from a held collection.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_facturas_simpl_cabecera != null)
                    {
                        _facturas_simpl_cabecera.CollectionChanged -= FixupFacturas_simpl_cabecera;
                    }
                    _facturas_simpl_cabecera = value;
                    if (_facturas_simpl_cabecera != null)
                    {
                        _facturas_simpl_cabecera.CollectionChanged += FixupFacturas_simpl_cabecera;
                    }
                    OnNavigationPropertyChanged("Facturas_simpl_cabecera");
                }
            }
        }

        /// <summary>
        /// Second Facturas_simpl_cabecera collection, handled by FixupFacturas_simpl_cabecera1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_simpl_cabecera> Facturas_simpl_cabecera1
        {
            get
            {
                if (_facturas_simpl_cabecera1 == null)
                {
                    _facturas_simpl_cabecera1 = new TrackableCollection<Facturas_simpl_cabecera>();
                    _facturas_simpl_cabecera1.CollectionChanged += FixupFacturas_simpl_cabecera1;
                }
                return _facturas_simpl_cabecera1;
            }
            set
            {
                if (!ReferenceEquals(_facturas_simpl_cabecera1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_facturas_simpl_cabecera1 != null)
                    {
                        _facturas_simpl_cabecera1.CollectionChanged -= FixupFacturas_simpl_cabecera1;
                    }
                    // If the exception above was thrown, this line is never reached, and the field
                    // and its subscription stay as they were.
                    _facturas_simpl_cabecera1 = value;
                    if (_facturas_simpl_cabecera1 != null)
                    {
                        _facturas_simpl_cabecera1.CollectionChanged += FixupFacturas_simpl_cabecera1;
                    }
                    OnNavigationPropertyChanged("Facturas_simpl_cabecera1");
                }
            }
        }

        /// <summary>
        /// Third Facturas_simpl_cabecera collection, handled by FixupFacturas_simpl_cabecera2.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_simpl_cabecera> Facturas_simpl_cabecera2
        {
            get
            {
                if (_facturas_simpl_cabecera2 == null)
                {
                    _facturas_simpl_cabecera2 = new TrackableCollection<Facturas_simpl_cabecera>();
                    _facturas_simpl_cabecera2.CollectionChanged += FixupFacturas_simpl_cabecera2;
                }
                return _facturas_simpl_cabecera2;
            }
            set
            {
                if (!ReferenceEquals(_facturas_simpl_cabecera2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_facturas_simpl_cabecera2 != null)
                    {
                        _facturas_simpl_cabecera2.CollectionChanged -= FixupFacturas_simpl_cabecera2;
                    }
                    _facturas_simpl_cabecera2 = value;
                    if (_facturas_simpl_cabecera2 != null)
                    {
                        // Attaching after the null check keeps a null field from being
                        // dereferenced.
                        _facturas_simpl_cabecera2.CollectionChanged += FixupFacturas_simpl_cabecera2;
                    }
                    OnNavigationPropertyChanged("Facturas_simpl_cabecera2");
                }
            }
        }

        /// <summary>
        /// First of five Facturas_venta collections: Facturas_venta and Facturas_venta1 through
        /// Facturas_venta4. Each has its own field and handler.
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
                    // The getter can attach the handler without removing one first, because the
                    // collection was just created and has no subscribers.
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

        /// <summary>
        /// Second Facturas_venta collection, handled by FixupFacturas_venta1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_venta> Facturas_venta1
        {
            get
            {
                if (_facturas_venta1 == null)
                {
                    _facturas_venta1 = new TrackableCollection<Facturas_venta>();
                    _facturas_venta1.CollectionChanged += FixupFacturas_venta1;
                }
                return _facturas_venta1;
            }
            set
            {
                if (!ReferenceEquals(_facturas_venta1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_facturas_venta1 != null)
                    {
                        _facturas_venta1.CollectionChanged -= FixupFacturas_venta1;
                    }
                    // The stored reference is the caller's instance, so later edits made through
                    // the caller's reference also raise FixupFacturas_venta1.
                    _facturas_venta1 = value;
                    if (_facturas_venta1 != null)
                    {
                        _facturas_venta1.CollectionChanged += FixupFacturas_venta1;
                    }
                    OnNavigationPropertyChanged("Facturas_venta1");
                }
            }
        }

        /// <summary>
        /// Third Facturas_venta collection, handled by FixupFacturas_venta2.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_venta> Facturas_venta2
        {
            get
            {
                if (_facturas_venta2 == null)
                {
                    _facturas_venta2 = new TrackableCollection<Facturas_venta>();
                    _facturas_venta2.CollectionChanged += FixupFacturas_venta2;
                }
                return _facturas_venta2;
            }
            set
            {
                if (!ReferenceEquals(_facturas_venta2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_facturas_venta2 != null)
                    {
                        _facturas_venta2.CollectionChanged -= FixupFacturas_venta2;
                    }
                    _facturas_venta2 = value;
                    if (_facturas_venta2 != null)
                    {
                        _facturas_venta2.CollectionChanged += FixupFacturas_venta2;
                    }
                    OnNavigationPropertyChanged("Facturas_venta2");
                }
            }
        }

        /// <summary>
        /// Fourth Facturas_venta collection, handled by FixupFacturas_venta3.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_venta> Facturas_venta3
        {
            get
            {
                if (_facturas_venta3 == null)
                {
                    _facturas_venta3 = new TrackableCollection<Facturas_venta>();
                    _facturas_venta3.CollectionChanged += FixupFacturas_venta3;
                }
                return _facturas_venta3;
            }
            set
            {
                if (!ReferenceEquals(_facturas_venta3, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_facturas_venta3 != null)
                    {
                        _facturas_venta3.CollectionChanged -= FixupFacturas_venta3;
                    }
                    _facturas_venta3 = value;
                    if (_facturas_venta3 != null)
                    {
                        _facturas_venta3.CollectionChanged += FixupFacturas_venta3;
                    }
                    OnNavigationPropertyChanged("Facturas_venta3");
                }
            }
        }

        /// <summary>
        /// Fifth Facturas_venta collection, handled by FixupFacturas_venta4.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_venta> Facturas_venta4
        {
            get
            {
                if (_facturas_venta4 == null)
                {
                    _facturas_venta4 = new TrackableCollection<Facturas_venta>();
                    _facturas_venta4.CollectionChanged += FixupFacturas_venta4;
                }
                return _facturas_venta4;
            }
            set
            {
                if (!ReferenceEquals(_facturas_venta4, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_facturas_venta4 != null)
                    {
                        _facturas_venta4.CollectionChanged -= FixupFacturas_venta4;
                    }
                    _facturas_venta4 = value;
                    if (_facturas_venta4 != null)
                    {
                        _facturas_venta4.CollectionChanged += FixupFacturas_venta4;
                    }
                    // The name string matches the property, as it does in every setter of this
                    // group.
                    OnNavigationPropertyChanged("Facturas_venta4");
                }
            }
        }

        /// <summary>
        /// Holds Fichaje elements and follows the same pattern, with FixupFichajes as its handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fichaje> Fichajes
        {
            get
            {
                if (_fichajes == null)
                {
                    // Reading Fichajes never yields null. A Persona with no Fichaje entries still
                    // returns an empty collection.
                    _fichajes = new TrackableCollection<Fichaje>();
                    _fichajes.CollectionChanged += FixupFichajes;
                }
                return _fichajes;
            }
            set
            {
                if (!ReferenceEquals(_fichajes, value))
                {
                    // Whole-collection replacement of Fichajes must happen before tracking is
                    // enabled, for example while building or loading the object.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_fichajes != null)
                    {
                        // This unsubscribe and the subscription below keep FixupFichajes attached
                        // only to the collection currently stored in _fichajes.
                        _fichajes.CollectionChanged -= FixupFichajes;
                    }
                    _fichajes = value;
                    if (_fichajes != null)
                    {
                        _fichajes.CollectionChanged += FixupFichajes;
                    }
                    OnNavigationPropertyChanged("Fichajes");
                }
            }
        }

        #endregion
    }
}
