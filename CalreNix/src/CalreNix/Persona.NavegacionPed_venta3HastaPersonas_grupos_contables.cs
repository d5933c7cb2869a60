/*
 * Declares the navigation properties of the partial Persona class: fourteen lazily created
 * TrackableCollection properties for one-to-many links and five single-reference properties. Each
 * collection getter builds an empty collection on first read and wires its CollectionChanged event
 * to a matching Fixup handler. Each collection setter detaches that handler from the old
 * collection, attaches it to the new one and raises OnNavigationPropertyChanged. Collection
 * replacement is refused while ChangeTracker has tracking enabled, so with tracking on,
 * collection-valued relations can only change inside the existing collections. Five collections
 * also move their items' HandleCascadeDelete handlers on ChangeTracker.ObjectStateChanging between
 * the old and new collection. Reference setters store the new value first, then call their Fixup
 * method with the replaced value, then raise the change notification.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;

namespace CalreNix
{
    public partial class Persona : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Navigation Properties
    
        /// <summary>
        /// DataMember includes the collection in data-contract serialization, while XmlIgnore
        /// leaves it out of XmlSerializer output; every navigation property below carries the same
        /// pair of attributes.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_venta> Ped_venta3
        {
            get
            {
                // Lazy creation means the getter never returns null, even after the setter stored
                // null, because the next read creates a fresh empty collection and subscribes
                // FixupPed_venta3 to it. Subscribing here matters: without it, edits to a
                // collection obtained through the getter would never reach the fixup handler.
                if (_ped_venta3 == null)
                {
                    _ped_venta3 = new TrackableCollection<Ped_venta>();
                    _ped_venta3.CollectionChanged += FixupPed_venta3;
                }
                return _ped_venta3;
            }
            set
            {
                // Assigning the instance already held is a no-op: no exception, no handler changes
                // and no change notification, even while tracking is enabled.
                if (!ReferenceEquals(_ped_venta3, value))
                {
                    // With tracking on, swapping the collection object is rejected, and the
                    // message names FixupChangeTrackingCollection rather than this property.
                    // Changes then have to be made inside the collection the getter returns.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
            
                    // Detach from the outgoing collection first; otherwise later edits to that
                    // collection, wherever it ends up, would still run FixupPed_venta3 against
                    // this Persona.
                    if (_ped_venta3 != null)
                    {
                        _ped_venta3.CollectionChanged -= FixupPed_venta3;
                    }
                    // A null value is accepted and leaves the field null only until the next get,
                    // which replaces it with a new empty collection. Items already in the incoming
                    // collection are not passed through FixupPed_venta3 by this setter; only later
                    // changes to the collection raise the event.
                    _ped_venta3 = value;
                    if (_ped_venta3 != null)
                    {
                        // Attached only when the new value is non-null; the getter covers the null
                        // case by creating and wiring a collection on demand.
                        _ped_venta3.CollectionChanged += FixupPed_venta3;
                    }
                    // Raised once per actual replacement, after the handlers have moved. The
                    // string is the property name and is not checked by the compiler, so a rename
                    // must update it too.
                    OnNavigationPropertyChanged("Ped_venta3");
                }
            }
        }
        /// <summary>
        /// Second Ped_venta collection on the same Persona, with its own field and its own
        /// FixupPed_venta4 handler. It follows the same lazy-get and guarded-set pattern as
        /// Ped_venta3.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_venta> Ped_venta4
        {
            get
            {
                if (_ped_venta4 == null)
                {
                    _ped_venta4 = new TrackableCollection<Ped_venta>();
                    _ped_venta4.CollectionChanged += FixupPed_venta4;
                }
                return _ped_venta4;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta4, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
            
                    if (_ped_venta4 != null)
                    {
                        _ped_venta4.CollectionChanged -= FixupPed_venta4;
                    }
                    _ped_venta4 = value;
                    if (_ped_venta4 != null)
                    {
                        _ped_venta4.CollectionChanged += FixupPed_venta4;
                    }
                    OnNavigationPropertyChanged("Ped_venta4");
                }
            }
        }
        /// <summary>
        /// First of three Ped_venta_previo collections, with Ped_venta_previo1 and
        /// Ped_venta_previo2. Each has its own backing field and Fixup handler, and none of these
        /// setters wire cascade-delete handlers.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_venta_previo> Ped_venta_previo
        {
            get
            {
                if (_ped_venta_previo == null)
                {
                    _ped_venta_previo = new TrackableCollection<Ped_venta_previo>();
                    _ped_venta_previo.CollectionChanged += FixupPed_venta_previo;
                }
                return _ped_venta_previo;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta_previo, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
            
                    if (_ped_venta_previo != null)
                    {
                        _ped_venta_previo.CollectionChanged -= FixupPed_venta_previo;
                    }
                    _ped_venta_previo = value;
                    if (_ped_venta_previo != null)
                    {
                        _ped_venta_previo.CollectionChanged += FixupPed_venta_previo;
                    }
                    OnNavigationPropertyChanged("Ped_venta_previo");
                }
            }
        }
        /// <summary>
        /// Same pattern as Ped_venta_previo. CollectionChanged is routed to FixupPed_venta_previo1,
        /// so edits here never go through the handler of the other two Ped_venta_previo
        /// collections.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_venta_previo> Ped_venta_previo1
        {
            get
            {
                if (_ped_venta_previo1 == null)
                {
                    _ped_venta_previo1 = new TrackableCollection<Ped_venta_previo>();
                    _ped_venta_previo1.CollectionChanged += FixupPed_venta_previo1;
                }
                return _ped_venta_previo1;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta_previo1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
            
                    if (_ped_venta_previo1 != null)
                    {
                        _ped_venta_previo1.CollectionChanged -= FixupPed_venta_previo1;
                    }
                    _ped_venta_previo1 = value;
                    if (_ped_venta_previo1 != null)
                    {
                        _ped_venta_previo1.CollectionChanged += FixupPed_venta_previo1;
                    }
                    OnNavigationPropertyChanged("Ped_venta_previo1");
                }
            }
        }
        /// <summary>
        /// Third Ped_venta_previo relation, which uses FixupPed_venta_previo2. A replacement here
        /// raises a notification only for "Ped_venta_previo2".
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_venta_previo> Ped_venta_previo2
        {
            get
            {
                if (_ped_venta_previo2 == null)
                {
                    _ped_venta_previo2 = new TrackableCollection<Ped_venta_previo>();
                    _ped_venta_previo2.CollectionChanged += FixupPed_venta_previo2;
                }
                return _ped_venta_previo2;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta_previo2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
            
                    if (_ped_venta_previo2 != null)
                    {
                        _ped_venta_previo2.CollectionChanged -= FixupPed_venta_previo2;
                    }
                    _ped_venta_previo2 = value;
                    if (_ped_venta_previo2 != null)
                    {
                        _ped_venta_previo2.CollectionChanged += FixupPed_venta_previo2;
                    }
                    OnNavigationPropertyChanged("Ped_venta_previo2");
                }
            }
        }
        /// <summary>
        /// Unlike the Ped_venta collections, this setter also manages cascade-delete wiring: each
        /// item held by the collection at assignment time gets its HandleCascadeDelete subscribed
        /// to this Persona's ChangeTracker.ObjectStateChanging.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Persona_certificado_do> Persona_certificado_do
        {
            get
            {
                if (_persona_certificado_do == null)
                {
                    _persona_certificado_do = new TrackableCollection<Persona_certificado_do>();
                    _persona_certificado_do.CollectionChanged += FixupPersona_certificado_do;
                }
                return _persona_certificado_do;
            }
            set
            {
                if (!ReferenceEquals(_persona_certificado_do, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
            
                    if (_persona_certificado_do != null)
                    {
                        _persona_certificado_do.CollectionChanged -= FixupPersona_certificado_do;
                        // Detach each outgoing item's HandleCascadeDelete before the swap, so that
                        // items no longer in this collection stop responding to this Persona's
                        // state changes. For example, an old collection of 2 items removes 2
                        // subscriptions. This must happen before the assignment, because the old
                        // reference is lost afterwards.
                        foreach (var item in _persona_certificado_do)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _persona_certificado_do = value;
                    // Null is allowed here too. In that case there are no items to subscribe, and
                    // the next get creates a fresh empty collection with only the
                    // FixupPersona_certificado_do handler attached.
                    if (_persona_certificado_do != null)
                    {
                        _persona_certificado_do.CollectionChanged += FixupPersona_certificado_do;
                        // Attach one HandleCascadeDelete per incoming item, so a collection of 3
                        // items adds 3 handlers to ObjectStateChanging. A collection created
                        // lazily by the getter starts empty, so that path attaches none.
                        foreach (var item in _persona_certificado_do)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Persona_certificado_do");
                }
            }
        }
        /// <summary>
        /// Cascade-aware like Persona_certificado_do. Its sibling Persona_socio1 below is not, so
        /// only items in this collection get HandleCascadeDelete moved by the setter.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Persona_socio> Persona_socio
        {
            get
            {
                if (_persona_socio == null)
                {
                    _persona_socio = new TrackableCollection<Persona_socio>();
                    _persona_socio.CollectionChanged += FixupPersona_socio;
                }
                return _persona_socio;
            }
            set
            {
                if (!ReferenceEquals(_persona_socio, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
            
                    if (_persona_socio != null)
                    {
                        _persona_socio.CollectionChanged -= FixupPersona_socio;
                        foreach (var item in _persona_socio)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _persona_socio = value;
                    if (_persona_socio != null)
                    {
                        _persona_socio.CollectionChanged += FixupPersona_socio;
                        foreach (var item in _persona_socio)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Persona_socio");
                }
            }
        }
        /// <summary>
        /// Second Persona_socio relation. Unlike Persona_socio, its setter only moves the
        /// FixupPersona_socio1 handler and leaves ObjectStateChanging subscriptions untouched.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Persona_socio> Persona_socio1
        {
            get
            {
                if (_persona_socio1 == null)
                {
                    _persona_socio1 = new TrackableCollection<Persona_socio>();
                    _persona_socio1.CollectionChanged += FixupPersona_socio1;
                }
                return _persona_socio1;
            }
            set
            {
                if (!ReferenceEquals(_persona_socio1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
            
                    if (_persona_socio1 != null)
                    {
                        _persona_socio1.CollectionChanged -= FixupPersona_socio1;
                    }
                    _persona_socio1 = value;
                    if (_persona_socio1 != null)
                    {
                        _persona_socio1.CollectionChanged += FixupPersona_socio1;
                    }
                    OnNavigationPropertyChanged("Persona_socio1");
                }
            }
        }
        /// <summary>
        /// Cascade-aware collection: the setter moves both the FixupPersonas_cuentas handler and
        /// each item's HandleCascadeDelete subscription from the old collection to the new one.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Personas_cuentas> Personas_cuentas
        {
            get
            {
                if (_personas_cuentas == null)
                {
                    _personas_cuentas = new TrackableCollection<Personas_cuentas>();
                    _personas_cuentas.CollectionChanged += FixupPersonas_cuentas;
                }
                return _personas_cuentas;
            }
            set
            {
                if (!ReferenceEquals(_personas_cuentas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
            
                    if (_personas_cuentas != null)
                    {
                        _personas_cuentas.CollectionChanged -= FixupPersonas_cuentas;
                        // Unsubscription covers the items in the old collection as it stands at
                        // the moment of assignment. Items removed from it earlier are not visited
                        // here.
                        foreach (var item in _personas_cuentas)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _personas_cuentas = value;
                    if (_personas_cuentas != null)
                    {
                        _personas_cuentas.CollectionChanged += FixupPersonas_cuentas;
                        foreach (var item in _personas_cuentas)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Personas_cuentas");
                }
            }
        }
        /// <summary>
        /// Cascade-aware in the same way as Personas_cuentas: on replacement, the old collection's
        /// items lose their HandleCascadeDelete subscription and the new collection's items gain
        /// one.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Personas_campos_usuario> Personas_campos_usuario
        {
            get
            {
                if (_personas_campos_usuario == null)
                {
                    _personas_campos_usuario = new TrackableCollection<Personas_campos_usuario>();
                    _personas_campos_usuario.CollectionChanged += FixupPersonas_campos_usuario;
                }
                return _personas_campos_usuario;
            }
            set
            {
                if (!ReferenceEquals(_personas_campos_usuario, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
            
                    if (_personas_campos_usuario != null)
                    {
                        _personas_campos_usuario.CollectionChanged -= FixupPersonas_campos_usuario;
                        foreach (var item in _personas_campos_usuario)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _personas_campos_usuario = value;
                    if (_personas_campos_usuario != null)
                    {
                        _personas_campos_usuario.CollectionChanged += FixupPersonas_campos_usuario;
                        foreach (var item in _personas_campos_usuario)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Personas_campos_usuario");
                }
            }
        }
        /// <summary>
        /// Single-reference navigation with no lazy creation: the getter returns the field as it
        /// is, so null is a possible result meaning no related object is set.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Personas_grupos_comisiones Personas_grupos_comisiones
        {
            get { return _personas_grupos_comisiones; }
            set
            {
                // Same instance means nothing happens, so reassigning the current value neither
                // calls the fixup nor raises a notification.
                if (!ReferenceEquals(_personas_grupos_comisiones, value))
                {
                    // Captured before the overwrite, because once the assignment runs the field no
                    // longer holds the previous object.
                    var previousValue = _personas_grupos_comisiones;
                    _personas_grupos_comisiones = value;
                    // The fixup runs after the field already holds the new value and before the
                    // notification, so listeners are notified only after the fixup has run. Unlike
                    // the collection setters, there is no ChangeTrackingEnabled check, so
                    // references may be replaced while tracking is on.
                    FixupPersonas_grupos_comisiones(previousValue, false);
                    OnNavigationPropertyChanged("Personas_grupos_comisiones");
                }
            }
        }
        /// <summary>
        /// A second reference of the same type, with its own field and
        /// FixupPersonas_grupos_comisiones1. Setting one of the two does not assign the other in
        /// this code.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Personas_grupos_comisiones Personas_grupos_comisiones1
        {
            get { return _personas_grupos_comisiones1; }
            set
            {
                if (!ReferenceEquals(_personas_grupos_comisiones1, value))
                {
                    var previousValue = _personas_grupos_comisiones1;
                    _personas_grupos_comisiones1 = value;
                    FixupPersonas_grupos_comisiones1(previousValue, false);
                    OnNavigationPropertyChanged("Personas_grupos_comisiones1");
                }
            }
        }
        /// <summary>
        /// Collection of Persona on a Persona: the class refers to its own type here and again in
        /// Persona1 below. This setter wires no cascade-delete handlers for its items.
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
                    _personas1.CollectionChanged += FixupPersonas1;
                }
                return _personas1;
            }
            set
            {
                if (!ReferenceEquals(_personas1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
            
                    if (_personas1 != null)
                    {
                        _personas1.CollectionChanged -= FixupPersonas1;
                    }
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
        /// Self-typed single reference. Assignment follows the same capture, assign, fixup and
        /// notify order as the other reference setters, passing the old value and false to
        /// FixupPersona1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona1
        {
            get { return _persona1; }
            set
            {
                if (!ReferenceEquals(_persona1, value))
                {
                    var previousValue = _persona1;
                    _persona1 = value;
                    FixupPersona1(previousValue, false);
                    OnNavigationPropertyChanged("Persona1");
                }
            }
        }
        /// <summary>
        /// Cascade-aware collection: besides moving FixupPersonas_contactos, the setter moves each
        /// item's HandleCascadeDelete from the old collection's items to the new collection's items
        /// on ObjectStateChanging.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Personas_contactos> Personas_contactos
        {
            get
            {
                if (_personas_contactos == null)
                {
                    _personas_contactos = new TrackableCollection<Personas_contactos>();
                    _personas_contactos.CollectionChanged += FixupPersonas_contactos;
                }
                return _personas_contactos;
            }
            set
            {
                if (!ReferenceEquals(_personas_contactos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
            
                    if (_personas_contactos != null)
                    {
                        _personas_contactos.CollectionChanged -= FixupPersonas_contactos;
                        foreach (var item in _personas_contactos)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _personas_contactos = value;
                    if (_personas_contactos != null)
                    {
                        _personas_contactos.CollectionChanged += FixupPersonas_contactos;
                        foreach (var item in _personas_contactos)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Personas_contactos");
                }
            }
        }
        /// <summary>
        /// Plain collection without cascade wiring: a replacement only moves the
        /// FixupPersonas_direcciones handler and raises the notification.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Personas_direcciones> Personas_direcciones
        {
            get
            {
                if (_personas_direcciones == null)
                {
                    _personas_direcciones = new TrackableCollection<Personas_direcciones>();
                    _personas_direcciones.CollectionChanged += FixupPersonas_direcciones;
                }
                return _personas_direcciones;
            }
            set
            {
                if (!ReferenceEquals(_personas_direcciones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
            
                    if (_personas_direcciones != null)
                    {
                        _personas_direcciones.CollectionChanged -= FixupPersonas_direcciones;
                    }
                    _personas_direcciones = value;
                    if (_personas_direcciones != null)
                    {
                        _personas_direcciones.CollectionChanged += FixupPersonas_direcciones;
                    }
                    OnNavigationPropertyChanged("Personas_direcciones");
                }
            }
        }
        /// <summary>
        /// Single reference whose fixup call differs from the others: FixupPersonas_imagenes
        /// receives only the previous value, with no second boolean argument.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Personas_imagenes Personas_imagenes
        {
            get { return _personas_imagenes; }
            set
            {
                if (!ReferenceEquals(_personas_imagenes, value))
                {
                    var previousValue = _personas_imagenes;
                    _personas_imagenes = value;
                    FixupPersonas_imagenes(previousValue);
                    OnNavigationPropertyChanged("Personas_imagenes");
                }
            }
        }
        /// <summary>
        /// Plain collection like Personas_direcciones. Its items get no HandleCascadeDelete
        /// subscription from this setter, and replacement is refused while tracking is enabled.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Personas_mensajes> Personas_mensajes
        {
            get
            {
                if (_personas_mensajes == null)
                {
                    _personas_mensajes = new TrackableCollection<Personas_mensajes>();
                    _personas_mensajes.CollectionChanged += FixupPersonas_mensajes;
                }
                return _personas_mensajes;
            }
            set
            {
                if (!ReferenceEquals(_personas_mensajes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
            
                    if (_personas_mensajes != null)
                    {
                        _personas_mensajes.CollectionChanged -= FixupPersonas_mensajes;
                    }
                    _personas_mensajes = value;
                    if (_personas_mensajes != null)
                    {
                        _personas_mensajes.CollectionChanged += FixupPersonas_mensajes;
                    }
                    OnNavigationPropertyChanged("Personas_mensajes");
                }
            }
        }
        /// <summary>
        /// Last navigation property, following the Personas_grupos_comisiones pattern: keep the
        /// previous value, replace the field, call FixupPersonas_grupos_contables with the old
        /// value and false, then raise the notification.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Personas_grupos_contables Personas_grupos_contables
        {
            get { return _personas_grupos_contables; }
            set
            {
                if (!ReferenceEquals(_personas_grupos_contables, value))
                {
                    var previousValue = _personas_grupos_contables;
                    _personas_grupos_contables = value;
                    FixupPersonas_grupos_contables(previousValue, false);
                    OnNavigationPropertyChanged("Personas_grupos_contables");
                }
            }
        }

        #endregion
    }
}
