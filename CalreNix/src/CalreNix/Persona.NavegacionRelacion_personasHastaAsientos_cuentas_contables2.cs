/*
 * Exposes a Persona's links to related records as collection properties, plus one single
 * reference, each marked for data-contract serialization and excluded from XmlSerializer output.
 * Each collection getter creates an empty TrackableCollection on first read and attaches the
 * matching Fixup handler to its CollectionChanged event, so later adds and removes go through that
 * handler. Each collection setter replaces the whole collection only while
 * ChangeTracker.ChangeTrackingEnabled is false. It moves the handler from the old collection to
 * the new one, then raises OnNavigationPropertyChanged with the property name. The Usuario_persona
 * setter also moves each item's HandleCascadeDelete subscription on
 * ChangeTracker.ObjectStateChanging. Asientos_cuentas_contables2 hands its previous value to
 * FixupAsientos_cuentas_contables2 before notifying.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    public partial class Persona : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// DataMember keeps this collection in data-contract serialization, while XmlIgnore drops
        /// it from XmlSerializer output. Every navigation property below carries the same pair.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Relacion_personas> Relacion_personas
        {
            get
            {
                // A null field means the collection was never read, or was set to null. For
                // example, with tracking off, setting Relacion_personas = null and then reading it
                // gives a fresh, empty collection with the handler attached. Callers therefore
                // never get null from this getter.
                if (_relacion_personas == null)
                {
                    _relacion_personas = new TrackableCollection<Relacion_personas>();
                    // The handler must be attached as soon as the collection is created. Otherwise
                    // the first Add on a lazily created collection would not reach
                    // FixupRelacion_personas.
                    _relacion_personas.CollectionChanged += FixupRelacion_personas;
                }
                return _relacion_personas;
            }
            set
            {
                // Assigning the instance that is already held does nothing: no exception, even
                // with tracking on, no handler changes and no notification. For example,
                // p.Relacion_personas = p.Relacion_personas with tracking enabled passes silently.
                if (!ReferenceEquals(_relacion_personas, value))
                {
                    // Swapping a collection for another is refused while tracking is on. Callers
                    // must change its contents through Add and Remove instead, or set a new
                    // collection only after tracking is turned off.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_relacion_personas != null)
                    {
                        // Detaching before the field is overwritten means the old collection, if
                        // still held elsewhere, stops calling this Persona's handler when it
                        // changes.
                        _relacion_personas.CollectionChanged -= FixupRelacion_personas;
                    }
                    _relacion_personas = value;
                    // The new value may be null. The check skips the subscription so no
                    // NullReferenceException occurs, and the next get replaces null with an empty
                    // collection.
                    if (_relacion_personas != null)
                    {
                        _relacion_personas.CollectionChanged += FixupRelacion_personas;
                    }
                    // The notification comes last, after the field holds the new collection and
                    // the handler is attached, so listeners that read the property see the final
                    // state.
                    OnNavigationPropertyChanged("Relacion_personas");
                }
            }
        }

        /// <summary>
        /// Same element type as Relacion_personas but a separate field and a separate handler,
        /// FixupRelacion_personas1. Adding to one collection triggers only its own handler and
        /// leaves the other collection unchanged.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Relacion_personas> Relacion_personas1
        {
            get
            {
                if (_relacion_personas1 == null)
                {
                    _relacion_personas1 = new TrackableCollection<Relacion_personas>();
                    // Attaches FixupRelacion_personas1, not FixupRelacion_personas. Crossing these
                    // handlers would send changes through the other relation's fixup.
                    _relacion_personas1.CollectionChanged += FixupRelacion_personas1;
                }
                return _relacion_personas1;
            }
            set
            {
                // Same rule as the other setters: only a different reference, including null, goes
                // on to the tracking check and the handler swap.
                if (!ReferenceEquals(_relacion_personas1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_relacion_personas1 != null)
                    {
                        // Detaches the handler from the outgoing collection before the field is
                        // replaced.
                        _relacion_personas1.CollectionChanged -= FixupRelacion_personas1;
                    }
                    _relacion_personas1 = value;
                    if (_relacion_personas1 != null)
                    {
                        _relacion_personas1.CollectionChanged += FixupRelacion_personas1;
                    }
                    OnNavigationPropertyChanged("Relacion_personas1");
                }
            }
        }

        /// <summary>
        /// Lazily created collection of Rendimientos_industriales. It follows the same get, swap
        /// and notify sequence as the collections above.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Rendimientos_industriales> Rendimientos_industriales
        {
            get
            {
                if (_rendimientos_industriales == null)
                {
                    _rendimientos_industriales = new TrackableCollection<Rendimientos_industriales>();
                    _rendimientos_industriales.CollectionChanged += FixupRendimientos_industriales;
                }
                return _rendimientos_industriales;
            }
            set
            {
                // The reference check comes before the tracking check. Only an actual replacement
                // can throw.
                if (!ReferenceEquals(_rendimientos_industriales, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_rendimientos_industriales != null)
                    {
                        // Removes the subscription from the outgoing collection, so events from it
                        // no longer reach FixupRendimientos_industriales.
                        _rendimientos_industriales.CollectionChanged -= FixupRendimientos_industriales;
                    }
                    _rendimientos_industriales = value;
                    if (_rendimientos_industriales != null)
                    {
                        _rendimientos_industriales.CollectionChanged += FixupRendimientos_industriales;
                    }
                    OnNavigationPropertyChanged("Rendimientos_industriales");
                }
            }
        }

        /// <summary>
        /// First of two Representante_visita collections. This one uses FixupRepresentante_visita,
        /// and Representante_visita1 below uses its own handler.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Representante_visita> Representante_visita
        {
            get
            {
                if (_representante_visita == null)
                {
                    _representante_visita = new TrackableCollection<Representante_visita>();
                    _representante_visita.CollectionChanged += FixupRepresentante_visita;
                }
                return _representante_visita;
            }
            set
            {
                if (!ReferenceEquals(_representante_visita, value))
                {
                    // A replacement is refused while tracking is on. Contents can still be changed
                    // through the collection returned by the getter.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_representante_visita != null)
                    {
                        _representante_visita.CollectionChanged -= FixupRepresentante_visita;
                    }
                    _representante_visita = value;
                    if (_representante_visita != null)
                    {
                        _representante_visita.CollectionChanged += FixupRepresentante_visita;
                    }
                    OnNavigationPropertyChanged("Representante_visita");
                }
            }
        }

        /// <summary>
        /// Second Representante_visita collection. It has its own field and
        /// FixupRepresentante_visita1, so its events are independent of Representante_visita.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Representante_visita> Representante_visita1
        {
            get
            {
                if (_representante_visita1 == null)
                {
                    _representante_visita1 = new TrackableCollection<Representante_visita>();
                    _representante_visita1.CollectionChanged += FixupRepresentante_visita1;
                }
                return _representante_visita1;
            }
            set
            {
                if (!ReferenceEquals(_representante_visita1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_representante_visita1 != null)
                    {
                        _representante_visita1.CollectionChanged -= FixupRepresentante_visita1;
                    }
                    // The field is overwritten only after the old collection is unsubscribed, so
                    // there is never a moment when both collections feed the handler.
                    _representante_visita1 = value;
                    if (_representante_visita1 != null)
                    {
                        _representante_visita1.CollectionChanged += FixupRepresentante_visita1;
                    }
                    OnNavigationPropertyChanged("Representante_visita1");
                }
            }
        }

        /// <summary>
        /// Lazily created Retencione collection. The plural property name differs from the element
        /// type name, and the handler follows the property name.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Retencione> Retenciones
        {
            get
            {
                if (_retenciones == null)
                {
                    _retenciones = new TrackableCollection<Retencione>();
                    _retenciones.CollectionChanged += FixupRetenciones;
                }
                return _retenciones;
            }
            set
            {
                if (!ReferenceEquals(_retenciones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_retenciones != null)
                    {
                        _retenciones.CollectionChanged -= FixupRetenciones;
                    }
                    // Null is accepted here when tracking is off. The next read of the getter
                    // creates a new empty collection in its place.
                    _retenciones = value;
                    if (_retenciones != null)
                    {
                        _retenciones.CollectionChanged += FixupRetenciones;
                    }
                    OnNavigationPropertyChanged("Retenciones");
                }
            }
        }

        /// <summary>
        /// Lazily created Safata collection, attached to FixupSafatas on creation or on
        /// replacement.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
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
                    // Unsubscribes only when there was a previous collection. On the first
                    // assignment the field can still be null.
                    if (_safatas != null)
                    {
                        _safatas.CollectionChanged -= FixupSafatas;
                    }
                    _safatas = value;
                    if (_safatas != null)
                    {
                        _safatas.CollectionChanged += FixupSafatas;
                    }
                    OnNavigationPropertyChanged("Safatas");
                }
            }
        }

        /// <summary>
        /// First of two Tarifas_articulo_persona collections. Each has its own backing field and
        /// its own fixup handler.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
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
        /// Second Tarifas_articulo_persona collection. Changes here go only through
        /// FixupTarifas_articulo_persona1.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Tarifas_articulo_persona> Tarifas_articulo_persona1
        {
            get
            {
                if (_tarifas_articulo_persona1 == null)
                {
                    _tarifas_articulo_persona1 = new TrackableCollection<Tarifas_articulo_persona>();
                    _tarifas_articulo_persona1.CollectionChanged += FixupTarifas_articulo_persona1;
                }
                return _tarifas_articulo_persona1;
            }
            set
            {
                if (!ReferenceEquals(_tarifas_articulo_persona1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_tarifas_articulo_persona1 != null)
                    {
                        _tarifas_articulo_persona1.CollectionChanged -= FixupTarifas_articulo_persona1;
                    }
                    _tarifas_articulo_persona1 = value;
                    if (_tarifas_articulo_persona1 != null)
                    {
                        _tarifas_articulo_persona1.CollectionChanged += FixupTarifas_articulo_persona1;
                    }
                    // The name passed to OnNavigationPropertyChanged must match the property name
                    // exactly, including the trailing 1, for listeners that filter by name.
                    OnNavigationPropertyChanged("Tarifas_articulo_persona1");
                }
            }
        }

        /// <summary>
        /// Lazily created Traspaso collection. It follows the same lazy creation and guarded
        /// replacement as the others.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Traspaso> Traspasos
        {
            get
            {
                if (_traspasos == null)
                {
                    _traspasos = new TrackableCollection<Traspaso>();
                    _traspasos.CollectionChanged += FixupTraspasos;
                }
                return _traspasos;
            }
            set
            {
                if (!ReferenceEquals(_traspasos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_traspasos != null)
                    {
                        _traspasos.CollectionChanged -= FixupTraspasos;
                    }
                    // The new collection is stored before the handler is attached, then the
                    // notification follows.
                    _traspasos = value;
                    if (_traspasos != null)
                    {
                        _traspasos.CollectionChanged += FixupTraspasos;
                    }
                    OnNavigationPropertyChanged("Traspasos");
                }
            }
        }

        /// <summary>
        /// Lazily created User collection, wired to FixupUsers.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<User> Users
        {
            get
            {
                if (_users == null)
                {
                    _users = new TrackableCollection<User>();
                    _users.CollectionChanged += FixupUsers;
                }
                return _users;
            }
            set
            {
                if (!ReferenceEquals(_users, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_users != null)
                    {
                        _users.CollectionChanged -= FixupUsers;
                    }
                    // After this assignment the field may be null. The guard below avoids
                    // subscribing to a null collection.
                    _users = value;
                    if (_users != null)
                    {
                        _users.CollectionChanged += FixupUsers;
                    }
                    OnNavigationPropertyChanged("Users");
                }
            }
        }

        /// <summary>
        /// Unlike the other collections, replacing this one also moves each item's
        /// HandleCascadeDelete subscription on ChangeTracker.ObjectStateChanging from the old items
        /// to the new ones.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Usuario_persona> Usuario_persona
        {
            get
            {
                if (_usuario_persona == null)
                {
                    // The new collection starts empty, so it has no items whose
                    // HandleCascadeDelete would need attaching at this point.
                    _usuario_persona = new TrackableCollection<Usuario_persona>();
                    _usuario_persona.CollectionChanged += FixupUsuario_persona;
                }
                return _usuario_persona;
            }
            set
            {
                if (!ReferenceEquals(_usuario_persona, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_usuario_persona != null)
                    {
                        _usuario_persona.CollectionChanged -= FixupUsuario_persona;
                        // Each item in the outgoing collection is detached from
                        // ChangeTracker.ObjectStateChanging, so those items stop receiving this
                        // Persona's state-change events. The loop only removes handlers and does
                        // not modify the collection during enumeration.
                        foreach (var item in _usuario_persona)
                        {
                            // C# event removal takes off one matching subscription per call. If an
                            // item appears twice in the collection, both of its subscriptions are
                            // removed, one per pass.
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _usuario_persona = value;
                    if (_usuario_persona != null)
                    {
                        _usuario_persona.CollectionChanged += FixupUsuario_persona;
                        // Each item already present in the incoming collection is subscribed here.
                        // If the collection holds the same item twice, the item is subscribed
                        // twice, because event += does not check for duplicates.
                        foreach (var item in _usuario_persona)
                        {
                            // Only items present when the setter runs are handled by this loop.
                            // Items added later go through the CollectionChanged handler attached
                            // above instead.
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    // The notification comes after both the collection handler and the per-item
                    // subscriptions are in place.
                    OnNavigationPropertyChanged("Usuario_persona");
                }
            }
        }

        /// <summary>
        /// Lazily created Marca collection, wired to FixupMarcas2.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Marca> Marcas2
        {
            get
            {
                if (_marcas2 == null)
                {
                    _marcas2 = new TrackableCollection<Marca>();
                    _marcas2.CollectionChanged += FixupMarcas2;
                }
                return _marcas2;
            }
            set
            {
                if (!ReferenceEquals(_marcas2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_marcas2 != null)
                    {
                        // Detaches FixupMarcas2 from the outgoing collection before the new one
                        // takes its place.
                        _marcas2.CollectionChanged -= FixupMarcas2;
                    }
                    _marcas2 = value;
                    if (_marcas2 != null)
                    {
                        _marcas2.CollectionChanged += FixupMarcas2;
                    }
                    OnNavigationPropertyChanged("Marcas2");
                }
            }
        }

        /// <summary>
        /// Lazily created Personas_grupos collection, wired to FixupPersonas_grupos.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Personas_grupos> Personas_grupos
        {
            get
            {
                if (_personas_grupos == null)
                {
                    _personas_grupos = new TrackableCollection<Personas_grupos>();
                    _personas_grupos.CollectionChanged += FixupPersonas_grupos;
                }
                return _personas_grupos;
            }
            set
            {
                // Only a different reference moves on to the tracking check. Assigning the current
                // collection is a silent no-op.
                if (!ReferenceEquals(_personas_grupos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas_grupos != null)
                    {
                        _personas_grupos.CollectionChanged -= FixupPersonas_grupos;
                    }
                    _personas_grupos = value;
                    if (_personas_grupos != null)
                    {
                        _personas_grupos.CollectionChanged += FixupPersonas_grupos;
                    }
                    OnNavigationPropertyChanged("Personas_grupos");
                }
            }
        }

        /// <summary>
        /// Lazily created Personas_grupos_articulos collection. Its fixup handler is distinct from
        /// the Personas_grupos handler.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Personas_grupos_articulos> Personas_grupos_articulos
        {
            get
            {
                if (_personas_grupos_articulos == null)
                {
                    _personas_grupos_articulos = new TrackableCollection<Personas_grupos_articulos>();
                    _personas_grupos_articulos.CollectionChanged += FixupPersonas_grupos_articulos;
                }
                return _personas_grupos_articulos;
            }
            set
            {
                if (!ReferenceEquals(_personas_grupos_articulos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas_grupos_articulos != null)
                    {
                        _personas_grupos_articulos.CollectionChanged -= FixupPersonas_grupos_articulos;
                    }
                    _personas_grupos_articulos = value;
                    if (_personas_grupos_articulos != null)
                    {
                        _personas_grupos_articulos.CollectionChanged += FixupPersonas_grupos_articulos;
                    }
                    OnNavigationPropertyChanged("Personas_grupos_articulos");
                }
            }
        }

        /// <summary>
        /// Lazily created Firmas_digitales_docs collection, wired to FixupFirmas_digitales_docs.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Firmas_digitales_docs> Firmas_digitales_docs
        {
            get
            {
                if (_firmas_digitales_docs == null)
                {
                    _firmas_digitales_docs = new TrackableCollection<Firmas_digitales_docs>();
                    _firmas_digitales_docs.CollectionChanged += FixupFirmas_digitales_docs;
                }
                return _firmas_digitales_docs;
            }
            set
            {
                if (!ReferenceEquals(_firmas_digitales_docs, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_firmas_digitales_docs != null)
                    {
                        _firmas_digitales_docs.CollectionChanged -= FixupFirmas_digitales_docs;
                    }
                    // Stores the new collection, which may be null. Later reads recreate an empty
                    // collection if it is null.
                    _firmas_digitales_docs = value;
                    if (_firmas_digitales_docs != null)
                    {
                        _firmas_digitales_docs.CollectionChanged += FixupFirmas_digitales_docs;
                    }
                    OnNavigationPropertyChanged("Firmas_digitales_docs");
                }
            }
        }

        /// <summary>
        /// Lazily created Docs_firmar collection, wired to FixupDocs_firmar.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Docs_firmar> Docs_firmar
        {
            get
            {
                if (_docs_firmar == null)
                {
                    _docs_firmar = new TrackableCollection<Docs_firmar>();
                    _docs_firmar.CollectionChanged += FixupDocs_firmar;
                }
                return _docs_firmar;
            }
            set
            {
                if (!ReferenceEquals(_docs_firmar, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_docs_firmar != null)
                    {
                        _docs_firmar.CollectionChanged -= FixupDocs_firmar;
                    }
                    _docs_firmar = value;
                    if (_docs_firmar != null)
                    {
                        _docs_firmar.CollectionChanged += FixupDocs_firmar;
                    }
                    OnNavigationPropertyChanged("Docs_firmar");
                }
            }
        }

        /// <summary>
        /// A single related object rather than a collection. There is no lazy creation, so the
        /// getter returns null when nothing is assigned.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables2
        {
            get
            {
                return _asientos_cuentas_contables2;
            }
            set
            {
                // Assigning the object already held does nothing. Unlike the collection setters,
                // nothing here checks ChangeTrackingEnabled, so replacement is allowed while
                // tracking is on.
                if (!ReferenceEquals(_asientos_cuentas_contables2, value))
                {
                    // The old value is captured before the field is overwritten. This lets
                    // FixupAsientos_cuentas_contables2 still reach the object being replaced,
                    // which is null on a first assignment.
                    var previousValue = _asientos_cuentas_contables2;
                    _asientos_cuentas_contables2 = value;
                    // The fixup runs after the field already holds the new value and before the
                    // notification. It receives the old value and a false flag.
                    FixupAsientos_cuentas_contables2(previousValue, false);
                    // Raised last, so listeners see both the new reference and any changes made by
                    // the fixup call.
                    OnNavigationPropertyChanged("Asientos_cuentas_contables2");
                }
            }
        }
    }
}
