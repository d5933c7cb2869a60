/*
 * Gives Articulo sixteen collection navigation properties, each backed by a private field holding
 * a TrackableCollection of the related entity and by its own Fixup handler attached to that
 * collection's CollectionChanged event. Reads create an empty collection on demand and attach the
 * handler, so callers always get a non-null collection to add to or remove from. Replacing a whole
 * collection goes through the setter. The setter refuses while the shared ChangeTracker has
 * tracking enabled, moves the handler from the old instance to the new one, then reports the
 * change through OnNavigationPropertyChanged. Every property follows this pattern; only the field,
 * the handler and the name passed to the notification differ.
 */
namespace CalreNix
{
    using System;
    using Globales;
    using System.Data.Entity;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization.Json;
    using System.Xml.Serialization;
using Mapster;

    public partial class Articulo : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Navigation Properties

        /// <summary>
        /// DataMember includes the collection in data-contract serialization, while XmlIgnore keeps
        /// XmlSerializer from writing it. Every property here carries both attributes, so XML
        /// output of an Articulo contains none of these related lists.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Plantilla_alb_liq_per_sec_camp> Plantilla_alb_liq_per_sec_camp
        {
            // Reading never returns null, because a null field is replaced by a new empty
            // collection. Even a plain read therefore allocates on a fresh Articulo. Example: the
            // first read creates collection A and attaches the handler; a second read returns the
            // same A without attaching again.
            get
            {
                if (_plantilla_alb_liq_per_sec_camp == null)
                {
                    _plantilla_alb_liq_per_sec_camp = new TrackableCollection<Plantilla_alb_liq_per_sec_camp>();
                    // The handler is attached before the collection is handed out. The very first
                    // Add made through the returned instance therefore already raises
                    // CollectionChanged into FixupPlantilla_alb_liq_per_sec_camp.
                    _plantilla_alb_liq_per_sec_camp.CollectionChanged += FixupPlantilla_alb_liq_per_sec_camp;
                }
                return _plantilla_alb_liq_per_sec_camp;
            }
            set
            {
                // Assigning the instance already held does nothing: there is no exception even
                // with tracking on, no handler detach or attach, and no notification. Without this
                // check, the same handler would be detached and reattached and a needless change
                // notification would be raised.
                if (!ReferenceEquals(_plantilla_alb_liq_per_sec_camp, value))
                {
                    // The collection object can only be swapped while tracking is off. While
                    // tracking is on, changes must be made by adding to and removing from the
                    // existing collection, and those edits keep flowing through the attached
                    // handler.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // The handler must be detached from the outgoing collection. Otherwise later
                    // edits to a discarded collection would still run this Articulo's fixup
                    // handler, and that handler would keep the old instance referenced.
                    if (_plantilla_alb_liq_per_sec_camp != null)
                    {
                        _plantilla_alb_liq_per_sec_camp.CollectionChanged -= FixupPlantilla_alb_liq_per_sec_camp;
                    }
                    _plantilla_alb_liq_per_sec_camp = value;
                    // A null value is accepted. The field is cleared with no handler attached, and
                    // the next get lazily creates a fresh empty collection. Example: set the
                    // property to null, then read Count; the result is 0, not a
                    // NullReferenceException.
                    if (_plantilla_alb_liq_per_sec_camp != null)
                    {
                        _plantilla_alb_liq_per_sec_camp.CollectionChanged += FixupPlantilla_alb_liq_per_sec_camp;
                    }
                    // The notification is raised only after the new collection is stored and its
                    // handler attached, so a listener that reads the property sees the new
                    // instance.
                    OnNavigationPropertyChanged("Plantilla_alb_liq_per_sec_camp");
                }
            }
        }
    
