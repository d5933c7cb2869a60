/*
 * Gives Articulo seventeen navigation collections, each a TrackableCollection kept in its own
 * private field and tied to its own FixupX handler through CollectionChanged. The getters create
 * an empty collection the first time the field is read while null and subscribe it, so reads never
 * return null. The setters replace a whole collection only while
 * ChangeTracker.ChangeTrackingEnabled is false; they move the subscription from the old instance
 * to the new one and then call OnNavigationPropertyChanged with the property's name. Every
 * property is serialized by the DataContract serializer but skipped by XmlSerializer.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    public partial class Articulo : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        #region Navigation Properties

        /// <summary>
        /// DataMember puts the collection in the data contract, while XmlIgnore keeps it out of
        /// XmlSerializer output, so only the data contract path carries these items.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<FT_articulos> FT_articulos5
        {
            // Lazy getter: callers can add items straight away, as in a.FT_articulos5.Add(x),
            // without first assigning a collection.
            get
            {
                // The field is null on first read and again after the setter is given null; either
                // way a new empty collection is built here.
                if (_fT_articulos5 == null)
                {
                    _fT_articulos5 = new TrackableCollection<FT_articulos>();
                    // The handler is attached at creation, so items added to this lazily built
                    // collection go through FixupFT_articulos5 just like those added to a
                    // collection passed to the setter.
                    _fT_articulos5.CollectionChanged += FixupFT_articulos5;
                }
                return _fT_articulos5;
            }
            // Replaces the whole collection rather than its items; a null value is accepted and
            // stored, and the next read then yields a fresh empty collection.
            set
            {
                // Assigning the instance already held skips the whole body: no exception even with
                // tracking on, no handler change and no notification.
                if (!ReferenceEquals(_fT_articulos5, value))
                {
                    // The check comes before any field or handler change, so when it throws the
                    // object keeps its old collection with its subscription intact.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // The handler is removed from the outgoing collection so later edits to that
                    // detached instance no longer run FixupFT_articulos5 against this Articulo.
                    if (_fT_articulos5 != null)
                    {
                        _fT_articulos5.CollectionChanged -= FixupFT_articulos5;
                    }
                    // Assigned only after the old collection is unhooked, so at no point are both
                    // instances wired to the handler.
                    _fT_articulos5 = value;
                    if (_fT_articulos5 != null)
                    {
                        _fT_articulos5.CollectionChanged += FixupFT_articulos5;
                    }
                    // Raised after the new collection is subscribed, so anything reacting to the
                    // notification already sees a wired collection under FT_articulos5.
                    OnNavigationPropertyChanged("FT_articulos5");
                }
            }
        }
        /// <summary>
        /// Same element type as FT_articulos5 but its own field and handler: an item added here
        /// runs FixupFT_articulos6 only, not FixupFT_articulos5.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<FT_articulos> FT_articulos6
        {
            get
            {
                // First read while the field is null builds and subscribes an empty collection;
                // later reads return that same instance.
                if (_fT_articulos6 == null)
                {
                    _fT_articulos6 = new TrackableCollection<FT_articulos>();
                    _fT_articulos6.CollectionChanged += FixupFT_articulos6;
                }
                return _fT_articulos6;
            }
            set
            {
                // Example: assigning the value this getter returned a moment ago compares equal by
                // reference, so nothing happens, whatever the tracking state.
                if (!ReferenceEquals(_fT_articulos6, value))
                {
                    // Swapping a collection while tracking is enabled raises
                    // InvalidOperationException; callers must turn tracking off first or edit the
                    // existing collection in place.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_fT_articulos6 != null)
                    {
                        _fT_articulos6.CollectionChanged -= FixupFT_articulos6;
                    }
                    // Passing null stores null here and skips the subscribe step below; the getter
                    // then recreates an empty subscribed collection on the next read.
                    _fT_articulos6 = value;
                    if (_fT_articulos6 != null)
                    {
                        _fT_articulos6.CollectionChanged += FixupFT_articulos6;
                    }
                    // The string passed matches the property name, so listeners can tell which of
                    // the FT_articulos collections was replaced.
                    OnNavigationPropertyChanged("FT_articulos6");
                }
            }
        }
        /// <summary>
        /// Another FT_articulos collection with its own backing field, handler and notification
        /// name, handled exactly like FT_articulos5 and FT_articulos6.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<FT_articulos> FT_articulos7
        {
            get
            {
                if (_fT_articulos7 == null)
                {
                    _fT_articulos7 = new TrackableCollection<FT_articulos>();
                    // Without this subscription, items added to a collection created by the getter
                    // would bypass FixupFT_articulos7.
                    _fT_articulos7.CollectionChanged += FixupFT_articulos7;
                }
                return _fT_articulos7;
            }
            set
            {
                // Only a different instance, including null where a collection was held, goes on
                // to the tracking check.
                if (!ReferenceEquals(_fT_articulos7, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_fT_articulos7 != null)
                    {
                        // Skipped when the field is still null, which is the case if the getter
                        // was never read and no collection was set before.
                        _fT_articulos7.CollectionChanged -= FixupFT_articulos7;
                    }
                    _fT_articulos7 = value;
                    if (_fT_articulos7 != null)
                    {
                        _fT_articulos7.CollectionChanged += FixupFT_articulos7;
                    }
                    OnNavigationPropertyChanged("FT_articulos7");
                }
            }
        }
        /// <summary>
        /// Collection for FT_articulos8, serialized by the data contract only and wired to
        /// FixupFT_articulos8.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<FT_articulos> FT_articulos8
        {
            get
            {
                if (_fT_articulos8 == null)
                {
                    _fT_articulos8 = new TrackableCollection<FT_articulos>();
                    _fT_articulos8.CollectionChanged += FixupFT_articulos8;
                }
                return _fT_articulos8;
            }
            set
            {
                // Order of the setter: compare by reference, refuse while tracking is on, unhook
                // old, store new, hook new, notify; reordering the last three could leave edits
                // unhandled or notify before wiring.
                if (!ReferenceEquals(_fT_articulos8, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_fT_articulos8 != null)
                    {
                        _fT_articulos8.CollectionChanged -= FixupFT_articulos8;
                    }
                    _fT_articulos8 = value;
                    if (_fT_articulos8 != null)
                    {
                        _fT_articulos8.CollectionChanged += FixupFT_articulos8;
                    }
                    // Not raised when the same instance is assigned again, since the reference
                    // check skips the body.
                    OnNavigationPropertyChanged("FT_articulos8");
                }
            }
        }
        /// <summary>
        /// Collection for FT_articulos9; the getter never returns null, so callers need no null
        /// check before Add or iteration.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<FT_articulos> FT_articulos9
        {
            get
            {
                if (_fT_articulos9 == null)
                {
                    _fT_articulos9 = new TrackableCollection<FT_articulos>();
                    _fT_articulos9.CollectionChanged += FixupFT_articulos9;
                }
                return _fT_articulos9;
            }
            set
            {
                if (!ReferenceEquals(_fT_articulos9, value))
                {
                    // ChangeTracker is read only for a real replacement; reads and same-instance
                    // assignments never consult it.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_fT_articulos9 != null)
                    {
                        _fT_articulos9.CollectionChanged -= FixupFT_articulos9;
                    }
                    _fT_articulos9 = value;
                    if (_fT_articulos9 != null)
                    {
                        _fT_articulos9.CollectionChanged += FixupFT_articulos9;
                    }
                    OnNavigationPropertyChanged("FT_articulos9");
                }
            }
        }
        /// <summary>
        /// Collection for FT_articulos10, the last of the six FT_articulos navigation collections
        /// here, each kept apart by field and handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<FT_articulos> FT_articulos10
        {
            get
            {
                if (_fT_articulos10 == null)
                {
                    _fT_articulos10 = new TrackableCollection<FT_articulos>();
                    _fT_articulos10.CollectionChanged += FixupFT_articulos10;
                }
                return _fT_articulos10;
            }
            set
            {
                if (!ReferenceEquals(_fT_articulos10, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_fT_articulos10 != null)
                    {
                        // Without this removal, assigning the old collection back later would
                        // subscribe FixupFT_articulos10 a second time and each change would run it
                        // twice.
                        _fT_articulos10.CollectionChanged -= FixupFT_articulos10;
                    }
                    _fT_articulos10 = value;
                    if (_fT_articulos10 != null)
                    {
                        _fT_articulos10.CollectionChanged += FixupFT_articulos10;
                    }
                    OnNavigationPropertyChanged("FT_articulos10");
                }
            }
        }
        /// <summary>
        /// Collection of Hoja_carga_linea items whose CollectionChanged events go to
        /// FixupHoja_carga_linea.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Hoja_carga_linea> Hoja_carga_linea
        {
            get
            {
                // Created on demand, so an Articulo that never reads this property holds no
                // collection for it.
                if (_hoja_carga_linea == null)
                {
                    _hoja_carga_linea = new TrackableCollection<Hoja_carga_linea>();
                    _hoja_carga_linea.CollectionChanged += FixupHoja_carga_linea;
                }
                return _hoja_carga_linea;
            }
            set
            {
                if (!ReferenceEquals(_hoja_carga_linea, value))
                {
                    // The same ChangeTrackingEnabled rule as the other collections applies; to
                    // change the contents while tracking is on, add to or remove from the returned
                    // collection instead.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_hoja_carga_linea != null)
                    {
                        _hoja_carga_linea.CollectionChanged -= FixupHoja_carga_linea;
                    }
                    _hoja_carga_linea = value;
                    if (_hoja_carga_linea != null)
                    {
                        _hoja_carga_linea.CollectionChanged += FixupHoja_carga_linea;
                    }
                    OnNavigationPropertyChanged("Hoja_carga_linea");
                }
            }
        }
        /// <summary>
        /// Collection of Incidencia items under the property name Incidencias, wired to
        /// FixupIncidencias.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Incidencia> Incidencias
        {
            get
            {
                if (_incidencias == null)
                {
                    _incidencias = new TrackableCollection<Incidencia>();
                    _incidencias.CollectionChanged += FixupIncidencias;
                }
                return _incidencias;
            }
            set
            {
                if (!ReferenceEquals(_incidencias, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_incidencias != null)
                    {
                        _incidencias.CollectionChanged -= FixupIncidencias;
                    }
                    _incidencias = value;
                    if (_incidencias != null)
                    {
                        _incidencias.CollectionChanged += FixupIncidencias;
                    }
                    // The notification uses the property name Incidencias, not the element type
                    // name Incidencia.
                    OnNavigationPropertyChanged("Incidencias");
                }
            }
        }
        /// <summary>
        /// Collection of Inventario_linea items; the property carries the same name as its element
        /// type.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Inventario_linea> Inventario_linea
        {
            get
            {
                if (_inventario_linea == null)
                {
                    _inventario_linea = new TrackableCollection<Inventario_linea>();
                    // Each new empty collection gets exactly one subscription to
                    // FixupInventario_linea, and the setter keeps that count at one for the
                    // instance it stores.
                    _inventario_linea.CollectionChanged += FixupInventario_linea;
                }
                return _inventario_linea;
            }
            set
            {
                if (!ReferenceEquals(_inventario_linea, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_inventario_linea != null)
                    {
                        _inventario_linea.CollectionChanged -= FixupInventario_linea;
                    }
                    _inventario_linea = value;
                    if (_inventario_linea != null)
                    {
                        _inventario_linea.CollectionChanged += FixupInventario_linea;
                    }
                    OnNavigationPropertyChanged("Inventario_linea");
                }
            }
        }
        /// <summary>
        /// Collection of Libros_movimientos items, wired to FixupLibros_movimientos on creation or
        /// assignment.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Libros_movimientos> Libros_movimientos
        {
            get
            {
                if (_libros_movimientos == null)
                {
                    _libros_movimientos = new TrackableCollection<Libros_movimientos>();
                    _libros_movimientos.CollectionChanged += FixupLibros_movimientos;
                }
                return _libros_movimientos;
            }
            set
            {
                if (!ReferenceEquals(_libros_movimientos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // When a new collection replaces an existing one, the existing instance is
                    // left unhooked but its items are not touched by the setter.
                    if (_libros_movimientos != null)
                    {
                        _libros_movimientos.CollectionChanged -= FixupLibros_movimientos;
                    }
                    _libros_movimientos = value;
                    if (_libros_movimientos != null)
                    {
                        _libros_movimientos.CollectionChanged += FixupLibros_movimientos;
                    }
                    OnNavigationPropertyChanged("Libros_movimientos");
                }
            }
        }
        /// <summary>
        /// First of two Liq_plantillas_lineas collections; this one uses field
        /// _liq_plantillas_lineas and handler FixupLiq_plantillas_lineas.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liq_plantillas_lineas> Liq_plantillas_lineas
        {
            get
            {
                if (_liq_plantillas_lineas == null)
                {
                    _liq_plantillas_lineas = new TrackableCollection<Liq_plantillas_lineas>();
                    _liq_plantillas_lineas.CollectionChanged += FixupLiq_plantillas_lineas;
                }
                return _liq_plantillas_lineas;
            }
            set
            {
                if (!ReferenceEquals(_liq_plantillas_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_liq_plantillas_lineas != null)
                    {
                        _liq_plantillas_lineas.CollectionChanged -= FixupLiq_plantillas_lineas;
                    }
                    _liq_plantillas_lineas = value;
                    if (_liq_plantillas_lineas != null)
                    {
                        _liq_plantillas_lineas.CollectionChanged += FixupLiq_plantillas_lineas;
                    }
                    OnNavigationPropertyChanged("Liq_plantillas_lineas");
                }
            }
        }
        /// <summary>
        /// Second Liq_plantillas_lineas collection; separate field and FixupLiq_plantillas_lineas1,
        /// so an item added here does not appear in Liq_plantillas_lineas or run its handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liq_plantillas_lineas> Liq_plantillas_lineas1
        {
            get
            {
                if (_liq_plantillas_lineas1 == null)
                {
                    _liq_plantillas_lineas1 = new TrackableCollection<Liq_plantillas_lineas>();
                    _liq_plantillas_lineas1.CollectionChanged += FixupLiq_plantillas_lineas1;
                }
                return _liq_plantillas_lineas1;
            }
            set
            {
                if (!ReferenceEquals(_liq_plantillas_lineas1, value))
                {
                    // As in every setter here, the exception leaves both the field and the
                    // subscription unchanged.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_liq_plantillas_lineas1 != null)
                    {
                        _liq_plantillas_lineas1.CollectionChanged -= FixupLiq_plantillas_lineas1;
                    }
                    _liq_plantillas_lineas1 = value;
                    if (_liq_plantillas_lineas1 != null)
                    {
                        _liq_plantillas_lineas1.CollectionChanged += FixupLiq_plantillas_lineas1;
                    }
                    OnNavigationPropertyChanged("Liq_plantillas_lineas1");
                }
            }
        }
        /// <summary>
        /// Collection of Liquidaciones_lineas items, wired to FixupLiquidaciones_lineas.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidaciones_lineas> Liquidaciones_lineas
        {
            get
            {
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
                    // The null check lets null be stored without a subscription; the getter covers
                    // that case on the next read.
                    if (_liquidaciones_lineas != null)
                    {
                        _liquidaciones_lineas.CollectionChanged += FixupLiquidaciones_lineas;
                    }
                    OnNavigationPropertyChanged("Liquidaciones_lineas");
                }
            }
        }
        /// <summary>
        /// Collection of Lote items under the property name Lotes, wired to FixupLotes.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Lote> Lotes
        {
            get
            {
                if (_lotes == null)
                {
                    _lotes = new TrackableCollection<Lote>();
                    // Example: on a fresh Articulo, a.Lotes.Add(l) first builds this collection,
                    // subscribes FixupLotes, then the Add raises CollectionChanged into that
                    // handler.
                    _lotes.CollectionChanged += FixupLotes;
                }
                return _lotes;
            }
            set
            {
                if (!ReferenceEquals(_lotes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_lotes != null)
                    {
                        _lotes.CollectionChanged -= FixupLotes;
                    }
                    _lotes = value;
                    if (_lotes != null)
                    {
                        _lotes.CollectionChanged += FixupLotes;
                    }
                    // Fired once per real replacement, after the new collection is wired.
                    OnNavigationPropertyChanged("Lotes");
                }
            }
        }
        /// <summary>
        /// First of two Lotes_tratamientos collections, using _lotes_tratamientos and
        /// FixupLotes_tratamientos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Lotes_tratamientos> Lotes_tratamientos
        {
            get
            {
                if (_lotes_tratamientos == null)
                {
                    _lotes_tratamientos = new TrackableCollection<Lotes_tratamientos>();
                    _lotes_tratamientos.CollectionChanged += FixupLotes_tratamientos;
                }
                return _lotes_tratamientos;
            }
            set
            {
                if (!ReferenceEquals(_lotes_tratamientos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_lotes_tratamientos != null)
                    {
                        _lotes_tratamientos.CollectionChanged -= FixupLotes_tratamientos;
                    }
                    _lotes_tratamientos = value;
                    if (_lotes_tratamientos != null)
                    {
                        _lotes_tratamientos.CollectionChanged += FixupLotes_tratamientos;
                    }
                    OnNavigationPropertyChanged("Lotes_tratamientos");
                }
            }
        }
        /// <summary>
        /// Second Lotes_tratamientos collection, kept in _lotes_tratamientos1 with its own handler
        /// FixupLotes_tratamientos1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Lotes_tratamientos> Lotes_tratamientos1
        {
            get
            {
                if (_lotes_tratamientos1 == null)
                {
                    _lotes_tratamientos1 = new TrackableCollection<Lotes_tratamientos>();
                    _lotes_tratamientos1.CollectionChanged += FixupLotes_tratamientos1;
                }
                return _lotes_tratamientos1;
            }
            set
            {
                if (!ReferenceEquals(_lotes_tratamientos1, value))
                {
                    // A replacement here while tracking is enabled throws before anything changes,
                    // as in each of the other sixteen setters.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_lotes_tratamientos1 != null)
                    {
                        _lotes_tratamientos1.CollectionChanged -= FixupLotes_tratamientos1;
                    }
                    _lotes_tratamientos1 = value;
                    if (_lotes_tratamientos1 != null)
                    {
                        _lotes_tratamientos1.CollectionChanged += FixupLotes_tratamientos1;
                    }
                    OnNavigationPropertyChanged("Lotes_tratamientos1");
                }
            }
        }
        /// <summary>
        /// Last navigation collection here, holding Lotes_variedades items and wired to
        /// FixupLotes_variedades.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Lotes_variedades> Lotes_variedades
        {
            get
            {
                if (_lotes_variedades == null)
                {
                    _lotes_variedades = new TrackableCollection<Lotes_variedades>();
                    _lotes_variedades.CollectionChanged += FixupLotes_variedades;
                }
                return _lotes_variedades;
            }
            set
            {
                // Assigning the current instance is a no-op; any other value, including null,
                // proceeds to the checks and the rewiring.
                if (!ReferenceEquals(_lotes_variedades, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_lotes_variedades != null)
                    {
                        _lotes_variedades.CollectionChanged -= FixupLotes_variedades;
                    }
                    _lotes_variedades = value;
                    if (_lotes_variedades != null)
                    {
                        _lotes_variedades.CollectionChanged += FixupLotes_variedades;
                    }
                    // Notifies under Lotes_variedades only after the rewiring is complete.
                    OnNavigationPropertyChanged("Lotes_variedades");
                }
            }
        }

        #endregion              
    }
}
