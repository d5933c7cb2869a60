/*
 * Manages twenty-one lazily created TrackableCollection properties of Asientos_cuentas_contables,
 * each pairing a backing field with its own Fixup handler subscribed to that collection's
 * CollectionChanged event. Reading a property creates an empty collection on first use and
 * attaches the handler before returning it. Assigning a different collection is allowed only while
 * ChangeTracker.ChangeTrackingEnabled is false. The setter then moves the handler from the old
 * collection to the new one and calls OnNavigationPropertyChanged with the property's name. Every
 * property repeats these steps in the same order, so a change to the pattern in one property has
 * to be repeated in the others.
 */
using Globales;
using System;
using System.ComponentModel;
using System.Data.Entity.Spatial;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    public partial class Asientos_cuentas_contables : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for Previsiones_lineas. It is null until the getter first runs, and it
        /// becomes null again when the setter is given null; the next read then builds a new
        /// collection.
        /// </summary>
        private TrackableCollection<Previsiones_lineas> _previsiones_lineas;
        /// <summary>
        /// Cuentas_banco_empresa and Cuentas_banco_empresa1 hold the same element type but are
        /// separate fields. Each is wired to its own handler, FixupCuentas_banco_empresa or
        /// FixupCuentas_banco_empresa1, so the two are not interchangeable.
        /// </summary>
        private TrackableCollection<Cuentas_banco_empresa> _cuentas_banco_empresa;
        private TrackableCollection<Cuentas_banco_empresa> _cuentas_banco_empresa1;
        /// <summary>
        /// Three Movs_inmovilizado fields follow. The numeric suffix is the only thing that tells
        /// them apart, and it also selects which Fixup handler each one is bound to.
        /// </summary>
        private TrackableCollection<Movs_inmovilizado> _movs_inmovilizado;
        private TrackableCollection<Movs_inmovilizado> _movs_inmovilizado1;
        private TrackableCollection<Movs_inmovilizado> _movs_inmovilizado2;
        /// <summary>
        /// Series_facturas_compra and Series_facturas_venta are distinct element types, and each
        /// has a single collection in this part of the class.
        /// </summary>
        private TrackableCollection<Series_facturas_compra> _series_facturas_compra;
        private TrackableCollection<Series_facturas_venta> _series_facturas_venta;
        /// <summary>
        /// A second same-type pair: Asientos_linea feeds FixupAsientos_linea and Asientos_linea1
        /// feeds FixupAsientos_linea1.
        /// </summary>
        private TrackableCollection<Asientos_linea> _asientos_linea;
        private TrackableCollection<Asientos_linea> _asientos_linea1;
        /// <summary>
        /// Activos, Activos1 and Activos2 begin a set of five Activo collections. Activos3 and
        /// Activos11 are declared further down, so the suffixes do not form a contiguous range.
        /// </summary>
        private TrackableCollection<Activo> _activos;
        private TrackableCollection<Activo> _activos1;
        private TrackableCollection<Activo> _activos2;
        /// <summary>
        /// From here through _pagos_cuenta, each field is the only collection of its element type
        /// in this part of the class.
        /// </summary>
        private TrackableCollection<Copages_lineas> _copages_lineas;
        private TrackableCollection<Liquidaciones_lineas> _liquidaciones_lineas;
        private TrackableCollection<Alb_venta_lineas> _alb_venta_lineas;
        private TrackableCollection<Alb_compra_lineas> _alb_compra_lineas;
        private TrackableCollection<Pagos_cuenta> _pagos_cuenta;
        /// <summary>
        /// These are the remaining two Activo collections; they are declared apart from the other
        /// three but follow the same pattern.
        /// </summary>
        private TrackableCollection<Activo> _activos3;
        private TrackableCollection<Activo> _activos11;
        /// <summary>
        /// This is the last backing field, and its property closes this part of the class.
        /// </summary>
        private TrackableCollection<Facturas_venta_lineas> _facturas_venta_lineas;

        /// <summary>
        /// DataMember opts the property into data-contract serialization, while XmlIgnore keeps
        /// XmlSerializer from writing it. Every property in this part carries the same pair of
        /// attributes.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Previsiones_lineas> Previsiones_lineas
        {
            // Because of the lazy creation, this getter never returns null, so callers can add to
            // Previsiones_lineas without checking for null first.
            get
            {
                // This is true on the first read, and again on the first read after the setter
                // stored null.
                if (_previsiones_lineas == null)
                {
                    _previsiones_lineas = new TrackableCollection<Previsiones_lineas>();
                    // The handler is attached before the collection is handed out, so the very
                    // first Add a caller makes already reaches FixupPrevisiones_lineas. This path
                    // neither checks ChangeTrackingEnabled nor calls OnNavigationPropertyChanged.
                    _previsiones_lineas.CollectionChanged += FixupPrevisiones_lineas;
                }
                return _previsiones_lineas;
            }
            set
            {
                // Assigning the instance already held is a no-op that skips the tracking check.
                // For example, x.Previsiones_lineas = x.Previsiones_lineas does not throw even
                // when tracking is enabled.
                if (!ReferenceEquals(_previsiones_lineas, value))
                {
                    // Only swapping the instance is refused here; adding or removing items on the
                    // collection the getter returns never passes through this check. The throw
                    // happens before any field or subscription changes, so a failed set leaves the
                    // old collection fully wired.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // Detaching must come before the assignment. Once the field is overwritten,
                    // this code loses the old reference, and the old collection would keep
                    // invoking FixupPrevisiones_lineas for this entity on every later change.
                    if (_previsiones_lineas != null)
                    {
                        _previsiones_lineas.CollectionChanged -= FixupPrevisiones_lineas;
                    }
                    _previsiones_lineas = value;
                    // This null guard lets the setter accept null. Nothing is subscribed in that
                    // case, and the next get replaces the null with a fresh collection.
                    if (_previsiones_lineas != null)
                    {
                        _previsiones_lineas.CollectionChanged += FixupPrevisiones_lineas;
                    }
                    // This runs only after the new collection is stored and subscribed, so
                    // anything it reads back from this property sees the replacement. The string
                    // literal is the property's own name and has to be edited by hand if the
                    // property is renamed.
                    OnNavigationPropertyChanged("Previsiones_lineas");
                }
            }
        }

        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Cuentas_banco_empresa> Cuentas_banco_empresa
        {
            // Same lazy pattern as Previsiones_lineas, but bound to FixupCuentas_banco_empresa
            // rather than to the handler of the sibling property.
            get
            {
                if (_cuentas_banco_empresa == null)
                {
                    _cuentas_banco_empresa = new TrackableCollection<Cuentas_banco_empresa>();
                    _cuentas_banco_empresa.CollectionChanged += FixupCuentas_banco_empresa;
                }
                return _cuentas_banco_empresa;
            }
            set
            {
                // Worked trace with tracking off and the field holding collection A: setting B
                // fails this test, A loses FixupCuentas_banco_empresa, the field becomes B, B
                // gains the handler, and "Cuentas_banco_empresa" is reported once. Setting B a
                // second time stops here.
                if (!ReferenceEquals(_cuentas_banco_empresa, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_cuentas_banco_empresa != null)
                    {
                        _cuentas_banco_empresa.CollectionChanged -= FixupCuentas_banco_empresa;
                    }
                    _cuentas_banco_empresa = value;
                    if (_cuentas_banco_empresa != null)
                    {
                        // Subscribing does not replay earlier changes. Items already inside the
                        // assigned collection are therefore not passed to
                        // FixupCuentas_banco_empresa by this setter; only later additions and
                        // removals are.
                        _cuentas_banco_empresa.CollectionChanged += FixupCuentas_banco_empresa;
                    }
                    OnNavigationPropertyChanged("Cuentas_banco_empresa");
                }
            }
        }

        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Cuentas_banco_empresa> Cuentas_banco_empresa1
        {
            // This collection is separate from Cuentas_banco_empresa despite the shared element
            // type, and changes to it run FixupCuentas_banco_empresa1 instead.
            get
            {
                if (_cuentas_banco_empresa1 == null)
                {
                    _cuentas_banco_empresa1 = new TrackableCollection<Cuentas_banco_empresa>();
                    _cuentas_banco_empresa1.CollectionChanged += FixupCuentas_banco_empresa1;
                }
                return _cuentas_banco_empresa1;
            }
            set
            {
                // Nothing here prevents the same instance from being assigned to both
                // Cuentas_banco_empresa and Cuentas_banco_empresa1. In that case, every change to
                // that instance runs both handlers.
                if (!ReferenceEquals(_cuentas_banco_empresa1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_cuentas_banco_empresa1 != null)
                    {
                        // The -= with a method group removes the delegate whose target is this
                        // entity and whose method is FixupCuentas_banco_empresa1. A subscription
                        // that the sibling property made on a shared instance is left in place.
                        _cuentas_banco_empresa1.CollectionChanged -= FixupCuentas_banco_empresa1;
                    }
                    _cuentas_banco_empresa1 = value;
                    if (_cuentas_banco_empresa1 != null)
                    {
                        _cuentas_banco_empresa1.CollectionChanged += FixupCuentas_banco_empresa1;
                    }
                    // This reports the suffixed name, so code matching the unsuffixed
                    // "Cuentas_banco_empresa" will not pick up this change.
                    OnNavigationPropertyChanged("Cuentas_banco_empresa1");
                }
            }
        }

        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Movs_inmovilizado> Movs_inmovilizado
        {
            // Any reader triggers this allocation, including a serializer walking the DataMember
            // properties. An untouched property therefore yields an empty collection rather than
            // null.
            get
            {
                if (_movs_inmovilizado == null)
                {
                    _movs_inmovilizado = new TrackableCollection<Movs_inmovilizado>();
                    _movs_inmovilizado.CollectionChanged += FixupMovs_inmovilizado;
                }
                return _movs_inmovilizado;
            }
            set
            {
                // ReferenceEquals compares identity, not contents. Two distinct empty collections
                // count as different, so assigning a new empty one still detaches, resubscribes
                // and reports.
                if (!ReferenceEquals(_movs_inmovilizado, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // When the field was never read and is still null, there is no old collection,
                    // so this step is skipped and only the new value is wired.
                    if (_movs_inmovilizado != null)
                    {
                        _movs_inmovilizado.CollectionChanged -= FixupMovs_inmovilizado;
                    }
                    _movs_inmovilizado = value;
                    if (_movs_inmovilizado != null)
                    {
                        _movs_inmovilizado.CollectionChanged += FixupMovs_inmovilizado;
                    }
                    // Null trace with tracking off: setting null detaches FixupMovs_inmovilizado
                    // from the old collection, stores null, skips the subscribe and reports
                    // "Movs_inmovilizado". The next read then builds an empty collection without a
                    // second report.
                    OnNavigationPropertyChanged("Movs_inmovilizado");
                }
            }
        }

        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Movs_inmovilizado> Movs_inmovilizado1
        {
            // Same lazy creation, bound to FixupMovs_inmovilizado1; only the suffix distinguishes
            // it from the neighbouring Movs_inmovilizado properties.
            get
            {
                if (_movs_inmovilizado1 == null)
                {
                    _movs_inmovilizado1 = new TrackableCollection<Movs_inmovilizado>();
                    _movs_inmovilizado1.CollectionChanged += FixupMovs_inmovilizado1;
                }
                return _movs_inmovilizado1;
            }
            set
            {
                if (!ReferenceEquals(_movs_inmovilizado1, value))
                {
                    // The tracking flag is read only at the moment of assignment. Nothing here
                    // undoes a replacement that succeeded while tracking was off once the flag is
                    // later switched on.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_movs_inmovilizado1 != null)
                    {
                        // Order matters for the same reason as in the other setters: detaching
                        // after the assignment would target the new collection and leave the old
                        // one still calling FixupMovs_inmovilizado1.
                        _movs_inmovilizado1.CollectionChanged -= FixupMovs_inmovilizado1;
                    }
                    _movs_inmovilizado1 = value;
                    if (_movs_inmovilizado1 != null)
                    {
                        _movs_inmovilizado1.CollectionChanged += FixupMovs_inmovilizado1;
                    }
                    OnNavigationPropertyChanged("Movs_inmovilizado1");
                }
            }
        }

        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Movs_inmovilizado> Movs_inmovilizado2
        {
            get
            {
                // This property is the third Movs_inmovilizado collection, and its changes run
                // FixupMovs_inmovilizado2.
                if (_movs_inmovilizado2 == null)
                {
                    _movs_inmovilizado2 = new TrackableCollection<Movs_inmovilizado>();
                    _movs_inmovilizado2.CollectionChanged += FixupMovs_inmovilizado2;
                }
                return _movs_inmovilizado2;
            }
            set
            {
                if (!ReferenceEquals(_movs_inmovilizado2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The message text is identical in every setter here and does not name the
                        // property, so the stack trace is what shows which property threw.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_movs_inmovilizado2 != null)
                    {
                        _movs_inmovilizado2.CollectionChanged -= FixupMovs_inmovilizado2;
                    }
                    _movs_inmovilizado2 = value;
                    if (_movs_inmovilizado2 != null)
                    {
                        _movs_inmovilizado2.CollectionChanged += FixupMovs_inmovilizado2;
                    }
                    // The notification fires once per successful swap. A no-op assignment and a
                    // thrown assignment both produce none.
                    OnNavigationPropertyChanged("Movs_inmovilizado2");
                }
            }
        }

        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Series_facturas_compra> Series_facturas_compra
        {
            // This getter is bound to FixupSeries_facturas_compra; the property is the only
            // Series_facturas_compra collection shown.
            get
            {
                if (_series_facturas_compra == null)
                {
                    _series_facturas_compra = new TrackableCollection<Series_facturas_compra>();
                    _series_facturas_compra.CollectionChanged += FixupSeries_facturas_compra;
                }
                return _series_facturas_compra;
            }
            set
            {
                if (!ReferenceEquals(_series_facturas_compra, value))
                {
                    // When tracking is on, the existing collection has to be edited in place
                    // through the getter; replacing it here throws InvalidOperationException.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_series_facturas_compra != null)
                    {
                        _series_facturas_compra.CollectionChanged -= FixupSeries_facturas_compra;
                    }
                    _series_facturas_compra = value;
                    if (_series_facturas_compra != null)
                    {
                        // Subscription happens only for a non-null value. Assigning null therefore
                        // leaves FixupSeries_facturas_compra attached to no collection until the
                        // next read.
                        _series_facturas_compra.CollectionChanged += FixupSeries_facturas_compra;
                    }
                    OnNavigationPropertyChanged("Series_facturas_compra");
                }
            }
        }

        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Series_facturas_venta> Series_facturas_venta
        {
            // The getter is bound to FixupSeries_facturas_venta and is independent of
            // Series_facturas_compra above, even though the two properties read alike.
            get
            {
                if (_series_facturas_venta == null)
                {
                    _series_facturas_venta = new TrackableCollection<Series_facturas_venta>();
                    _series_facturas_venta.CollectionChanged += FixupSeries_facturas_venta;
                }
                return _series_facturas_venta;
            }
            set
            {
                // Worked example: if the field holds C and C is assigned again while tracking is
                // on, no exception is thrown, no handler moves and nothing is reported.
                if (!ReferenceEquals(_series_facturas_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_series_facturas_venta != null)
                    {
                        _series_facturas_venta.CollectionChanged -= FixupSeries_facturas_venta;
                    }
                    _series_facturas_venta = value;
                    if (_series_facturas_venta != null)
                    {
                        _series_facturas_venta.CollectionChanged += FixupSeries_facturas_venta;
                    }
                    // The reported name is "Series_facturas_venta", matching this property rather
                    // than its purchase-side neighbour.
                    OnNavigationPropertyChanged("Series_facturas_venta");
                }
            }
        }

        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Asientos_linea> Asientos_linea
        {
            // First read of Asientos_linea creates the collection and attaches
            // FixupAsientos_linea; later reads return that same instance.
            get
            {
                if (_asientos_linea == null)
                {
                    _asientos_linea = new TrackableCollection<Asientos_linea>();
                    _asientos_linea.CollectionChanged += FixupAsientos_linea;
                }
                return _asientos_linea;
            }
            set
            {
                if (!ReferenceEquals(_asientos_linea, value))
                {
                    // This guard runs before the detach, so a rejected assignment never leaves
                    // Asientos_linea unsubscribed.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_asientos_linea != null)
                    {
                        _asientos_linea.CollectionChanged -= FixupAsientos_linea;
                    }
                    _asientos_linea = value;
                    if (_asientos_linea != null)
                    {
                        // Subscribing after the field is updated means the handler is tied to the
                        // collection this property now returns.
                        _asientos_linea.CollectionChanged += FixupAsientos_linea;
                    }
                    OnNavigationPropertyChanged("Asientos_linea");
                }
            }
        }

        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Asientos_linea> Asientos_linea1
        {
            // This collection is distinct from Asientos_linea and fires FixupAsientos_linea1 on
            // its changes.
            get
            {
                if (_asientos_linea1 == null)
                {
                    _asientos_linea1 = new TrackableCollection<Asientos_linea>();
                    _asientos_linea1.CollectionChanged += FixupAsientos_linea1;
                }
                return _asientos_linea1;
            }
            set
            {
                if (!ReferenceEquals(_asientos_linea1, value))
                {
                    // If two different collections are assigned in a row with tracking off, each
                    // step moves the handler once, so only the last collection ends up subscribed.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_asientos_linea1 != null)
                    {
                        _asientos_linea1.CollectionChanged -= FixupAsientos_linea1;
                    }
                    _asientos_linea1 = value;
                    if (_asientos_linea1 != null)
                    {
                        _asientos_linea1.CollectionChanged += FixupAsientos_linea1;
                    }
                    // "Asientos_linea1" carries the suffix, keeping this report separate from the
                    // one for Asientos_linea.
                    OnNavigationPropertyChanged("Asientos_linea1");
                }
            }
        }

        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Activo> Activos
        {
            // Activos is the first of five Activo collections. Each has its own handler, so items
            // added here run only FixupActivos.
            get
            {
                if (_activos == null)
                {
                    _activos = new TrackableCollection<Activo>();
                    _activos.CollectionChanged += FixupActivos;
                }
                return _activos;
            }
            set
            {
                if (!ReferenceEquals(_activos, value))
                {
                    // Replacing Activos while tracking is on throws before anything changes.
                    // Editing the existing Activos through the getter does not reach this check.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_activos != null)
                    {
                        // Without this detach, the discarded collection would still run
                        // FixupActivos for this entity whenever it changed.
                        _activos.CollectionChanged -= FixupActivos;
                    }
                    _activos = value;
                    if (_activos != null)
                    {
                        _activos.CollectionChanged += FixupActivos;
                    }
                    OnNavigationPropertyChanged("Activos");
                }
            }
        }

        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Activo> Activos1
        {
            // Same lazy pattern, bound to FixupActivos1.
            get
            {
                if (_activos1 == null)
                {
                    _activos1 = new TrackableCollection<Activo>();
                    _activos1.CollectionChanged += FixupActivos1;
                }
                return _activos1;
            }
            set
            {
                if (!ReferenceEquals(_activos1, value))
                {
                    // Assigning the collection currently held by Activos to Activos1 passes this
                    // check, because it is compared only against _activos1. The shared instance
                    // then runs both FixupActivos and FixupActivos1.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_activos1 != null)
                    {
                        _activos1.CollectionChanged -= FixupActivos1;
                    }
                    _activos1 = value;
                    if (_activos1 != null)
                    {
                        _activos1.CollectionChanged += FixupActivos1;
                    }
                    OnNavigationPropertyChanged("Activos1");
                }
            }
        }

        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Activo> Activos2
        {
            // Same lazy pattern, bound to FixupActivos2.
            get
            {
                if (_activos2 == null)
                {
                    _activos2 = new TrackableCollection<Activo>();
                    _activos2.CollectionChanged += FixupActivos2;
                }
                return _activos2;
            }
            set
            {
                if (!ReferenceEquals(_activos2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_activos2 != null)
                    {
                        _activos2.CollectionChanged -= FixupActivos2;
                    }
                    // When value is null, the field becomes null here, and the guard that follows
                    // skips subscribing.
                    _activos2 = value;
                    if (_activos2 != null)
                    {
                        _activos2.CollectionChanged += FixupActivos2;
                    }
                    OnNavigationPropertyChanged("Activos2");
                }
            }
        }

        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Copages_lineas> Copages_lineas
        {
            // The getter is bound to FixupCopages_lineas; this is the only Copages_lineas
            // collection in this part of the class.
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
                    // The check reads ChangeTracker on each non-identical assignment, so the same
                    // call can succeed or throw depending on the tracking state at that moment.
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
                        // Items already in the new collection are not replayed to
                        // FixupCopages_lineas; only later changes reach it.
                        _copages_lineas.CollectionChanged += FixupCopages_lineas;
                    }
                    OnNavigationPropertyChanged("Copages_lineas");
                }
            }
        }

        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Liquidaciones_lineas> Liquidaciones_lineas
        {
            get
            {
                // Creation happens on the first read of Liquidaciones_lineas, which attaches
                // FixupLiquidaciones_lineas before the collection is returned.
                if (_liquidaciones_lineas == null)
                {
                    _liquidaciones_lineas = new TrackableCollection<Liquidaciones_lineas>();
                    _liquidaciones_lineas.CollectionChanged += FixupLiquidaciones_lineas;
                }
                return _liquidaciones_lineas;
            }
            set
            {
                if (!ReferenceEquals(_liquidaciones_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_liquidaciones_lineas != null)
                    {
                        _liquidaciones_lineas.CollectionChanged -= FixupLiquidaciones_lineas;
                    }
                    _liquidaciones_lineas = value;
                    if (_liquidaciones_lineas != null)
                    {
                        _liquidaciones_lineas.CollectionChanged += FixupLiquidaciones_lineas;
                    }
                    // This is reported only after detach, store and subscribe have all completed.
                    OnNavigationPropertyChanged("Liquidaciones_lineas");
                }
            }
        }

        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Alb_venta_lineas> Alb_venta_lineas
        {
            get
            {
                // The getter is bound to FixupAlb_venta_lineas and is independent of
                // Alb_compra_lineas further down.
                if (_alb_venta_lineas == null)
                {
                    _alb_venta_lineas = new TrackableCollection<Alb_venta_lineas>();
                    _alb_venta_lineas.CollectionChanged += FixupAlb_venta_lineas;
                }
                return _alb_venta_lineas;
            }
            set
            {
                // Only a different reference counts as a change, so reassigning the same instance
                // is silent.
                if (!ReferenceEquals(_alb_venta_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_alb_venta_lineas != null)
                    {
                        _alb_venta_lineas.CollectionChanged -= FixupAlb_venta_lineas;
                    }
                    _alb_venta_lineas = value;
                    if (_alb_venta_lineas != null)
                    {
                        _alb_venta_lineas.CollectionChanged += FixupAlb_venta_lineas;
                    }
                    OnNavigationPropertyChanged("Alb_venta_lineas");
                }
            }
        }

        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Alb_compra_lineas> Alb_compra_lineas
        {
            get
            {
                // The getter is bound to FixupAlb_compra_lineas; this is the only
                // Alb_compra_lineas collection here.
                if (_alb_compra_lineas == null)
                {
                    _alb_compra_lineas = new TrackableCollection<Alb_compra_lineas>();
                    _alb_compra_lineas.CollectionChanged += FixupAlb_compra_lineas;
                }
                return _alb_compra_lineas;
            }
            set
            {
                if (!ReferenceEquals(_alb_compra_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_alb_compra_lineas != null)
                    {
                        // The detach runs only when a previous collection exists; a never-read
                        // property skips it.
                        _alb_compra_lineas.CollectionChanged -= FixupAlb_compra_lineas;
                    }
                    _alb_compra_lineas = value;
                    if (_alb_compra_lineas != null)
                    {
                        _alb_compra_lineas.CollectionChanged += FixupAlb_compra_lineas;
                    }
                    OnNavigationPropertyChanged("Alb_compra_lineas");
                }
            }
        }

        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Pagos_cuenta> Pagos_cuenta
        {
            get
            {
                // Creation on first read attaches FixupPagos_cuenta, so additions to a freshly
                // read Pagos_cuenta are seen by that handler.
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
                    // The literal matches the property name "Pagos_cuenta".
                    OnNavigationPropertyChanged("Pagos_cuenta");
                }
            }
        }

        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Activo> Activos3
        {
            // Activos3 is the fourth Activo collection, declared apart from Activos, Activos1 and
            // Activos2, and it is bound to FixupActivos3.
            get
            {
                if (_activos3 == null)
                {
                    _activos3 = new TrackableCollection<Activo>();
                    _activos3.CollectionChanged += FixupActivos3;
                }
                return _activos3;
            }
            set
            {
                if (!ReferenceEquals(_activos3, value))
                {
                    // The same tracking rule applies as for the other Activo properties; each one
                    // is checked on its own, so one can be replaced while tracking is off and
                    // another rejected later.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_activos3 != null)
                    {
                        _activos3.CollectionChanged -= FixupActivos3;
                    }
                    _activos3 = value;
                    if (_activos3 != null)
                    {
                        _activos3.CollectionChanged += FixupActivos3;
                    }
                    OnNavigationPropertyChanged("Activos3");
                }
            }
        }

        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Activo> Activos11
        {
            get
            {
                // Activos11 is the fifth Activo collection. Its suffix does not follow on from
                // Activos3, so searches should use the exact name; it is bound to FixupActivos11.
                if (_activos11 == null)
                {
                    _activos11 = new TrackableCollection<Activo>();
                    _activos11.CollectionChanged += FixupActivos11;
                }
                return _activos11;
            }
            set
            {
                if (!ReferenceEquals(_activos11, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_activos11 != null)
                    {
                        _activos11.CollectionChanged -= FixupActivos11;
                    }
                    _activos11 = value;
                    if (_activos11 != null)
                    {
                        // Subscribing ties FixupActivos11 to the new instance only; handlers of
                        // the other Activo properties are untouched.
                        _activos11.CollectionChanged += FixupActivos11;
                    }
                    OnNavigationPropertyChanged("Activos11");
                }
            }
        }

        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Facturas_venta_lineas> Facturas_venta_lineas
        {
            get
            {
                // The last property follows the same lazy pattern, bound to
                // FixupFacturas_venta_lineas.
                if (_facturas_venta_lineas == null)
                {
                    _facturas_venta_lineas = new TrackableCollection<Facturas_venta_lineas>();
                    _facturas_venta_lineas.CollectionChanged += FixupFacturas_venta_lineas;
                }
                return _facturas_venta_lineas;
            }
            set
            {
                if (!ReferenceEquals(_facturas_venta_lineas, value))
                {
                    // Throwing here keeps the current Facturas_venta_lineas collection and its
                    // subscription exactly as they were.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_facturas_venta_lineas != null)
                    {
                        // Detaching from the outgoing collection stops it from calling
                        // FixupFacturas_venta_lineas for this entity after the swap.
                        _facturas_venta_lineas.CollectionChanged -= FixupFacturas_venta_lineas;
                    }
                    _facturas_venta_lineas = value;
                    if (_facturas_venta_lineas != null)
                    {
                        _facturas_venta_lineas.CollectionChanged += FixupFacturas_venta_lineas;
                    }
                    // This is raised once, after the new Facturas_venta_lineas collection is
                    // stored and subscribed.
                    OnNavigationPropertyChanged("Facturas_venta_lineas");
                }
            }
        }
    }
}
