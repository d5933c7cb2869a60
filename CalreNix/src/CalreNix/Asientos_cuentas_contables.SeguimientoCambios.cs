/*
 * Keeps an accounting-account entity and its related entities in step, and records what changed
 * for later persistence. Navigation collections are created on first read and wired to fixup
 * handlers. Adding or removing an item therefore sets or clears the item's reference back to this
 * account and, while tracking is on, logs the addition or removal in the ChangeTracker. Scalar
 * changes mark the entity Modified, and a move to the Deleted state empties every navigation
 * property. A flag set during data-contract deserialization turns off all fixup, and tracking is
 * switched on once deserialization ends, so collections can no longer be replaced after that.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

namespace CalreNix
{
    public partial class Asientos_cuentas_contables : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Navigation Properties
    
        /// <summary>
        /// Holds the Ped_compra_lineas_impuestos items linked to this account, serialized as a data
        /// member but skipped by XML serialization. Every add or remove on the collection runs
        /// FixupPed_compra_lineas_impuestos through the CollectionChanged subscription.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Ped_compra_lineas_impuestos> Ped_compra_lineas_impuestos
        {
            get
            {
                // Created on first read, so callers such as ClearNavigationProperties never get
                // null, even after the setter stored null.
                if (_ped_compra_lineas_impuestos == null)
                {
                    _ped_compra_lineas_impuestos = new TrackableCollection<Ped_compra_lineas_impuestos>();
                    // Subscribing at creation time means even the first item added through the
                    // getter gets its fixup.
                    _ped_compra_lineas_impuestos.CollectionChanged += FixupPed_compra_lineas_impuestos;
                }
                return _ped_compra_lineas_impuestos;
            }
            set
            {
                // Assigning the instance already held is a no-op: no exception, no resubscription
                // and no change event.
                if (!ReferenceEquals(_ped_compra_lineas_impuestos, value))
                {
                    // Replacing the whole collection raises no per-item CollectionChanged, so no
                    // addition or removal would be recorded; the swap is refused once tracking is
                    // on, which is always the case after deserialization.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // The old collection is unsubscribed first, so later edits to it no longer
                    // touch this entity.
                    if (_ped_compra_lineas_impuestos != null)
                    {
                        _ped_compra_lineas_impuestos.CollectionChanged -= FixupPed_compra_lineas_impuestos;
                    }
                    _ped_compra_lineas_impuestos = value;
                    // A null value is accepted; the handler is only attached to a real collection,
                    // and the next get replaces null with a new empty one.
                    if (_ped_compra_lineas_impuestos != null)
                    {
                        _ped_compra_lineas_impuestos.CollectionChanged += FixupPed_compra_lineas_impuestos;
                    }
                    // Only the property-changed event is raised; a navigation swap does not move
                    // the entity to Modified or clear PuedeCerrar.
                    OnNavigationPropertyChanged("Ped_compra_lineas_impuestos");
                }
            }
        }
    
        /// <summary>
        /// Same lazy-create, subscribe and replace rules as the collection above, for
        /// Ped_venta_lineas_impuestos items handled by FixupPed_venta_lineas_impuestos.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Ped_venta_lineas_impuestos> Ped_venta_lineas_impuestos
        {
            get
            {
                if (_ped_venta_lineas_impuestos == null)
                {
                    _ped_venta_lineas_impuestos = new TrackableCollection<Ped_venta_lineas_impuestos>();
                    _ped_venta_lineas_impuestos.CollectionChanged += FixupPed_venta_lineas_impuestos;
                }
                return _ped_venta_lineas_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta_lineas_impuestos, value))
                {
                    // Throws for any different instance, null included, while tracking is enabled.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_ped_venta_lineas_impuestos != null)
                    {
                        _ped_venta_lineas_impuestos.CollectionChanged -= FixupPed_venta_lineas_impuestos;
                    }
                    _ped_venta_lineas_impuestos = value;
                    if (_ped_venta_lineas_impuestos != null)
                    {
                        _ped_venta_lineas_impuestos.CollectionChanged += FixupPed_venta_lineas_impuestos;
                    }
                    OnNavigationPropertyChanged("Ped_venta_lineas_impuestos");
                }
            }
        }
    
        /// <summary>
        /// Same pattern for Pres_venta_lineas_impuestos items, wired to
        /// FixupPres_venta_lineas_impuestos.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Pres_venta_lineas_impuestos> Pres_venta_lineas_impuestos
        {
            get
            {
                if (_pres_venta_lineas_impuestos == null)
                {
                    _pres_venta_lineas_impuestos = new TrackableCollection<Pres_venta_lineas_impuestos>();
                    _pres_venta_lineas_impuestos.CollectionChanged += FixupPres_venta_lineas_impuestos;
                }
                return _pres_venta_lineas_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_pres_venta_lineas_impuestos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_pres_venta_lineas_impuestos != null)
                    {
                        _pres_venta_lineas_impuestos.CollectionChanged -= FixupPres_venta_lineas_impuestos;
                    }
                    _pres_venta_lineas_impuestos = value;
                    if (_pres_venta_lineas_impuestos != null)
                    {
                        _pres_venta_lineas_impuestos.CollectionChanged += FixupPres_venta_lineas_impuestos;
                    }
                    OnNavigationPropertyChanged("Pres_venta_lineas_impuestos");
                }
            }
        }
    
        /// <summary>
        /// First of two collections of Series_copages items; each has its own handler, so the two
        /// associations stay separate even though they hold the same item type.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Series_copages> Series_copages
        {
            get
            {
                if (_series_copages == null)
                {
                    _series_copages = new TrackableCollection<Series_copages>();
                    _series_copages.CollectionChanged += FixupSeries_copages;
                }
                return _series_copages;
            }
            set
            {
                if (!ReferenceEquals(_series_copages, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_series_copages != null)
                    {
                        _series_copages.CollectionChanged -= FixupSeries_copages;
                    }
                    _series_copages = value;
                    if (_series_copages != null)
                    {
                        _series_copages.CollectionChanged += FixupSeries_copages;
                    }
                    OnNavigationPropertyChanged("Series_copages");
                }
            }
        }
    
        /// <summary>
        /// Second Series_copages collection, wired to FixupSeries_copages1, not to the handler of
        /// Series_copages.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Series_copages> Series_copages1
        {
            get
            {
                if (_series_copages1 == null)
                {
                    _series_copages1 = new TrackableCollection<Series_copages>();
                    _series_copages1.CollectionChanged += FixupSeries_copages1;
                }
                return _series_copages1;
            }
            set
            {
                if (!ReferenceEquals(_series_copages1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_series_copages1 != null)
                    {
                        _series_copages1.CollectionChanged -= FixupSeries_copages1;
                    }
                    _series_copages1 = value;
                    if (_series_copages1 != null)
                    {
                        _series_copages1.CollectionChanged += FixupSeries_copages1;
                    }
                    OnNavigationPropertyChanged("Series_copages1");
                }
            }
        }
    
        /// <summary>
        /// Collection of Articulo items for the association handled by FixupArticulos11.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Articulo> Articulos11
        {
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
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_articulos11 != null)
                    {
                        _articulos11.CollectionChanged -= FixupArticulos11;
                    }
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
        /// Collection of Articulo items for the association handled by FixupArticulos21; it uses
        /// the same replace rules as Articulos11.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Articulo> Articulos21
        {
            get
            {
                if (_articulos21 == null)
                {
                    _articulos21 = new TrackableCollection<Articulo>();
                    _articulos21.CollectionChanged += FixupArticulos21;
                }
                return _articulos21;
            }
            set
            {
                if (!ReferenceEquals(_articulos21, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_articulos21 != null)
                    {
                        _articulos21.CollectionChanged -= FixupArticulos21;
                    }
                    _articulos21 = value;
                    if (_articulos21 != null)
                    {
                        _articulos21.CollectionChanged += FixupArticulos21;
                    }
                    OnNavigationPropertyChanged("Articulos21");
                }
            }
        }

        #endregion		

        #region ChangeTracking
    
        /// <summary>
        /// Raised for scalar changes. Added and Deleted states are kept, so a new entity stays an
        /// insert and a deleted one stays a delete; Unchanged and Modified both end as Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The event is copied from a private field and only raised when someone has subscribed
            // through the interface.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // PuedeCerrar is set to false on every scalar change, whether or not a handler is
            // attached.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Unlike OnPropertyChanged, this leaves the tracker state and PuedeCerrar untouched.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Implemented explicitly, so subscribers must go through an INotifyPropertyChanged
        /// reference; the accessors forward to the private event below.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Backing event shared by OnPropertyChanged and OnNavigationPropertyChanged.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
    
        /// <summary>
        /// Serialized with the entity, so its state and recorded changes travel with it. It is
        /// created on first read and hooked to HandleObjectStateChanging.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moves the state-changing subscription from the old tracker to the new one, so
                // only the current tracker can clear navigation properties.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // After storing null no handler is attached; the next read of the property creates
                // a fresh tracker.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
    
        /// <summary>
        /// Only a change to Deleted triggers cleanup; all other state changes pass through
        /// untouched.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod; every fixup handler
        /// returns early while it is set.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Runs before any member is filled by the data-contract serializer, so the setters and
        /// collection events raised while loading do no fixup or recording.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Runs after all members are filled: fixup is enabled again and tracking is turned on.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Reading ChangeTracker here creates a tracker if none was deserialized. From now on
            // the collection setters throw when given a different instance.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Called when the entity moves to Deleted. It clears both template references and empties
        /// every navigation collection. Each collection property creates its collection if null, so
        /// a never-used one is just created empty and cleared; none of these reads can fail on
        /// null.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            // Clearing the two template references first cuts this account out of both template
            // collections, before the collections below are emptied.
            Plantilla_repartos = null;
            Plantilla_repartos1 = null;
            Facturas_simpl_lineas.Clear();
            Formas_de_pago.Clear();
            Formas_de_pago1.Clear();
            Liquidaciones_retenciones.Clear();
            Retenciones.Clear();
            Fac_compra_lineas.Clear();
            Fac_compra_ivas.Clear();
            Ivas.Clear();
            Previsiones_lineas.Clear();
            Cuentas_banco_empresa.Clear();
            Cuentas_banco_empresa1.Clear();
            Movs_inmovilizado.Clear();
            Movs_inmovilizado1.Clear();
            Movs_inmovilizado2.Clear();
            Series_facturas_compra.Clear();
            Series_facturas_venta.Clear();
            Asientos_linea.Clear();
            Asientos_linea1.Clear();
            Activos.Clear();
            Activos1.Clear();
            Activos2.Clear();
            Copages_lineas.Clear();
            Liquidaciones_lineas.Clear();
            Alb_venta_lineas.Clear();
            Alb_compra_lineas.Clear();
            Pagos_cuenta.Clear();
            Activos3.Clear();
            Activos11.Clear();
            Facturas_venta_lineas.Clear();
            // The three cartera_vencimientos collections are named in lower case; they are cleared
            // like the rest.
            cartera_vencimientos.Clear();
            cartera_vencimientos1.Clear();
            cartera_vencimientos2.Clear();
            Facturas_venta.Clear();
            Fac_compra.Clear();
            Articulos.Clear();
            Articulos1.Clear();
            Articulos2.Clear();
            Articulos3.Clear();
            Articulos4.Clear();
            Articulos5.Clear();
            Articulos6.Clear();
            Parametros.Clear();
            Parametros1.Clear();
            Parametros2.Clear();
            Parametros3.Clear();
            Parametros4.Clear();
            Parametros5.Clear();
            Parametros6.Clear();
            Parametros7.Clear();
            Parametros8.Clear();
            Liquidaciones.Clear();
            Movimientos_caja.Clear();
            Terminales.Clear();
            Personas.Clear();
            Personas1.Clear();
            Personas2.Clear();
            Personas3.Clear();
            Personas4.Clear();
            Personas5.Clear();
            Personas6.Clear();
            Parametros9.Clear();
            Parametros91.Clear();
            Ped_compra_lineas.Clear();
            Ped_venta_lineas.Clear();
            Pres_venta_lineas.Clear();
            Traspasos_lineas.Clear();
            Alb_compra_lineas_impuestos.Clear();
            Alb_venta_lineas_impuestos.Clear();
            Contratos_venta_lineas_impuestos.Clear();
            Fac_compra_lineas_impuestos.Clear();
            Facturas_venta_lineas_impuestos.Clear();
            Impuestos.Clear();
            Impuestos1.Clear();
            Ped_compra_lineas_impuestos.Clear();
            Ped_venta_lineas_impuestos.Clear();
            Pres_venta_lineas_impuestos.Clear();
            // Both Series_copages collections, and both Articulo collections below, are cleared
            // separately, since each holds its own association.
            Series_copages.Clear();
            Series_copages1.Clear();
            Articulos11.Clear();
            Articulos21.Clear();
        }

        #endregion		

        #region Association Fixup
        /// <summary>
        /// Keeps the first template reference and fk_plantilla1 in step with the template's
        /// Asientos_cuentas_contables collection. previousValue is the reference held before the
        /// change. skipKeys lets a caller clear the reference while keeping the stored key.
        /// </summary>
        private void FixupPlantilla_repartos(Plantilla_repartos previousValue, bool skipKeys = false)
        {
            // During deserialization both ends and the keys arrive already set, so nothing is
            // adjusted.
            if (IsDeserializing)
            {
                return;
            }

            // Contains is checked first, so an old template that no longer lists this account is
            // left alone.
            if (previousValue != null && previousValue.Asientos_cuentas_contables.Contains(this))
            {
                previousValue.Asientos_cuentas_contables.Remove(this);
            }

            if (Plantilla_repartos != null)
            {
                // Adds this account to the new template's collection and copies its Codigo into
                // fk_plantilla1, so the key always matches a non-null reference.
                Plantilla_repartos.Asientos_cuentas_contables.Add(this);
                fk_plantilla1 = Plantilla_repartos.Codigo;
            }
            else if (!skipKeys)
            {
                // With no template and skipKeys false the key is cleared; with skipKeys true the
                // old key value stays.
                fk_plantilla1 = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Going back to the original value drops the record. Example: original A, set to
                // B, and previousValue A is recorded; set back to A while the key still holds A,
                // and the entry is removed, so nothing is left to save.
                if (ChangeTracker.OriginalValues.ContainsKey("Plantilla_repartos")
                    && ChangeTracker.OriginalValues["Plantilla_repartos"] == Plantilla_repartos)
                {
                    ChangeTracker.OriginalValues.Remove("Plantilla_repartos");
                }
                else
                {
                    // In every other case previousValue is recorded as the original under this
                    // property name.
                    ChangeTracker.RecordOriginalValue("Plantilla_repartos", previousValue);
                }
                // A newly linked template that is not yet tracked starts tracking, so its own
                // later changes are recorded too.
                if (Plantilla_repartos != null && !Plantilla_repartos.ChangeTracker.ChangeTrackingEnabled)
                {
                    Plantilla_repartos.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupPlantilla_repartos for the second template reference. It uses the
        /// template's Asientos_cuentas_contables1 collection and the fk_plantilla2 key, so the two
        /// template links never share a collection or a key.
        /// </summary>
        private void FixupPlantilla_repartos1(Plantilla_repartos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Asientos_cuentas_contables1.Contains(this))
            {
                previousValue.Asientos_cuentas_contables1.Remove(this);
            }

            if (Plantilla_repartos1 != null)
            {
                Plantilla_repartos1.Asientos_cuentas_contables1.Add(this);
                // Codigo of the second template goes into fk_plantilla2, never fk_plantilla1.
                fk_plantilla2 = Plantilla_repartos1.Codigo;
            }
            else if (!skipKeys)
            {
                fk_plantilla2 = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Plantilla_repartos1")
                    && ChangeTracker.OriginalValues["Plantilla_repartos1"] == Plantilla_repartos1)
                {
                    ChangeTracker.OriginalValues.Remove("Plantilla_repartos1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Plantilla_repartos1", previousValue);
                }
                if (Plantilla_repartos1 != null && !Plantilla_repartos1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Plantilla_repartos1.StartTracking();
                }
            }
        }

        /// <summary>
        /// Runs on every CollectionChanged of Facturas_simpl_lineas; sender is not used. It keeps
        /// each line's Asientos_cuentas_contables reference pointing at the collection that holds
        /// it.
        /// </summary>
        private void FixupFacturas_simpl_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // NewItems is null when nothing was added, for example on a pure removal, so that part
            // is skipped.
            if (e.NewItems != null)
            {
                foreach (Facturas_simpl_lineas item in e.NewItems)
                {
                    // Sets the back-reference on each added item, which ties it to this account
                    // even if it pointed at another one before.
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The item starts tracking before the addition is recorded, so its own
                        // later edits are logged as well.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The addition is recorded under the collection's property name only while
                        // this entity is tracking; untracked adds just fix the reference.
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_simpl_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_simpl_lineas item in e.OldItems)
                {
                    // The back-reference is only cleared if it still points here. If the item was
                    // already moved to another account and points there, that reference is kept.
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is recorded even when the back-reference was left alone
                        // because it pointed elsewhere.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_simpl_lineas", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same add and remove handling for Formas_de_pago, through the item's
        /// Asientos_cuentas_contables reference and the "Formas_de_pago" key.
        /// </summary>
        private void FixupFormas_de_pago(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Formas_de_pago item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Formas_de_pago", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Formas_de_pago item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Formas_de_pago", item);
                    }
                }
            }
        }

        /// <summary>
        /// Handles the second Formas_de_pago association. It sets and clears
        /// Asientos_cuentas_contables1 on the item, so one payment form can point at this account
        /// through either link separately.
        /// </summary>
        private void FixupFormas_de_pago1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Formas_de_pago item in e.NewItems)
                {
                    item.Asientos_cuentas_contables1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Formas_de_pago1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Formas_de_pago item in e.OldItems)
                {
                    // Only the second back-reference is compared and cleared; the first is not
                    // touched by this collection.
                    if (ReferenceEquals(item.Asientos_cuentas_contables1, this))
                    {
                        item.Asientos_cuentas_contables1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Recorded under "Formas_de_pago1", keeping its changes apart from the
                        // first collection's.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Formas_de_pago1", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same fixup for Liquidaciones_retenciones items, logged under
        /// "Liquidaciones_retenciones".
        /// </summary>
        private void FixupLiquidaciones_retenciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Liquidaciones_retenciones item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones_retenciones", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Liquidaciones_retenciones item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones_retenciones", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same fixup for the Retenciones collection, whose items are of type Retencione; changes
        /// are logged under "Retenciones".
        /// </summary>
        private void FixupRetenciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                // The foreach casts each item to Retencione, so an item of another type in the
                // event would throw here.
                foreach (Retencione item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Retenciones", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Retencione item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Retenciones", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same fixup for Fac_compra_lineas items, each tied back through
        /// Asientos_cuentas_contables.
        /// </summary>
        private void FixupFac_compra_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Fac_compra_lineas item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fac_compra_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra_lineas", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same fixup for Fac_compra_ivas items, logged under "Fac_compra_ivas".
        /// </summary>
        private void FixupFac_compra_ivas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Fac_compra_ivas item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra_ivas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fac_compra_ivas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra_ivas", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same fixup for the Ivas collection of Iva items, logged under "Ivas".
        /// </summary>
        private void FixupIvas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Iva item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ivas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Iva item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ivas", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same fixup for Previsiones_lineas items: added items point here and start tracking,
        /// removed ones lose the reference only if it still points here.
        /// </summary>
        private void FixupPrevisiones_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Previsiones_lineas item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Previsiones_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Previsiones_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removals are logged only while tracking is on, just like additions.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Previsiones_lineas", item);
                    }
                }
            }
        }

        #endregion		
    }
}
