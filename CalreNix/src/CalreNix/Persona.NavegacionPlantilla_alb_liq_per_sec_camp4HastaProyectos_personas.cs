/*
 * Exposes a set of Persona's one-to-many navigation properties as TrackableCollection instances,
 * each paired with its own Fixup handler on the collection's CollectionChanged event. Every getter
 * creates its collection on first read and attaches the handler, so callers never receive null.
 * Every setter does nothing when given the instance it already holds, and throws for a different
 * instance while ChangeTracker.ChangeTrackingEnabled is true. Otherwise it moves the handler from
 * the old collection to the new one and then raises OnNavigationPropertyChanged with the property
 * name. Productores also moves each item's HandleCascadeDelete subscription on
 * ChangeTracker.ObjectStateChanging, so whole collections have to be assigned before change
 * tracking is switched on.
 */
using System;
using System.ComponentModel; // Required for INotifyPropertyChanged
using System.Runtime.Serialization;
using System.Xml.Serialization; // Required for XmlIgnore

namespace CalreNix
{
    #region Entities
    
    public partial class Persona : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Plantilla_alb_liq_per_sec_camp> Plantilla_alb_liq_per_sec_camp4
        {
            // The first read allocates an empty collection and attaches the handler, so code can
            // add items without a null check. The getter never consults ChangeTrackingEnabled, so
            // reading works whether or not tracking is on.
            get
            {
                // Once the field is non-null this branch is skipped, so the handler is attached
                // only once per collection instance and one change never fires it twice.
                if (_plantilla_alb_liq_per_sec_camp4 == null)
                {
                    _plantilla_alb_liq_per_sec_camp4 = new TrackableCollection<Plantilla_alb_liq_per_sec_camp>();
                    // Attaching FixupPlantilla_alb_liq_per_sec_camp4 here routes later Add and
                    // Remove calls on this collection to the entity; a collection created without
                    // it would change without the entity being told.
                    _plantilla_alb_liq_per_sec_camp4.CollectionChanged += FixupPlantilla_alb_liq_per_sec_camp4;
                }
                return _plantilla_alb_liq_per_sec_camp4;
            }
            set
            {
                // Assigning the instance already held does nothing. For example,
                // x.Plantilla_alb_liq_per_sec_camp4 = x.Plantilla_alb_liq_per_sec_camp4 neither
                // throws, even with tracking enabled, nor raises a notification.
                if (!ReferenceEquals(_plantilla_alb_liq_per_sec_camp4, value))
                {
                    // The check runs before any field or handler is touched, so when it throws the
                    // entity keeps its old collection and subscriptions. With tracking on, callers
                    // must edit the contents of the existing collection instead of replacing it.
                    if (ChangeTracker.ChangeTrackingEnabled)
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");

                    // The handler is detached from the outgoing collection first. Otherwise, edits
                    // to that orphaned collection would still call this entity's fixup after the
                    // swap.
                    if (_plantilla_alb_liq_per_sec_camp4 != null)
                    {
                        _plantilla_alb_liq_per_sec_camp4.CollectionChanged -= FixupPlantilla_alb_liq_per_sec_camp4;
                    }
                    // Null is accepted. The field becomes null, no handler is attached, and the
                    // next get builds a fresh empty collection, so assigning null reads back as an
                    // empty collection.
                    _plantilla_alb_liq_per_sec_camp4 = value;
                    // An incoming collection may already hold items. Attaching the handler affects
                    // only later CollectionChanged events, so this setter does not replay those
                    // existing items through the fixup.
                    if (_plantilla_alb_liq_per_sec_camp4 != null)
                    {
                        _plantilla_alb_liq_per_sec_camp4.CollectionChanged += FixupPlantilla_alb_liq_per_sec_camp4;
                    }
                    // Raised only after the new collection and its handler are in place, so
                    // listeners that read the property see the final state. The literal must match
                    // the property name, or listeners get the wrong name.
                    OnNavigationPropertyChanged("Plantilla_alb_liq_per_sec_camp4");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Plantillas_calidad> Plantillas_calidad
        {
            get
            {
                // This is the same lazy pattern. The null test also keeps FixupPlantillas_calidad
                // from being subscribed more than once.
                if (_plantillas_calidad == null)
                {
                    _plantillas_calidad = new TrackableCollection<Plantillas_calidad>();
                    _plantillas_calidad.CollectionChanged += FixupPlantillas_calidad;
                }
                return _plantillas_calidad;
            }
            set
            {
                if (!ReferenceEquals(_plantillas_calidad, value))
                {
                    // Trace with tracking enabled and a different collection: ReferenceEquals is
                    // false, so this throws InvalidOperationException, and _plantillas_calidad
                    // still refers to the old collection with its handler attached.
                    if (ChangeTracker.ChangeTrackingEnabled)
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");

                    if (_plantillas_calidad != null)
                    {
                        _plantillas_calidad.CollectionChanged -= FixupPlantillas_calidad;
                    }
                    _plantillas_calidad = value;
                    if (_plantillas_calidad != null)
                    {
                        _plantillas_calidad.CollectionChanged += FixupPlantillas_calidad;
                    }
                    // Raised only when the reference really changed, including a change from or to
                    // null.
                    OnNavigationPropertyChanged("Plantillas_calidad");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Pres_venta> Pres_venta
        {
            get
            {
                if (_pres_venta == null)
                {
                    // Pres_venta, Pres_venta1, Pres_venta2 and Pres_venta3 all hold Pres_venta
                    // items. Each collection gets its own handler, so a change to one list reaches
                    // only its matching Fixup method.
                    _pres_venta = new TrackableCollection<Pres_venta>();
                    _pres_venta.CollectionChanged += FixupPres_venta;
                }
                return _pres_venta;
            }
            set
            {
                // Example with tracking off: replacing collection A with B detaches
                // FixupPres_venta from A, stores B, attaches the handler to B and raises
                // "Pres_venta". Later edits to A no longer reach this entity.
                if (!ReferenceEquals(_pres_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");

                    if (_pres_venta != null)
                    {
                        _pres_venta.CollectionChanged -= FixupPres_venta;
                    }
                    _pres_venta = value;
                    if (_pres_venta != null)
                    {
                        _pres_venta.CollectionChanged += FixupPres_venta;
                    }
                    // The name passed here tells listeners which of the four same-typed Pres_venta
                    // collections was replaced.
                    OnNavigationPropertyChanged("Pres_venta");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Pres_venta> Pres_venta1
        {
            get
            {
                if (_pres_venta1 == null)
                {
                    _pres_venta1 = new TrackableCollection<Pres_venta>();
                    _pres_venta1.CollectionChanged += FixupPres_venta1;
                }
                return _pres_venta1;
            }
            set
            {
                if (!ReferenceEquals(_pres_venta1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");

                    if (_pres_venta1 != null)
                    {
                        // The handler must be removed before the field is overwritten. After the
                        // assignment, the old collection can no longer be reached from here to
                        // unsubscribe it.
                        _pres_venta1.CollectionChanged -= FixupPres_venta1;
                    }
                    _pres_venta1 = value;
                    if (_pres_venta1 != null)
                    {
                        _pres_venta1.CollectionChanged += FixupPres_venta1;
                    }
                    OnNavigationPropertyChanged("Pres_venta1");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Pres_venta> Pres_venta2
        {
            get
            {
                if (_pres_venta2 == null)
                {
                    _pres_venta2 = new TrackableCollection<Pres_venta>();
                    _pres_venta2.CollectionChanged += FixupPres_venta2;
                }
                return _pres_venta2;
            }
            set
            {
                // Reference equality decides, not content. A different collection holding the same
                // items still counts as a change, so it is refused while tracking is enabled.
                if (!ReferenceEquals(_pres_venta2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");

                    if (_pres_venta2 != null)
                    {
                        _pres_venta2.CollectionChanged -= FixupPres_venta2;
                    }
                    _pres_venta2 = value;
                    if (_pres_venta2 != null)
                    {
                        _pres_venta2.CollectionChanged += FixupPres_venta2;
                    }
                    OnNavigationPropertyChanged("Pres_venta2");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Pres_venta> Pres_venta3
        {
            get
            {
                if (_pres_venta3 == null)
                {
                    _pres_venta3 = new TrackableCollection<Pres_venta>();
                    _pres_venta3.CollectionChanged += FixupPres_venta3;
                }
                return _pres_venta3;
            }
            set
            {
                if (!ReferenceEquals(_pres_venta3, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");

                    if (_pres_venta3 != null)
                    {
                        _pres_venta3.CollectionChanged -= FixupPres_venta3;
                    }
                    // By this point the tracking check has passed and the old handler is gone, so
                    // the field swap cannot leave a handler on two collections at once.
                    _pres_venta3 = value;
                    if (_pres_venta3 != null)
                    {
                        _pres_venta3.CollectionChanged += FixupPres_venta3;
                    }
                    OnNavigationPropertyChanged("Pres_venta3");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Previsiones_lineas> Previsiones_lineas
        {
            get
            {
                if (_previsiones_lineas == null)
                {
                    // The collection starts empty. Items reach it only through later adds, or by
                    // assigning a whole collection through the setter.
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
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");

                    if (_previsiones_lineas != null)
                    {
                        _previsiones_lineas.CollectionChanged -= FixupPrevisiones_lineas;
                    }
                    // The whole collection instance is replaced, not copied item by item, so the
                    // caller's object becomes the property's value and later edits through either
                    // reference are the same edits.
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
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Previsione> Previsiones
        {
            get
            {
                if (_previsiones == null)
                {
                    // Previsiones, Previsiones1 and Previsiones2 share the Previsione item type,
                    // but each uses a separate backing field and handler, so an item added to one
                    // list is not added to the others.
                    _previsiones = new TrackableCollection<Previsione>();
                    _previsiones.CollectionChanged += FixupPrevisiones;
                }
                return _previsiones;
            }
            set
            {
                if (!ReferenceEquals(_previsiones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");

                    if (_previsiones != null)
                    {
                        _previsiones.CollectionChanged -= FixupPrevisiones;
                    }
                    _previsiones = value;
                    if (_previsiones != null)
                    {
                        _previsiones.CollectionChanged += FixupPrevisiones;
                    }
                    OnNavigationPropertyChanged("Previsiones");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Previsione> Previsiones1
        {
            get
            {
                if (_previsiones1 == null)
                {
                    _previsiones1 = new TrackableCollection<Previsione>();
                    _previsiones1.CollectionChanged += FixupPrevisiones1;
                }
                return _previsiones1;
            }
            set
            {
                if (!ReferenceEquals(_previsiones1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");

                    // Skipped when the field is still null, as it is before the first read or
                    // after null was assigned. No handler exists to remove in that case.
                    if (_previsiones1 != null)
                    {
                        _previsiones1.CollectionChanged -= FixupPrevisiones1;
                    }
                    _previsiones1 = value;
                    if (_previsiones1 != null)
                    {
                        _previsiones1.CollectionChanged += FixupPrevisiones1;
                    }
                    OnNavigationPropertyChanged("Previsiones1");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Previsione> Previsiones2
        {
            get
            {
                if (_previsiones2 == null)
                {
                    _previsiones2 = new TrackableCollection<Previsione>();
                    _previsiones2.CollectionChanged += FixupPrevisiones2;
                }
                return _previsiones2;
            }
            set
            {
                if (!ReferenceEquals(_previsiones2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");

                    if (_previsiones2 != null)
                    {
                        _previsiones2.CollectionChanged -= FixupPrevisiones2;
                    }
                    // For an unchanged reference this line is never reached, because the
                    // ReferenceEquals test above returns early. Duplicate subscriptions from
                    // reassigning the same collection therefore cannot occur.
                    _previsiones2 = value;
                    if (_previsiones2 != null)
                    {
                        _previsiones2.CollectionChanged += FixupPrevisiones2;
                    }
                    OnNavigationPropertyChanged("Previsiones2");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Procesos_tiquets> Procesos_tiquets
        {
            get
            {
                if (_procesos_tiquets == null)
                {
                    _procesos_tiquets = new TrackableCollection<Procesos_tiquets>();
                    _procesos_tiquets.CollectionChanged += FixupProcesos_tiquets;
                }
                return _procesos_tiquets;
            }
            set
            {
                if (!ReferenceEquals(_procesos_tiquets, value))
                {
                    // With tracking on, even a null assignment throws when the current collection
                    // is non-null, because null and an existing collection are different
                    // references.
                    if (ChangeTracker.ChangeTrackingEnabled)
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");

                    if (_procesos_tiquets != null)
                    {
                        _procesos_tiquets.CollectionChanged -= FixupProcesos_tiquets;
                    }
                    _procesos_tiquets = value;
                    if (_procesos_tiquets != null)
                    {
                        _procesos_tiquets.CollectionChanged += FixupProcesos_tiquets;
                    }
                    // Raised through OnNavigationPropertyChanged rather than a primitive-property
                    // notification, since the value is a collection reference.
                    OnNavigationPropertyChanged("Procesos_tiquets");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Productore> Productores
        {
            get
            {
                if (_productores == null)
                {
                    _productores = new TrackableCollection<Productore>();
                    _productores.CollectionChanged += FixupProductores;
                }
                return _productores;
            }
            set
            {
                if (!ReferenceEquals(_productores, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");

                    // Besides the collection handler, each current item's HandleCascadeDelete is
                    // removed from ChangeTracker.ObjectStateChanging. Items that leave with the
                    // old collection then stop reacting to this entity's state changes.
                    if (_productores != null)
                    {
                        _productores.CollectionChanged -= FixupProductores;
                        // The loop reads the old collection before the field is overwritten.
                        // Reversing the order would leave those items subscribed with no reference
                        // left to remove them.
                        foreach (Productore item in _productores)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    // If the new value is null, the item loop below is skipped, and no Productore
                    // stays subscribed through this setter.
                    _productores = value;
                    if (_productores != null)
                    {
                        _productores.CollectionChanged += FixupProductores;
                        // Each item in the incoming collection is subscribed here. An item present
                        // in both the old and the new collection is unsubscribed above and
                        // subscribed again here, rather than skipped.
                        foreach (Productore item in _productores)
                        {
                            // The event belongs to this Persona's ChangeTracker, while the handler
                            // is a method on each Productore. A state change on the Persona
                            // therefore reaches every item subscribed here.
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Productores");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Productore> Productores1
        {
            get
            {
                if (_productores1 == null)
                {
                    _productores1 = new TrackableCollection<Productore>();
                    _productores1.CollectionChanged += FixupProductores1;
                }
                return _productores1;
            }
            set
            {
                if (!ReferenceEquals(_productores1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");

                    // Productores1 holds the same Productore type as Productores, but this setter
                    // moves only the collection handler and leaves
                    // ChangeTracker.ObjectStateChanging untouched.
                    if (_productores1 != null)
                    {
                        _productores1.CollectionChanged -= FixupProductores1;
                    }
                    _productores1 = value;
                    if (_productores1 != null)
                    {
                        _productores1.CollectionChanged += FixupProductores1;
                    }
                    OnNavigationPropertyChanged("Productores1");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Proyecto> Proyectoes
        {
            get
            {
                if (_proyectoes == null)
                {
                    _proyectoes = new TrackableCollection<Proyecto>();
                    _proyectoes.CollectionChanged += FixupProyectoes;
                }
                return _proyectoes;
            }
            set
            {
                // Proyectoes and Proyectoes1 both hold Proyecto items. Replacing one never affects
                // the other, because each has its own field, handler and notification name.
                if (!ReferenceEquals(_proyectoes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");

                    if (_proyectoes != null)
                    {
                        _proyectoes.CollectionChanged -= FixupProyectoes;
                    }
                    _proyectoes = value;
                    if (_proyectoes != null)
                    {
                        _proyectoes.CollectionChanged += FixupProyectoes;
                    }
                    OnNavigationPropertyChanged("Proyectoes");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Proyecto> Proyectoes1
        {
            get
            {
                if (_proyectoes1 == null)
                {
                    _proyectoes1 = new TrackableCollection<Proyecto>();
                    _proyectoes1.CollectionChanged += FixupProyectoes1;
                }
                return _proyectoes1;
            }
            set
            {
                if (!ReferenceEquals(_proyectoes1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");

                    if (_proyectoes1 != null)
                    {
                        _proyectoes1.CollectionChanged -= FixupProyectoes1;
                    }
                    // Any collection type assignable to TrackableCollection of Proyecto is stored
                    // as given. Only its CollectionChanged event is used here.
                    _proyectoes1 = value;
                    if (_proyectoes1 != null)
                    {
                        _proyectoes1.CollectionChanged += FixupProyectoes1;
                    }
                    OnNavigationPropertyChanged("Proyectoes1");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // The guard sequence is the same as in every other setter here: identity check,
                // tracking check, detach, store, attach, notify. Changing that order breaks the
                // cleanup described above.
                if (!ReferenceEquals(_proyectos_articulos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");

                    if (_proyectos_articulos != null)
                    {
                        _proyectos_articulos.CollectionChanged -= FixupProyectos_articulos;
                    }
                    _proyectos_articulos = value;
                    if (_proyectos_articulos != null)
                    {
                        _proyectos_articulos.CollectionChanged += FixupProyectos_articulos;
                    }
                    OnNavigationPropertyChanged("Proyectos_articulos");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Proyectos_personas> Proyectos_personas
        {
            // Reading this property during change tracking is allowed and may create the
            // collection. Only replacing it is restricted.
            get
            {
                if (_proyectos_personas == null)
                {
                    _proyectos_personas = new TrackableCollection<Proyectos_personas>();
                    _proyectos_personas.CollectionChanged += FixupProyectos_personas;
                }
                return _proyectos_personas;
            }
            set
            {
                if (!ReferenceEquals(_proyectos_personas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");

                    if (_proyectos_personas != null)
                    {
                        _proyectos_personas.CollectionChanged -= FixupProyectos_personas;
                    }
                    _proyectos_personas = value;
                    if (_proyectos_personas != null)
                    {
                        _proyectos_personas.CollectionChanged += FixupProyectos_personas;
                    }
                    // As with the other properties, this runs after the handler is rewired, so a
                    // listener that reads Proyectos_personas gets the new collection with its
                    // handler already attached.
                    OnNavigationPropertyChanged("Proyectos_personas");
                }
            }
        }
                
        #endregion
    }

    
    #endregion
    
}
