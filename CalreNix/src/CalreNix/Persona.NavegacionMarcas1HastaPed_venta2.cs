/*
 * Exposes the navigation properties of Persona, which link it to its related entities: lazily
 * created collections for the one-to-many ends, and single references for Operario and Pais. Each
 * collection getter creates an empty TrackableCollection on first read and subscribes its
 * CollectionChanged event to the matching Fixup handler, so adds and removes made through the
 * collection reach that handler. Collection setters swap the whole instance only while
 * ChangeTracker.ChangeTrackingEnabled is false; they move the handler subscription from the old
 * instance to the new one and then call OnNavigationPropertyChanged. Reference setters store the
 * new value, then pass the previous value to their Fixup method, then notify.
 */
using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.ComponentModel;
using System.Data.Entity;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace CalreNix
{
    public partial class Persona : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Navigation Properties
    
        /// <summary>
        /// DataMember includes this collection when the entity is serialized with
        /// DataContractSerializer, and XmlIgnore leaves it out of XmlSerializer output. Every
        /// collection property below follows the same getter and setter pattern as this one.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Marca> Marcas1
        {
            get
            {
                // Lazy creation means this getter never returns null, even after the setter stored
                // null. The first read after construction, or after a null assignment, builds an
                // empty collection.
                if (_marcas1 == null)
                {
                    _marcas1 = new TrackableCollection<Marca>();
                    // The handler is attached at the moment the collection is created, so adds and
                    // removes on a lazily created collection raise FixupMarcas1 just as they do on
                    // an assigned one.
                    _marcas1.CollectionChanged += FixupMarcas1;
                }
                return _marcas1;
            }
            set
            {
                // Assigning the instance already held does nothing: no exception, no notification,
                // and no second subscription of FixupMarcas1 to the same collection.
                if (!ReferenceEquals(_marcas1, value))
                {
                    // While tracking is enabled, the whole collection can't be replaced. The check
                    // runs before any field or subscription changes, so a throw leaves the old
                    // collection in place and still hooked. Callers can still add and remove items
                    // through the existing instance.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    			    
                    if (_marcas1 != null)
                    {
                        // The outgoing collection is unhooked first. Otherwise later edits to that
                        // detached collection would still run FixupMarcas1 against this Persona.
                        _marcas1.CollectionChanged -= FixupMarcas1;
                    }
                    // A null value is accepted. The field becomes null, nothing is subscribed, and
                    // the next getter read replaces it with a new empty collection.
                    _marcas1 = value;
                    if (_marcas1 != null)
                    {
                        _marcas1.CollectionChanged += FixupMarcas1;
                    }
                    // Notification comes last, so anything reacting to "Marcas1" already reads the
                    // new collection through the getter.
                    OnNavigationPropertyChanged("Marcas1");
                }
            }
        }
    
        /// <summary>
        /// Same pattern, with FixupMovimientos as the handler. For example, with tracking off and
        /// the field holding collection A, assigning collection B unhooks A, hooks B and raises one
        /// "Movimientos" notification. With tracking on, the same assignment throws and A stays
        /// current and hooked.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Movimiento> Movimientos
        {
            get
            {
                if (_movimientos == null)
                {
                    // The collection created here is empty. Nothing is copied into it from an
                    // earlier instance that was replaced with null.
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
    
        /// <summary>
        /// This property has the same name as its element type Movs_monedero. The lazy-create,
        /// guard, resubscribe and notify steps match Marcas1, with FixupMovs_monedero as the
        /// handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Movs_monedero> Movs_monedero
        {
            get
            {
                if (_movs_monedero == null)
                {
                    _movs_monedero = new TrackableCollection<Movs_monedero>();
                    _movs_monedero.CollectionChanged += FixupMovs_monedero;
                }
                return _movs_monedero;
            }
            set
            {
                // Both the identity check and the tracking check must pass before the handler
                // moves from the old collection to the new one.
                if (!ReferenceEquals(_movs_monedero, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    			    
                    if (_movs_monedero != null)
                    {
                        _movs_monedero.CollectionChanged -= FixupMovs_monedero;
                    }
                    _movs_monedero = value;
                    if (_movs_monedero != null)
                    {
                        _movs_monedero.CollectionChanged += FixupMovs_monedero;
                    }
                    OnNavigationPropertyChanged("Movs_monedero");
                }
            }
        }
    
        /// <summary>
        /// Offers collection. It follows the shared pattern, with FixupOfertas receiving every
        /// CollectionChanged event of the current instance.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Oferta> Ofertas
        {
            get
            {
                if (_ofertas == null)
                {
                    _ofertas = new TrackableCollection<Oferta>();
                    _ofertas.CollectionChanged += FixupOfertas;
                }
                return _ofertas;
            }
            set
            {
                if (!ReferenceEquals(_ofertas, value))
                {
                    // Throwing here means the Ofertas instance is fixed for as long as tracking
                    // stays enabled.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    			    
                    if (_ofertas != null)
                    {
                        _ofertas.CollectionChanged -= FixupOfertas;
                    }
                    _ofertas = value;
                    if (_ofertas != null)
                    {
                        _ofertas.CollectionChanged += FixupOfertas;
                    }
                    OnNavigationPropertyChanged("Ofertas");
                }
            }
        }
    
        /// <summary>
        /// Ops collection, handled by FixupOps. A null assignment while tracking is off leaves the
        /// field null until the next getter read creates a fresh collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Op> Ops
        {
            get
            {
                if (_ops == null)
                {
                    _ops = new TrackableCollection<Op>();
                    _ops.CollectionChanged += FixupOps;
                }
                return _ops;
            }
            set
            {
                if (!ReferenceEquals(_ops, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    			    
                    if (_ops != null)
                    {
                        _ops.CollectionChanged -= FixupOps;
                    }
                    _ops = value;
                    if (_ops != null)
                    {
                        _ops.CollectionChanged += FixupOps;
                    }
                    OnNavigationPropertyChanged("Ops");
                }
            }
        }
    
        /// <summary>
        /// This property also shares its name with its element type OP_control_pesos_cabecera.
        /// FixupOP_control_pesos_cabecera follows the current instance through every replacement.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<OP_control_pesos_cabecera> OP_control_pesos_cabecera
        {
            get
            {
                if (_oP_control_pesos_cabecera == null)
                {
                    _oP_control_pesos_cabecera = new TrackableCollection<OP_control_pesos_cabecera>();
                    _oP_control_pesos_cabecera.CollectionChanged += FixupOP_control_pesos_cabecera;
                }
                return _oP_control_pesos_cabecera;
            }
            set
            {
                if (!ReferenceEquals(_oP_control_pesos_cabecera, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    			    
                    if (_oP_control_pesos_cabecera != null)
                    {
                        // The old instance is detached before the field is overwritten. After the
                        // assignment, the only reference left to unsubscribe from would be gone.
                        _oP_control_pesos_cabecera.CollectionChanged -= FixupOP_control_pesos_cabecera;
                    }
                    _oP_control_pesos_cabecera = value;
                    if (_oP_control_pesos_cabecera != null)
                    {
                        _oP_control_pesos_cabecera.CollectionChanged += FixupOP_control_pesos_cabecera;
                    }
                    OnNavigationPropertyChanged("OP_control_pesos_cabecera");
                }
            }
        }
    
        /// <summary>
        /// Operario is a single reference, not a collection. Unlike the collection setters, this
        /// setter doesn't check ChangeTrackingEnabled, so it can be reassigned whether or not
        /// tracking is on.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Operario Operario
        {
            // There's no lazy creation here, so this getter returns null until a value is
            // assigned.
            get { return _operario; }
            set
            {
                if (!ReferenceEquals(_operario, value))
                {
                    // The old reference is captured before the field is overwritten. It is then
                    // the only way FixupOperario can see what was replaced.
                    var previousValue = _operario;
                    _operario = value;
                    // The field already holds the new value when FixupOperario runs, and the
                    // replaced one arrives as previousValue. A literal false is passed as the
                    // second argument. For example, changing from operario X to Y calls
                    // FixupOperario(X, false) with _operario already set to Y.
                    FixupOperario(previousValue, false);
                    // The notification follows the fixup, so listeners see the reference after
                    // FixupOperario has run.
                    OnNavigationPropertyChanged("Operario");
                }
            }
        }
    
        /// <summary>
        /// Pagos_cuenta collection, handled by FixupPagos_cuenta. It shares its name with its
        /// element type and follows the collection pattern above.
        /// </summary>
        [DataMember]
        [XmlIgnore]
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
                    // Like the other collection setters, this throws before touching _pagos_cuenta
                    // or its subscriptions.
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
    
        /// <summary>
        /// Pais works like Operario. The new value is stored, FixupPais receives the previous one
        /// with false, and then "Pais" is notified. Reassigning the same Pais instance is skipped
        /// by the identity check.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Pais Pais
        {
            get { return _pais; }
            set
            {
                if (!ReferenceEquals(_pais, value))
                {
                    // previousValue may be null when no Pais was set before. It is passed to
                    // FixupPais as it is.
                    var previousValue = _pais;
                    _pais = value;
                    FixupPais(previousValue, false);
                    OnNavigationPropertyChanged("Pais");
                }
            }
        }
    
        /// <summary>
        /// Palets collection, handled by FixupPalets, with the same lazy creation and guarded
        /// replacement.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Palet> Palets
        {
            get
            {
                if (_palets == null)
                {
                    _palets = new TrackableCollection<Palet>();
                    _palets.CollectionChanged += FixupPalets;
                }
                return _palets;
            }
            set
            {
                if (!ReferenceEquals(_palets, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    			    
                    if (_palets != null)
                    {
                        _palets.CollectionChanged -= FixupPalets;
                    }
                    _palets = value;
                    if (_palets != null)
                    {
                        _palets.CollectionChanged += FixupPalets;
                    }
                    OnNavigationPropertyChanged("Palets");
                }
            }
        }
    
        /// <summary>
        /// Parametros collection, handled by FixupParametros. The getter's lazy creation means
        /// callers can add to it without a null check.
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
    
        /// <summary>
        /// Ped_compra and the following Ped_compra1 to Ped_compra4 all hold Ped_compra items, but
        /// each has its own field and its own handler. A change in one of these collections raises
        /// only that collection's Fixup method.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_compra> Ped_compra
        {
            get
            {
                if (_ped_compra == null)
                {
                    _ped_compra = new TrackableCollection<Ped_compra>();
                    _ped_compra.CollectionChanged += FixupPed_compra;
                }
                return _ped_compra;
            }
            set
            {
                if (!ReferenceEquals(_ped_compra, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    			    
                    if (_ped_compra != null)
                    {
                        _ped_compra.CollectionChanged -= FixupPed_compra;
                    }
                    _ped_compra = value;
                    if (_ped_compra != null)
                    {
                        _ped_compra.CollectionChanged += FixupPed_compra;
                    }
                    OnNavigationPropertyChanged("Ped_compra");
                }
            }
        }
    
        /// <summary>
        /// Second collection of Ped_compra items, kept separate from Ped_compra. Its handler
        /// FixupPed_compra1 fires only for changes made through this instance.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_compra> Ped_compra1
        {
            get
            {
                if (_ped_compra1 == null)
                {
                    _ped_compra1 = new TrackableCollection<Ped_compra>();
                    _ped_compra1.CollectionChanged += FixupPed_compra1;
                }
                return _ped_compra1;
            }
            set
            {
                if (!ReferenceEquals(_ped_compra1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The same tracking guard applies to each of the five Ped_compra
                        // collections independently.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    			    
                    if (_ped_compra1 != null)
                    {
                        _ped_compra1.CollectionChanged -= FixupPed_compra1;
                    }
                    _ped_compra1 = value;
                    if (_ped_compra1 != null)
                    {
                        _ped_compra1.CollectionChanged += FixupPed_compra1;
                    }
                    OnNavigationPropertyChanged("Ped_compra1");
                }
            }
        }
    
        /// <summary>
        /// Third Ped_compra collection, with handler FixupPed_compra2 and its own lazily created
        /// instance.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_compra> Ped_compra2
        {
            get
            {
                if (_ped_compra2 == null)
                {
                    _ped_compra2 = new TrackableCollection<Ped_compra>();
                    _ped_compra2.CollectionChanged += FixupPed_compra2;
                }
                return _ped_compra2;
            }
            set
            {
                if (!ReferenceEquals(_ped_compra2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    			    
                    if (_ped_compra2 != null)
                    {
                        _ped_compra2.CollectionChanged -= FixupPed_compra2;
                    }
                    _ped_compra2 = value;
                    if (_ped_compra2 != null)
                    {
                        _ped_compra2.CollectionChanged += FixupPed_compra2;
                    }
                    OnNavigationPropertyChanged("Ped_compra2");
                }
            }
        }
    
        /// <summary>
        /// Fourth Ped_compra collection, with handler FixupPed_compra3. The replacement rules match
        /// the ones above.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_compra> Ped_compra3
        {
            get
            {
                if (_ped_compra3 == null)
                {
                    _ped_compra3 = new TrackableCollection<Ped_compra>();
                    _ped_compra3.CollectionChanged += FixupPed_compra3;
                }
                return _ped_compra3;
            }
            set
            {
                if (!ReferenceEquals(_ped_compra3, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    			    
                    if (_ped_compra3 != null)
                    {
                        _ped_compra3.CollectionChanged -= FixupPed_compra3;
                    }
                    _ped_compra3 = value;
                    if (_ped_compra3 != null)
                    {
                        _ped_compra3.CollectionChanged += FixupPed_compra3;
                    }
                    OnNavigationPropertyChanged("Ped_compra3");
                }
            }
        }
    
        /// <summary>
        /// Fifth Ped_compra collection, with handler FixupPed_compra4. It is notified under the
        /// name "Ped_compra4".
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_compra> Ped_compra4
        {
            get
            {
                if (_ped_compra4 == null)
                {
                    _ped_compra4 = new TrackableCollection<Ped_compra>();
                    _ped_compra4.CollectionChanged += FixupPed_compra4;
                }
                return _ped_compra4;
            }
            set
            {
                if (!ReferenceEquals(_ped_compra4, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    			    
                    if (_ped_compra4 != null)
                    {
                        _ped_compra4.CollectionChanged -= FixupPed_compra4;
                    }
                    _ped_compra4 = value;
                    if (_ped_compra4 != null)
                    {
                        _ped_compra4.CollectionChanged += FixupPed_compra4;
                    }
                    OnNavigationPropertyChanged("Ped_compra4");
                }
            }
        }
    
        /// <summary>
        /// Ped_compra_previo collection, with its own element type and handler
        /// FixupPed_compra_previo, following the shared pattern.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_compra_previo> Ped_compra_previo
        {
            get
            {
                if (_ped_compra_previo == null)
                {
                    _ped_compra_previo = new TrackableCollection<Ped_compra_previo>();
                    _ped_compra_previo.CollectionChanged += FixupPed_compra_previo;
                }
                return _ped_compra_previo;
            }
            set
            {
                if (!ReferenceEquals(_ped_compra_previo, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    			    
                    if (_ped_compra_previo != null)
                    {
                        _ped_compra_previo.CollectionChanged -= FixupPed_compra_previo;
                    }
                    _ped_compra_previo = value;
                    if (_ped_compra_previo != null)
                    {
                        _ped_compra_previo.CollectionChanged += FixupPed_compra_previo;
                    }
                    OnNavigationPropertyChanged("Ped_compra_previo");
                }
            }
        }
    
        /// <summary>
        /// Ped_venta and the following Ped_venta1 and Ped_venta2 all hold Ped_venta items. Each
        /// keeps its own field, handler and notification name.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_venta> Ped_venta
        {
            get
            {
                if (_ped_venta == null)
                {
                    _ped_venta = new TrackableCollection<Ped_venta>();
                    _ped_venta.CollectionChanged += FixupPed_venta;
                }
                return _ped_venta;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    			    
                    if (_ped_venta != null)
                    {
                        _ped_venta.CollectionChanged -= FixupPed_venta;
                    }
                    _ped_venta = value;
                    if (_ped_venta != null)
                    {
                        _ped_venta.CollectionChanged += FixupPed_venta;
                    }
                    OnNavigationPropertyChanged("Ped_venta");
                }
            }
        }
    
        /// <summary>
        /// Second Ped_venta collection, handled by FixupPed_venta1 and independent of Ped_venta.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_venta> Ped_venta1
        {
            get
            {
                if (_ped_venta1 == null)
                {
                    _ped_venta1 = new TrackableCollection<Ped_venta>();
                    _ped_venta1.CollectionChanged += FixupPed_venta1;
                }
                return _ped_venta1;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    			    
                    if (_ped_venta1 != null)
                    {
                        _ped_venta1.CollectionChanged -= FixupPed_venta1;
                    }
                    _ped_venta1 = value;
                    if (_ped_venta1 != null)
                    {
                        _ped_venta1.CollectionChanged += FixupPed_venta1;
                    }
                    OnNavigationPropertyChanged("Ped_venta1");
                }
            }
        }
    
        /// <summary>
        /// Third Ped_venta collection, handled by FixupPed_venta2. Like every collection property
        /// here, its getter never returns null.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_venta> Ped_venta2
        {
            get
            {
                if (_ped_venta2 == null)
                {
                    _ped_venta2 = new TrackableCollection<Ped_venta>();
                    _ped_venta2.CollectionChanged += FixupPed_venta2;
                }
                return _ped_venta2;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta2, value))
                {
                    // Replacing Ped_venta2 while tracking is enabled throws. To swap it, tracking
                    // has to be off.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    			    
                    if (_ped_venta2 != null)
                    {
                        _ped_venta2.CollectionChanged -= FixupPed_venta2;
                    }
                    _ped_venta2 = value;
                    if (_ped_venta2 != null)
                    {
                        _ped_venta2.CollectionChanged += FixupPed_venta2;
                    }
                    // This is the last notification in the region. It fires only after
                    // FixupPed_venta2 has been moved to the new instance, or dropped if the new
                    // value is null.
                    OnNavigationPropertyChanged("Ped_venta2");
                }
            }
        }

        #endregion
    }
}
