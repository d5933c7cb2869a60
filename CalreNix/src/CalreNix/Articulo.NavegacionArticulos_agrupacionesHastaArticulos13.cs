/*
 * Defines the navigation side of the Articulo entity: single references to related entities and
 * collections of related entities, each backed by its own field. Collection getters build an empty
 * TrackableCollection on first read and attach a matching Fixup handler to its CollectionChanged
 * event, so later Add and Remove calls on that collection run the fixup logic. Reference setters
 * save the old value, store the new one, call the matching Fixup method with the old value and
 * false, and then raise OnNavigationPropertyChanged. Collection setters refuse to swap in a
 * different instance while ChangeTracker has tracking enabled. Four of the collections also
 * subscribe each child's HandleCascadeDelete to the tracker's ObjectStateChanging event.
 */
using Globales;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // La clase de entidad 'Articulo' para Entity Framework.
    
    public partial class Articulo: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Navigation Properties
    
        /// <summary>
        /// Obtiene o establece el valor de la propiedad de navegación relacionada con la propiedad 'Articulos_agrupaciones'.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Articulos_agrupaciones> Articulos_agrupaciones
        {
            // The getter creates the collection lazily, so callers never receive null from it even
            // if nothing was set or deserialized. The handler is attached at the moment of
            // creation, so every later Add or Remove runs FixupArticulos_agrupaciones. Creating
            // the collection here does not raise OnNavigationPropertyChanged. The DataMember and
            // XmlIgnore attributes on the property mean a DataContractSerializer includes it and
            // an XmlSerializer skips it.
            get
            {
                if (_articulos_agrupaciones == null)
                {
                    _articulos_agrupaciones = new TrackableCollection<Articulos_agrupaciones>();
                    _articulos_agrupaciones.CollectionChanged += FixupArticulos_agrupaciones;
                }
                return _articulos_agrupaciones;
            }
            set
            {
                // Assigning the instance that is already stored is a complete no-op. No exception
                // is thrown, no handlers are moved and no notification is raised, even while
                // tracking is enabled.
                if (!ReferenceEquals(_articulos_agrupaciones, value))
                {
                    // Whole-collection replacement is only allowed while change tracking is off.
                    // With tracking on, any different instance, null included, throws
                    // InvalidOperationException, so callers must edit the existing collection
                    // through Add and Remove instead.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_articulos_agrupaciones != null)
                    {
                        // The handler is detached before the field is overwritten, because after
                        // the assignment the old instance can no longer be reached from here.
                        // Without this step, its CollectionChanged events would keep running
                        // FixupArticulos_agrupaciones for a collection this entity no longer
                        // holds.
                        _articulos_agrupaciones.CollectionChanged -= FixupArticulos_agrupaciones;
                        foreach (var entity in _articulos_agrupaciones)
                        {
                            // This undoes the per-child subscription added when the old collection
                            // was assigned. For example, an old collection holding 2 children
                            // removes 2 HandleCascadeDelete handlers from ObjectStateChanging.
                            ChangeTracker.ObjectStateChanging -= entity.HandleCascadeDelete;
                        }	
                    }
                    // Null is accepted here. The next read of the getter then builds a fresh empty
                    // collection and attaches a new handler.
                    _articulos_agrupaciones = value;
                    if (_articulos_agrupaciones != null)
                    {
                        _articulos_agrupaciones.CollectionChanged += FixupArticulos_agrupaciones;
                        foreach (var entity in _articulos_agrupaciones)
                        {
                            // Each child in the incoming collection hooks its HandleCascadeDelete
                            // into this entity's tracker. A new collection of 3 items therefore
                            // adds 3 handlers, and the removal loop above takes them off again on
                            // the next replacement.
                            ChangeTracker.ObjectStateChanging += entity.HandleCascadeDelete;
                        }	
                    }
                    // The notification is raised last, after the field holds the new collection
                    // and its handlers are attached, so listeners that read the property see the
                    // finished state.
                    OnNavigationPropertyChanged("Articulos_agrupaciones");
                }
            }
        }
        
        /// <summary>
        /// Obtiene o establece el valor de la propiedad de navegación relacionada con la propiedad 'Articulos1'.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Articulo> Articulos1
        {
            // Lazy creation works as in the other collection getters. Items added later run
            // FixupArticulos1 through the handler attached here.
            get
            {
                if (_articulos1 == null)
                {
                    _articulos1 = new TrackableCollection<Articulo>();
                    _articulos1.CollectionChanged += FixupArticulos1;
                }
                return _articulos1;
            }
            set
            {
                if (!ReferenceEquals(_articulos1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // Unlike Articulos_agrupaciones, this setter moves only the CollectionChanged
                    // handler. The children get no HandleCascadeDelete subscription to the
                    // tracker.
                    if (_articulos1 != null)
                    {
                        _articulos1.CollectionChanged -= FixupArticulos1;
                    }
                    _articulos1 = value;
                    if (_articulos1 != null)
                    {
                        _articulos1.CollectionChanged += FixupArticulos1;
                    }
                    OnNavigationPropertyChanged("Articulos1");
                }
            }
        }
        
        /// <summary>
        /// Obtiene o establece el valor de la propiedad de navegación relacionada con la propiedad 'Articulo1'.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public Articulo Articulo1
        {
            // Single-reference getters return the field as is, so the result is null until
            // something is assigned; nothing is created lazily.
            get
            {
                return _articulo1;
            }
            set
            {
                if (!ReferenceEquals(_articulo1, value))
                {
                    // The old reference is saved before the field changes. When FixupArticulo1
                    // runs, the field already holds the new value and the argument carries the
                    // previous one, so the method can see both.
                    var previousValue = _articulo1;
                    _articulo1 = value;
                    FixupArticulo1(previousValue, false);
                    // The notification follows the fixup, so by the time listeners hear of the
                    // change, the fixup for both the old and new values has already run.
                    OnNavigationPropertyChanged("Articulo1");
                }
            }
        }
        
        /// <summary>
        /// Obtiene o establece el valor de la propiedad de navegación relacionada con la propiedad 'Articulos11'.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Articulo> Articulos11
        {
            // Lazy creation works as in the other collection getters. Items added later run
            // FixupArticulos11.
            get
            {
                if (_articulos11 == null)
                {
                    _articulos11 = new TrackableCollection<Articulo>();
                    _articulos11.CollectionChanged += FixupArticulos11;
                }
                return _articulos11;
            }
            set
            {
                if (!ReferenceEquals(_articulos11, value))
                {
                    // The same rule applies as for the other collections: with tracking enabled,
                    // only in-place edits are possible on Articulos11.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_articulos11 != null)
                    {
                        _articulos11.CollectionChanged -= FixupArticulos11;
                    }
                    // Setting null is allowed while tracking is off, and the getter then starts a
                    // new empty collection on the next read.
                    _articulos11 = value;
                    if (_articulos11 != null)
                    {
                        _articulos11.CollectionChanged += FixupArticulos11;
                    }
                    OnNavigationPropertyChanged("Articulos11");
                }
            }
        }
        
        /// <summary>
        /// Obtiene o establece el valor de la propiedad de navegación relacionada con la propiedad 'Articulo2'.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public Articulo Articulo2
        {
            // Articulo2 is a separate field from Articulo1 and Articulo3 although all three have
            // the type Articulo. Assigning one does not change the other two.
            get
            {
                return _articulo2;
            }
            set
            {
                if (!ReferenceEquals(_articulo2, value))
                {
                    // Keep the capture, assignment and FixupArticulo2 call in this order. Calling
                    // the fixup before the assignment would give it the old value in both places.
                    var previousValue = _articulo2;
                    _articulo2 = value;
                    FixupArticulo2(previousValue, false);
                    OnNavigationPropertyChanged("Articulo2");
                }
            }
        }
        
        /// <summary>
        /// Obtiene o establece el valor de la propiedad de navegación relacionada con la propiedad 'Articulos_grupos_dto'.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public Articulos_grupos_dto Articulos_grupos_dto
        {
            // Articulos_grupos_dto and Articulos_grupos_dto1 share a type but have separate fields
            // and separate Fixup methods, so each one changes independently.
            get
            {
                return _articulos_grupos_dto;
            }
            set
            {
                if (!ReferenceEquals(_articulos_grupos_dto, value))
                {
                    // If the value assigned is null, FixupArticulos_grupos_dto still runs,
                    // receiving the previous reference while the field is null.
                    var previousValue = _articulos_grupos_dto;
                    _articulos_grupos_dto = value;
                    FixupArticulos_grupos_dto(previousValue, false);
                    OnNavigationPropertyChanged("Articulos_grupos_dto");
                }
            }
        }
        
        /// <summary>
        /// Obtiene o establece el valor de la propiedad de navegación relacionada con la propiedad 'Articulos_grupos_dto1'.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public Articulos_grupos_dto Articulos_grupos_dto1
        {
            get
            {
                return _articulos_grupos_dto1;
            }
            set
            {
                if (!ReferenceEquals(_articulos_grupos_dto1, value))
                {
                    // The same pattern as Articulos_grupos_dto applies, but it uses its own field
                    // and FixupArticulos_grupos_dto1.
                    var previousValue = _articulos_grupos_dto1;
                    _articulos_grupos_dto1 = value;
                    FixupArticulos_grupos_dto1(previousValue, false);
                    OnNavigationPropertyChanged("Articulos_grupos_dto1");
                }
            }
        }
        
        /// <summary>
        /// Obtiene o establece el valor de la propiedad de navegación relacionada con la propiedad 'Articulos_tipos'.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public Articulos_tipos Articulos_tipos
        {
            get
            {
                return _articulos_tipos;
            }
            set
            {
                if (!ReferenceEquals(_articulos_tipos, value))
                {
                    // Assigning the instance already stored skips both the fixup and the
                    // notification, because the ReferenceEquals test above fails first.
                    var previousValue = _articulos_tipos;
                    _articulos_tipos = value;
                    FixupArticulos_tipos(previousValue, false);
                    OnNavigationPropertyChanged("Articulos_tipos");
                }
            }
        }
        
        /// <summary>
        /// Obtiene o establece el valor de la propiedad de navegación relacionada con la propiedad 'Asientos_cuentas_contables'.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public Asientos_cuentas_contables Asientos_cuentas_contables
        {
            // Asientos_cuentas_contables and the properties with suffixes 1 to 6 all have the same
            // type. Each one is kept in its own field and has its own Fixup method.
            get
            {
                return _asientos_cuentas_contables;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables, value))
                {
                    // As in every reference setter here, the second argument passed to the fixup
                    // is false.
                    var previousValue = _asientos_cuentas_contables;
                    _asientos_cuentas_contables = value;
                    FixupAsientos_cuentas_contables(previousValue, false);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables");
                }
            }
        }
        
        /// <summary>
        /// Obtiene o establece el valor de la propiedad de navegación relacionada con la propiedad 'Asientos_cuentas_contables1'.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public Asientos_cuentas_contables Asientos_cuentas_contables1
        {
            get
            {
                return _asientos_cuentas_contables1;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables1, value))
                {
                    // This setter works like the one for Asientos_cuentas_contables, but it writes
                    // only its own field and calls FixupAsientos_cuentas_contables1.
                    var previousValue = _asientos_cuentas_contables1;
                    _asientos_cuentas_contables1 = value;
                    FixupAsientos_cuentas_contables1(previousValue, false);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables1");
                }
            }
        }
        
        /// <summary>
        /// Obtiene o establece el valor de la propiedad de navegación relacionada con la propiedad 'Calibres_grupos'.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public Calibres_grupos Calibres_grupos
        {
            get
            {
                return _calibres_grupos;
            }
            set
            {
                if (!ReferenceEquals(_calibres_grupos, value))
                {
                    // Setting the same Calibres_grupos instance again leaves the entity untouched
                    // and raises no event.
                    var previousValue = _calibres_grupos;
                    _calibres_grupos = value;
                    FixupCalibres_grupos(previousValue, false);
                    OnNavigationPropertyChanged("Calibres_grupos");
                }
            }
        }
        
        /// <summary>
        /// Obtiene o establece el valor de la propiedad de navegación relacionada con la propiedad 'Articulos_campos_usuario'.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Articulos_campos_usuario> Articulos_campos_usuario
        {
            // Lazy creation works as in the other collection getters. Adds and removes run
            // FixupArticulos_campos_usuario.
            get
            {
                if (_articulos_campos_usuario == null)
                {
                    _articulos_campos_usuario = new TrackableCollection<Articulos_campos_usuario>();
                    _articulos_campos_usuario.CollectionChanged += FixupArticulos_campos_usuario;
                }
                return _articulos_campos_usuario;
            }
            set
            {
                if (!ReferenceEquals(_articulos_campos_usuario, value))
                {
                    // Replacement throws while tracking is enabled, before any handler is touched,
                    // so a rejected assignment leaves the old collection and its subscriptions as
                    // they were.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_articulos_campos_usuario != null)
                    {
                        _articulos_campos_usuario.CollectionChanged -= FixupArticulos_campos_usuario;
                        foreach (var entity in _articulos_campos_usuario)
                        {
                            // This detaches each child of the outgoing collection from the
                            // tracker's ObjectStateChanging event, mirroring the loop below.
                            ChangeTracker.ObjectStateChanging -= entity.HandleCascadeDelete;
                        }	
                    }
                    _articulos_campos_usuario = value;
                    if (_articulos_campos_usuario != null)
                    {
                        _articulos_campos_usuario.CollectionChanged += FixupArticulos_campos_usuario;
                        foreach (var entity in _articulos_campos_usuario)
                        {
                            // Every child of the incoming collection subscribes
                            // HandleCascadeDelete to this entity's tracker, as the
                            // Articulos_agrupaciones setter does.
                            ChangeTracker.ObjectStateChanging += entity.HandleCascadeDelete;
                        }	
                    }
                    OnNavigationPropertyChanged("Articulos_campos_usuario");
                }
            }
        }
        
        /// <summary>
        /// Obtiene o establece el valor de la propiedad de navegación relacionada con la propiedad 'Cat_fitosanitarios'.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public Cat_fitosanitarios Cat_fitosanitarios
        {
            get
            {
                return _cat_fitosanitarios;
            }
            set
            {
                if (!ReferenceEquals(_cat_fitosanitarios, value))
                {
                    // The previous Cat_fitosanitarios reference is kept only for the
                    // FixupCat_fitosanitarios call.
                    var previousValue = _cat_fitosanitarios;
                    _cat_fitosanitarios = value;
                    FixupCat_fitosanitarios(previousValue, false);
                    OnNavigationPropertyChanged("Cat_fitosanitarios");
                }
            }
        }
        
        /// <summary>
        /// Obtiene o establece el valor de la propiedad de navegación relacionada con la propiedad 'Asientos_cuentas_contables2'.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public Asientos_cuentas_contables Asientos_cuentas_contables2
        {
            get
            {
                return _asientos_cuentas_contables2;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables2, value))
                {
                    // As for the other Asientos_cuentas_contables properties, only this field and
                    // FixupAsientos_cuentas_contables2 are involved.
                    var previousValue = _asientos_cuentas_contables2;
                    _asientos_cuentas_contables2 = value;
                    FixupAsientos_cuentas_contables2(previousValue, false);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables2");
                }
            }
        }
        
        /// <summary>
        /// Obtiene o establece el valor de la propiedad de navegación relacionada con la propiedad 'Asientos_cuentas_contables3'.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public Asientos_cuentas_contables Asientos_cuentas_contables3
        {
            get
            {
                return _asientos_cuentas_contables3;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables3, value))
                {
                    // The fixup for the third Asientos_cuentas_contables property receives the old
                    // value, and the field already holds the new one.
                    var previousValue = _asientos_cuentas_contables3;
                    _asientos_cuentas_contables3 = value;
                    FixupAsientos_cuentas_contables3(previousValue, false);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables3");
                }
            }
        }
        
        /// <summary>
        /// Obtiene o establece el valor de la propiedad de navegación relacionada con la propiedad 'Asientos_cuentas_contables4'.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public Asientos_cuentas_contables Asientos_cuentas_contables4
        {
            get
            {
                return _asientos_cuentas_contables4;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables4, value))
                {
                    // The same order applies: capture the old value, assign, run
                    // FixupAsientos_cuentas_contables4, then notify.
                    var previousValue = _asientos_cuentas_contables4;
                    _asientos_cuentas_contables4 = value;
                    FixupAsientos_cuentas_contables4(previousValue, false);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables4");
                }
            }
        }
        
        /// <summary>
        /// Obtiene o establece el valor de la propiedad de navegación relacionada con la propiedad 'Asientos_cuentas_contables5'.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public Asientos_cuentas_contables Asientos_cuentas_contables5
        {
            get
            {
                return _asientos_cuentas_contables5;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables5, value))
                {
                    // Replacing this value does not affect any of the other
                    // Asientos_cuentas_contables properties.
                    var previousValue = _asientos_cuentas_contables5;
                    _asientos_cuentas_contables5 = value;
                    FixupAsientos_cuentas_contables5(previousValue, false);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables5");
                }
            }
        }
        
        /// <summary>
        /// Obtiene o establece el valor de la propiedad de navegación relacionada con la propiedad 'Asientos_cuentas_contables6'.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public Asientos_cuentas_contables Asientos_cuentas_contables6
        {
            get
            {
                return _asientos_cuentas_contables6;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables6, value))
                {
                    // A null assignment is passed on to FixupAsientos_cuentas_contables6 like any
                    // other change.
                    var previousValue = _asientos_cuentas_contables6;
                    _asientos_cuentas_contables6 = value;
                    FixupAsientos_cuentas_contables6(previousValue, false);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables6");
                }
            }
        }
        
        /// <summary>
        /// Obtiene o establece el valor de la propiedad de navegación relacionada con la propiedad 'Articulos_centros'.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Articulos_centros> Articulos_centros
        {
            // Lazy creation works as in the other collection getters. Adds and removes run
            // FixupArticulos_centros.
            get
            {
                if (_articulos_centros == null)
                {
                    _articulos_centros = new TrackableCollection<Articulos_centros>();
                    _articulos_centros.CollectionChanged += FixupArticulos_centros;
                }
                return _articulos_centros;
            }
            set
            {
                if (!ReferenceEquals(_articulos_centros, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_articulos_centros != null)
                    {
                        _articulos_centros.CollectionChanged -= FixupArticulos_centros;
                        foreach (var entity in _articulos_centros)
                        {
                            // This unhooks cascade-delete handling for each child of the
                            // collection being replaced.
                            ChangeTracker.ObjectStateChanging -= entity.HandleCascadeDelete;
                        }	
                    }
                    _articulos_centros = value;
                    if (_articulos_centros != null)
                    {
                        _articulos_centros.CollectionChanged += FixupArticulos_centros;
                        foreach (var entity in _articulos_centros)
                        {
                            // This hooks cascade-delete handling for each child of the new
                            // collection. A collection with no items adds no handlers.
                            ChangeTracker.ObjectStateChanging += entity.HandleCascadeDelete;
                        }	
                    }
                    OnNavigationPropertyChanged("Articulos_centros");
                }
            }
        }
        
        /// <summary>
        /// Obtiene o establece el valor de la propiedad de navegación relacionada con la propiedad 'Codigos_arancelarios'.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public Codigos_arancelarios Codigos_arancelarios
        {
            get
            {
                return _codigos_arancelarios;
            }
            set
            {
                if (!ReferenceEquals(_codigos_arancelarios, value))
                {
                    // The previous Codigos_arancelarios value is handed to
                    // FixupCodigos_arancelarios after the field is updated.
                    var previousValue = _codigos_arancelarios;
                    _codigos_arancelarios = value;
                    FixupCodigos_arancelarios(previousValue, false);
                    OnNavigationPropertyChanged("Codigos_arancelarios");
                }
            }
        }
        
        /// <summary>
        /// Obtiene o establece el valor de la propiedad de navegación relacionada con la propiedad 'Articulos_codigos_barras'.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Articulos_codigos_barras> Articulos_codigos_barras
        {
            // Lazy creation works as in the other collection getters. Adds and removes run
            // FixupArticulos_codigos_barras.
            get
            {
                if (_articulos_codigos_barras == null)
                {
                    _articulos_codigos_barras = new TrackableCollection<Articulos_codigos_barras>();
                    _articulos_codigos_barras.CollectionChanged += FixupArticulos_codigos_barras;
                }
                return _articulos_codigos_barras;
            }
            set
            {
                if (!ReferenceEquals(_articulos_codigos_barras, value))
                {
                    // The collection cannot be replaced while tracking is enabled. Edit its
                    // contents instead.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_articulos_codigos_barras != null)
                    {
                        _articulos_codigos_barras.CollectionChanged -= FixupArticulos_codigos_barras;
                        foreach (var entity in _articulos_codigos_barras)
                        {
                            // The old barcode collection's children stop receiving
                            // ObjectStateChanging from this entity's tracker.
                            ChangeTracker.ObjectStateChanging -= entity.HandleCascadeDelete;
                        }	
                    }
                    _articulos_codigos_barras = value;
                    if (_articulos_codigos_barras != null)
                    {
                        _articulos_codigos_barras.CollectionChanged += FixupArticulos_codigos_barras;
                        foreach (var entity in _articulos_codigos_barras)
                        {
                            // The new barcode collection's children start receiving
                            // ObjectStateChanging through HandleCascadeDelete.
                            ChangeTracker.ObjectStateChanging += entity.HandleCascadeDelete;
                        }	
                    }
                    OnNavigationPropertyChanged("Articulos_codigos_barras");
                }
            }
        }
        
        /// <summary>
        /// Obtiene o establece el valor de la propiedad de navegación relacionada con la propiedad 'Libros_color'.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public Libros_color Libros_color
        {
            get
            {
                return _libros_color;
            }
            set
            {
                if (!ReferenceEquals(_libros_color, value))
                {
                    // Setting Libros_color to the instance already stored does nothing. Any other
                    // value, null included, runs the fixup and the notification.
                    var previousValue = _libros_color;
                    _libros_color = value;
                    FixupLibros_color(previousValue, false);
                    OnNavigationPropertyChanged("Libros_color");
                }
            }
        }
        
        /// <summary>
        /// Obtiene o establece el valor de la propiedad de navegación relacionada con la propiedad 'Denom_origen'.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public Denom_origen Denom_origen
        {
            get
            {
                return _denom_origen;
            }
            set
            {
                if (!ReferenceEquals(_denom_origen, value))
                {
                    // The capture, assignment, FixupDenom_origen call and notification follow the
                    // same order as every other reference setter here.
                    var previousValue = _denom_origen;
                    _denom_origen = value;
                    FixupDenom_origen(previousValue, false);
                    OnNavigationPropertyChanged("Denom_origen");
                }
            }
        }
        
        /// <summary>
        /// Obtiene o establece el valor de la propiedad de navegación relacionada con la propiedad 'Articulos_desc_idioma'.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Articulos_desc_idioma> Articulos_desc_idioma
        {
            // Lazy creation works as in the other collection getters. Items added later run
            // FixupArticulos_desc_idioma.
            get
            {
                if (_articulos_desc_idioma == null)
                {
                    _articulos_desc_idioma = new TrackableCollection<Articulos_desc_idioma>();
                    _articulos_desc_idioma.CollectionChanged += FixupArticulos_desc_idioma;
                }
                return _articulos_desc_idioma;
            }
            set
            {
                if (!ReferenceEquals(_articulos_desc_idioma, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_articulos_desc_idioma != null)
                    {
                        // Only the CollectionChanged handler moves here. This collection gets no
                        // per-child HandleCascadeDelete wiring.
                        _articulos_desc_idioma.CollectionChanged -= FixupArticulos_desc_idioma;
                    }
                    _articulos_desc_idioma = value;
                    if (_articulos_desc_idioma != null)
                    {
                        _articulos_desc_idioma.CollectionChanged += FixupArticulos_desc_idioma;
                    }
                    OnNavigationPropertyChanged("Articulos_desc_idioma");
                }
            }
        }
        
        /// <summary>
        /// Obtiene o establece el valor de la propiedad de navegación relacionada con la propiedad 'Articulos12'.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Articulo> Articulos12
        {
            // Lazy creation works as in the other collection getters. Adds and removes run
            // FixupArticulos12.
            get
            {
                if (_articulos12 == null)
                {
                    _articulos12 = new TrackableCollection<Articulo>();
                    _articulos12.CollectionChanged += FixupArticulos12;
                }
                return _articulos12;
            }
            set
            {
                if (!ReferenceEquals(_articulos12, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_articulos12 != null)
                    {
                        // The handler is detached from the outgoing collection before the field
                        // changes, so that collection stops running FixupArticulos12.
                        _articulos12.CollectionChanged -= FixupArticulos12;
                    }
                    _articulos12 = value;
                    if (_articulos12 != null)
                    {
                        _articulos12.CollectionChanged += FixupArticulos12;
                    }
                    OnNavigationPropertyChanged("Articulos12");
                }
            }
        }
        
        /// <summary>
        /// Obtiene o establece el valor de la propiedad de navegación relacionada con la propiedad 'Articulo3'.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public Articulo Articulo3
        {
            get
            {
                return _articulo3;
            }
            set
            {
                if (!ReferenceEquals(_articulo3, value))
                {
                    var previousValue = _articulo3;
                    _articulo3 = value;
                    // FixupArticulo3 receives the previous reference while the field already holds
                    // the new one.
                    FixupArticulo3(previousValue, false);
                    OnNavigationPropertyChanged("Articulo3");
                }
            }
        }
        
        /// <summary>
        /// Obtiene o establece el valor de la propiedad de navegación relacionada con la propiedad 'Articulos13'.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Articulo> Articulos13
        {
            // Lazy creation works as in the other collection getters. Items added later run
            // FixupArticulos13.
            get
            {
                if (_articulos13 == null)
                {
                    _articulos13 = new TrackableCollection<Articulo>();
                    _articulos13.CollectionChanged += FixupArticulos13;
                }
                return _articulos13;
            }
            set
            {
                if (!ReferenceEquals(_articulos13, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Replacement is refused while tracking is enabled, as for every
                        // collection property in this class.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_articulos13 != null)
                    {
                        _articulos13.CollectionChanged -= FixupArticulos13;
                    }
                    _articulos13 = value;
                    if (_articulos13 != null)
                    {
                        _articulos13.CollectionChanged += FixupArticulos13;
                    }
                    // The notification is raised after the handler has been moved to the new
                    // collection, or skipped when the new value is null.
                    OnNavigationPropertyChanged("Articulos13");
                }
            }
        }
        #endregion
    }
}