        /// <summary>
        /// Only the backing field _plantilla_precios_liquidacion and the handler
        /// FixupPlantilla_precios_liquidacion distinguish this property. The lazy creation and the
        /// guarded replacement work exactly as in the property above.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Plantilla_precios_liquidacion> Plantilla_precios_liquidacion
        {
            get
            {
                if (_plantilla_precios_liquidacion == null)
                {
                    // A collection is created only inside the null check, so the subscription
                    // below runs once per created instance. Repeated reads never stack duplicate
                    // subscriptions on the same collection.
                    _plantilla_precios_liquidacion = new TrackableCollection<Plantilla_precios_liquidacion>();
                    _plantilla_precios_liquidacion.CollectionChanged += FixupPlantilla_precios_liquidacion;
                }
                return _plantilla_precios_liquidacion;
            }
            set
            {
                if (!ReferenceEquals(_plantilla_precios_liquidacion, value))
                {
                    // The ChangeTracker check comes before any handler is detached. A rejected
                    // assignment therefore leaves the current collection, its subscription and the
                    // field untouched.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_plantilla_precios_liquidacion != null)
                    {
                        _plantilla_precios_liquidacion.CollectionChanged -= FixupPlantilla_precios_liquidacion;
                    }
                    _plantilla_precios_liquidacion = value;
                    if (_plantilla_precios_liquidacion != null)
                    {
                        _plantilla_precios_liquidacion.CollectionChanged += FixupPlantilla_precios_liquidacion;
                    }
                    OnNavigationPropertyChanged("Plantilla_precios_liquidacion");
                }
            }
        }
    
        /// <summary>
        /// Quality templates reach Articulo through this collection. The same object is returned on
        /// every read until the setter replaces it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Plantillas_calidad> Plantillas_calidad
        {
            get
            {
                if (_plantillas_calidad == null)
                {
                    _plantillas_calidad = new TrackableCollection<Plantillas_calidad>();
                    _plantillas_calidad.CollectionChanged += FixupPlantillas_calidad;
                }
                // Because the same instance is returned each time, references held by callers stay
                // live, and their edits keep reaching FixupPlantillas_calidad until a replacement
                // happens.
                return _plantillas_calidad;
            }
            set
            {
                if (!ReferenceEquals(_plantillas_calidad, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // On the first assignment the field can still be null if the getter was never
                    // read. This null check skips the detach in that case instead of throwing.
                    if (_plantillas_calidad != null)
                    {
                        _plantillas_calidad.CollectionChanged -= FixupPlantillas_calidad;
                    }
                    _plantillas_calidad = value;
                    if (_plantillas_calidad != null)
                    {
                        _plantillas_calidad.CollectionChanged += FixupPlantillas_calidad;
                    }
                    OnNavigationPropertyChanged("Plantillas_calidad");
                }
            }
        }
    
        /// <summary>
        /// The property, field and handler names contain the non-ASCII letter ñ. Renaming any of
        /// them must keep the three in step with the string passed to OnNavigationPropertyChanged
        /// below.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Precios_campañas_lineas> Precios_campañas_lineas
        {
            get
            {
                if (_precios_campañas_lineas == null)
                {
                    _precios_campañas_lineas = new TrackableCollection<Precios_campañas_lineas>();
                    // Subscribing here is what makes additions to a lazily created collection
                    // visible to FixupPrecios_campañas_lineas. A collection built without this
                    // line would change silently.
                    _precios_campañas_lineas.CollectionChanged += FixupPrecios_campañas_lineas;
                }
                return _precios_campañas_lineas;
            }
            set
            {
                if (!ReferenceEquals(_precios_campañas_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_precios_campañas_lineas != null)
                    {
                        _precios_campañas_lineas.CollectionChanged -= FixupPrecios_campañas_lineas;
                    }
                    _precios_campañas_lineas = value;
                    if (_precios_campañas_lineas != null)
                    {
                        _precios_campañas_lineas.CollectionChanged += FixupPrecios_campañas_lineas;
                    }
                    // The notification string is the property's exact name. If the property were
                    // renamed and this literal left unchanged, the change would be reported under
                    // a name nothing binds to.
                    OnNavigationPropertyChanged("Precios_campañas_lineas");
                }
            }
        }
    
        /// <summary>
        /// Pres_venta_lineas and Pres_venta_lineas1 hold the same element type but have separate
        /// fields and separate Fixup handlers. They are two independent navigations, so an item
        /// added to one does not appear in the other.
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
                // Compared by reference, not by contents. A different collection instance holding
                // the same items still counts as a replacement: it is rejected while tracking is
                // on, and otherwise rewires the handler and notifies.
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
        /// Every member used in this property carries the 1 suffix: _pres_venta_lineas1,
        /// FixupPres_venta_lineas1 and the "Pres_venta_lineas1" string. Wiring the unsuffixed
        /// handler here would run the other navigation's fixup.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Pres_venta_lineas> Pres_venta_lineas1
        {
            get
            {
                if (_pres_venta_lineas1 == null)
                {
                    _pres_venta_lineas1 = new TrackableCollection<Pres_venta_lineas>();
                    _pres_venta_lineas1.CollectionChanged += FixupPres_venta_lineas1;
                }
                return _pres_venta_lineas1;
            }
            set
            {
                if (!ReferenceEquals(_pres_venta_lineas1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_pres_venta_lineas1 != null)
                    {
                        _pres_venta_lineas1.CollectionChanged -= FixupPres_venta_lineas1;
                    }
                    // The old collection was detached just above, so once this assignment runs,
                    // only the incoming instance is connected to this Articulo's handler.
                    _pres_venta_lineas1 = value;
                    if (_pres_venta_lineas1 != null)
                    {
                        _pres_venta_lineas1.CollectionChanged += FixupPres_venta_lineas1;
                    }
                    OnNavigationPropertyChanged("Pres_venta_lineas1");
                }
            }
        }
    
        /// <summary>
        /// Forecast lines follow the same lazy-create and guarded-replace rules. Code that
        /// populates them while tracking is on must add to the collection returned by the getter
        /// rather than assign a new one.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Previsiones_lineas> Previsiones_lineas
        {
            get
            {
                if (_previsiones_lineas == null)
                {
                    _previsiones_lineas = new TrackableCollection<Previsiones_lineas>();
                    _previsiones_lineas.CollectionChanged += FixupPrevisiones_lineas;
                }
                return _previsiones_lineas;
            }
            set
            {
                if (!ReferenceEquals(_previsiones_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Assigning a new Previsiones_lineas collection while tracking is enabled
                        // throws InvalidOperationException. The message text is shared by every
                        // property here and does not name this one.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_previsiones_lineas != null)
                    {
                        _previsiones_lineas.CollectionChanged -= FixupPrevisiones_lineas;
                    }
                    _previsiones_lineas = value;
                    if (_previsiones_lineas != null)
                    {
                        _previsiones_lineas.CollectionChanged += FixupPrevisiones_lineas;
                    }
                    OnNavigationPropertyChanged("Previsiones_lineas");
                }
            }
        }
    
        /// <summary>
        /// Attaching the handler on creation and moving it on replacement ensures that, at any
        /// moment, exactly the collection stored in _proyectos_articulos has
        /// FixupProyectos_articulos attached.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Proyectos_articulos> Proyectos_articulos
        {
            get
            {
                if (_proyectos_articulos == null)
                {
                    _proyectos_articulos = new TrackableCollection<Proyectos_articulos>();
                    _proyectos_articulos.CollectionChanged += FixupProyectos_articulos;
                }
                return _proyectos_articulos;
            }
            set
            {
                if (!ReferenceEquals(_proyectos_articulos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_proyectos_articulos != null)
                    {
                        _proyectos_articulos.CollectionChanged -= FixupProyectos_articulos;
                    }
                    _proyectos_articulos = value;
                    // The null check allows the navigation to be cleared. With null assigned, no
                    // handler is attached, and the next read rebuilds an empty collection.
                    if (_proyectos_articulos != null)
                    {
                        _proyectos_articulos.CollectionChanged += FixupProyectos_articulos;
                    }
                    OnNavigationPropertyChanged("Proyectos_articulos");
                }
            }
        }
    
        /// <summary>
        /// The element type is singular, Safata, while the property, field, handler and
        /// notification string all use the plural Safatas. A rename must keep those four plural
        /// names aligned.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Safata> Safatas
        {
            get
            {
                if (_safatas == null)
                {
                    _safatas = new TrackableCollection<Safata>();
                    _safatas.CollectionChanged += FixupSafatas;
                }
                return _safatas;
            }
            set
            {
                if (!ReferenceEquals(_safatas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_safatas != null)
                    {
                        _safatas.CollectionChanged -= FixupSafatas;
                    }
                    _safatas = value;
                    if (_safatas != null)
                    {
                        _safatas.CollectionChanged += FixupSafatas;
                    }
                    // Raised only for an actual replacement. Adding or removing items in Safatas
                    // goes through the collection's own CollectionChanged event and does not call
                    // OnNavigationPropertyChanged.
                    OnNavigationPropertyChanged("Safatas");
                }
            }
        }
    
        /// <summary>
        /// Per-person article rates are exposed the same way. Callers should treat the getter's
        /// result as the live collection rather than cache a copy, since a replacement swaps the
        /// instance.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Tarifas_articulo_persona> Tarifas_articulo_persona
        {
            get
            {
                if (_tarifas_articulo_persona == null)
                {
                    _tarifas_articulo_persona = new TrackableCollection<Tarifas_articulo_persona>();
                    _tarifas_articulo_persona.CollectionChanged += FixupTarifas_articulo_persona;
                }
                return _tarifas_articulo_persona;
            }
            set
            {
                if (!ReferenceEquals(_tarifas_articulo_persona, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_tarifas_articulo_persona != null)
                    {
                        _tarifas_articulo_persona.CollectionChanged -= FixupTarifas_articulo_persona;
                    }
                    // After this assignment, callers holding the previous Tarifas_articulo_persona
                    // instance keep a collection that is no longer attached to this Articulo's
                    // handler.
                    _tarifas_articulo_persona = value;
                    if (_tarifas_articulo_persona != null)
                    {
                        _tarifas_articulo_persona.CollectionChanged += FixupTarifas_articulo_persona;
                    }
                    OnNavigationPropertyChanged("Tarifas_articulo_persona");
                }
            }
        }
    
        /// <summary>
        /// Transfer lines use their own handler, FixupTraspasos_lineas. Attaching a different Fixup
        /// method here would send collection changes to the wrong navigation.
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
                        _traspasos_lineas.CollectionChanged -= FixupTraspasos_lineas;
                    }
                    _traspasos_lineas = value;
                    if (_traspasos_lineas != null)
                    {
                        _traspasos_lineas.CollectionChanged += FixupTraspasos_lineas;
                    }
                    // The notification comes last in the setter, after both handler moves. This
                    // order lets observers depend on the new collection already being fully wired.
                    OnNavigationPropertyChanged("Traspasos_lineas");
                }
            }
        }
    
        /// <summary>
        /// Parametros and Parametros1 through Parametros5 are six separate collections of
        /// Parametro, each with its own field and Fixup handler. The same Parametro type therefore
        /// reaches Articulo through six distinct navigations, and editing one property must not
        /// touch another's field or handler.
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
                    // This is the unsuffixed handler FixupParametros, which belongs to Parametros
                    // alone. The numbered collections below attach their own numbered handlers.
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
        /// Parametros1 is independent of Parametros: reading it lazily creates its own empty
        /// collection even when Parametros already holds items.
        /// </summary>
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
                    _parametros1 = value;
                    if (_parametros1 != null)
                    {
                        // The handler that is attached must match the one detached at the top of
                        // the setter. Mismatching FixupParametros1 between the two would leave a
                        // stale subscription on the outgoing collection.
                        _parametros1.CollectionChanged += FixupParametros1;
                    }
                    OnNavigationPropertyChanged("Parametros1");
                }
            }
        }
    
        /// <summary>
        /// Parametros2 is the third Parametro navigation. Its field _parametros2 starts null and
        /// stays null until either the getter or the setter stores a collection.
        /// </summary>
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
                        // Code that builds an Articulo with tracking on must fill Parametros2
                        // through Add on the getter's collection, since replacing it here throws.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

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
        /// Parametros3 uses the _parametros3 field and the FixupParametros3 handler. A copy-paste
        /// edit that mixes indices between numbered properties would cross-wire two navigations.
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
                    // Listeners distinguish the six Parametro navigations only by this string.
                    // "Parametros3" must match the property name exactly for bindings to refresh
                    // the right one.
                    OnNavigationPropertyChanged("Parametros3");
                }
            }
        }
    
        /// <summary>
        /// Parametros4 follows the same rule: at most one handler subscription per collection
        /// instance. The getter subscribes only on creation, and the setter detaches before
        /// attaching.
        /// </summary>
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
                    // If value is the collection already held, this line is never reached, because
                    // the ReferenceEquals check above skipped the whole block.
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
        /// Parametros5 is the last of the six Parametro navigations. Reading it on an Articulo that
        /// never touched it returns a new empty collection with FixupParametros5 already attached.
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
                    // Replacing with a fresh collection while tracking is off rewires
                    // FixupParametros5 and then notifies. Example: with tracking disabled,
                    // assigning new TrackableCollection<Parametro>() detaches the old instance,
                    // attaches the new one and raises "Parametros5".
                    _parametros5 = value;
                    if (_parametros5 != null)
                    {
                        _parametros5.CollectionChanged += FixupParametros5;
                    }
                    OnNavigationPropertyChanged("Parametros5");
                }
            }
        }

        #endregion
    }
}
